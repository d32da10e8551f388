/*
 * Handles the events of an entry page that creates, edits, displays or deletes one GAM
 * application, chosen by the mode string Gx_mode ("INS", "UPD", "DSP", "DLT") and the id AV37Id.
 * The start routine sets control visibility from that mode. The confirm handler copies the form
 * variables into AV92GAMApplication and saves or deletes it, then commits and redirects, or shows
 * errors. Other handlers go back, revoke or activate the client, copy the application, open
 * popups, and rebuild combos. Every routine resets the shared returnInSub flag and returns as soon
 * as a called subroutine sets it; each control change is paired with an AssignProp or AssignAttri
 * call that sends it to the client.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Windows;
using GeneXus.Encryption;
using System.Web.Services;
namespace GeneXus.Security.Backend
{
   public partial class gam_applicationentry : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Start event entry point; it runs E29102 and stops early if that routine or its subroutines
      /// set returnInSub.
      /// </summary>
      protected void GXStart( )
      {
         E29102 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Runs once at start: hides the STS user GUID field, sets the back caption, derives toolbar,
      /// edit button and online checkbox states from Gx_mode, seeds the main menu combo, hides the
      /// change-secret button, then runs S112.
      /// </summary>
      protected void E29102( )
      {
         /* Start Routine */
         returnInSub = false;
         edtavStsauthorizationuserguid_Visible = 0;
         // Visibility travels to the client as text: LTrimStr with 5 digits and no decimals turns
         // 0 into "0". Changing the field without this call leaves the browser showing the old
         // state.
         AssignProp("", false, edtavStsauthorizationuserguid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavStsauthorizationuserguid_Visible), 5, 0), true);
         lblGam_headerentry_txtback_Caption = context.GetMessage( "GAM_BacktoApplications", "");
         AssignProp("", false, lblGam_headerentry_txtback_Internalname, "Caption", lblGam_headerentry_txtback_Caption, true);
         // The toolbar is hidden only when creating: Gx_mode "INS" gives 0, any other mode gives
         // 1.
         divGam_headerentry_tbltoolbars_Visible = ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? 0 : 1);
         AssignProp("", false, divGam_headerentry_tbltoolbars_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divGam_headerentry_tbltoolbars_Visible), 5, 0), true);
         // The edit button is hidden only in "UPD", since the form is already editable there.
         lblButtonedit_Visible = ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? 0 : 1);
         AssignProp("", false, lblButtonedit_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblButtonedit_Visible), 5, 0), true);
         // The online checkbox is locked only in display mode "DSP"; here the last AssignProp
         // argument follows bGXsfl_648_Refreshing instead of being fixed to true.
         chkavOnline.Enabled = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? 0 : 1);
         AssignProp("", false, chkavOnline_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavOnline.Enabled), 5, 0), !bGXsfl_648_Refreshing);
         // The "0" item is the no-menu choice; the selected value reaches the application through
         // AV40MainMenu in the confirm handler.
         cmbavMainmenu.addItem("0", context.GetMessage( "GAM_none", ""), 0);
         bttBtnchangeclientsecret_Visible = 0;
         AssignProp("", false, bttBtnchangeclientsecret_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnchangeclientsecret_Visible), 5, 0), true);
         /* Execute user subroutine: 'LOADAUTHORIZATIONTYPES' */
         S112 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Confirm handler. Any mode but "INS" first reloads the stored application by AV37Id. "INS"
      /// and "UPD" then overwrite its fields from the form and save; "DLT" deletes; other modes
      /// write nothing but still reach the success check below.
      /// </summary>
      protected void E16102( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            // Loading before the copy means fields the form never assigns keep their stored values
            // in "UPD" and "DLT".
            AV92GAMApplication.load( AV37Id);
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 || StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            AV92GAMApplication.gxTpr_Name = AV43Name;
            AV92GAMApplication.gxTpr_Description = AV22Dsc;
            AV92GAMApplication.gxTpr_Version = AV54Version;
            AV92GAMApplication.gxTpr_Copyright = AV21Copyright;
            AV92GAMApplication.gxTpr_Companyname = AV20Company;
            AV92GAMApplication.gxTpr_Useabsoluteurlbyenvironment = AV51UseAbsoluteUrlByEnvironment;
            AV92GAMApplication.gxTpr_Homeobject = AV36HomeObject;
            AV92GAMApplication.gxTpr_Accountactivationobject = AV68AccountActivationObject;
            AV92GAMApplication.gxTpr_Logoutobject = AV39LogoutObject;
            AV92GAMApplication.gxTpr_Returnmenuoptionswithoutpermission = AV104ReturnMenuOptionsWithoutPermission;
            AV92GAMApplication.gxTpr_Mainmenuid = AV40MainMenu;
            AV92GAMApplication.gxTpr_Isbaseapplication = AV123IsBaseApplication;
            AV92GAMApplication.gxTpr_Applicationbase = AV124BaseApplicationID;
            AV92GAMApplication.gxTpr_Clientid = AV14ClientId;
            AV92GAMApplication.gxTpr_Clientsecret = AV19ClientSecret;
            AV92GAMApplication.gxTpr_Clientauthenticationrequestmustincludeuserscopes = AV85ClientAuthRequestMustIncludeUserScopes;
            AV92GAMApplication.gxTpr_Clientdonotshareuserids = AV86ClientDoNotShareUserIDs;
            AV92GAMApplication.gxTpr_Clientaccessuniquebyuser = AV8ClientAccessUniqueByUser;
            AV92GAMApplication.gxTpr_Clientallowremoteauthentication = AV11ClientAllowRemoteAuth;
            AV92GAMApplication.gxTpr_Clientallowgetuserdata = AV83ClientAllowGetUserData;
            AV92GAMApplication.gxTpr_Clientallowgetuseradditionaldata = AV9ClientAllowGetUserAddData;
            AV92GAMApplication.gxTpr_Clientallowgetuserroles = AV10ClientAllowGetUserRoles;
            AV92GAMApplication.gxTpr_Clientallowgetsessioninitialproperties = AV57ClientAllowGetSessionIniProp;
            AV92GAMApplication.gxTpr_Clientallowgetsessionapplicationdata = AV81ClientAllowGetSessionAppData;
            AV92GAMApplication.gxTpr_Clientallowadditionalscope = AV79ClientAllowAdditionalScope;
            AV92GAMApplication.gxTpr_Clientimageurl = AV15ClientImageURL;
            AV92GAMApplication.gxTpr_Clientlocalloginurl = AV16ClientLocalLoginURL;
            AV92GAMApplication.gxTpr_Clientcallbackurl = AV12ClientCallbackURL;
            AV92GAMApplication.gxTpr_Clientcallbackurliscustom = AV66ClientCallbackURLisCustom;
            AV92GAMApplication.gxTpr_Clientcallbackurlstatename = AV67ClientCallbackURLStateName;
            AV92GAMApplication.gxTpr_Clientsinglelogoutdisableslo = AV118ClientSingleLogoutDisableSLO;
            AV92GAMApplication.gxTpr_Clientsinglelogoutcustomurlsslo = AV119ClientSingleLogoutCustomURLsSLO;
            AV92GAMApplication.gxTpr_Clientsinglelogoutvalidurlsafterslo = AV120ClientSingleLogoutValidURLsAfterSLO;
            AV92GAMApplication.gxTpr_Clientallowremoterestauthentication = AV61ClientAllowRemoteRESTAuth;
            AV92GAMApplication.gxTpr_Clientallowgetuserdatarest = AV84ClientAllowGetUserDataREST;
            AV92GAMApplication.gxTpr_Clientallowgetuseradditionaldatarest = AV59ClientAllowGetUserAddDataREST;
            AV92GAMApplication.gxTpr_Clientallowgetuserrolesrest = AV60ClientAllowGetUserRolesRest;
            AV92GAMApplication.gxTpr_Clientallowgetsessioninitialpropertiesrest = AV58ClientAllowGetSessionIniPropREST;
            AV92GAMApplication.gxTpr_Clientallowgetsessionapplicationdatarest = AV82ClientAllowGetSessionAppDataREST;
            AV92GAMApplication.gxTpr_Clientallowadditionalscoperest = AV80ClientAllowAdditionalScopeREST;
            AV92GAMApplication.gxTpr_Clientencryptionkey = AV13ClientEncryptionKey;
            AV92GAMApplication.gxTpr_Clientrepositoryguid = AV17ClientRepositoryGUID;
            AV92GAMApplication.gxTpr_Accessrequirespermission = AV5AccessRequiresPermission;
            AV92GAMApplication.gxTpr_Isauthorizationdelegated = AV94IsAuthorizationDelegated;
            // The delegate-authorization settings are written onto the nested object returned by
            // gxTpr_Delegateauthorization, not onto the application itself.
            AV92GAMApplication.gxTpr_Delegateauthorization.gxTpr_Version = AV91DelegateAuthorizationVersion;
            AV92GAMApplication.gxTpr_Delegateauthorization.gxTpr_Filename = AV88DelegateAuthorizationFileName;
            AV92GAMApplication.gxTpr_Delegateauthorization.gxTpr_Package = AV90DelegateAuthorizationPackage;
            AV92GAMApplication.gxTpr_Delegateauthorization.gxTpr_Classname = AV87DelegateAuthorizationClassName;
            AV92GAMApplication.gxTpr_Delegateauthorization.gxTpr_Method = AV89DelegateAuthorizationMethod;
            AV92GAMApplication.gxTpr_Ssorestenable = AV62SSORestEnable;
            AV92GAMApplication.gxTpr_Ssorestmode = AV63SSORestMode;
            AV92GAMApplication.gxTpr_Ssorestuserauthenticationtypename = AV65SSORestUserAuthTypeName;
            AV92GAMApplication.gxTpr_Ssorestserverurl = AV64SSORestServerURL;
            AV92GAMApplication.gxTpr_Ssorestserverurl_iscustom = AV73SSORestServerURL_isCustom;
            AV92GAMApplication.gxTpr_Ssorestserverurl_slo = AV74SSORestServerURL_SLO;
            AV92GAMApplication.gxTpr_Ssorestserverrepositoryguid = AV72SSORestServerRepositoryGUID;
            AV92GAMApplication.gxTpr_Ssorestserverkey = AV71SSORestServerKey;
            AV92GAMApplication.gxTpr_Stsprotocolenable = AV46STSProtocolEnable;
            // Only a non-blank user name (after right trim) triggers a lookup. The user is found
            // by login under the environment's authentication type, and the GUID field is replaced
            // with the result. With a blank name the GUID from the hidden field is kept as it is.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV45STSAuthorizationUserName)) )
            {
               // Lookup errors go to AV53UserErrors, which is checked at the success test, so a
               // bad user name blocks the commit and redirect even when the save succeeds.
               AV34GAMUser = AV34GAMUser.getbylogin(AV24EnvironmentSecurityServiceAuthenticationType, AV45STSAuthorizationUserName, out  AV53UserErrors);
               AV44STSAuthorizationUserGUID = AV34GAMUser.gxTpr_Guid;
               // Sends the looked-up GUID back so the hidden field matches what is saved.
               AssignAttri("", false, "AV44STSAuthorizationUserGUID", AV44STSAuthorizationUserGUID);
            }
            AV92GAMApplication.gxTpr_Stsauthorizationuserguid = AV44STSAuthorizationUserGUID;
            AV92GAMApplication.gxTpr_Stsmode = AV48STSMode;
            AV92GAMApplication.gxTpr_Stsserverurl = AV50STSServerURL;
            AV92GAMApplication.gxTpr_Stsserverclientpassword = AV47STSServerClientPassword;
            AV92GAMApplication.gxTpr_Stsserverrepositoryguid = AV49STSServerRepositoryGUID;
            AV92GAMApplication.gxTpr_Miniappenable = AV98MiniAppEnable;
            AV92GAMApplication.gxTpr_Miniappmode = AV99MiniAppMode;
            AV92GAMApplication.gxTpr_Miniappclienturl = AV96MiniAppClientURL;
            AV92GAMApplication.gxTpr_Miniappclienturl_iscustom = AV97MiniAppClientURL_isCustom;
            AV92GAMApplication.gxTpr_Miniappclientrepositoryguid = AV95MiniAppClientRepositoryGUID;
            AV92GAMApplication.gxTpr_Miniappuserauthenticationtypename = AV103MiniAppUserAuthenticationTypeName;
            AV92GAMApplication.gxTpr_Miniappserverurl = AV101MiniAppServerURL;
            AV92GAMApplication.gxTpr_Miniappserverurl_iscustom = AV102MiniAppServerURL_isCustom;
            AV92GAMApplication.gxTpr_Miniappserverrepositoryguid = AV100MiniAppServerRepositoryGUID;
            AV92GAMApplication.gxTpr_Apikeyenable = AV76APIKeyEnable;
            AV92GAMApplication.gxTpr_Apikeytimeout = AV77APIKeyTimeout;
            AV92GAMApplication.gxTpr_Apikeyallowonlyauthenticationtypename = AV75APIKeyAllowOnlyAuthenticationTypeName;
            AV92GAMApplication.gxTpr_Apikeyallowscopecustomization = AV115APIKeyAllowScopeCustomization;
            // The environment settings (name, protocol, host, port, directory, package, extension)
            // are written onto the nested Environment object.
            AV92GAMApplication.gxTpr_Environment.gxTpr_Name = AV26EnvironmentName;
            AV92GAMApplication.gxTpr_Environment.gxTpr_Secureprotocol = AV30EnvironmentSecureProtocol;
            AV92GAMApplication.gxTpr_Environment.gxTpr_Host = AV25EnvironmentHost;
            AV92GAMApplication.gxTpr_Environment.gxTpr_Port = AV27EnvironmentPort;
            AV92GAMApplication.gxTpr_Environment.gxTpr_Virtualdirectory = AV31EnvironmentVirtualDirectory;
            AV92GAMApplication.gxTpr_Environment.gxTpr_Programpackage = AV29EnvironmentProgramPackage;
            AV92GAMApplication.gxTpr_Environment.gxTpr_Programextension = AV28EnvironmentProgramExtension;
            /* Execute user subroutine: 'VALIDATEDELEGATEDAUTHORIZATION' */
            S122 ();
            // If S122 sets returnInSub, the handler ends here, before save: nothing is written or
            // committed and no redirect or error display happens in this routine.
            if (returnInSub) return;
            AV92GAMApplication.save();
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            AV92GAMApplication.delete();
         }
         // Both conditions must hold: the application call succeeded and the user lookup reported
         // no errors. Otherwise S132 runs and the page stays.
         if ( AV92GAMApplication.success() && (AV53UserErrors.Count==0) )
         {
            // Data stores are committed only on this path; the error path makes no commit call.
            context.CommitDataStores("gam_applicationentry");
            AV130ApplicationID = (short)(AV92GAMApplication.gxTpr_Id);
            // A non-zero origin sends the user back to the children list. For example, origin 1
            // and parent GUID G give Modo "1" (LTrimStr with one digit) and ApplicationGUID G.
            if ( AV127Origin != 0 )
            {
               CallWebObject(formatLink("gam_wwapplicationschildren.aspx", new object[] {UrlEncode(StringUtil.LTrimStr((decimal)(AV127Origin),1,0)),UrlEncode(StringUtil.RTrim(AV128OriginParentGUID))}, new string[] {"Modo","ApplicationGUID"}) );
               // Set right after each CallWebObject redirect, on both branches.
               context.wjLocDisableFrm = 1;
            }
            else
            {
               // Without an origin, the main applications list is opened with ten positional
               // parameters, all zero or empty, which gives the query "?0,,0,0,,0,,,,".
               CallWebObject(formatLink("gam_wwapplications.aspx") + "?" + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "" + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim("")));
               context.wjLocDisableFrm = 1;
            }
         }
         else
         {
            /* Execute user subroutine: 'SHOWERROR' */
            S132 ();
            if (returnInSub) return;
         }
         // Sends the application and user objects back in the Ajax response on every path that
         // reaches here, including the error path, so the client sees their current values.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV92GAMApplication", AV92GAMApplication);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34GAMUser", AV34GAMUser);
      }

      /// <summary>
      /// Back handler: returns to the caller with mode, id, origin and parent GUID. nUserReturn = 1
      /// and returnInSub = true end the event immediately.
      /// </summary>
      protected void E17102( )
      {
         /* Back_Click Routine */
         returnInSub = false;
         // The values and the names in the next call are matched by position, so both arrays must
         // keep the same order.
         context.setWebReturnParms(new Object[] {((string)Gx_mode),AV37Id,(short)AV127Origin,(string)AV128OriginParentGUID});
         context.setWebReturnParmsMetadata(new Object[] {"Gx_mode","AV37Id","AV127Origin","AV128OriginParentGUID"});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// Runs when the base-application checkbox changes: S142 rebuilds the base application combo,
      /// then the current AV124BaseApplicationID is selected and the item list is re-sent.
      /// </summary>
      protected void E18102( )
      {
         /* Isbaseapplication_Click Routine */
         returnInSub = false;
         /* Execute user subroutine: 'CLEARBASEAPPLICATIONS' */
         S142 ();
         if (returnInSub) return;
         // The value is formatted with Str to 12 digits and trimmed, for example 7 becomes "7".
         // This matches how S142 builds item values, so the selection finds its item.
         cmbavBaseapplicationid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV124BaseApplicationID), 12, 0));
         AssignProp("", false, cmbavBaseapplicationid_Internalname, "Values", cmbavBaseapplicationid.ToJavascriptSource(), true);
      }

      protected void E19102( )
      {
         /* 'BtnChangeClientSecret' Routine */
         returnInSub = false;
         // Only the form variable changes here; the new key is stored when the confirm handler
         // copies AV13ClientEncryptionKey into Clientencryptionkey and saves.
         AV13ClientEncryptionKey = Crypto.GetEncryptionKey( );
         AssignAttri("", false, "AV13ClientEncryptionKey", AV13ClientEncryptionKey);
      }

      /// <summary>
      /// Revoke/activate toggle. The application is reloaded by AV37Id. A Clientrevoked of
      /// DateTime.MinValue counts as "not revoked", so the client is revoked. Any other date means
      /// it is revoked, so it is authorized again.
      /// </summary>
      protected void E20102( )
      {
         /* Buttonrevoke_Click Routine */
         returnInSub = false;
         AV92GAMApplication.load( AV37Id);
         if ( DateTime.MinValue == AV92GAMApplication.gxTpr_Clientrevoked )
         {
            AV38isOk = AV92GAMApplication.revokeclient( out  AV93GAMErrorCollection);
            // The name is passed as the first format argument, and the eight empty strings fill
            // the remaining slots.
            new gam_setmessage(context ).execute(  "Warning", StringUtil.Format( context.GetMessage( "GAM_Theapplication1wasrevoked", ""), AV92GAMApplication.gxTpr_Name, "", "", "", "", "", "", "", "")) ;
         }
         else
         {
            AV38isOk = AV92GAMApplication.authorizeclient( out  AV93GAMErrorCollection);
            new gam_setmessage(context ).execute(  "Message", StringUtil.Format( context.GetMessage( "GAM_Theapplication1wasactivated", ""), AV92GAMApplication.gxTpr_Name, "", "", "", "", "", "", "", "")) ;
         }
         if ( AV38isOk )
         {
            // On success, commits through pr_default and then refreshes the status badge, button
            // caption and date field through S192.
            context.CommitDataStores("gam_applicationentry", pr_default);
            /* Execute user subroutine: 'LOADCLIENTACCESSSTATUS' */
            S192 ();
            if (returnInSub) return;
         }
         /* Execute user subroutine: 'SHOWERROR' */
         S132 ();
         // S132 runs on both outcomes here, unlike the confirm handler, where it runs only on
         // failure.
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV92GAMApplication", AV92GAMApplication);
         // Re-sends the status combo with AV78ClientAccessStatus ("on" or "off" as set by S192).
         // When the operation failed, S192 did not run and the previous value is sent again.
         cmbavClientaccessstatus.CurrentValue = StringUtil.RTrim( AV78ClientAccessStatus);
         AssignProp("", false, cmbavClientaccessstatus_Internalname, "Values", cmbavClientaccessstatus.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Copy handler: reloads the application and calls saveas with repository id 0. The copy is
      /// returned in AV121NewGAMApplication, and the form keeps showing the source application. The
      /// commit and success message happen only when saveas returns true; otherwise S132 shows the
      /// collected errors.
      /// </summary>
      protected void E21102( )
      {
         /* Copy_Click Routine */
         returnInSub = false;
         AV92GAMApplication.load( AV37Id);
         AV122RepId = 0;
         if ( AV92GAMApplication.saveas(AV122RepId, ref  AV121NewGAMApplication, ref  AV93GAMErrorCollection) )
         {
            context.CommitDataStores("gam_applicationentry");
            new gam_setmessage(context ).execute(  "Message", context.GetMessage( "GAM_Applicationcopiedsuccessfully", "")) ;
         }
         else
         {
            /* Execute user subroutine: 'SHOWERROR' */
            S132 ();
            if (returnInSub) return;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV92GAMApplication", AV92GAMApplication);
      }

      protected void E22102( )
      {
         /* 'EditTranslations' Routine */
         returnInSub = false;
         // The popup takes six comma-separated positional parameters: mode, the object type
         // "Application", name, id (up to 12 digits), 0 and 0. For example, mode "UPD", name "App"
         // and id 42 give "?UPD,Application,App,42,0,0".
         AV105Window.Url = formatLink("gam_translations.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim("Application")) + "," + UrlEncode(StringUtil.RTrim(AV43Name)) + "," + UrlEncode(StringUtil.LTrimStr(AV37Id,12,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0));
         // The return list is positional against the six parameters: empty entries skip the
         // constant ones, so only the mode, name and id come back into Gx_mode, AV43Name and
         // AV37Id.
         AV105Window.SetReturnParms(new Object[] {"Gx_mode","","AV43Name","AV37Id","","",});
         context.NewWindow(AV105Window);
         context.DoAjaxRefresh();
      }

      protected void E23102( )
      {
         /* 'EditCustomProperties' Routine */
         returnInSub = false;
         // Same URL shape as the translations popup, but for the custom properties page.
         AV105Window.Url = formatLink("gam_customproperties.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim("Application")) + "," + UrlEncode(StringUtil.RTrim(AV43Name)) + "," + UrlEncode(StringUtil.LTrimStr(AV37Id,12,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0));
         // The empty return list means nothing from this popup is written back into the form
         // variables.
         AV105Window.SetReturnParms(new Object[] {});
         context.NewWindow(AV105Window);
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Private view-load event; its only work is S202.
      /// </summary>
      private void E30102( )
      {
         /* 'LOADVIEW' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'LOADVIEWDATA' */
         S202 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Runs when the SSO REST enable checkbox changes: S212 rebuilds the authentication-type
      /// combo, then AV65SSORestUserAuthTypeName is selected again and the list is re-sent. E25102
      /// does the same on an explicit reload request.
      /// </summary>
      protected void E24102( )
      {
         /* Ssorestenable_Click Routine */
         returnInSub = false;
         /* Execute user subroutine: 'LOADSSORESTUSERAUTHTYPESCOMBO' */
         S212 ();
         if (returnInSub) return;
         cmbavSsorestuserauthtypename.CurrentValue = StringUtil.RTrim( AV65SSORestUserAuthTypeName);
         AssignProp("", false, cmbavSsorestuserauthtypename_Internalname, "Values", cmbavSsorestuserauthtypename.ToJavascriptSource(), true);
      }

      protected void E25102( )
      {
         /* 'ReloadSsoRestUserAuthTypeCombo' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'LOADSSORESTUSERAUTHTYPESCOMBO' */
         S212 ();
         if (returnInSub) return;
         cmbavSsorestuserauthtypename.CurrentValue = StringUtil.RTrim( AV65SSORestUserAuthTypeName);
         AssignProp("", false, cmbavSsorestuserauthtypename_Internalname, "Values", cmbavSsorestuserauthtypename.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Mini app counterpart of the SSO REST pair: S232 rebuilds the combo and
      /// AV103MiniAppUserAuthenticationTypeName is selected again. E27102 repeats this on reload.
      /// </summary>
      protected void E26102( )
      {
         /* Miniappenable_Click Routine */
         returnInSub = false;
         /* Execute user subroutine: 'LOADMINIAPPUSERAUTHTYPESCOMBO' */
         S232 ();
         if (returnInSub) return;
         cmbavMiniappuserauthenticationtypename.CurrentValue = StringUtil.RTrim( AV103MiniAppUserAuthenticationTypeName);
         AssignProp("", false, cmbavMiniappuserauthenticationtypename_Internalname, "Values", cmbavMiniappuserauthenticationtypename.ToJavascriptSource(), true);
      }

      protected void E27102( )
      {
         /* 'ReloadMiniAppUserAuthTypeCombo' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'LOADMINIAPPUSERAUTHTYPESCOMBO' */
         S232 ();
         if (returnInSub) return;
         cmbavMiniappuserauthenticationtypename.CurrentValue = StringUtil.RTrim( AV103MiniAppUserAuthenticationTypeName);
         AssignProp("", false, cmbavMiniappuserauthenticationtypename_Internalname, "Values", cmbavMiniappuserauthenticationtypename.ToJavascriptSource(), true);
      }

      /// <summary>
      /// API key counterpart: S242 rebuilds the combo, then
      /// AV75APIKeyAllowOnlyAuthenticationTypeName is selected again.
      /// </summary>
      protected void E28102( )
      {
         /* Apikeyenable_Click Routine */
         returnInSub = false;
         /* Execute user subroutine: 'LOADAPIKEYAUTHTYPESCOMBO' */
         S242 ();
         if (returnInSub) return;
         cmbavApikeyallowonlyauthenticationtypename.CurrentValue = StringUtil.RTrim( AV75APIKeyAllowOnlyAuthenticationTypeName);
         AssignProp("", false, cmbavApikeyallowonlyauthenticationtypename_Internalname, "Values", cmbavApikeyallowonlyauthenticationtypename.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Derives the status display from Clientrevoked on the current AV92GAMApplication object. A
      /// date of DateTime.MinValue shows an "Active" success badge, a Revoke caption and status
      /// "on", and hides the revoked date. Any other date shows a "Revoked" danger badge, an
      /// Activate caption and status "off", and shows the date.
      /// </summary>
      protected void S192( )
      {
         /* 'LOADCLIENTACCESSSTATUS' Routine */
         returnInSub = false;
         if ( DateTime.MinValue == AV92GAMApplication.gxTpr_Clientrevoked )
         {
            lblGam_headerentry_txtstatus_Caption = context.GetMessage( "GAM_Active", "");
            AssignProp("", false, lblGam_headerentry_txtstatus_Internalname, "Caption", lblGam_headerentry_txtstatus_Caption, true);
            lblGam_headerentry_txtstatus_Class = "badge-success";
            AssignProp("", false, lblGam_headerentry_txtstatus_Internalname, "Class", lblGam_headerentry_txtstatus_Class, true);
            lblButtonrevoke_Caption = context.GetMessage( "GAM_Revoke", "");
            AssignProp("", false, lblButtonrevoke_Internalname, "Caption", lblButtonrevoke_Caption, true);
            AV78ClientAccessStatus = "on";
            AssignAttri("", false, "AV78ClientAccessStatus", AV78ClientAccessStatus);
            edtavClientrevoked_Visible = 0;
            AssignProp("", false, edtavClientrevoked_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavClientrevoked_Visible), 5, 0), true);
         }
         else
         {
            lblGam_headerentry_txtstatus_Caption = context.GetMessage( "GAM_Revoked", "");
            AssignProp("", false, lblGam_headerentry_txtstatus_Internalname, "Caption", lblGam_headerentry_txtstatus_Caption, true);
            lblGam_headerentry_txtstatus_Class = "badge-danger";
            AssignProp("", false, lblGam_headerentry_txtstatus_Internalname, "Class", lblGam_headerentry_txtstatus_Class, true);
            lblButtonrevoke_Caption = context.GetMessage( "GAM_Activate", "");
            AssignProp("", false, lblButtonrevoke_Internalname, "Caption", lblButtonrevoke_Caption, true);
            AV78ClientAccessStatus = "off";
            AssignAttri("", false, "AV78ClientAccessStatus", AV78ClientAccessStatus);
            edtavClientrevoked_Visible = 1;
            AssignProp("", false, edtavClientrevoked_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavClientrevoked_Visible), 5, 0), true);
            AV18ClientRevoked = AV92GAMApplication.gxTpr_Clientrevoked;
            // The date is sent as text through TToC with "/" and ":" as separators, so the client
            // gets a formatted string, not a DateTime.
            AssignAttri("", false, "AV18ClientRevoked", context.localUtil.TToC( AV18ClientRevoked, 10, 5, 0, 3, "/", ":", " "));
         }
      }

      /// <summary>
      /// Fills the base application combo in one of three exclusive cases, each ending in a return
      /// or the end of the routine.
      /// </summary>
      protected void S142( )
      {
         /* 'CLEARBASEAPPLICATIONS' Routine */
         returnInSub = false;
         // Origin 1 means the application is opened under a known parent. The parent is fetched by
         // AV128OriginParentGUID and the application is forced to be non-base. The checkbox is
         // hidden, and the combo is reduced to the parent alone, selected and disabled.
         if ( AV127Origin == 1 )
         {
            // Lookup errors land in AV93GAMErrorCollection and are not checked in this routine.
            AV129BaseGAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context).getbyguid(AV128OriginParentGUID, out  AV93GAMErrorCollection);
            AV123IsBaseApplication = false;
            AssignAttri("", false, "AV123IsBaseApplication", AV123IsBaseApplication);
            chkavIsbaseapplication.Visible = 0;
            AssignProp("", false, chkavIsbaseapplication_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsbaseapplication.Visible), 5, 0), true);
            cmbavBaseapplicationid.removeAllItems();
            cmbavBaseapplicationid.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV129BaseGAMApplication.gxTpr_Id), 12, 0)), AV129BaseGAMApplication.gxTpr_Name, 0);
            AV124BaseApplicationID = AV129BaseGAMApplication.gxTpr_Id;
            AssignAttri("", false, "AV124BaseApplicationID", StringUtil.LTrimStr( (decimal)(AV124BaseApplicationID), 12, 0));
            cmbavBaseapplicationid.Enabled = 0;
            AssignProp("", false, cmbavBaseapplicationid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavBaseapplicationid.Enabled), 5, 0), true);
            return  ;
         }
         // A base application has no base of its own, so the combo is only hidden; its items and
         // AV124BaseApplicationID stay as they were.
         if ( AV123IsBaseApplication )
         {
            cmbavBaseapplicationid.Visible = 0;
            AssignProp("", false, cmbavBaseapplicationid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavBaseapplicationid.Visible), 5, 0), true);
            return  ;
         }
         cmbavBaseapplicationid.Visible = 1;
         AssignProp("", false, cmbavBaseapplicationid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavBaseapplicationid.Visible), 5, 0), true);
         // Otherwise the combo is shown and rebuilt from scratch: "0" (None) first, then every
         // application returned by the repository query with Groupby set to 1.
         cmbavBaseapplicationid.removeAllItems();
         cmbavBaseapplicationid.addItem("0", context.GetMessage( "GAM_None", ""), 0);
         AV125GAMApplicationFilter = new GeneXus.Programs.genexussecurity.SdtGAMApplicationFilter(context);
         AV125GAMApplicationFilter.gxTpr_Groupby = 1;
         // The collection is indexed from 1 to Count inclusive. An empty result leaves only the
         // None item, and errors from getapplications are not checked here.
         AV133GXV2 = 1;
         AV132GXV1 = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getapplications(AV125GAMApplicationFilter, out  AV93GAMErrorCollection);
         while ( AV133GXV2 <= AV132GXV1.Count )
         {
            AV129BaseGAMApplication = ((GeneXus.Programs.genexussecurity.SdtGAMApplication)AV132GXV1.Item(AV133GXV2));
            // Item values use the same trimmed 12-digit Str format as the selection in E18102, so
            // an existing AV124BaseApplicationID can find its item.
            cmbavBaseapplicationid.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV129BaseGAMApplication.gxTpr_Id), 12, 0)), AV129BaseGAMApplication.gxTpr_Name, 0);
            AV133GXV2 = (int)(AV133GXV2+1);
         }
      }

   }

}

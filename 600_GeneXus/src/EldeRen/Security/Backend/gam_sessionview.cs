/*
 * Fills a read-only screen with the details of one session log record and handles the page's
 * request and resource plumbing. S112 copies each field of AV42GAMSessionLog into a screen
 * variable and pushes it to the client with AssignAttri or AssignProp, picks the status badge,
 * shows or hides sections by session kind, loads the owning application, and ends by calling S122
 * to set up the embedded messages component. setparameters must run first to receive the session
 * token, and getresponse then drives the page phases in wrapped mode with its own message list.
 * define_styles and include_jscripts register the stylesheets and scripts the page needs.
 */
using EldeRen.Application;
using EldeRen.Http;
using EldeRen.Utils;
using System;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace EldeRen.Security.Backend
{
    public partial class gam_sessionview : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Maps the already loaded session log onto the screen; it reads AV42GAMSessionLog and
        /// AV40GAMRepository but loads neither, so both must hold their records before this runs.
        /// </summary>
        protected void S112()
        {
            // Cleared on entry; the check after the S122 call reads whatever S122 leaves in it.
            returnInSub = false;
            // Status decides the badge: "F" gives badge-disabled, "R" badge-danger, "E"
            // badge-warning, "T" badge-info, and any other value, including an empty one, falls to
            // badge-success. For example, status "R" sets class "badge-danger" and the caption
            // from the GAM_Revoked message key.
            if (StringUtil.StrCmp(AV42GAMSessionLog.gxTpr_Status, "F") == 0)
            {
                lblGam_headerentry_txtstatus_Class = "badge-disabled";
                // The field and the client property are set as a pair in every branch, so the
                // server-side value and the one sent in an ajax response stay the same.
                AssignProp("", false, lblGam_headerentry_txtstatus_Internalname, "Class", lblGam_headerentry_txtstatus_Class, true);
                lblGam_headerentry_txtstatus_Caption = context.GetMessage("GAM_Finished", "");
                AssignProp("", false, lblGam_headerentry_txtstatus_Internalname, "Caption", lblGam_headerentry_txtstatus_Caption, true);
            }
            else if (StringUtil.StrCmp(AV42GAMSessionLog.gxTpr_Status, "R") == 0)
            {
                lblGam_headerentry_txtstatus_Class = "badge-danger";
                AssignProp("", false, lblGam_headerentry_txtstatus_Internalname, "Class", lblGam_headerentry_txtstatus_Class, true);
                lblGam_headerentry_txtstatus_Caption = context.GetMessage("GAM_Revoked", "");
                AssignProp("", false, lblGam_headerentry_txtstatus_Internalname, "Caption", lblGam_headerentry_txtstatus_Caption, true);
            }
            else if (StringUtil.StrCmp(AV42GAMSessionLog.gxTpr_Status, "E") == 0)
            {
                lblGam_headerentry_txtstatus_Class = "badge-warning";
                AssignProp("", false, lblGam_headerentry_txtstatus_Internalname, "Class", lblGam_headerentry_txtstatus_Class, true);
                lblGam_headerentry_txtstatus_Caption = context.GetMessage("GAM_Expired", "");
                AssignProp("", false, lblGam_headerentry_txtstatus_Internalname, "Caption", lblGam_headerentry_txtstatus_Caption, true);
            }
            else if (StringUtil.StrCmp(AV42GAMSessionLog.gxTpr_Status, "T") == 0)
            {
                lblGam_headerentry_txtstatus_Class = "badge-info";
                AssignProp("", false, lblGam_headerentry_txtstatus_Internalname, "Class", lblGam_headerentry_txtstatus_Class, true);
                lblGam_headerentry_txtstatus_Caption = context.GetMessage("GAM_Temporal", "");
                AssignProp("", false, lblGam_headerentry_txtstatus_Internalname, "Caption", lblGam_headerentry_txtstatus_Caption, true);
            }
            else
            {
                // Default branch: every status not matched above is shown as active.
                lblGam_headerentry_txtstatus_Class = "badge-success";
                AssignProp("", false, lblGam_headerentry_txtstatus_Internalname, "Class", lblGam_headerentry_txtstatus_Class, true);
                lblGam_headerentry_txtstatus_Caption = context.GetMessage("GAM_Active", "");
                AssignProp("", false, lblGam_headerentry_txtstatus_Internalname, "Caption", lblGam_headerentry_txtstatus_Caption, true);
            }
            // The header back label and title come from message keys, so they follow the current
            // language.
            lblGam_headerentry_txtback_Caption = context.GetMessage("GAM_Back", "");
            AssignProp("", false, lblGam_headerentry_txtback_Internalname, "Caption", lblGam_headerentry_txtback_Caption, true);
            lblGam_headerentry_title_Caption = context.GetMessage("GAM_Session", "");
            AssignProp("", false, lblGam_headerentry_title_Internalname, "Caption", lblGam_headerentry_title_Caption, true);
            // All four sections start hidden; later branches switch on at most one of the device
            // or non-anonymous sections, and the other two stay hidden for the whole method.
            divTblsecuritymoreinfo_Visible = 0;
            // Visibility is sent as a trimmed number string, so 0 goes to the client as "0".
            AssignProp("", false, divTblsecuritymoreinfo_Internalname, "Visible", StringUtil.LTrimStr((decimal)(divTblsecuritymoreinfo_Visible), 5, 0), true);
            divTablenotanonnotdev_Visible = 0;
            AssignProp("", false, divTablenotanonnotdev_Internalname, "Visible", StringUtil.LTrimStr((decimal)(divTablenotanonnotdev_Visible), 5, 0), true);
            divTableisdevice_Visible = 0;
            AssignProp("", false, divTableisdevice_Internalname, "Visible", StringUtil.LTrimStr((decimal)(divTableisdevice_Visible), 5, 0), true);
            divTbladvanceinfobody_Visible = 0;
            AssignProp("", false, divTbladvanceinfobody_Internalname, "Visible", StringUtil.LTrimStr((decimal)(divTbladvanceinfobody_Visible), 5, 0), true);
            // The repository text is the id, formatted by Str to width 9 with no decimals, then "
            // - ", then the trimmed repository name.
            AV66RepositoryDsc = StringUtil.Str((decimal)(AV42GAMSessionLog.gxTpr_Repositoryid), 9, 0) + " - " + StringUtil.Trim(AV42GAMSessionLog.gxTpr_Repositoryname);
            AssignAttri("", false, "AV66RepositoryDsc", AV66RepositoryDsc);
            AV12Date = AV42GAMSessionLog.gxTpr_Date;
            // Dates are formatted from language properties: time_fmt "12" passes 1 and any other
            // value passes 0, and date_fmt is mapped to a date order; the same call is repeated
            // for every date on this screen.
            AssignAttri("", false, "AV12Date", context.localUtil.TToC(AV12Date, 10, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty("time_fmt"), "12") == 0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty("date_fmt"))), "/", ":", " "));
            AV57Token = AV42GAMSessionLog.gxTpr_Token;
            AssignAttri("", false, "AV57Token", AV57Token);
            // A signed hash of the formatted token is written as a hidden field so the value
            // posted back can be matched against the one the server sent.
            GxWebStd.gx_hidden_field(context, "gxhash_vTOKEN", GetSecureSignedToken("", StringUtil.RTrim(context.localUtil.Format(AV57Token, "")), context));
            AV58Type = AV42GAMSessionLog.gxTpr_Type;
            AssignAttri("", false, "AV58Type", StringUtil.LTrimStr((decimal)(AV58Type), 2, 0));
            // The timeout is copied to its variable only; no client assignment follows it here.
            AV47GAMTimeout = AV42GAMSessionLog.gxTpr_Timeout;
            AV6GAMInitialURL = AV42GAMSessionLog.gxTpr_Initialurl;
            AssignAttri("", false, "AV6GAMInitialURL", AV6GAMInitialURL);
            AV30GAMInitialIPAddress = AV42GAMSessionLog.gxTpr_Initialipaddress;
            AssignAttri("", false, "AV30GAMInitialIPAddress", AV30GAMInitialIPAddress);
            AV31GAMInitialProperties = AV42GAMSessionLog.gxTpr_Initialproperties;
            // The initial properties label and grid are shown only when the collection holds at
            // least one item; the grid's visibility is set on its fixed container div id rather
            // than an internal name.
            if (AV31GAMInitialProperties.Count == 0)
            {
                lblTxtinitialproperties_Visible = 0;
                AssignProp("", false, lblTxtinitialproperties_Internalname, "Visible", StringUtil.LTrimStr((decimal)(lblTxtinitialproperties_Visible), 5, 0), true);
                subGridinitialproperties_Visible = 0;
                AssignProp("", false, "GridinitialpropertiesContainerDiv", "Visible", StringUtil.LTrimStr((decimal)(subGridinitialproperties_Visible), 5, 0), true);
            }
            else
            {
                lblTxtinitialproperties_Visible = 1;
                AssignProp("", false, lblTxtinitialproperties_Internalname, "Visible", StringUtil.LTrimStr((decimal)(lblTxtinitialproperties_Visible), 5, 0), true);
                subGridinitialproperties_Visible = 1;
                AssignProp("", false, "GridinitialpropertiesContainerDiv", "Visible", StringUtil.LTrimStr((decimal)(subGridinitialproperties_Visible), 5, 0), true);
            }
            AV18GAMBrowserId = AV42GAMSessionLog.gxTpr_Browserid;
            AssignAttri("", false, "AV18GAMBrowserId", StringUtil.LTrimStr((decimal)(AV18GAMBrowserId), 4, 0));
            // The parent token field is shown only when the value is non-blank after right
            // trimming, so a value of only spaces counts as empty. AV56ParentToken and its signed
            // hash are set only in the visible case, so when hidden the variable keeps whatever it
            // held before.
            if (string.IsNullOrEmpty(StringUtil.RTrim(AV42GAMSessionLog.gxTpr_Parenttoken)))
            {
                edtavParenttoken_Visible = 0;
                AssignProp("", false, edtavParenttoken_Internalname, "Visible", StringUtil.LTrimStr((decimal)(edtavParenttoken_Visible), 5, 0), true);
            }
            else
            {
                edtavParenttoken_Visible = 1;
                AssignProp("", false, edtavParenttoken_Internalname, "Visible", StringUtil.LTrimStr((decimal)(edtavParenttoken_Visible), 5, 0), true);
                AV56ParentToken = AV42GAMSessionLog.gxTpr_Parenttoken;
                AssignAttri("", false, "AV56ParentToken", AV56ParentToken);
                GxWebStd.gx_hidden_field(context, "gxhash_vPARENTTOKEN", GetSecureSignedToken("", StringUtil.RTrim(context.localUtil.Format(AV56ParentToken, "")), context));
            }
            // The SSO token is always assigned, but its field is visible only when the value is
            // non-blank after right trimming.
            AV46GAMSSORestToken = AV42GAMSessionLog.gxTpr_Ssoresttoken;
            AssignAttri("", false, "AV46GAMSSORestToken", AV46GAMSSORestToken);
            if (string.IsNullOrEmpty(StringUtil.RTrim(AV46GAMSSORestToken)))
            {
                edtavGamssoresttoken_Visible = 0;
                AssignProp("", false, edtavGamssoresttoken_Internalname, "Visible", StringUtil.LTrimStr((decimal)(edtavGamssoresttoken_Visible), 5, 0), true);
            }
            else
            {
                edtavGamssoresttoken_Visible = 1;
                AssignProp("", false, edtavGamssoresttoken_Internalname, "Visible", StringUtil.LTrimStr((decimal)(edtavGamssoresttoken_Visible), 5, 0), true);
            }
            // The application id is cast to int and then widened back to long for load; on success
            // the GUID, client id, name and description are copied, and on failure a not-found
            // message is queued and those four variables keep their earlier values.
            AV10ApplicationId = (int)(AV42GAMSessionLog.gxTpr_Applicationid);
            AssignAttri("", false, "AV10ApplicationId", StringUtil.LTrimStr((decimal)(AV10ApplicationId), 6, 0));
            AV15GAMApplication.load((long)(AV10ApplicationId));
            if (AV15GAMApplication.success())
            {
                AV9ApplicationGUID = AV15GAMApplication.gxTpr_Guid;
                AssignAttri("", false, "AV9ApplicationGUID", AV9ApplicationGUID);
                AV7ApplicationClientID = AV15GAMApplication.gxTpr_Clientid;
                AssignAttri("", false, "AV7ApplicationClientID", AV7ApplicationClientID);
                AV11ApplicationName = AV15GAMApplication.gxTpr_Name;
                AssignAttri("", false, "AV11ApplicationName", AV11ApplicationName);
                AV8ApplicationDescription = AV15GAMApplication.gxTpr_Description;
                AssignAttri("", false, "AV8ApplicationDescription", AV8ApplicationDescription);
            }
            else
            {
                GX_msglist.addItem(context.GetMessage("GAM_ApplicationNotFound", ""));
            }
            AV32GAMIsAnonymous = AV42GAMSessionLog.gxTpr_Isanonymous;
            AssignAttri("", false, "AV32GAMIsAnonymous", AV32GAMIsAnonymous);
            // The anonymous checkbox is visible only for anonymous sessions, so a non-anonymous
            // session never shows it.
            if (AV32GAMIsAnonymous)
            {
                chkavGamisanonymous.Visible = 1;
                AssignProp("", false, chkavGamisanonymous_Internalname, "Visible", StringUtil.LTrimStr((decimal)(chkavGamisanonymous.Visible), 5, 0), true);
            }
            else
            {
                chkavGamisanonymous.Visible = 0;
                AssignProp("", false, chkavGamisanonymous_Internalname, "Visible", StringUtil.LTrimStr((decimal)(chkavGamisanonymous.Visible), 5, 0), true);
            }
            AV53LoginDate = AV42GAMSessionLog.gxTpr_Logindate;
            AssignAttri("", false, "AV53LoginDate", context.localUtil.TToC(AV53LoginDate, 10, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty("time_fmt"), "12") == 0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty("date_fmt"))), "/", ":", " "));
            // The session's user object feeds both the device section and the user section below.
            AV50GAMUser = AV42GAMSessionLog.gxTpr_User;
            // Three outcomes: an anonymous session with an auto-registered user shows the device
            // section; a non-anonymous session shows the user section; an anonymous session whose
            // user is not auto-registered shows neither, leaving both hidden from the reset above.
            if (AV32GAMIsAnonymous && (AV50GAMUser.gxTpr_Isautoregistereduser))
            {
                divTableisdevice_Visible = 1;
                AssignProp("", false, divTableisdevice_Internalname, "Visible", StringUtil.LTrimStr((decimal)(divTableisdevice_Visible), 5, 0), true);
                // The device section takes the device id, user name, last access, last URL and end
                // data from the session log, using the same date formatting as the other dates.
                AV5GAMDeviceId = AV42GAMSessionLog.gxTpr_Initialdeviceid;
                AssignAttri("", false, "AV5GAMDeviceId", AV5GAMDeviceId);
                AV13DeviceUserName = StringUtil.Trim(AV50GAMUser.gxTpr_Name);
                AssignAttri("", false, "AV13DeviceUserName", AV13DeviceUserName);
                AV21GAMDeviceLastAccessDate = AV42GAMSessionLog.gxTpr_Lastaccess;
                AssignAttri("", false, "AV21GAMDeviceLastAccessDate", context.localUtil.TToC(AV21GAMDeviceLastAccessDate, 10, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty("time_fmt"), "12") == 0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty("date_fmt"))), "/", ":", " "));
                AV22GAMDeviceLastAccessURL = AV42GAMSessionLog.gxTpr_Lasturl;
                AssignAttri("", false, "AV22GAMDeviceLastAccessURL", AV22GAMDeviceLastAccessURL);
                AV19GAMDeviceEndedByOtherLogin = AV42GAMSessionLog.gxTpr_Endedbyotherlogin;
                AssignAttri("", false, "AV19GAMDeviceEndedByOtherLogin", AV19GAMDeviceEndedByOtherLogin);
                AV20GAMDeviceEndedDate = AV42GAMSessionLog.gxTpr_Ended;
                AssignAttri("", false, "AV20GAMDeviceEndedDate", context.localUtil.TToC(AV20GAMDeviceEndedDate, 10, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty("time_fmt"), "12") == 0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty("date_fmt"))), "/", ":", " "));
            }
            else
            {
                // Reached only when the first condition failed; this inner check keeps anonymous,
                // non-auto-registered sessions out of the user section.
                if (!AV32GAMIsAnonymous)
                {
                    divTablenotanonnotdev_Visible = 1;
                    AssignProp("", false, divTablenotanonnotdev_Internalname, "Visible", StringUtil.LTrimStr((decimal)(divTablenotanonnotdev_Visible), 5, 0), true);
                    AV17GAMAuthenticationTypeName = AV42GAMSessionLog.gxTpr_Authenticationtypename;
                    AssignAttri("", false, "AV17GAMAuthenticationTypeName", AV17GAMAuthenticationTypeName);
                    AV52Login = StringUtil.Trim(AV50GAMUser.gxTpr_Login);
                    AssignAttri("", false, "AV52Login", AV52Login);
                    AV62UserGUID = AV50GAMUser.gxTpr_Guid;
                    AssignAttri("", false, "AV62UserGUID", AV62UserGUID);
                    // The user name field is shown only when the repository's user identification
                    // is exactly "name" or "namema"; for any other value AV64UserName is not
                    // assigned here and the field is hidden.
                    if ((StringUtil.StrCmp(AV40GAMRepository.gxTpr_Useridentification, "name") == 0) || (StringUtil.StrCmp(AV40GAMRepository.gxTpr_Useridentification, "namema") == 0))
                    {
                        AV64UserName = StringUtil.Trim(AV50GAMUser.gxTpr_Name);
                        AssignAttri("", false, "AV64UserName", AV64UserName);
                        edtavUsername_Visible = 1;
                        AssignProp("", false, edtavUsername_Internalname, "Visible", StringUtil.LTrimStr((decimal)(edtavUsername_Visible), 5, 0), true);
                    }
                    else
                    {
                        edtavUsername_Visible = 0;
                        AssignProp("", false, edtavUsername_Internalname, "Visible", StringUtil.LTrimStr((decimal)(edtavUsername_Visible), 5, 0), true);
                    }
                    AV59UserEmail = StringUtil.Trim(AV50GAMUser.gxTpr_Email);
                    AssignAttri("", false, "AV59UserEmail", AV59UserEmail);
                    AV60UserExternalID = AV50GAMUser.gxTpr_Externalid;
                    AssignAttri("", false, "AV60UserExternalID", AV60UserExternalID);
                    // The external id field is hidden when the value is empty or only spaces,
                    // though the variable is still sent to the client.
                    if (string.IsNullOrEmpty(StringUtil.RTrim(AV60UserExternalID)))
                    {
                        edtavUserexternalid_Visible = 0;
                        AssignProp("", false, edtavUserexternalid_Internalname, "Visible", StringUtil.LTrimStr((decimal)(edtavUserexternalid_Visible), 5, 0), true);
                    }
                    else
                    {
                        edtavUserexternalid_Visible = 1;
                        AssignProp("", false, edtavUserexternalid_Internalname, "Visible", StringUtil.LTrimStr((decimal)(edtavUserexternalid_Visible), 5, 0), true);
                    }
                    // First and last names are copied to their variables without a client
                    // assignment.
                    AV61UserFirstName = AV50GAMUser.gxTpr_Firstname;
                    AV63UserLastName = AV50GAMUser.gxTpr_Lastname;
                    // The retry count is cast to short before display.
                    AV55LoginRetriesCount = (short)(AV42GAMSessionLog.gxTpr_Loginretrycount);
                    AssignAttri("", false, "AV55LoginRetriesCount", StringUtil.LTrimStr((decimal)(AV55LoginRetriesCount), 4, 0));
                    AV54LoginRetries = AV42GAMSessionLog.gxTpr_Loginretries;
                    // The login retries button is shown and enabled only when the count is above
                    // 1: a count of 2 shows it, while 1 or 0 hides and disables it. Visible and
                    // Enabled are always set together.
                    if (AV55LoginRetriesCount > 1)
                    {
                        bttBtnloginretries_Visible = 1;
                        AssignProp("", false, bttBtnloginretries_Internalname, "Visible", StringUtil.LTrimStr((decimal)(bttBtnloginretries_Visible), 5, 0), true);
                        bttBtnloginretries_Enabled = 1;
                        AssignProp("", false, bttBtnloginretries_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(bttBtnloginretries_Enabled), 5, 0), true);
                    }
                    else
                    {
                        bttBtnloginretries_Visible = 0;
                        AssignProp("", false, bttBtnloginretries_Internalname, "Visible", StringUtil.LTrimStr((decimal)(bttBtnloginretries_Visible), 5, 0), true);
                        bttBtnloginretries_Enabled = 0;
                        AssignProp("", false, bttBtnloginretries_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(bttBtnloginretries_Enabled), 5, 0), true);
                    }
                    AV33GAMLastAccessDate = AV42GAMSessionLog.gxTpr_Lastaccess;
                    AssignAttri("", false, "AV33GAMLastAccessDate", context.localUtil.TToC(AV33GAMLastAccessDate, 10, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty("time_fmt"), "12") == 0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty("date_fmt"))), "/", ":", " "));
                    AV34GAMLastAccessURL = AV42GAMSessionLog.gxTpr_Lasturl;
                    AssignAttri("", false, "AV34GAMLastAccessURL", AV34GAMLastAccessURL);
                    AV23GAMEndedByOtherLogin = AV42GAMSessionLog.gxTpr_Endedbyotherlogin;
                    AssignAttri("", false, "AV23GAMEndedByOtherLogin", AV23GAMEndedByOtherLogin);
                    AV24GAMEndedDate = AV42GAMSessionLog.gxTpr_Ended;
                    AssignAttri("", false, "AV24GAMEndedDate", context.localUtil.TToC(AV24GAMEndedDate, 10, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty("time_fmt"), "12") == 0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty("date_fmt"))), "/", ":", " "));
                }
            }
            // The application data, scope, expiry and token fields are set whatever the session
            // kind, so they fill in for anonymous, device and user sessions alike.
            AV16GAMApplicationData = AV42GAMSessionLog.gxTpr_Applicationdata;
            AssignAttri("", false, "AV16GAMApplicationData", AV16GAMApplicationData);
            AV43GAMSessionScopes = AV42GAMSessionLog.gxTpr_Scope;
            AssignAttri("", false, "AV43GAMSessionScopes", AV43GAMSessionScopes);
            AV41GAMSessionExpiresDate = AV42GAMSessionLog.gxTpr_Expires;
            AssignAttri("", false, "AV41GAMSessionExpiresDate", context.localUtil.TToC(AV41GAMSessionExpiresDate, 10, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty("time_fmt"), "12") == 0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty("date_fmt"))), "/", ":", " "));
            // The token expiry value is cast to short and sent with up to 4 digits.
            AV48GAMTokenExpires = (short)(AV42GAMSessionLog.gxTpr_Tokenexpires);
            AssignAttri("", false, "AV48GAMTokenExpires", StringUtil.LTrimStr((decimal)(AV48GAMTokenExpires), 4, 0));
            AV39GAMRefreshToken = AV42GAMSessionLog.gxTpr_Refreshtoken;
            AssignAttri("", false, "AV39GAMRefreshToken", AV39GAMRefreshToken);
            AV49GAMTokenMaximumRenovations = AV42GAMSessionLog.gxTpr_Tokenmaximumrenovations;
            AssignAttri("", false, "AV49GAMTokenMaximumRenovations", StringUtil.LTrimStr((decimal)(AV49GAMTokenMaximumRenovations), 4, 0));
            AV27GAMExternalToken = AV42GAMSessionLog.gxTpr_Externaltoken;
            AssignAttri("", false, "AV27GAMExternalToken", AV27GAMExternalToken);
            AV28GAMExternalTokenExpires = AV42GAMSessionLog.gxTpr_Externalexpires;
            AssignAttri("", false, "AV28GAMExternalTokenExpires", context.localUtil.TToC(AV28GAMExternalTokenExpires, 10, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty("time_fmt"), "12") == 0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty("date_fmt"))), "/", ":", " "));
            AV26GAMExternalRefreshToken = AV42GAMSessionLog.gxTpr_Externalrefreshtoken;
            AssignAttri("", false, "AV26GAMExternalRefreshToken", AV26GAMExternalRefreshToken);
            AV29GAMIdToken = AV42GAMSessionLog.gxTpr_Idtoken;
            AssignAttri("", false, "AV29GAMIdToken", AV29GAMIdToken);
            // S122 runs last, after every screen variable is set; the empty returnInSub block that
            // follows has no effect.
            S122();
            if (returnInSub)
            {
            }
        }

        /// <summary>
        /// Makes sure the messages web component exists, prepares and binds it under the prefix
        /// "W0347", and draws it into its wrapper when the request needs that.
        /// </summary>
        protected void S122()
        {
            returnInSub = false;
            // Set to true before the draw test, so the "ajax call and not dynamically created"
            // half of that test is false here and only full ajax mode leads to a draw.
            bDynCreated_Wcmessages = true;
            // The name comparison ignores case; a new component is created only when the current
            // name is not "GAM_Messages", so later calls reuse the same instance.
            if (StringUtil.StrCmp(StringUtil.Lower(WebComp_Wcmessages_Component), StringUtil.Lower("GAM_Messages")) != 0)
            {
                WebComp_Wcmessages = getWebComponent(GetType(), "EldeRen.Security.Backend", "gam_messages", new Object[] { context});
                WebComp_Wcmessages.ComponentInit();
                WebComp_Wcmessages.Name = "GAM_Messages";
                WebComp_Wcmessages_Component = "GAM_Messages";
            }
            // The name is never empty at this point, since it either already held a value or was
            // just set to "GAM_Messages", so prepare and bind run on every call.
            if (StringUtil.Len(WebComp_Wcmessages_Component) != 0)
            {
                WebComp_Wcmessages.setjustcreated();
                // The prefix "W0347" matches the "gxHTMLWrpW0347" wrapper used when drawing, which
                // ties the component's output to its place on the page.
                WebComp_Wcmessages.componentprepare(new Object[] { (String)"W0347",(String)""});
                WebComp_Wcmessages.componentbind(new Object[] { });
            }
            if ( isFullAjaxMode() || ( isAjaxCallMode() && ! bDynCreated_Wcmessages ) )
            {
               // Start and end calls bracket the draw so the component's markup goes into its
               // wrapper in the ajax response.
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0347");
               WebComp_Wcmessages.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
        }

        /// <summary>
        /// Writes the one-cell table holding the back label when wbgen is true; in both cases it
        /// ends by calling wb_table1_12_3U2e with the same flag.
        /// </summary>
        protected void wb_table1_12_3U2( bool wbgen )
        {
            if ( wbgen )
            {
                /* Table start */
                sStyleString = "";
                GxWebStd.gx_table_start( context, tblGam_headerentry_tableback_Internalname, tblGam_headerentry_tableback_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
                context.WriteHtmlText( "<tr>") ;
                context.WriteHtmlText( "<td class='ww__view__button-back__cell'>") ;
                // The link is cleared and pushed before the label is drawn, so the label is
                // written with an empty link.
                lblGam_headerentry_txtback_Link = "";
                AssignProp("", false, lblGam_headerentry_txtback_Internalname, "Link", lblGam_headerentry_txtback_Link, true);
                GxWebStd.gx_label_ctrl( context, lblGam_headerentry_txtback_Internalname, lblGam_headerentry_txtback_Caption, lblGam_headerentry_txtback_Link, "", lblGam_headerentry_txtback_Jsonclick, "'',false,''", "", "ww__view__button-back", 0, "", 1, 1, 0, 0, "HLP_GAM_SessionView.htm");
                context.WriteHtmlText( "</td>") ;
                context.WriteHtmlText( "</tr>") ;
                context.WriteHtmlText( "</table>") ;
                // The table is closed before the end routine is called, so that routine runs after
                // the table markup is complete.
                wb_table1_12_3U2e( true) ;
            }
            else
            {
                wb_table1_12_3U2e( false) ;
            }
        }

        /// <summary>
        /// Receives the page parameters: objects are created and initialized first, then element 0
        /// is read as the session token. A signed hash of that token is written as a hidden field,
        /// in the same way as the session and parent tokens in S112.
        /// </summary>
        public override void setparameters(Object[] obj)
        {
            createObjects();
            initialize();
            AV45GAMSessionToken = (string)((string)getParm(obj,0));
            AssignAttri("", false, "AV45GAMSessionToken", AV45GAMSessionToken);
            GxWebStd.gx_hidden_field(context, "gxhash_vGAMSESSIONTOKEN", GetSecureSignedToken("", StringUtil.RTrim(context.localUtil.Format(AV45GAMSessionToken, "")), context));
        }

        /// <summary>
        /// Runs the page as a wrapped component: the three phases run in a fixed order between
        /// SetWrapped(true) and SetWrapped(false), and the method returns an empty string because
        /// all output goes through the context.
        /// </summary>
        public override string getresponse(string sGXDynURL)
        {
            initialize_properties( ) ;
            // The caller's message list is saved and replaced with LclMsgLst so messages raised
            // here go to the local list; there is no try/finally, so the restore and
            // SetWrapped(false) run only when the phases return normally.
            BackMsgLst = context.GX_msglist;
            context.GX_msglist = LclMsgLst;
            sDynURL = sGXDynURL;
            // nGotPars and nGXWrapped are set to 1 before the phases run, so those phases see that
            // parameters were received and that the page is wrapped.
            nGotPars = 1;
            nGXWrapped = 1;
            context.SetWrapped(true);
            PA3U2( ) ;
            WS3U2( ) ;
            WE3U2( ) ;
            cleanup();
            context.SetWrapped(false);
            context.GX_msglist = BackMsgLst;
            return "";
        }

        /// <summary>
        /// Has an empty body, so calling it has no effect.
        /// </summary>
        public void responsestatic( string sGXDynURL)
        {
        }

        /// <summary>
        /// Registers the calendar stylesheet and the GAM theme stylesheet, the theme file named
        /// after the current theme with a cache-invalidation query string.
        /// </summary>
        protected void define_styles()
        {
            AddStyleSheetFile("calendar-system.css", "");
            AddThemeStyleSheetFile("GAM", context.GetTheme()+".css", "?"+GetCacheInvalidationToken( ));
            // Component themes are requested only when the messages component exists and has a
            // non-empty name.
            if ( WebComp_Wcmessages != null )
            {
               if ( StringUtil.Len( WebComp_Wcmessages_Component) != 0 )
               {
                  WebComp_Wcmessages.componentthemes();
               }
            }
            /* Output Spa Button Javascript */
            bool outputEnabled = isOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
            idxLst = 1;
            // Form.Jscriptsrc is read with 1-based indexes, so the loop runs idxLst from 1 through
            // Count and does nothing when the list is empty.
            while ( idxLst <= Form.Jscriptsrc.Count )
            {
               context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20254170511682", true, true);
               idxLst = (int)(idxLst+1);
            }
            if ( ! outputEnabled )
            {
               if ( context.isSpaRequest( ) )
               {
                  disableOutput();
               }
            }
        }

        /// <summary>
        /// Adds the language-specific messages script, named from the lowercased language code, so
        /// a code of "EN" gives "messages.en.js" with a cache-invalidation query; the page's own
        /// script is added after it with a fixed query string.
        /// </summary>
        protected void include_jscripts( )
        {
            context.AddJavascriptSource("messages." + StringUtil.Lower(context.GetLanguageProperty( "code"))+".js", "?" + GetCacheInvalidationToken( ), false, true);
            context.AddJavascriptSource("gam_sessionview.js", "?20254170511684", false, true);
        }
    }
}

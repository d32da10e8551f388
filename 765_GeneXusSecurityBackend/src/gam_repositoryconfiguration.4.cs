/*
 * Sets up the input controls of a web form for repository-wide security settings. Each dropdown
 * and checkbox gets its form name and empty web tags, and, where it needs them, a localized
 * caption or a fixed list of option codes. The variable each control edits is then brought into
 * line with the control and handed to AssignAttri under its variable name, while captions go to
 * AssignProp. Controls and variables are fields of the partial class, so whatever values they hold
 * before this method runs are what get coerced and republished. The work is one straight sequence
 * whose only conditions are the empty-list checks on the dropdowns.
 */
using System;
using System.Windows.Forms;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Security;
using System.Web.Security;
using GeneXus.WebControls;
using GeneXus.Resources;
using System.Diagnostics;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.XMLSerializer;
using GeneXus.Encryption;
using GeneXus.Search;
namespace GeneXus.Security.Backend
{
   public partial class gam_repositoryconfiguration : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {


      /// <summary>
      /// Repeats the same few steps for every setting, one block per control. Dropdown blocks set
      /// the name, add options when the list is fixed, then run the variable through getValidValue
      /// only if the control has items. Checkbox blocks set the name, caption and checked value,
      /// then round-trip the boolean. Each block touches only its own control and variable, so
      /// blocks can be reordered without affecting each other. The three dropdowns at the top get
      /// no addItem calls here, so their options must already be loaded when this runs.
      /// </summary>
      protected void init_web_controls( )
      {
         // Every control's Name follows one pattern: the variable name in upper case with a
         // leading v. A renamed variable therefore needs its control name changed to match.
         cmbavDefaultauthtypename.Name = "vDEFAULTAUTHTYPENAME";
         cmbavDefaultauthtypename.WebTags = "";
         // No items are added to this combo in this method, so the guard depends on options loaded
         // earlier. With an empty list, AV9DefaultAuthTypeName keeps its current value and is not
         // passed to AssignAttri.
         if ( cmbavDefaultauthtypename.ItemCount > 0 )
         {
            // String-valued combos pass the variable to getValidValue unchanged and store whatever
            // comes back. No numeric conversion is needed, unlike the id combos below.
            AV9DefaultAuthTypeName = cmbavDefaultauthtypename.getValidValue(AV9DefaultAuthTypeName);
            AssignAttri("", false, "AV9DefaultAuthTypeName", AV9DefaultAuthTypeName);
         }
         cmbavDefaultroleid.Name = "vDEFAULTROLEID";
         cmbavDefaultroleid.WebTags = "";
         if ( cmbavDefaultroleid.ItemCount > 0 )
         {
            // Numeric combos compare by text, so the long id goes through a round trip. It is
            // formatted with width 12 and no decimals, trimmed, checked by getValidValue, then
            // parsed back with NumberUtil.Val using "." as the decimal separator. For example, id
            // 42 becomes "42" after trimming and comes back as 42 if the combo accepts it.
            AV10DefaultRoleId = (long)(NumberUtil.Val( cmbavDefaultroleid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV10DefaultRoleId), 12, 0))), "."));
            // LTrimStr with width 12 sends the id as text without leading padding, so 42 is
            // published as "42".
            AssignAttri("", false, "AV10DefaultRoleId", StringUtil.LTrimStr( (decimal)(AV10DefaultRoleId), 12, 0));
         }
         cmbavDefaultsecuritypolicyid.Name = "vDEFAULTSECURITYPOLICYID";
         cmbavDefaultsecuritypolicyid.WebTags = "";
         // Like the role combo, this list is not filled here, so the check depends on options
         // loaded before this call.
         if ( cmbavDefaultsecuritypolicyid.ItemCount > 0 )
         {
            // Same round trip as the role id, but the int is formatted with width 9. A policy id
            // of 3 goes out as "3" and is parsed back to 3.
            AV11DefaultSecurityPolicyId = (int)(NumberUtil.Val( cmbavDefaultsecuritypolicyid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV11DefaultSecurityPolicyId), 9, 0))), "."));
            AssignAttri("", false, "AV11DefaultSecurityPolicyId", StringUtil.LTrimStr( (decimal)(AV11DefaultSecurityPolicyId), 9, 0));
         }
         chkavAllowoauthaccess.Name = "vALLOWOAUTHACCESS";
         chkavAllowoauthaccess.WebTags = "";
         // Captions are looked up by message key through context.GetMessage, with an empty second
         // argument. Changing the key changes which localized text is shown.
         chkavAllowoauthaccess.Caption = context.GetMessage( "GAM_AllowaccessbyOAuth20protocol", "");
         // The caption just set is also sent through AssignProp as the control's TitleCaption,
         // keyed by its internal name.
         AssignProp("", false, chkavAllowoauthaccess_Internalname, "TitleCaption", chkavAllowoauthaccess.Caption, true);
         chkavAllowoauthaccess.CheckedValue = "false";
         // Converting the boolean to its string form and back leaves the same true or false value.
         // The result is stored again before AssignAttri republishes it.
         AV5AllowOauthAccess = StringUtil.StrToBool( StringUtil.BoolToStr( AV5AllowOauthAccess));
         AssignAttri("", false, "AV5AllowOauthAccess", AV5AllowOauthAccess);
         cmbavApplicationslistgroupby.Name = "vAPPLICATIONSLISTGROUPBY";
         cmbavApplicationslistgroupby.WebTags = "";
         // Option codes are the strings "0" and "1", paired with the GAM_None and GAM_Base message
         // keys. The code is what the short variable holds after parsing.
         cmbavApplicationslistgroupby.addItem("0", context.GetMessage( "GAM_None", ""), 0);
         cmbavApplicationslistgroupby.addItem("1", context.GetMessage( "GAM_Base", ""), 0);
         // The two addItem calls just above fill the list, so this guard passes whenever they add
         // their items.
         if ( cmbavApplicationslistgroupby.ItemCount > 0 )
         {
            // Width 1 is enough for the two codes. A value of 1 formats as "1", matches the "1"
            // item, and parses back to 1.
            AV113ApplicationsListGroupBy = (short)(NumberUtil.Val( cmbavApplicationslistgroupby.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV113ApplicationsListGroupBy), 1, 0))), "."));
            // Unlike the id combos, this uses StringUtil.Str with width 1 rather than LTrimStr.
            // Single-digit codes like 0 and 1 carry no padding either way.
            AssignAttri("", false, "AV113ApplicationsListGroupBy", StringUtil.Str( (decimal)(AV113ApplicationsListGroupBy), 1, 0));
         }
         cmbavLogoutbehavior.Name = "vLOGOUTBEHAVIOR";
         cmbavLogoutbehavior.WebTags = "";
         // Three logout codes follow: "clionl" for the client only, "cliip" for the identity
         // provider and client, and "all" for the identity provider and all clients, as the paired
         // message keys state.
         cmbavLogoutbehavior.addItem("clionl", context.GetMessage( "GAM_Clientonly", ""), 0);
         cmbavLogoutbehavior.addItem("cliip", context.GetMessage( "GAM_IdentityProviderandClient", ""), 0);
         cmbavLogoutbehavior.addItem("all", context.GetMessage( "GAM_IdentityProviderandallClients", ""), 0);
         // The guard passes after the three additions above, so AV27LogoutBehavior is always
         // checked against these codes.
         if ( cmbavLogoutbehavior.ItemCount > 0 )
         {
            AV27LogoutBehavior = cmbavLogoutbehavior.getValidValue(AV27LogoutBehavior);
            AssignAttri("", false, "AV27LogoutBehavior", AV27LogoutBehavior);
         }
         // The checkbox block below follows the same sequence as the OAuth one: name, tags,
         // caption, AssignProp, checked value, boolean round trip, AssignAttri.
         chkavEnableworkingasgammanagerrepo.Name = "vENABLEWORKINGASGAMMANAGERREPO";
         chkavEnableworkingasgammanagerrepo.WebTags = "";
         chkavEnableworkingasgammanagerrepo.Caption = context.GetMessage( "GAM_EnableworkingasGAMManagerrepository", "");
         AssignProp("", false, chkavEnableworkingasgammanagerrepo_Internalname, "TitleCaption", chkavEnableworkingasgammanagerrepo.Caption, true);
         chkavEnableworkingasgammanagerrepo.CheckedValue = "false";
         AV52EnableWorkingAsGAMManagerRepo = StringUtil.StrToBool( StringUtil.BoolToStr( AV52EnableWorkingAsGAMManagerRepo));
         AssignAttri("", false, "AV52EnableWorkingAsGAMManagerRepo", AV52EnableWorkingAsGAMManagerRepo);
         cmbavEnabletracing.Name = "vENABLETRACING";
         cmbavEnabletracing.WebTags = "";
         // Tracing has two codes, "0" paired with GAM_0-Off and "1" paired with GAM_1-Debug.
         cmbavEnabletracing.addItem("0", context.GetMessage( "GAM_0-Off", ""), 0);
         cmbavEnabletracing.addItem("1", context.GetMessage( "GAM_1-Debug", ""), 0);
         if ( cmbavEnabletracing.ItemCount > 0 )
         {
            // The short is formatted with width 4 before the check. A value of 1 becomes "1" after
            // trimming, matches the item, and Val returns 1.
            AV13EnableTracing = (short)(NumberUtil.Val( cmbavEnabletracing.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV13EnableTracing), 4, 0))), "."));
            // LTrimStr drops the padding that width 4 would add, so 1 is published as "1".
            AssignAttri("", false, "AV13EnableTracing", StringUtil.LTrimStr( (decimal)(AV13EnableTracing), 4, 0));
         }
         cmbavUseridentification.Name = "vUSERIDENTIFICATION";
         cmbavUseridentification.WebTags = "";
         // The codes "name", "email" and "namema" map to the GAM_Name, GAM_Email and
         // GAM_EmailorName labels. The variable stores the code, not the label.
         cmbavUseridentification.addItem("name", context.GetMessage( "GAM_Name", ""), 0);
         cmbavUseridentification.addItem("email", context.GetMessage( "GAM_Email", ""), 0);
         cmbavUseridentification.addItem("namema", context.GetMessage( "GAM_EmailorName", ""), 0);
         if ( cmbavUseridentification.ItemCount > 0 )
         {
            AV47UserIdentification = cmbavUseridentification.getValidValue(AV47UserIdentification);
            AssignAttri("", false, "AV47UserIdentification", AV47UserIdentification);
         }
         // This email-uniqueness checkbox is set up independently of the identification combo just
         // above. No value of one is read while preparing the other.
         chkavUseremailisunique.Name = "vUSEREMAILISUNIQUE";
         chkavUseremailisunique.WebTags = "";
         chkavUseremailisunique.Caption = context.GetMessage( "GAM_Useremailisunique", "");
         AssignProp("", false, chkavUseremailisunique_Internalname, "TitleCaption", chkavUseremailisunique.Caption, true);
         chkavUseremailisunique.CheckedValue = "false";
         AV46UserEmailisUnique = StringUtil.StrToBool( StringUtil.BoolToStr( AV46UserEmailisUnique));
         AssignAttri("", false, "AV46UserEmailisUnique", AV46UserEmailisUnique);
         cmbavUseractivationmethod.Name = "vUSERACTIVATIONMETHOD";
         cmbavUseractivationmethod.WebTags = "";
         // Activation codes are single letters: "A" with GAM_Automatic, "U" with GAM_User and "D"
         // with GAM_Administrator.
         cmbavUseractivationmethod.addItem("A", context.GetMessage( "GAM_Automatic", ""), 0);
         cmbavUseractivationmethod.addItem("U", context.GetMessage( "GAM_User", ""), 0);
         cmbavUseractivationmethod.addItem("D", context.GetMessage( "GAM_Administrator", ""), 0);
         if ( cmbavUseractivationmethod.ItemCount > 0 )
         {
            AV44UserActivationMethod = cmbavUseractivationmethod.getValidValue(AV44UserActivationMethod);
            AssignAttri("", false, "AV44UserActivationMethod", AV44UserActivationMethod);
         }
         // This combo gets four codes, "None", "Login", "Auth" and "Both". Their case matters when
         // the stored string is compared with the item codes.
         cmbavUserremembermetype.Name = "vUSERREMEMBERMETYPE";
         cmbavUserremembermetype.WebTags = "";
         cmbavUserremembermetype.addItem("None", context.GetMessage( "GAM_None", ""), 0);
         cmbavUserremembermetype.addItem("Login", context.GetMessage( "GAM_Login", ""), 0);
         cmbavUserremembermetype.addItem("Auth", context.GetMessage( "GAM_Authentication", ""), 0);
         cmbavUserremembermetype.addItem("Both", context.GetMessage( "GAM_Both", ""), 0);
         if ( cmbavUserremembermetype.ItemCount > 0 )
         {
            AV50UserRememberMeType = cmbavUserremembermetype.getValidValue(AV50UserRememberMeType);
            AssignAttri("", false, "AV50UserRememberMeType", AV50UserRememberMeType);
         }
         // From here a run of Required checkboxes, password through time zone, repeats the
         // identical checkbox block. Each variable is independent, so adding a field means copying
         // one block with its own control, message key and variable.
         chkavRequiredpassword.Name = "vREQUIREDPASSWORD";
         chkavRequiredpassword.WebTags = "";
         chkavRequiredpassword.Caption = context.GetMessage( "GAM_Requiredpassword", "");
         AssignProp("", false, chkavRequiredpassword_Internalname, "TitleCaption", chkavRequiredpassword.Caption, true);
         chkavRequiredpassword.CheckedValue = "false";
         AV37RequiredPassword = StringUtil.StrToBool( StringUtil.BoolToStr( AV37RequiredPassword));
         AssignAttri("", false, "AV37RequiredPassword", AV37RequiredPassword);
         chkavRequiredemail.Name = "vREQUIREDEMAIL";
         chkavRequiredemail.WebTags = "";
         chkavRequiredemail.Caption = context.GetMessage( "GAM_Requiredemail", "");
         AssignProp("", false, chkavRequiredemail_Internalname, "TitleCaption", chkavRequiredemail.Caption, true);
         chkavRequiredemail.CheckedValue = "false";
         AV34RequiredEmail = StringUtil.StrToBool( StringUtil.BoolToStr( AV34RequiredEmail));
         AssignAttri("", false, "AV34RequiredEmail", AV34RequiredEmail);
         chkavRequiredfirstname.Name = "vREQUIREDFIRSTNAME";
         chkavRequiredfirstname.WebTags = "";
         chkavRequiredfirstname.Caption = context.GetMessage( "GAM_Requiredfirstname", "");
         AssignProp("", false, chkavRequiredfirstname_Internalname, "TitleCaption", chkavRequiredfirstname.Caption, true);
         chkavRequiredfirstname.CheckedValue = "false";
         AV35RequiredFirstName = StringUtil.StrToBool( StringUtil.BoolToStr( AV35RequiredFirstName));
         AssignAttri("", false, "AV35RequiredFirstName", AV35RequiredFirstName);
         chkavRequiredlastname.Name = "vREQUIREDLASTNAME";
         chkavRequiredlastname.WebTags = "";
         chkavRequiredlastname.Caption = context.GetMessage( "GAM_Requiredlastname", "");
         AssignProp("", false, chkavRequiredlastname_Internalname, "TitleCaption", chkavRequiredlastname.Caption, true);
         chkavRequiredlastname.CheckedValue = "false";
         AV36RequiredLastName = StringUtil.StrToBool( StringUtil.BoolToStr( AV36RequiredLastName));
         AssignAttri("", false, "AV36RequiredLastName", AV36RequiredLastName);
         // The birthday, gender, phone, address, city, state, postcode, photo, language and time
         // zone blocks differ only in names and message keys. Their AV numbers do not follow
         // display order.
         chkavRequiredbirthday.Name = "vREQUIREDBIRTHDAY";
         chkavRequiredbirthday.WebTags = "";
         chkavRequiredbirthday.Caption = context.GetMessage( "GAM_Requiredbirthday", "");
         AssignProp("", false, chkavRequiredbirthday_Internalname, "TitleCaption", chkavRequiredbirthday.Caption, true);
         chkavRequiredbirthday.CheckedValue = "false";
         AV53RequiredBirthday = StringUtil.StrToBool( StringUtil.BoolToStr( AV53RequiredBirthday));
         AssignAttri("", false, "AV53RequiredBirthday", AV53RequiredBirthday);
         chkavRequiredgender.Name = "vREQUIREDGENDER";
         chkavRequiredgender.WebTags = "";
         chkavRequiredgender.Caption = context.GetMessage( "GAM_Requiredgender", "");
         AssignProp("", false, chkavRequiredgender_Internalname, "TitleCaption", chkavRequiredgender.Caption, true);
         chkavRequiredgender.CheckedValue = "false";
         AV54RequiredGender = StringUtil.StrToBool( StringUtil.BoolToStr( AV54RequiredGender));
         AssignAttri("", false, "AV54RequiredGender", AV54RequiredGender);
         chkavRequiredphone.Name = "vREQUIREDPHONE";
         chkavRequiredphone.WebTags = "";
         chkavRequiredphone.Caption = context.GetMessage( "GAM_Requiredphone", "");
         AssignProp("", false, chkavRequiredphone_Internalname, "TitleCaption", chkavRequiredphone.Caption, true);
         chkavRequiredphone.CheckedValue = "false";
         AV104RequiredPhone = StringUtil.StrToBool( StringUtil.BoolToStr( AV104RequiredPhone));
         AssignAttri("", false, "AV104RequiredPhone", AV104RequiredPhone);
         chkavRequiredaddress.Name = "vREQUIREDADDRESS";
         chkavRequiredaddress.WebTags = "";
         chkavRequiredaddress.Caption = context.GetMessage( "GAM_Requiredaddress", "");
         AssignProp("", false, chkavRequiredaddress_Internalname, "TitleCaption", chkavRequiredaddress.Caption, true);
         chkavRequiredaddress.CheckedValue = "false";
         AV106RequiredAddress = StringUtil.StrToBool( StringUtil.BoolToStr( AV106RequiredAddress));
         AssignAttri("", false, "AV106RequiredAddress", AV106RequiredAddress);
         chkavRequiredcity.Name = "vREQUIREDCITY";
         chkavRequiredcity.WebTags = "";
         chkavRequiredcity.Caption = context.GetMessage( "GAM_Requiredcity", "");
         AssignProp("", false, chkavRequiredcity_Internalname, "TitleCaption", chkavRequiredcity.Caption, true);
         chkavRequiredcity.CheckedValue = "false";
         AV107RequiredCity = StringUtil.StrToBool( StringUtil.BoolToStr( AV107RequiredCity));
         AssignAttri("", false, "AV107RequiredCity", AV107RequiredCity);
         chkavRequiredstate.Name = "vREQUIREDSTATE";
         chkavRequiredstate.WebTags = "";
         chkavRequiredstate.Caption = context.GetMessage( "GAM_Requiredstate", "");
         AssignProp("", false, chkavRequiredstate_Internalname, "TitleCaption", chkavRequiredstate.Caption, true);
         chkavRequiredstate.CheckedValue = "false";
         AV108RequiredState = StringUtil.StrToBool( StringUtil.BoolToStr( AV108RequiredState));
         AssignAttri("", false, "AV108RequiredState", AV108RequiredState);
         chkavRequiredpostcode.Name = "vREQUIREDPOSTCODE";
         chkavRequiredpostcode.WebTags = "";
         chkavRequiredpostcode.Caption = context.GetMessage( "GAM_Requiredpostcode", "");
         AssignProp("", false, chkavRequiredpostcode_Internalname, "TitleCaption", chkavRequiredpostcode.Caption, true);
         chkavRequiredpostcode.CheckedValue = "false";
         AV105RequiredPostCode = StringUtil.StrToBool( StringUtil.BoolToStr( AV105RequiredPostCode));
         AssignAttri("", false, "AV105RequiredPostCode", AV105RequiredPostCode);
         chkavRequiredphoto.Name = "vREQUIREDPHOTO";
         chkavRequiredphoto.WebTags = "";
         chkavRequiredphoto.Caption = context.GetMessage( "GAM_Requiredphoto", "");
         AssignProp("", false, chkavRequiredphoto_Internalname, "TitleCaption", chkavRequiredphoto.Caption, true);
         chkavRequiredphoto.CheckedValue = "false";
         AV111RequiredPhoto = StringUtil.StrToBool( StringUtil.BoolToStr( AV111RequiredPhoto));
         AssignAttri("", false, "AV111RequiredPhoto", AV111RequiredPhoto);
         chkavRequiredlanguage.Name = "vREQUIREDLANGUAGE";
         chkavRequiredlanguage.WebTags = "";
         chkavRequiredlanguage.Caption = context.GetMessage( "GAM_Requiredlanguage", "");
         AssignProp("", false, chkavRequiredlanguage_Internalname, "TitleCaption", chkavRequiredlanguage.Caption, true);
         chkavRequiredlanguage.CheckedValue = "false";
         AV112RequiredLanguage = StringUtil.StrToBool( StringUtil.BoolToStr( AV112RequiredLanguage));
         AssignAttri("", false, "AV112RequiredLanguage", AV112RequiredLanguage);
         // Last of the Required checkboxes. The session settings that follow use the same two
         // block shapes.
         chkavRequiredtimezone.Name = "vREQUIREDTIMEZONE";
         chkavRequiredtimezone.WebTags = "";
         chkavRequiredtimezone.Caption = context.GetMessage( "GAM_Requiredtimezone", "");
         AssignProp("", false, chkavRequiredtimezone_Internalname, "TitleCaption", chkavRequiredtimezone.Caption, true);
         chkavRequiredtimezone.CheckedValue = "false";
         AV110RequiredTimeZone = StringUtil.StrToBool( StringUtil.BoolToStr( AV110RequiredTimeZone));
         AssignAttri("", false, "AV110RequiredTimeZone", AV110RequiredTimeZone);
         // Session statistics uses four string codes from "None" to "Full". Per their message
         // keys, the levels are none, authenticated users only, authenticated and anonymous users,
         // and full log.
         cmbavGeneratesessionstatistics.Name = "vGENERATESESSIONSTATISTICS";
         cmbavGeneratesessionstatistics.WebTags = "";
         cmbavGeneratesessionstatistics.addItem("None", context.GetMessage( "GAM_None", ""), 0);
         cmbavGeneratesessionstatistics.addItem("Minimum", context.GetMessage( "GAM_Minimum-Onlyauthenticatedusers", ""), 0);
         cmbavGeneratesessionstatistics.addItem("Detail", context.GetMessage( "GAM_Detail-Authenticatedandanonymoususers", ""), 0);
         cmbavGeneratesessionstatistics.addItem("Full", context.GetMessage( "GAM_Fulllog-Authenticatedandanonymoususers", ""), 0);
         // The four addItem calls just above fill the list, so AV19GenerateSessionStatistics is
         // always checked here.
         if ( cmbavGeneratesessionstatistics.ItemCount > 0 )
         {
            AV19GenerateSessionStatistics = cmbavGeneratesessionstatistics.getValidValue(AV19GenerateSessionStatistics);
            AssignAttri("", false, "AV19GenerateSessionStatistics", AV19GenerateSessionStatistics);
         }
         // Anonymous session and IP-change expiry are separate booleans, each with its own caption
         // key.
         chkavGiveanonymoussession.Name = "vGIVEANONYMOUSSESSION";
         chkavGiveanonymoussession.WebTags = "";
         chkavGiveanonymoussession.Caption = context.GetMessage( "GAM_Giveanonymoussession", "");
         AssignProp("", false, chkavGiveanonymoussession_Internalname, "TitleCaption", chkavGiveanonymoussession.Caption, true);
         chkavGiveanonymoussession.CheckedValue = "false";
         AV20GiveAnonymousSession = StringUtil.StrToBool( StringUtil.BoolToStr( AV20GiveAnonymousSession));
         AssignAttri("", false, "AV20GiveAnonymousSession", AV20GiveAnonymousSession);
         chkavSessionexpiresonipchange.Name = "vSESSIONEXPIRESONIPCHANGE";
         chkavSessionexpiresonipchange.WebTags = "";
         chkavSessionexpiresonipchange.Caption = context.GetMessage( "GAM_ExpirethesessionwhentheIPchanges", "");
         AssignProp("", false, chkavSessionexpiresonipchange_Internalname, "TitleCaption", chkavSessionexpiresonipchange.Caption, true);
         chkavSessionexpiresonipchange.CheckedValue = "false";
         AV43SessionExpiresOnIPChange = StringUtil.StrToBool( StringUtil.BoolToStr( AV43SessionExpiresOnIPChange));
         AssignAttri("", false, "AV43SessionExpiresOnIPChange", AV43SessionExpiresOnIPChange);
         // The control and variable names are long, and AssignProp uses the matching _Internalname
         // field. Both must be kept in step if either is renamed.
         chkavEnablessorestaccessforundefinedclientids.Name = "vENABLESSORESTACCESSFORUNDEFINEDCLIENTIDS";
         chkavEnablessorestaccessforundefinedclientids.WebTags = "";
         chkavEnablessorestaccessforundefinedclientids.Caption = context.GetMessage( "GAM_EnableSSORESTAccessForUndefinedClientIDs", "");
         AssignProp("", false, chkavEnablessorestaccessforundefinedclientids_Internalname, "TitleCaption", chkavEnablessorestaccessforundefinedclientids.Caption, true);
         chkavEnablessorestaccessforundefinedclientids.CheckedValue = "false";
         AV98EnableSSORESTAccessForUndefinedClientIDs = StringUtil.StrToBool( StringUtil.BoolToStr( AV98EnableSSORESTAccessForUndefinedClientIDs));
         AssignAttri("", false, "AV98EnableSSORESTAccessForUndefinedClientIDs", AV98EnableSSORESTAccessForUndefinedClientIDs);
         // The enable checkbox and the mode combo below are prepared separately. Nothing here
         // disables the mode when the checkbox is off.
         chkavIntsecbydomainenable.Name = "vINTSECBYDOMAINENABLE";
         chkavIntsecbydomainenable.WebTags = "";
         chkavIntsecbydomainenable.Caption = context.GetMessage( "GAM_EnableIntegratedsecuritybyDomain", "");
         AssignProp("", false, chkavIntsecbydomainenable_Internalname, "TitleCaption", chkavIntsecbydomainenable.Caption, true);
         chkavIntsecbydomainenable.CheckedValue = "false";
         AV88IntSecByDomainEnable = StringUtil.StrToBool( StringUtil.BoolToStr( AV88IntSecByDomainEnable));
         AssignAttri("", false, "AV88IntSecByDomainEnable", AV88IntSecByDomainEnable);
         cmbavIntsecbydomainmode.Name = "vINTSECBYDOMAINMODE";
         cmbavIntsecbydomainmode.WebTags = "";
         // Domain mode codes are "server" and "client", paired with the GAM_Server and GAM_Client
         // keys.
         cmbavIntsecbydomainmode.addItem("server", context.GetMessage( "GAM_Server", ""), 0);
         cmbavIntsecbydomainmode.addItem("client", context.GetMessage( "GAM_Client", ""), 0);
         if ( cmbavIntsecbydomainmode.ItemCount > 0 )
         {
            AV87IntSecByDomainMode = cmbavIntsecbydomainmode.getValidValue(AV87IntSecByDomainMode);
            AssignAttri("", false, "AV87IntSecByDomainMode", AV87IntSecByDomainMode);
         }
         // The remaining blocks are email-server checkboxes, each a plain boolean with its own
         // caption key and the same round trip.
         chkavEmailserversecure.Name = "vEMAILSERVERSECURE";
         chkavEmailserversecure.WebTags = "";
         chkavEmailserversecure.Caption = context.GetMessage( "GAM_Secure", "");
         AssignProp("", false, chkavEmailserversecure_Internalname, "TitleCaption", chkavEmailserversecure.Caption, true);
         chkavEmailserversecure.CheckedValue = "false";
         AV72EmailServerSecure = StringUtil.StrToBool( StringUtil.BoolToStr( AV72EmailServerSecure));
         AssignAttri("", false, "AV72EmailServerSecure", AV72EmailServerSecure);
         // This authentication flag is set up without reference to the secure flag above. Their
         // values are stored and published separately.
         chkavEmailserverusesauthentication.Name = "vEMAILSERVERUSESAUTHENTICATION";
         chkavEmailserverusesauthentication.WebTags = "";
         chkavEmailserverusesauthentication.Caption = context.GetMessage( "GAM_Serverrequiresauthentication", "");
         AssignProp("", false, chkavEmailserverusesauthentication_Internalname, "TitleCaption", chkavEmailserverusesauthentication.Caption, true);
         chkavEmailserverusesauthentication.CheckedValue = "false";
         AV74EmailServerUsesAuthentication = StringUtil.StrToBool( StringUtil.BoolToStr( AV74EmailServerUsesAuthentication));
         AssignAttri("", false, "AV74EmailServerUsesAuthentication", AV74EmailServerUsesAuthentication);
         // The next four checkboxes hold separate email notification switches: account activation,
         // password change, email or user name change, and password recovery.
         chkavEmailserver_sendemailwhenuseractivateaccount.Name = "vEMAILSERVER_SENDEMAILWHENUSERACTIVATEACCOUNT";
         chkavEmailserver_sendemailwhenuseractivateaccount.WebTags = "";
         chkavEmailserver_sendemailwhenuseractivateaccount.Caption = context.GetMessage( "GAM_Sendemailwhenuseractivatesaccount", "");
         AssignProp("", false, chkavEmailserver_sendemailwhenuseractivateaccount_Internalname, "TitleCaption", chkavEmailserver_sendemailwhenuseractivateaccount.Caption, true);
         chkavEmailserver_sendemailwhenuseractivateaccount.CheckedValue = "false";
         AV65EmailServer_SendEmailWhenUserActivateAccount = StringUtil.StrToBool( StringUtil.BoolToStr( AV65EmailServer_SendEmailWhenUserActivateAccount));
         AssignAttri("", false, "AV65EmailServer_SendEmailWhenUserActivateAccount", AV65EmailServer_SendEmailWhenUserActivateAccount);
         chkavEmailserver_sendemailwhenuserchangepassword.Name = "vEMAILSERVER_SENDEMAILWHENUSERCHANGEPASSWORD";
         chkavEmailserver_sendemailwhenuserchangepassword.WebTags = "";
         chkavEmailserver_sendemailwhenuserchangepassword.Caption = context.GetMessage( "GAM_Sendemailwhenuserchangepassword", "");
         AssignProp("", false, chkavEmailserver_sendemailwhenuserchangepassword_Internalname, "TitleCaption", chkavEmailserver_sendemailwhenuserchangepassword.Caption, true);
         chkavEmailserver_sendemailwhenuserchangepassword.CheckedValue = "false";
         AV67EmailServer_SendEmailWhenUserChangePassword = StringUtil.StrToBool( StringUtil.BoolToStr( AV67EmailServer_SendEmailWhenUserChangePassword));
         AssignAttri("", false, "AV67EmailServer_SendEmailWhenUserChangePassword", AV67EmailServer_SendEmailWhenUserChangePassword);
         // The caption key mentions both email and user name, while the control and variable names
         // mention only email. The key shown is what is displayed.
         chkavEmailserver_sendemailwhenuserchangeemail.Name = "vEMAILSERVER_SENDEMAILWHENUSERCHANGEEMAIL";
         chkavEmailserver_sendemailwhenuserchangeemail.WebTags = "";
         chkavEmailserver_sendemailwhenuserchangeemail.Caption = context.GetMessage( "GAM_Sendemailwhenuserchangeemailusername", "");
         AssignProp("", false, chkavEmailserver_sendemailwhenuserchangeemail_Internalname, "TitleCaption", chkavEmailserver_sendemailwhenuserchangeemail.Caption, true);
         chkavEmailserver_sendemailwhenuserchangeemail.CheckedValue = "false";
         AV66EmailServer_SendEmailWhenUserChangeEmail = StringUtil.StrToBool( StringUtil.BoolToStr( AV66EmailServer_SendEmailWhenUserChangeEmail));
         AssignAttri("", false, "AV66EmailServer_SendEmailWhenUserChangeEmail", AV66EmailServer_SendEmailWhenUserChangeEmail);
         // Final block of the method. After it, every control listed has its name and caption set,
         // and its variable has been republished.
         chkavEmailserver_sendemailforrecoverypassword.Name = "vEMAILSERVER_SENDEMAILFORRECOVERYPASSWORD";
         chkavEmailserver_sendemailforrecoverypassword.WebTags = "";
         chkavEmailserver_sendemailforrecoverypassword.Caption = context.GetMessage( "GAM_Sendemailforpasswordrecovery", "");
         AssignProp("", false, chkavEmailserver_sendemailforrecoverypassword_Internalname, "TitleCaption", chkavEmailserver_sendemailforrecoverypassword.Caption, true);
         chkavEmailserver_sendemailforrecoverypassword.CheckedValue = "false";
         AV64EmailServer_SendEmailForRecoveryPassword = StringUtil.StrToBool( StringUtil.BoolToStr( AV64EmailServer_SendEmailForRecoveryPassword));
         AssignAttri("", false, "AV64EmailServer_SendEmailForRecoveryPassword", AV64EmailServer_SendEmailForRecoveryPassword);
      }

   }

}

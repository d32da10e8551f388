/*
 * Sets the initial display state of a web component whose controls edit a name, description,
 * images and impersonation choice, plus two groups of request settings (a roles request and a
 * sign-out request), each with method, URL, header, "include" checkboxes and parameter names.
 * init_default_properties gives every control an internal name made of sPrefix followed by a fixed
 * identifier, so instances embedded with different prefixes do not share names.
 * initialize_properties calls it first, then fills in grid defaults, localized captions, enabled
 * and visible flags and empty client click handlers. When sPrefix is empty it also applies the
 * default theme and, for SPA requests, switches JavaScript output off at the start and back on at
 * the end. The last two overrides tell the framework that the component accepts ajax events and
 * what to do when the session times out during one.
 */
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Db;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using GeneXus.Security;
using GeneXus.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Net.Security;
namespace GeneXus.Security.Backend
{
	public partial class gam_wcauthenticationtypeentryoauth20addconf : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds every control's internal name by concatenating sPrefix with a fixed upper-case
		/// identifier; for example, with sPrefix "W0012" the name field becomes "W0012vNAME", while
		/// with an empty prefix it is just "vNAME". Changing an identifier here changes the name
		/// the rest of the component and the page refer to, so both must stay in step.
		/// </summary>
		protected void init_default_properties( )
		{
			lblGam_datacard_tbtitlegeneral_Internalname = sPrefix+"GAM_DATACARD_TBTITLEGENERAL";
			divGam_datacard_tablegeneraltitle_Internalname = sPrefix+"GAM_DATACARD_TABLEGENERALTITLE";
			cmbavTypeid_Internalname = sPrefix+"vTYPEID";
			cmbavIdp_init_Internalname = sPrefix+"vIDP_INIT";
			edtavName_Internalname = sPrefix+"vNAME";
			cmbavFunctionid_Internalname = sPrefix+"vFUNCTIONID";
			chkavIsenable_Internalname = sPrefix+"vISENABLE";
			edtavDsc_Internalname = sPrefix+"vDSC";
			edtavSmallimagename_Internalname = sPrefix+"vSMALLIMAGENAME";
			edtavBigimagename_Internalname = sPrefix+"vBIGIMAGENAME";
			cmbavImpersonate_Internalname = sPrefix+"vIMPERSONATE";
			divGam_datacard_tabledatageneral_Internalname = sPrefix+"GAM_DATACARD_TABLEDATAGENERAL";
			divGam_datacard_Internalname = sPrefix+"GAM_DATACARD";
			lblStencil1_tbtitlegeneral_Internalname = sPrefix+"STENCIL1_TBTITLEGENERAL";
			divStencil1_tablegeneraltitle_Internalname = sPrefix+"STENCIL1_TABLEGENERALTITLE";
			lblUserrolesaa_title_Internalname = sPrefix+"USERROLESAA_TITLE";
			lblTbroleurl_Internalname = sPrefix+"TBROLEURL";
			cmbavRolesmethod_Internalname = sPrefix+"vROLESMETHOD";
			edtavRolesurl_Internalname = sPrefix+"vROLESURL";
			edtavRolesheaderkey_Internalname = sPrefix+"vROLESHEADERKEY";
			edtavRolesheadervalue_Internalname = sPrefix+"vROLESHEADERVALUE";
			chkavRolesheaderauthorizationinclude_Internalname = sPrefix+"vROLESHEADERAUTHORIZATIONINCLUDE";
			divGroup9table1_Internalname = sPrefix+"GROUP9TABLE1";
			grpGroup9_Internalname = sPrefix+"GROUP9";
			bttButtonuserroles_Internalname = sPrefix+"BUTTONUSERROLES";
			chkavRolesaccesstokeninclude_Internalname = sPrefix+"vROLESACCESSTOKENINCLUDE";
			edtavRolesaccesstokenname_Internalname = sPrefix+"vROLESACCESSTOKENNAME";
			chkavRolesclientidinclude_Internalname = sPrefix+"vROLESCLIENTIDINCLUDE";
			edtavRolesclientidname_Internalname = sPrefix+"vROLESCLIENTIDNAME";
			chkavRolesclientsecretinclude_Internalname = sPrefix+"vROLESCLIENTSECRETINCLUDE";
			edtavRolesclientsecretname_Internalname = sPrefix+"vROLESCLIENTSECRETNAME";
			chkavRolesuseridinclude_Internalname = sPrefix+"vROLESUSERIDINCLUDE";
			edtavRolesuseridname_Internalname = sPrefix+"vROLESUSERIDNAME";
			chkavRolesuriuseridinclude_Internalname = sPrefix+"vROLESURIUSERIDINCLUDE";
			chkavRolesheaderuseridinclude_Internalname = sPrefix+"vROLESHEADERUSERIDINCLUDE";
			edtavRolesadditionalparameters_Internalname = sPrefix+"vROLESADDITIONALPARAMETERS";
			divGroup11table1_Internalname = sPrefix+"GROUP11TABLE1";
			grpGroup11_Internalname = sPrefix+"GROUP11";
			edtavRolesresponseerrordescriptionname_Internalname = sPrefix+"vROLESRESPONSEERRORDESCRIPTIONNAME";
			edtavRolesresponseroleexternalidname_Internalname = sPrefix+"vROLESRESPONSEROLEEXTERNALIDNAME";
			bttBtnrolesaddatt_Internalname = sPrefix+"BTNROLESADDATT";
			edtavUserrolespropname_Internalname = sPrefix+"vUSERROLESPROPNAME";
			edtavUserrolesproptag_Internalname = sPrefix+"vUSERROLESPROPTAG";
			edtavDeleteuserrolesprop_Internalname = sPrefix+"vDELETEUSERROLESPROP";
			divGroup5table1_Internalname = sPrefix+"GROUP5TABLE1";
			grpGroup5_Internalname = sPrefix+"GROUP5";
			divGroup13table1_Internalname = sPrefix+"GROUP13TABLE1";
			grpGroup13_Internalname = sPrefix+"GROUP13";
			divTbloauth20advanceduserroles_Internalname = sPrefix+"TBLOAUTH20ADVANCEDUSERROLES";
			divTbluserrolesatt_Internalname = sPrefix+"TBLUSERROLESATT";
			divUserrolesaatable1_Internalname = sPrefix+"USERROLESAATABLE1";
			lblSignout_title_Internalname = sPrefix+"SIGNOUT_TITLE";
			chkavSloenable_Internalname = sPrefix+"vSLOENABLE";
			lblTbslourl_Internalname = sPrefix+"TBSLOURL";
			cmbavSlomethod_Internalname = sPrefix+"vSLOMETHOD";
			edtavSlourl_Internalname = sPrefix+"vSLOURL";
			edtavSloheaderkey_Internalname = sPrefix+"vSLOHEADERKEY";
			edtavSloheadervalue_Internalname = sPrefix+"vSLOHEADERVALUE";
			chkavSloheaderauthorizationinclude_Internalname = sPrefix+"vSLOHEADERAUTHORIZATIONINCLUDE";
			divGroup10table1_Internalname = sPrefix+"GROUP10TABLE1";
			grpGroup10_Internalname = sPrefix+"GROUP10";
			bttButtonsignout_Internalname = sPrefix+"BUTTONSIGNOUT";
			chkavSloaccesstokeninclude_Internalname = sPrefix+"vSLOACCESSTOKENINCLUDE";
			edtavSloaccesstokenname_Internalname = sPrefix+"vSLOACCESSTOKENNAME";
			chkavSloclientidinclude_Internalname = sPrefix+"vSLOCLIENTIDINCLUDE";
			edtavSloclientidname_Internalname = sPrefix+"vSLOCLIENTIDNAME";
			chkavSloclientsecretinclude_Internalname = sPrefix+"vSLOCLIENTSECRETINCLUDE";
			edtavSloclientsecretname_Internalname = sPrefix+"vSLOCLIENTSECRETNAME";
			chkavSlouseridinclude_Internalname = sPrefix+"vSLOUSERIDINCLUDE";
			edtavSlouseridname_Internalname = sPrefix+"vSLOUSERIDNAME";
			chkavSlostateinclude_Internalname = sPrefix+"vSLOSTATEINCLUDE";
			edtavSlostatename_Internalname = sPrefix+"vSLOSTATENAME";
			chkavSlouriuseridinclude_Internalname = sPrefix+"vSLOURIUSERIDINCLUDE";
			chkavSloheaderuseridinclude_Internalname = sPrefix+"vSLOHEADERUSERIDINCLUDE";
			chkavSloredirecturlinclude_Internalname = sPrefix+"vSLOREDIRECTURLINCLUDE";
			edtavSloredirecturlname_Internalname = sPrefix+"vSLOREDIRECTURLNAME";
			edtavSloredirecturlvalue_Internalname = sPrefix+"vSLOREDIRECTURLVALUE";
			edtavSloadditionalparameters_Internalname = sPrefix+"vSLOADDITIONALPARAMETERS";
			divGroup12table1_Internalname = sPrefix+"GROUP12TABLE1";
			grpGroup12_Internalname = sPrefix+"GROUP12";
			edtavSloresponseerrordescriptionname_Internalname = sPrefix+"vSLORESPONSEERRORDESCRIPTIONNAME";
			divGroup14table1_Internalname = sPrefix+"GROUP14TABLE1";
			grpGroup14_Internalname = sPrefix+"GROUP14";
			divTbloauth20advancedsignout_Internalname = sPrefix+"TBLOAUTH20ADVANCEDSIGNOUT";
			divTable_slo_Internalname = sPrefix+"TABLE_SLO";
			divSignouttable1_Internalname = sPrefix+"SIGNOUTTABLE1";
			Tab2_Internalname = sPrefix+"TAB2";
			divStencil1_tabledatageneral_Internalname = sPrefix+"STENCIL1_TABLEDATAGENERAL";
			divStencil1_Internalname = sPrefix+"STENCIL1";
			bttGam_footerentry_btncancel_Internalname = sPrefix+"GAM_FOOTERENTRY_BTNCANCEL";
			bttGam_footerentry_btnconfirm_Internalname = sPrefix+"GAM_FOOTERENTRY_BTNCONFIRM";
			divGam_footerentry_tablebuttons_Internalname = sPrefix+"GAM_FOOTERENTRY_TABLEBUTTONS";
			divGam_footerentry_Internalname = sPrefix+"GAM_FOOTERENTRY";
			divMaintable_Internalname = sPrefix+"MAINTABLE";
			// The form itself is prefixed as well, so an embedded instance's form name is also
			// unique per prefix.
			Form.Internalname = sPrefix+"FORM";
			// The user roles properties grid is named here too, alongside its cell controls
			// (property name, tag and delete) named above.
			subGriduserrolesproperties_Internalname = sPrefix+"GRIDUSERROLESPROPERTIES";
		}

		/// <summary>
		/// Resets all UI properties to their defaults on each call, so any visibility, caption or
		/// enabled state changed later by event code starts from these values again.
		/// </summary>
		public override void initialize_properties( )
		{
			// An empty prefix means the component is not nested inside another one, so only then
			// does it choose the site theme; a nested instance leaves the theme to its host.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("GAMDesignSystem", true);
			}
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				// For a top-level SPA request, JavaScript output is suspended while the defaults
				// below are assigned and is turned back on at the end of the method, so the two
				// calls must stay paired.
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
			}
			// Internal names are assigned before any other default, keeping the naming step first
			// in the method.
			init_default_properties( ) ;
			// Grid rows can neither be collapsed nor selected, and the grid has no header text.
			subGriduserrolesproperties_Allowcollapsing = 0;
			subGriduserrolesproperties_Allowselection = 0;
			subGriduserrolesproperties_Header = "";
			// Checkbox captions are looked up by message key with an empty second argument; the
			// same keys (for example GAM_IncludeUserIdinHeader) serve both the sign-out and the
			// roles groups, so the two groups show identical wording.
			chkavSloredirecturlinclude.Caption = context.GetMessage( "GAM_IncludeRedirectURL", "");
			chkavSloheaderuseridinclude.Caption = context.GetMessage( "GAM_IncludeUserIdinHeader", "");
			chkavSlouriuseridinclude.Caption = context.GetMessage( "GAM_IncludeUserIdinURL", "");
			chkavSlostateinclude.Caption = context.GetMessage( "GAM_IncludeState", "");
			chkavSlouseridinclude.Caption = context.GetMessage( "GAM_IncludeUserId", "");
			chkavSloclientsecretinclude.Caption = context.GetMessage( "GAM_IncludeClientSecret", "");
			chkavSloclientidinclude.Caption = context.GetMessage( "GAM_IncludeClientID", "");
			chkavSloaccesstokeninclude.Caption = context.GetMessage( "GAM_IncludeAccessToken", "");
			chkavSloheaderauthorizationinclude.Caption = context.GetMessage( "GAM_IncludeAuthorizationheader", "");
			chkavSloenable.Caption = context.GetMessage( "GAM_SLOEnable", "");
			chkavRolesheaderuseridinclude.Caption = context.GetMessage( "GAM_IncludeUserIdinHeader", "");
			chkavRolesuriuseridinclude.Caption = context.GetMessage( "GAM_IncludeUserIdinURL", "");
			chkavRolesuseridinclude.Caption = context.GetMessage( "GAM_IncludeUserId", "");
			chkavRolesclientsecretinclude.Caption = context.GetMessage( "GAM_IncludeClientSecret", "");
			chkavRolesclientidinclude.Caption = context.GetMessage( "GAM_IncludeClientID", "");
			chkavRolesaccesstokeninclude.Caption = context.GetMessage( "GAM_IncludeAccessToken", "");
			chkavRolesheaderauthorizationinclude.Caption = context.GetMessage( "GAM_IncludeAuthorizationheader", "");
			chkavIsenable.Caption = context.GetMessage( "GAM_Enabled", "");
			// Client click handlers start empty for every edit and combo control; the same pattern
			// repeats for each field below.
			edtavDeleteuserrolesprop_Jsonclick = "";
			edtavUserrolesproptag_Jsonclick = "";
			edtavUserrolespropname_Jsonclick = "";
			// The grid uses the "Grid w-100" CSS class and background color style 0.
			subGriduserrolesproperties_Class = "Grid w-100";
			subGriduserrolesproperties_Backcolorstyle = 0;
			// The grid's column controls use -1 for Visible where the other controls in this
			// method use 1; the values are kept as given.
			edtavUserrolesproptag_Visible = -1;
			edtavUserrolesproptag_Enabled = 1;
			edtavUserrolespropname_Visible = -1;
			edtavUserrolespropname_Enabled = 1;
			edtavDeleteuserrolesprop_Enabled = 1;
			edtavDeleteuserrolesprop_Visible = -1;
			// The confirm button caption comes from a message key, and the footer with the cancel
			// and confirm buttons starts visible.
			bttGam_footerentry_btnconfirm_Caption = context.GetMessage( "GAM_Confirm", "");
			divGam_footerentry_Visible = 1;
			edtavSloresponseerrordescriptionname_Jsonclick = "";
			edtavSloresponseerrordescriptionname_Enabled = 1;
			edtavSloadditionalparameters_Jsonclick = "";
			edtavSloadditionalparameters_Enabled = 1;
			edtavSloredirecturlvalue_Jsonclick = "";
			edtavSloredirecturlvalue_Enabled = 1;
			edtavSloredirecturlname_Jsonclick = "";
			edtavSloredirecturlname_Enabled = 1;
			chkavSloredirecturlinclude.Enabled = 1;
			chkavSloheaderuseridinclude.Enabled = 1;
			chkavSlouriuseridinclude.Enabled = 1;
			edtavSlostatename_Jsonclick = "";
			edtavSlostatename_Enabled = 1;
			chkavSlostateinclude.Enabled = 1;
			edtavSlouseridname_Jsonclick = "";
			edtavSlouseridname_Enabled = 1;
			chkavSlouseridinclude.Enabled = 1;
			edtavSloclientsecretname_Jsonclick = "";
			edtavSloclientsecretname_Enabled = 1;
			chkavSloclientsecretinclude.Enabled = 1;
			edtavSloclientidname_Jsonclick = "";
			edtavSloclientidname_Enabled = 1;
			chkavSloclientidinclude.Enabled = 1;
			edtavSloaccesstokenname_Jsonclick = "";
			edtavSloaccesstokenname_Enabled = 1;
			chkavSloaccesstokeninclude.Enabled = 1;
			// The advanced sign-out table starts visible and its toggle button is captioned with
			// the GAM_Showmore message.
			divTbloauth20advancedsignout_Visible = 1;
			bttButtonsignout_Caption = context.GetMessage( "GAM_Showmore", "");
			chkavSloheaderauthorizationinclude.Enabled = 1;
			edtavSloheadervalue_Jsonclick = "";
			edtavSloheadervalue_Enabled = 1;
			edtavSloheaderkey_Jsonclick = "";
			edtavSloheaderkey_Enabled = 1;
			edtavSlourl_Jsonclick = "";
			edtavSlourl_Enabled = 1;
			cmbavSlomethod_Jsonclick = "";
			cmbavSlomethod.Enabled = 1;
			// The sign-out settings table and the checkbox that enables sign-out both start
			// visible or enabled here, with no dependency between them at this point.
			divTable_slo_Visible = 1;
			chkavSloenable.Enabled = 1;
			// The button for adding a roles property starts visible.
			bttBtnrolesaddatt_Visible = 1;
			edtavRolesresponseroleexternalidname_Jsonclick = "";
			edtavRolesresponseroleexternalidname_Enabled = 1;
			edtavRolesresponseerrordescriptionname_Jsonclick = "";
			edtavRolesresponseerrordescriptionname_Enabled = 1;
			edtavRolesadditionalparameters_Jsonclick = "";
			edtavRolesadditionalparameters_Enabled = 1;
			chkavRolesheaderuseridinclude.Enabled = 1;
			chkavRolesuriuseridinclude.Enabled = 1;
			edtavRolesuseridname_Jsonclick = "";
			edtavRolesuseridname_Enabled = 1;
			chkavRolesuseridinclude.Enabled = 1;
			edtavRolesclientsecretname_Jsonclick = "";
			edtavRolesclientsecretname_Enabled = 1;
			chkavRolesclientsecretinclude.Enabled = 1;
			edtavRolesclientidname_Jsonclick = "";
			edtavRolesclientidname_Enabled = 1;
			chkavRolesclientidinclude.Enabled = 1;
			edtavRolesaccesstokenname_Jsonclick = "";
			edtavRolesaccesstokenname_Enabled = 1;
			chkavRolesaccesstokeninclude.Enabled = 1;
			// The roles section mirrors the sign-out section: its advanced table is visible and
			// its toggle button uses the same GAM_Showmore caption.
			divTbloauth20advanceduserroles_Visible = 1;
			bttButtonuserroles_Caption = context.GetMessage( "GAM_Showmore", "");
			chkavRolesheaderauthorizationinclude.Enabled = 1;
			edtavRolesheadervalue_Jsonclick = "";
			edtavRolesheadervalue_Enabled = 1;
			edtavRolesheaderkey_Jsonclick = "";
			edtavRolesheaderkey_Enabled = 1;
			edtavRolesurl_Jsonclick = "";
			edtavRolesurl_Enabled = 1;
			cmbavRolesmethod_Jsonclick = "";
			cmbavRolesmethod.Enabled = 1;
			cmbavImpersonate_Jsonclick = "";
			cmbavImpersonate.Enabled = 1;
			edtavBigimagename_Jsonclick = "";
			edtavBigimagename_Enabled = 1;
			edtavSmallimagename_Jsonclick = "";
			edtavSmallimagename_Enabled = 1;
			edtavDsc_Jsonclick = "";
			edtavDsc_Enabled = 1;
			chkavIsenable.Enabled = 1;
			cmbavFunctionid_Jsonclick = "";
			cmbavFunctionid.Enabled = 1;
			edtavName_Jsonclick = "";
			// The name field starts read-only (Enabled 0), unlike the description and image fields
			// around it, which are editable.
			edtavName_Enabled = 0;
			cmbavIdp_init_Jsonclick = "";
			// The combo with internal name vIDP_INIT starts both enabled and visible.
			cmbavIdp_init.Enabled = 1;
			cmbavIdp_init.Visible = 1;
			cmbavTypeid_Jsonclick = "";
			// The type combo also starts disabled, so the type and the name are both shown but
			// cannot be edited by default.
			cmbavTypeid.Enabled = 0;
			// The tab control has two pages, uses the "Tab" CSS class and does not record tab
			// changes in browser history.
			Tab2_Historymanagement = false;
			Tab2_Class = "Tab";
			Tab2_Pagecount = 2;
			// Re-enables JavaScript output under the same two conditions that disabled it at the
			// top, restoring normal rendering for top-level SPA requests.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( context.isSpaRequest( ) )
				{
					enableJsOutput();
				}
			}
		}

		/// <summary>
		/// Always returns true, so the framework routes ajax events to this component.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		/// <summary>
		/// Returns the literal "Warn" as the component's policy when the session expires during an
		/// ajax call.
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}

	}
}

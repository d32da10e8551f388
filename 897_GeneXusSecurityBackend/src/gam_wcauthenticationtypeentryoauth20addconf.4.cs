/*
 * Server-side routines of a web component that edits an OAuth 2.0 authentication type, including
 * its roles and sign-out (SLO) settings and a grid of user-role properties. One routine locks the
 * form for display or delete, and another shows or hides the sign-out panel from its checkbox.
 * Another copies every form variable into the authentication object, saves it, and then stores
 * each posted grid row as a property under the type's name. One fills the impersonate combo from
 * the repository, and the last loads one grid row. They share the form variables (AV...), Gx_mode,
 * AV73TypeId, AV19Name and AV11Errors. They also share returnInSub, which each subroutine clears
 * on entry and which S132 checks after calling S142 to decide whether to stop early.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Graphics;
using GeneXus.Utils;

namespace GeneXus.Security.Backend
{
	public partial class gam_wcauthenticationtypeentryoauth20addconf : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Puts the form into read-only state. The footer is hidden only in "DSP" mode. The
		/// "Delete" caption on the confirm button, the hidden roles add button and the disabling of
		/// every general, roles and sign-out field apply in every mode that calls this routine.
		/// Each control change is made in two steps: the field or control property is set, then
		/// AssignProp reports it under the control's internal name with sPrefix, so the rendered
		/// component shows the new state.
		/// </summary>
		protected void S122( )
		{
			// Cleared on entry so a caller testing returnInSub after this call sees only this
			// call's outcome.
			returnInSub = false;
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				divGam_footerentry_Visible = 0;
				// LTrimStr with length 5 and no decimals turns the numeric flag into text, so 0 is
				// sent as "0".
				AssignProp(sPrefix, false, divGam_footerentry_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divGam_footerentry_Visible), 5, 0), true);
			}
			// The caption comes from the localized message for "Delete", with no extra parameters.
			bttGam_footerentry_btnconfirm_Caption = context.GetMessage( "Delete", "");
			AssignProp(sPrefix, false, bttGam_footerentry_btnconfirm_Internalname, "Caption", bttGam_footerentry_btnconfirm_Caption, true);
			bttBtnrolesaddatt_Visible = 0;
			AssignProp(sPrefix, false, bttBtnrolesaddatt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnrolesaddatt_Visible), 5, 0), true);
			// Combo and checkbox controls keep their Enabled state on the control object itself,
			// while edit fields use separate *_Enabled fields; both kinds are reported the same
			// way.
			cmbavFunctionid.Enabled = 0;
			AssignProp(sPrefix, false, cmbavFunctionid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavFunctionid.Enabled), 5, 0), true);
			edtavName_Enabled = 0;
			AssignProp(sPrefix, false, edtavName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavName_Enabled), 5, 0), true);
			chkavIsenable.Enabled = 0;
			AssignProp(sPrefix, false, chkavIsenable_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsenable.Enabled), 5, 0), true);
			edtavDsc_Enabled = 0;
			AssignProp(sPrefix, false, edtavDsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDsc_Enabled), 5, 0), true);
			edtavSmallimagename_Enabled = 0;
			AssignProp(sPrefix, false, edtavSmallimagename_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSmallimagename_Enabled), 5, 0), true);
			edtavBigimagename_Enabled = 0;
			AssignProp(sPrefix, false, edtavBigimagename_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavBigimagename_Enabled), 5, 0), true);
			cmbavImpersonate.Enabled = 0;
			AssignProp(sPrefix, false, cmbavImpersonate_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavImpersonate.Enabled), 5, 0), true);
			edtavRolesurl_Enabled = 0;
			AssignProp(sPrefix, false, edtavRolesurl_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRolesurl_Enabled), 5, 0), true);
			cmbavRolesmethod.Enabled = 0;
			AssignProp(sPrefix, false, cmbavRolesmethod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavRolesmethod.Enabled), 5, 0), true);
			edtavRolesheaderkey_Enabled = 0;
			AssignProp(sPrefix, false, edtavRolesheaderkey_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRolesheaderkey_Enabled), 5, 0), true);
			edtavRolesheadervalue_Enabled = 0;
			AssignProp(sPrefix, false, edtavRolesheadervalue_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRolesheadervalue_Enabled), 5, 0), true);
			chkavRolesheaderauthorizationinclude.Enabled = 0;
			AssignProp(sPrefix, false, chkavRolesheaderauthorizationinclude_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavRolesheaderauthorizationinclude.Enabled), 5, 0), true);
			chkavRolesaccesstokeninclude.Enabled = 0;
			AssignProp(sPrefix, false, chkavRolesaccesstokeninclude_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavRolesaccesstokeninclude.Enabled), 5, 0), true);
			edtavRolesaccesstokenname_Enabled = 0;
			AssignProp(sPrefix, false, edtavRolesaccesstokenname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRolesaccesstokenname_Enabled), 5, 0), true);
			chkavRolesclientidinclude.Enabled = 0;
			AssignProp(sPrefix, false, chkavRolesclientidinclude_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavRolesclientidinclude.Enabled), 5, 0), true);
			edtavRolesclientidname_Enabled = 0;
			AssignProp(sPrefix, false, edtavRolesclientidname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRolesclientidname_Enabled), 5, 0), true);
			chkavRolesclientsecretinclude.Enabled = 0;
			AssignProp(sPrefix, false, chkavRolesclientsecretinclude_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavRolesclientsecretinclude.Enabled), 5, 0), true);
			edtavRolesclientsecretname_Enabled = 0;
			AssignProp(sPrefix, false, edtavRolesclientsecretname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRolesclientsecretname_Enabled), 5, 0), true);
			chkavRolesuriuseridinclude.Enabled = 0;
			AssignProp(sPrefix, false, chkavRolesuriuseridinclude_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavRolesuriuseridinclude.Enabled), 5, 0), true);
			chkavRolesheaderuseridinclude.Enabled = 0;
			AssignProp(sPrefix, false, chkavRolesheaderuseridinclude_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavRolesheaderuseridinclude.Enabled), 5, 0), true);
			chkavRolesuseridinclude.Enabled = 0;
			AssignProp(sPrefix, false, chkavRolesuseridinclude_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavRolesuseridinclude.Enabled), 5, 0), true);
			edtavRolesuseridname_Enabled = 0;
			AssignProp(sPrefix, false, edtavRolesuseridname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRolesuseridname_Enabled), 5, 0), true);
			edtavRolesadditionalparameters_Enabled = 0;
			AssignProp(sPrefix, false, edtavRolesadditionalparameters_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRolesadditionalparameters_Enabled), 5, 0), true);
			edtavRolesresponseerrordescriptionname_Enabled = 0;
			AssignProp(sPrefix, false, edtavRolesresponseerrordescriptionname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRolesresponseerrordescriptionname_Enabled), 5, 0), true);
			edtavRolesresponseroleexternalidname_Enabled = 0;
			AssignProp(sPrefix, false, edtavRolesresponseroleexternalidname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRolesresponseroleexternalidname_Enabled), 5, 0), true);
			// From here the same disabling is repeated for the sign-out section, matching the
			// roles section above field for field plus the state and redirect URL fields.
			chkavSloenable.Enabled = 0;
			AssignProp(sPrefix, false, chkavSloenable_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavSloenable.Enabled), 5, 0), true);
			edtavSlourl_Enabled = 0;
			AssignProp(sPrefix, false, edtavSlourl_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSlourl_Enabled), 5, 0), true);
			cmbavSlomethod.Enabled = 0;
			AssignProp(sPrefix, false, cmbavSlomethod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavSlomethod.Enabled), 5, 0), true);
			edtavSloheaderkey_Enabled = 0;
			AssignProp(sPrefix, false, edtavSloheaderkey_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSloheaderkey_Enabled), 5, 0), true);
			edtavSloheadervalue_Enabled = 0;
			AssignProp(sPrefix, false, edtavSloheadervalue_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSloheadervalue_Enabled), 5, 0), true);
			chkavSloheaderauthorizationinclude.Enabled = 0;
			AssignProp(sPrefix, false, chkavSloheaderauthorizationinclude_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavSloheaderauthorizationinclude.Enabled), 5, 0), true);
			chkavSloaccesstokeninclude.Enabled = 0;
			AssignProp(sPrefix, false, chkavSloaccesstokeninclude_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavSloaccesstokeninclude.Enabled), 5, 0), true);
			edtavSloaccesstokenname_Enabled = 0;
			AssignProp(sPrefix, false, edtavSloaccesstokenname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSloaccesstokenname_Enabled), 5, 0), true);
			chkavSloclientidinclude.Enabled = 0;
			AssignProp(sPrefix, false, chkavSloclientidinclude_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavSloclientidinclude.Enabled), 5, 0), true);
			edtavSloclientidname_Enabled = 0;
			AssignProp(sPrefix, false, edtavSloclientidname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSloclientidname_Enabled), 5, 0), true);
			chkavSloclientsecretinclude.Enabled = 0;
			AssignProp(sPrefix, false, chkavSloclientsecretinclude_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavSloclientsecretinclude.Enabled), 5, 0), true);
			edtavSloclientsecretname_Enabled = 0;
			AssignProp(sPrefix, false, edtavSloclientsecretname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSloclientsecretname_Enabled), 5, 0), true);
			chkavSlostateinclude.Enabled = 0;
			AssignProp(sPrefix, false, chkavSlostateinclude_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavSlostateinclude.Enabled), 5, 0), true);
			edtavSlostatename_Enabled = 0;
			AssignProp(sPrefix, false, edtavSlostatename_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSlostatename_Enabled), 5, 0), true);
			chkavSlouriuseridinclude.Enabled = 0;
			AssignProp(sPrefix, false, chkavSlouriuseridinclude_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavSlouriuseridinclude.Enabled), 5, 0), true);
			chkavSloheaderuseridinclude.Enabled = 0;
			AssignProp(sPrefix, false, chkavSloheaderuseridinclude_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavSloheaderuseridinclude.Enabled), 5, 0), true);
			chkavSlouseridinclude.Enabled = 0;
			AssignProp(sPrefix, false, chkavSlouseridinclude_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavSlouseridinclude.Enabled), 5, 0), true);
			edtavSlouseridname_Enabled = 0;
			AssignProp(sPrefix, false, edtavSlouseridname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSlouseridname_Enabled), 5, 0), true);
			edtavSloadditionalparameters_Enabled = 0;
			AssignProp(sPrefix, false, edtavSloadditionalparameters_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSloadditionalparameters_Enabled), 5, 0), true);
			chkavSloredirecturlinclude.Enabled = 0;
			AssignProp(sPrefix, false, chkavSloredirecturlinclude_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavSloredirecturlinclude.Enabled), 5, 0), true);
			edtavSloredirecturlname_Enabled = 0;
			AssignProp(sPrefix, false, edtavSloredirecturlname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSloredirecturlname_Enabled), 5, 0), true);
			edtavSloredirecturlvalue_Enabled = 0;
			AssignProp(sPrefix, false, edtavSloredirecturlvalue_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSloredirecturlvalue_Enabled), 5, 0), true);
			edtavSloresponseerrordescriptionname_Enabled = 0;
			AssignProp(sPrefix, false, edtavSloresponseerrordescriptionname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSloresponseerrordescriptionname_Enabled), 5, 0), true);
		}

		/// <summary>
		/// Builds the OAuth 2.0 settings from the form, saves the authentication type, and then
		/// writes the user-role properties posted from grid 196. Either
		/// AV7AuthenticationTypeTwitter or AV6AuthenticationTypeOauth20, whichever AV73TypeId
		/// selects, must already hold an object, because both the "UPD" branch and the save branch
		/// dereference it. The save result is left in AV72Success and is not examined here.
		/// </summary>
		protected void S132( )
		{
			returnInSub = false;
			// In "UPD" mode the OAuth20 object already attached to the selected type object is
			// reused. In any other mode a fresh SdtGAMAuthenticationOAuth20 is created.
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				// Only the type id "Twitter" routes to the Twitter object. Any other id, including
				// an empty one, uses the generic OAuth 2.0 object.
				if ( StringUtil.StrCmp(AV73TypeId, "Twitter") == 0 )
				{
					AV13GAMAuthenticationOAuth20 = AV7AuthenticationTypeTwitter.gxTpr_Oauth20;
				}
				else
				{
					AV13GAMAuthenticationOAuth20 = AV6AuthenticationTypeOauth20.gxTpr_Oauth20;
				}
			}
			else
			{
				AV13GAMAuthenticationOAuth20 = new GeneXus.Programs.genexussecurity.SdtGAMAuthenticationOAuth20(context);
			}
			// Every roles setting is overwritten from its form variable, with no check for blanks,
			// so an empty form field replaces whatever value the reused object held.
			AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Url = AV45RolesURL;
			AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Method = AV41RolesMethod;
			AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Header_key = AV38RolesHeaderKey;
			AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Header_value = AV40RolesHeaderValue;
			AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Header_authorization_include = AV37RolesHeaderAuthorizationInclude;
			AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Accesstoken_include = AV30RolesAccessTokenInclude;
			AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Accesstoken_name = AV31RolesAccessTokenName;
			AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Clientid_include = AV33RolesClientIdInclude;
			AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Clientid_name = AV34RolesClientIdName;
			AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Clientsecret_include = AV35RolesClientSecretInclude;
			AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Clientsecret_name = AV36RolesClientSecretName;
			AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Uri_userid_include = AV44RolesURIUserIDInclude;
			AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Header_userid_include = AV39RolesHeaderUserIDInclude;
			AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Userid_include = AV46RolesUserIDInclude;
			AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Userid_name = AV47RolesUserIDName;
			AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Additionalparameters = AV32RolesAdditionalParameters;
			AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Responseerrordescription_name = AV42RolesResponseErrorDescriptionName;
			AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Responserole_externalid_name = AV43RolesResponseRoleExternalIDName;
			// The sign-out settings are overwritten the same way. This includes the SLO enable
			// flag, which S152 also uses to show or hide the sign-out panel.
			AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Sloenable = AV55SLOEnable;
			AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Url = AV68SLOURL;
			AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Method = AV60SLOMethod;
			AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_key = AV57SLOHeaderKey;
			AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_value = AV59SLOHeaderValue;
			AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_authorization_include = AV56SLOHeaderAuthorizationInclude;
			AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Accesstoken_include = AV48SLOAccessTokenInclude;
			AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Accesstoken_name = AV49SLOAccessTokenName;
			AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientid_include = AV51SLOClientIdInclude;
			AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientid_name = AV52SLOClientIdName;
			AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientsecret_include = AV53SLOClientSecretInclude;
			AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientsecret_name = AV54SLOClientSecretName;
			AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_State_include = AV65SLOStateInclude;
			AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_State_name = AV66SLOStateName;
			AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Uri_userid_include = AV67SLOURIUserIDInclude;
			AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_userid_include = AV58SLOHeaderUserIDInclude;
			AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Userid_include = AV69SLOUserIDInclude;
			AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Userid_name = AV70SLOUserIDName;
			AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Additionalparameters = AV50SLOAdditionalParameters;
			AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Redirecturl_include = AV61SLORedirectURLInclude;
			AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Redirecturl_name = AV62SLORedirectURLName;
			AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Redirecturl_value = AV63SLORedirectURLValue;
			AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Responseerrordescription_name = AV64SLOResponseErrorDescriptionName;
			if ( StringUtil.StrCmp(AV73TypeId, "Twitter") == 0 )
			{
				AV7AuthenticationTypeTwitter.gxTpr_Name = AV19Name;
				AV7AuthenticationTypeTwitter.gxTpr_Functionid = AV12FunctionId;
				AV7AuthenticationTypeTwitter.gxTpr_Isenable = AV18IsEnable;
				AV7AuthenticationTypeTwitter.gxTpr_Description = AV10Dsc;
				AV7AuthenticationTypeTwitter.gxTpr_Smallimagename = AV71SmallImageName;
				AV7AuthenticationTypeTwitter.gxTpr_Bigimagename = AV8BigImageName;
				AV7AuthenticationTypeTwitter.gxTpr_Impersonate = AV17Impersonate;
				// The OAuth20 object built above is attached before save, so a newly created one
				// replaces the previous settings object on the type.
				AV7AuthenticationTypeTwitter.gxTpr_Oauth20 = AV13GAMAuthenticationOAuth20;
				AV7AuthenticationTypeTwitter.save();
				// success() is read right after save() so AV72Success reflects this save; the grid
				// loop below runs whatever the result.
				AV72Success = AV7AuthenticationTypeTwitter.success();
			}
			else
			{
				AV6AuthenticationTypeOauth20.gxTpr_Name = AV19Name;
				AV6AuthenticationTypeOauth20.gxTpr_Functionid = AV12FunctionId;
				AV6AuthenticationTypeOauth20.gxTpr_Isenable = AV18IsEnable;
				AV6AuthenticationTypeOauth20.gxTpr_Description = AV10Dsc;
				AV6AuthenticationTypeOauth20.gxTpr_Smallimagename = AV71SmallImageName;
				AV6AuthenticationTypeOauth20.gxTpr_Bigimagename = AV8BigImageName;
				AV6AuthenticationTypeOauth20.gxTpr_Impersonate = AV17Impersonate;
				AV6AuthenticationTypeOauth20.gxTpr_Oauth20 = AV13GAMAuthenticationOAuth20;
				AV6AuthenticationTypeOauth20.save();
				AV72Success = AV6AuthenticationTypeOauth20.success();
			}
			// The number of grid rows posted by the browser is read from the hidden field
			// "nRC_GXsfl_196". It is parsed with the current language's decimal point and
			// thousands separator and rounded half to even, so a posted "3" gives 3 iterations.
			nRC_GXsfl_196 = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_196"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
			nGXsfl_196_fel_idx = 0;
			// The loop runs once per posted row, advancing the row index on each pass; a count of
			// 0 skips it entirely.
			while ( nGXsfl_196_fel_idx < nRC_GXsfl_196 )
			{
				// The row index normally counts 1, 2, 3 and so on. On the last page it wraps back
				// to 1 once it would pass the page size. For example, with 10 records per page,
				// index 10 becomes 1 on the next pass instead of 11.
				nGXsfl_196_fel_idx = ((subGriduserrolesproperties_Islastpage==1)&&(nGXsfl_196_fel_idx+1>subGriduserrolesproperties_fnc_Recordsperpage( )) ? 1 : nGXsfl_196_fel_idx+1);
				// Left-pads the index to four digits, so row 7 becomes "0007", the suffix used for
				// that row's controls.
				sGXsfl_196_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_196_fel_idx), 4, 0), 4, "0");
				// The cgiGet calls below read through the *_Internalname fields, so the current
				// row's names must be set up before them.
				SubsflControlProps_fel_1962( ) ;
				AV74UserRolesPropName = cgiGet( edtavUserrolespropname_Internalname);
				AV75UserRolesPropTag = cgiGet( edtavUserrolesproptag_Internalname);
				AV9DeleteUserRolesProp = cgiGet( edtavDeleteuserrolesprop_Internalname);
				// A row is stored only when both the property name and the tag are non-blank after
				// trailing spaces are trimmed. A row with either one empty is silently skipped.
				if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV74UserRolesPropName), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV75UserRolesPropTag), "") == 0 ) ) )
				{
					AV15GAMPropertySimple = new GeneXus.Programs.genexussecurity.SdtGAMPropertySimple(context);
					AV15GAMPropertySimple.gxTpr_Id = AV74UserRolesPropName;
					AV15GAMPropertySimple.gxTpr_Value = AV75UserRolesPropTag;
					// Each property is written through a new
					// SdtGAMAuthenticationExternalUserRoles, keyed by AV19Name. On failure the
					// errors land in AV11Errors and S142 runs. If S142 sets returnInSub, the
					// method returns at once, leaving the remaining rows unwritten and skipping
					// the index reset at the end.
					if ( ! new GeneXus.Programs.genexussecurity.SdtGAMAuthenticationExternalUserRoles(context).setproperty(AV19Name, AV15GAMPropertySimple, ref  AV11Errors) )
					{
						S142( ) ;
						if ( returnInSub )
						{
							return;
						}
					}
				}
			}
			// An index still at 0 means no rows were posted, so row 1 is selected and its control
			// names set up to give the grid a valid current row.
			if ( nGXsfl_196_fel_idx == 0 )
			{
				nGXsfl_196_idx = 1;
				sGXsfl_196_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_196_idx), 4, 0), 4, "0");
				SubsflControlProps_1962( ) ;
			}
			// The edit-loop index is left at 1 after every completed pass, whether or not any row
			// was read.
			nGXsfl_196_fel_idx = 1;
		}

		/// <summary>
		/// Shows the sign-out table when the SLO enable checkbox is on and hides it otherwise. Both
		/// branches report the new visibility to the client the same way.
		/// </summary>
		protected void S152( )
		{
			returnInSub = false;
			if ( AV55SLOEnable )
			{
				divTable_slo_Visible = 1;
				AssignProp(sPrefix, false, divTable_slo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTable_slo_Visible), 5, 0), true);
			}
			else
			{
				divTable_slo_Visible = 0;
				AssignProp(sPrefix, false, divTable_slo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTable_slo_Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// Fills the impersonate combo with every authentication type returned by the repository
		/// for the filter in AV14GAMAuthenticationTypeFilter. The type whose name equals AV19Name
		/// is left out, so a type cannot be chosen to impersonate itself. Each entry uses the name
		/// as both value and description. Any errors from the repository go to AV11Errors and are
		/// not checked here, and an empty result adds nothing.
		/// </summary>
		protected void S162( )
		{
			returnInSub = false;
			// The collection is walked from index 1 up to and including Count, so Item is
			// addressed one-based.
			AV80GXV3 = 1;
			AV79GXV2 = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getauthenticationtypes(AV14GAMAuthenticationTypeFilter, out  AV11Errors);
			while ( AV80GXV3 <= AV79GXV2.Count )
			{
				// Each item is cast to SdtGAMAuthenticationType to reach its name.
				AV5AuthenticationType = (GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType)((GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType)AV79GXV2.Item(AV80GXV3));
				if ( StringUtil.StrCmp(AV5AuthenticationType.gxTpr_Name, AV19Name) != 0 )
				{
					cmbavImpersonate.addItem(AV5AuthenticationType.gxTpr_Name, AV5AuthenticationType.gxTpr_Name, 0);
				}
				AV80GXV3 = (int)(AV80GXV3+1);
			}
		}

		/// <summary>
		/// Load event for one row of the user-role properties grid. It labels the delete column
		/// with the localized "GAM_Delete" text and shows it but leaves it disabled. It also makes
		/// the name and tag fields visible and editable, then sends the row. Unlike the subroutines
		/// above, each AssignProp here passes true as its last argument only when the grid is not
		/// being refreshed.
		/// </summary>
		protected void E153Y2( )
		{
			returnInSub = false;
			// The delete column's value is set per row and reported with AssignAttri, since it is
			// a variable shown in the row rather than a control property.
			AV9DeleteUserRolesProp = context.GetMessage( "GAM_Delete", "");
			AssignAttri(sPrefix, false, edtavDeleteuserrolesprop_Internalname, AV9DeleteUserRolesProp);
			edtavDeleteuserrolesprop_Visible = 1;
			AssignProp(sPrefix, false, edtavDeleteuserrolesprop_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDeleteuserrolesprop_Visible), 5, 0), !bGXsfl_196_Refreshing);
			edtavDeleteuserrolesprop_Enabled = 0;
			AssignProp(sPrefix, false, edtavDeleteuserrolesprop_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDeleteuserrolesprop_Enabled), 5, 0), !bGXsfl_196_Refreshing);
			edtavUserrolespropname_Enabled = 1;
			AssignProp(sPrefix, false, edtavUserrolespropname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUserrolespropname_Enabled), 5, 0), !bGXsfl_196_Refreshing);
			edtavUserrolespropname_Visible = 1;
			AssignProp(sPrefix, false, edtavUserrolespropname_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavUserrolespropname_Visible), 5, 0), !bGXsfl_196_Refreshing);
			edtavUserrolesproptag_Enabled = 1;
			AssignProp(sPrefix, false, edtavUserrolesproptag_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUserrolesproptag_Enabled), 5, 0), !bGXsfl_196_Refreshing);
			edtavUserrolesproptag_Visible = 1;
			AssignProp(sPrefix, false, edtavUserrolesproptag_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavUserrolesproptag_Visible), 5, 0), !bGXsfl_196_Refreshing);
			// wbStart is set to the grid number 196 unless it already holds -1, which is left
			// unchanged.
			if ( wbStart != -1 )
			{
				wbStart = 196;
			}
			// The row is emitted only after all its control properties are set, so it goes out
			// with the state configured above.
			sendrow_1962( ) ;
			// In full Ajax mode, outside a grid refresh, the row is also passed to DoAjaxLoad for
			// grid 196.
			if ( isFullAjaxMode( ) && !bGXsfl_196_Refreshing )
			{
				context.DoAjaxLoad(196, GriduserrolespropertiesRow);
			}
		}

	}
}

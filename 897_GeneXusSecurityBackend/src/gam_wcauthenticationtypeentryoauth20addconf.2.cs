/*
 * Code-behind for an authentication type entry web component that edits OAuth 2.0 or Twitter
 * settings: it reads posted form values, adapts controls to the current mode, fills a grid of role
 * response properties and handles the confirm and close events. On startup, before_start_formulas
 * runs first, then the Start event E163Y2. After that, STRUP3Y0 either restores posted values or
 * loads dynamic actions. RF3Y2 rebuilds the Griduserrolesproperties container and fills its rows
 * through E173Y2, unless a redirect or user return is pending. The mode in Gx_mode ("INS", "UPD",
 * "DSP", "DLT") and the type in AV73TypeId steer which controls are editable and which
 * authentication object is loaded, saved or deleted.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
namespace GeneXus.Security.Backend
{
	/// <summary>
	/// WC Auth Type Entry Oauth20 Add Conf
	/// </summary>
	public partial class gam_wcauthenticationtypeentryoauth20addconf : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Refresh routine for grid 196: it resets the row index, describes the grid to the client
		/// container, and loads the rows only when the response is not being redirected or
		/// returned.
		/// </summary>
		protected void RF3Y2( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls();
			if ( isAjaxCallMode( ) )
			{
				// During an Ajax call the client already holds rows from the previous render, so
				// they are cleared before being sent again.
				GriduserrolespropertiesContainer.ClearRows();
			}
			// Grid 196 starts at row 1; the index string is padded to four digits, so index 1
			// becomes "0001" for the row control names that SubsflControlProps_1962 builds.
			wbStart = 196;
			nGXsfl_196_idx = 1;
			sGXsfl_196_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_196_idx), 4, 0), 4, "0");
			SubsflControlProps_1962( ) ;
			bGXsfl_196_Refreshing = true;
			GriduserrolespropertiesContainer.AddObjectProperty("GridName", "Griduserrolesproperties");
			GriduserrolespropertiesContainer.AddObjectProperty("CmpContext", sPrefix);
			GriduserrolespropertiesContainer.AddObjectProperty("InMasterPage", "false");
			GriduserrolespropertiesContainer.AddObjectProperty("Class", "Grid w-100");
			GriduserrolespropertiesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GriduserrolespropertiesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GriduserrolespropertiesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriduserrolesproperties_Backcolorstyle), 1, 0, ".", "")));
			// subGriduserrolesproperties_fnc_Recordsperpage always returns -1, so PageSize is -1
			// here.
			GriduserrolespropertiesContainer.PageSize = subGriduserrolesproperties_fnc_Recordsperpage( );
			if ( subGriduserrolesproperties_Islastpage != 0 )
			{
				// With both paging helpers returning -1, the first record on the last page works
				// out as -1 - (-1) = 0; the value is also written to a prefixed hidden field so
				// the client keeps it.
				GRIDUSERROLESPROPERTIES_nFirstRecordOnPage = subGriduserrolesproperties_fnc_Recordcount( ) - subGriduserrolesproperties_fnc_Recordsperpage( );
				GxWebStd.gx_hidden_field( context, sPrefix+"GRIDUSERROLESPROPERTIES_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDUSERROLESPROPERTIES_nFirstRecordOnPage), 15, 0, ".", "")));
				GriduserrolespropertiesContainer.AddObjectProperty("GRIDUSERROLESPROPERTIES_nFirstRecordOnPage", GRIDUSERROLESPROPERTIES_nFirstRecordOnPage);
			}
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				// The messages sub-component is started only when a component name has been
				// assigned to it; an empty name skips it.
				if ( StringUtil.Len( WebComp_Wcmessages_Component) != 0 )
				{
					WebComp_Wcmessages.componentstart();
				}
			}
			// The flag is raised only around fix_multi_value_controls, so that call can tell a
			// dynamic control refresh apart from other calls.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			// Rows are loaded by E173Y2 and the grid is then closed through WB3Y0 with wbEnd 196;
			// a redirect or nUserReturn of 1 (set by E143Y2) skips this rendering.
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_1962( ) ;
				E173Y2 ();
				wbEnd = 196;
				WB3Y0( ) ;
			}
			bGXsfl_196_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes3Y2( )
		{
		}

		/// <summary>
		/// The paging helpers below ignore grid state and report -1 for every query.
		/// </summary>
		protected int subGriduserrolesproperties_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGriduserrolesproperties_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGriduserrolesproperties_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGriduserrolesproperties_fnc_Currentpage( )
		{
			return -1 ;
		}

		/// <summary>
		/// Stand-alone formulas run before the Start event: the type combo is locked, and the
		/// enabled state is pushed to the client, and the delete column of the grid is disabled.
		/// </summary>
		protected void before_start_formulas( )
		{
			cmbavTypeid.Enabled = 0;
			AssignProp(sPrefix, false, cmbavTypeid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavTypeid.Enabled), 5, 0), true);
			edtavDeleteuserrolesprop_Enabled = 0;
			fix_multi_value_controls();
		}

		/// <summary>
		/// Startup sequence: formulas, then the Start event with wbGlbDoneStart held at 0 until it
		/// finishes, then either posted values are read back or dynamic actions are loaded.
		/// </summary>
		protected void STRUP3Y0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			context.wbGlbDoneStart = 0;
			/* Execute Start event: E163Y2 */
			E163Y2 ();
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			sXEvt = cgiGet( "_EventName");
			// Saved values are read back only on a POST to an existing component; a first GET or a
			// newly created component goes to dynload_actions instead.
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				/* Read saved values. */
				nRC_GXsfl_196 = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_196"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
				// The wcpO values keep the parameters the component was opened with, as they were
				// saved in prefixed hidden fields.
				wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
				wcpOAV19Name = cgiGet( sPrefix+"wcpOAV19Name");
				wcpOAV73TypeId = cgiGet( sPrefix+"wcpOAV73TypeId");
				subGriduserrolesproperties_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"subGriduserrolesproperties_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
				Tab2_Pagecount = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"TAB2_Pagecount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
				Tab2_Class = cgiGet( sPrefix+"TAB2_Class");
				Tab2_Historymanagement = StringUtil.StrToBool( cgiGet( sPrefix+"TAB2_Historymanagement"));
				/* Read variables values. */
				cmbavIdp_init.Name = cmbavIdp_init_Internalname;
				cmbavIdp_init.CurrentValue = cgiGet( cmbavIdp_init_Internalname);
				AV16IDP_init = cgiGet( cmbavIdp_init_Internalname);
				AssignAttri(sPrefix, false, "AV16IDP_init", AV16IDP_init);
				// The name field is read from the post only when the component has no prefix; with
				// a prefix, AV19Name keeps its current value.
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					AV19Name = cgiGet( edtavName_Internalname);
					AssignAttri(sPrefix, false, "AV19Name", AV19Name);
				}
				cmbavFunctionid.Name = cmbavFunctionid_Internalname;
				cmbavFunctionid.CurrentValue = cgiGet( cmbavFunctionid_Internalname);
				AV12FunctionId = cgiGet( cmbavFunctionid_Internalname);
				AssignAttri(sPrefix, false, "AV12FunctionId", AV12FunctionId);
				// Checkbox values come back as strings and are turned into booleans by StrToBool.
				AV18IsEnable = StringUtil.StrToBool( cgiGet( chkavIsenable_Internalname));
				AssignAttri(sPrefix, false, "AV18IsEnable", AV18IsEnable);
				AV10Dsc = cgiGet( edtavDsc_Internalname);
				AssignAttri(sPrefix, false, "AV10Dsc", AV10Dsc);
				AV71SmallImageName = cgiGet( edtavSmallimagename_Internalname);
				AssignAttri(sPrefix, false, "AV71SmallImageName", AV71SmallImageName);
				AV8BigImageName = cgiGet( edtavBigimagename_Internalname);
				AssignAttri(sPrefix, false, "AV8BigImageName", AV8BigImageName);
				cmbavImpersonate.Name = cmbavImpersonate_Internalname;
				cmbavImpersonate.CurrentValue = cgiGet( cmbavImpersonate_Internalname);
				AV17Impersonate = cgiGet( cmbavImpersonate_Internalname);
				AssignAttri(sPrefix, false, "AV17Impersonate", AV17Impersonate);
				cmbavRolesmethod.Name = cmbavRolesmethod_Internalname;
				cmbavRolesmethod.CurrentValue = cgiGet( cmbavRolesmethod_Internalname);
				AV41RolesMethod = cgiGet( cmbavRolesmethod_Internalname);
				AssignAttri(sPrefix, false, "AV41RolesMethod", AV41RolesMethod);
				// The roles fields read the endpoint settings for fetching roles, and which token,
				// client id, secret and user id parameters to send and under what names.
				AV45RolesURL = cgiGet( edtavRolesurl_Internalname);
				AssignAttri(sPrefix, false, "AV45RolesURL", AV45RolesURL);
				AV38RolesHeaderKey = cgiGet( edtavRolesheaderkey_Internalname);
				AssignAttri(sPrefix, false, "AV38RolesHeaderKey", AV38RolesHeaderKey);
				AV40RolesHeaderValue = cgiGet( edtavRolesheadervalue_Internalname);
				AssignAttri(sPrefix, false, "AV40RolesHeaderValue", AV40RolesHeaderValue);
				AV37RolesHeaderAuthorizationInclude = StringUtil.StrToBool( cgiGet( chkavRolesheaderauthorizationinclude_Internalname));
				AssignAttri(sPrefix, false, "AV37RolesHeaderAuthorizationInclude", AV37RolesHeaderAuthorizationInclude);
				AV30RolesAccessTokenInclude = StringUtil.StrToBool( cgiGet( chkavRolesaccesstokeninclude_Internalname));
				AssignAttri(sPrefix, false, "AV30RolesAccessTokenInclude", AV30RolesAccessTokenInclude);
				AV31RolesAccessTokenName = cgiGet( edtavRolesaccesstokenname_Internalname);
				AssignAttri(sPrefix, false, "AV31RolesAccessTokenName", AV31RolesAccessTokenName);
				AV33RolesClientIdInclude = StringUtil.StrToBool( cgiGet( chkavRolesclientidinclude_Internalname));
				AssignAttri(sPrefix, false, "AV33RolesClientIdInclude", AV33RolesClientIdInclude);
				AV34RolesClientIdName = cgiGet( edtavRolesclientidname_Internalname);
				AssignAttri(sPrefix, false, "AV34RolesClientIdName", AV34RolesClientIdName);
				AV35RolesClientSecretInclude = StringUtil.StrToBool( cgiGet( chkavRolesclientsecretinclude_Internalname));
				AssignAttri(sPrefix, false, "AV35RolesClientSecretInclude", AV35RolesClientSecretInclude);
				AV36RolesClientSecretName = cgiGet( edtavRolesclientsecretname_Internalname);
				AssignAttri(sPrefix, false, "AV36RolesClientSecretName", AV36RolesClientSecretName);
				AV46RolesUserIDInclude = StringUtil.StrToBool( cgiGet( chkavRolesuseridinclude_Internalname));
				AssignAttri(sPrefix, false, "AV46RolesUserIDInclude", AV46RolesUserIDInclude);
				AV47RolesUserIDName = cgiGet( edtavRolesuseridname_Internalname);
				AssignAttri(sPrefix, false, "AV47RolesUserIDName", AV47RolesUserIDName);
				AV44RolesURIUserIDInclude = StringUtil.StrToBool( cgiGet( chkavRolesuriuseridinclude_Internalname));
				AssignAttri(sPrefix, false, "AV44RolesURIUserIDInclude", AV44RolesURIUserIDInclude);
				AV39RolesHeaderUserIDInclude = StringUtil.StrToBool( cgiGet( chkavRolesheaderuseridinclude_Internalname));
				AssignAttri(sPrefix, false, "AV39RolesHeaderUserIDInclude", AV39RolesHeaderUserIDInclude);
				AV32RolesAdditionalParameters = cgiGet( edtavRolesadditionalparameters_Internalname);
				AssignAttri(sPrefix, false, "AV32RolesAdditionalParameters", AV32RolesAdditionalParameters);
				AV42RolesResponseErrorDescriptionName = cgiGet( edtavRolesresponseerrordescriptionname_Internalname);
				AssignAttri(sPrefix, false, "AV42RolesResponseErrorDescriptionName", AV42RolesResponseErrorDescriptionName);
				AV43RolesResponseRoleExternalIDName = cgiGet( edtavRolesresponseroleexternalidname_Internalname);
				AssignAttri(sPrefix, false, "AV43RolesResponseRoleExternalIDName", AV43RolesResponseRoleExternalIDName);
				// The SLO fields mirror the roles fields and add state and redirect URL
				// parameters.
				AV55SLOEnable = StringUtil.StrToBool( cgiGet( chkavSloenable_Internalname));
				AssignAttri(sPrefix, false, "AV55SLOEnable", AV55SLOEnable);
				cmbavSlomethod.Name = cmbavSlomethod_Internalname;
				cmbavSlomethod.CurrentValue = cgiGet( cmbavSlomethod_Internalname);
				AV60SLOMethod = cgiGet( cmbavSlomethod_Internalname);
				AssignAttri(sPrefix, false, "AV60SLOMethod", AV60SLOMethod);
				AV68SLOURL = cgiGet( edtavSlourl_Internalname);
				AssignAttri(sPrefix, false, "AV68SLOURL", AV68SLOURL);
				AV57SLOHeaderKey = cgiGet( edtavSloheaderkey_Internalname);
				AssignAttri(sPrefix, false, "AV57SLOHeaderKey", AV57SLOHeaderKey);
				AV59SLOHeaderValue = cgiGet( edtavSloheadervalue_Internalname);
				AssignAttri(sPrefix, false, "AV59SLOHeaderValue", AV59SLOHeaderValue);
				AV56SLOHeaderAuthorizationInclude = StringUtil.StrToBool( cgiGet( chkavSloheaderauthorizationinclude_Internalname));
				AssignAttri(sPrefix, false, "AV56SLOHeaderAuthorizationInclude", AV56SLOHeaderAuthorizationInclude);
				AV48SLOAccessTokenInclude = StringUtil.StrToBool( cgiGet( chkavSloaccesstokeninclude_Internalname));
				AssignAttri(sPrefix, false, "AV48SLOAccessTokenInclude", AV48SLOAccessTokenInclude);
				AV49SLOAccessTokenName = cgiGet( edtavSloaccesstokenname_Internalname);
				AssignAttri(sPrefix, false, "AV49SLOAccessTokenName", AV49SLOAccessTokenName);
				AV51SLOClientIdInclude = StringUtil.StrToBool( cgiGet( chkavSloclientidinclude_Internalname));
				AssignAttri(sPrefix, false, "AV51SLOClientIdInclude", AV51SLOClientIdInclude);
				AV52SLOClientIdName = cgiGet( edtavSloclientidname_Internalname);
				AssignAttri(sPrefix, false, "AV52SLOClientIdName", AV52SLOClientIdName);
				AV53SLOClientSecretInclude = StringUtil.StrToBool( cgiGet( chkavSloclientsecretinclude_Internalname));
				AssignAttri(sPrefix, false, "AV53SLOClientSecretInclude", AV53SLOClientSecretInclude);
				AV54SLOClientSecretName = cgiGet( edtavSloclientsecretname_Internalname);
				AssignAttri(sPrefix, false, "AV54SLOClientSecretName", AV54SLOClientSecretName);
				AV69SLOUserIDInclude = StringUtil.StrToBool( cgiGet( chkavSlouseridinclude_Internalname));
				AssignAttri(sPrefix, false, "AV69SLOUserIDInclude", AV69SLOUserIDInclude);
				AV70SLOUserIDName = cgiGet( edtavSlouseridname_Internalname);
				AssignAttri(sPrefix, false, "AV70SLOUserIDName", AV70SLOUserIDName);
				AV65SLOStateInclude = StringUtil.StrToBool( cgiGet( chkavSlostateinclude_Internalname));
				AssignAttri(sPrefix, false, "AV65SLOStateInclude", AV65SLOStateInclude);
				AV66SLOStateName = cgiGet( edtavSlostatename_Internalname);
				AssignAttri(sPrefix, false, "AV66SLOStateName", AV66SLOStateName);
				AV67SLOURIUserIDInclude = StringUtil.StrToBool( cgiGet( chkavSlouriuseridinclude_Internalname));
				AssignAttri(sPrefix, false, "AV67SLOURIUserIDInclude", AV67SLOURIUserIDInclude);
				AV58SLOHeaderUserIDInclude = StringUtil.StrToBool( cgiGet( chkavSloheaderuseridinclude_Internalname));
				AssignAttri(sPrefix, false, "AV58SLOHeaderUserIDInclude", AV58SLOHeaderUserIDInclude);
				AV61SLORedirectURLInclude = StringUtil.StrToBool( cgiGet( chkavSloredirecturlinclude_Internalname));
				AssignAttri(sPrefix, false, "AV61SLORedirectURLInclude", AV61SLORedirectURLInclude);
				AV62SLORedirectURLName = cgiGet( edtavSloredirecturlname_Internalname);
				AssignAttri(sPrefix, false, "AV62SLORedirectURLName", AV62SLORedirectURLName);
				AV63SLORedirectURLValue = cgiGet( edtavSloredirecturlvalue_Internalname);
				AssignAttri(sPrefix, false, "AV63SLORedirectURLValue", AV63SLORedirectURLValue);
				AV50SLOAdditionalParameters = cgiGet( edtavSloadditionalparameters_Internalname);
				AssignAttri(sPrefix, false, "AV50SLOAdditionalParameters", AV50SLOAdditionalParameters);
				AV64SLOResponseErrorDescriptionName = cgiGet( edtavSloresponseerrordescriptionname_Internalname);
				AssignAttri(sPrefix, false, "AV64SLOResponseErrorDescriptionName", AV64SLOResponseErrorDescriptionName);
				/* Read hidden variables. */
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the Start event again; the check on returnInSub ends the method at once if the
		/// event asked to stop.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E163Y2 */
			E163Y2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event: it hides the initialization combo, records the initial name, loads the data
		/// through S112 and then sets the controls for the current mode.
		/// </summary>
		protected void E163Y2( )
		{
			/* Start Routine */
			returnInSub = false;
			cmbavIdp_init.Visible = 0;
			AssignProp(sPrefix, false, cmbavIdp_init_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavIdp_init.Visible), 5, 0), true);
			// A non-blank name is copied to AV20NameInit before any loading, so the name the
			// component was opened with is kept.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19Name)) )
			{
				AV20NameInit = AV19Name;
				AssignAttri(sPrefix, false, "AV20NameInit", AV20NameInit);
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				// A new entry with a blank name starts from the "GAMInitAuthTypeOAuth20-Default"
				// template, which becomes both the combo value and the initial name.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19Name)) )
				{
					AV16IDP_init = "GAMInitAuthTypeOAuth20-Default";
					AssignAttri(sPrefix, false, "AV16IDP_init", AV16IDP_init);
					AV20NameInit = AV16IDP_init;
					AssignAttri(sPrefix, false, "AV20NameInit", AV20NameInit);
				}
			}
			/* Execute user subroutine: 'LOADDATA' */
			S112 ();
			if (returnInSub) return;
			// Display and delete modes run S122, while insert mode makes the name editable; any
			// other mode, such as "UPD", locks the name.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 || StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				/* Execute user subroutine: 'DO DESIGN' */
				S122 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				edtavName_Enabled = 1;
				AssignProp(sPrefix, false, edtavName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavName_Enabled), 5, 0), true);
				// The initialization combo hidden at the top is shown again in insert mode unless
				// the type is "Twitter".
				if ( StringUtil.StrCmp(AV73TypeId, "Twitter") != 0 )
				{
					cmbavIdp_init.Visible = 1;
					AssignProp(sPrefix, false, cmbavIdp_init_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavIdp_init.Visible), 5, 0), true);
				}
			}
			else
			{
				edtavName_Enabled = 0;
				AssignProp(sPrefix, false, edtavName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavName_Enabled), 5, 0), true);
			}
		}

		/// <summary>
		/// Grid load event: it adds one row for each response role property of
		/// AV13GAMAuthenticationOAuth20, using a 1-based counter, so three properties give rows for
		/// counter values 1, 2 and 3, and no rows for an empty list.
		/// </summary>
		private void E173Y2( )
		{
			/* Griduserrolesproperties_Load Routine */
			returnInSub = false;
			AV77GXV1 = 1;
			while ( AV77GXV1 <= AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Responseroleproperties.Count )
			{
				AV15GAMPropertySimple = ((GeneXus.Programs.genexussecurity.SdtGAMPropertySimple)AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Responseroleproperties.Item(AV77GXV1));
				// Every row gets the localized "GAM_Delete" caption, with the property's Id as its
				// name and its Value as its tag.
				AV9DeleteUserRolesProp = context.GetMessage( "GAM_Delete", "");
				AssignAttri(sPrefix, false, edtavDeleteuserrolesprop_Internalname, AV9DeleteUserRolesProp);
				AV74UserRolesPropName = AV15GAMPropertySimple.gxTpr_Id;
				AssignAttri(sPrefix, false, edtavUserrolespropname_Internalname, AV74UserRolesPropName);
				AV75UserRolesPropTag = AV15GAMPropertySimple.gxTpr_Value;
				AssignAttri(sPrefix, false, edtavUserrolesproptag_Internalname, AV75UserRolesPropTag);
				// In display or delete mode the delete link is hidden and the name and tag cells
				// are read-only for every row.
				if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 || StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					edtavDeleteuserrolesprop_Visible = 0;
					edtavUserrolespropname_Enabled = 0;
					edtavUserrolesproptag_Enabled = 0;
				}
				// wbStart is reset to the grid number unless it has been set to -1.
				if ( wbStart != -1 )
				{
				   wbStart = 196;
				}
				sendrow_1962( ) ;
				// In full Ajax mode each row is pushed to the client at once, except while RF3Y2
				// is refreshing the whole grid, which renders the rows itself.
				if ( isFullAjaxMode( ) && !bGXsfl_196_Refreshing )
				{
					context.DoAjaxLoad(196, GriduserrolespropertiesRow);
				}
				AV77GXV1 = (int)(AV77GXV1+1);
			}
		}

		/// <summary>
		/// Confirm event: it loads the authentication type by name, saves it or deletes it
		/// depending on the mode, and on success commits and returns to the list page.
		/// </summary>
		protected void E133Y2( )
		{
			returnInSub = false;
			// AV72Success starts as false; in display mode neither branch below sets it, so the
			// error routine S142 runs.
			AV72Success = false;
			// A "Twitter" type is handled by AV7AuthenticationTypeTwitter and every other type by
			// AV6AuthenticationTypeOauth20; the same object is used for loading and for deleting.
			if ( StringUtil.StrCmp(AV73TypeId, "Twitter") == 0 )
			{
				AV7AuthenticationTypeTwitter.load( AV19Name);
			}
			else
			{
				AV6AuthenticationTypeOauth20.load( AV19Name);
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 || StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				/* Execute user subroutine: 'DO SAVE' */
				S132 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				if ( StringUtil.StrCmp(AV73TypeId, "Twitter") == 0 )
				{
					AV7AuthenticationTypeTwitter.delete();
					AV72Success = AV7AuthenticationTypeTwitter.success();
				}
				else
				{
					AV6AuthenticationTypeOauth20.delete();
					AV72Success = AV6AuthenticationTypeOauth20.success();
				}
			}
			// The data stores are committed only after a successful outcome; the browser is then
			// sent to gam_wwauthtypes.aspx and the form is disabled.
			if ( AV72Success )
			{
				context.CommitDataStores( "gam_wcauthenticationtypeentryoauth20addconf", pr_default);
				CallWebObject(formatLink("gam_wwauthtypes.aspx") );
				context.wjLocDisableFrm = 1;
			}
			else
			{
				/* Execute user subroutine: 'SHOW ERRORS' */
				S142 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Close event: it returns mode, name and type to the caller together with their metadata
		/// names, disables the form and sets nUserReturn to 1, which makes RF3Y2 skip rendering.
		/// </summary>
		protected void E143Y2( )
		{
			/* Close_Conf Routine */
			returnInSub = false;
			context.setWebReturnParms(new Object[] {(String)Gx_mode,(String)AV19Name,(String)AV73TypeId});
			context.setWebReturnParmsMetadata(new Object[] {"Gx_mode","AV19Name","AV73TypeId"});
			context.wjLocDisableFrm = 1;
			context.nUserReturn = 1;
			// Setting returnInSub tells any caller that checks it, such as GXStart, to stop at
			// once.
			returnInSub = true;
			if (true) return;
		}
	}
}

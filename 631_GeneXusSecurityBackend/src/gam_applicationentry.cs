/*
 * Refreshes an application entry web panel and keeps its client-side control state in step with
 * server variables. Refresh sends integrity hashes and then runs RF102, which disables the
 * read-only fields and normalizes every checkbox and combo value through fix_multi_value_controls.
 * RF102 then prepares the languages grid container, starts the messages component, runs the Load
 * event and renders through WB100. The row index fields (nGXsfl_648_idx, sGXsfl_648_idx) are
 * shared state: they must be set before SubsflControlProps_6482 and the per-row hash in
 * send_integrity_lvl_hashes102 read them. Each normalized value is pushed back to the browser with
 * AssignAttri or AssignProp.
 */
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Security.Backend
{
	public partial class gam_applicationentry : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		public void Refresh( )
		{
			// Hashes go out before RF102 rebuilds the grid rows, and footer hashes only in full
			// Ajax mode, after the rows have been produced.
			this.send_integrity_hashes( ) ;
			this.RF102( ) ;
			if ( isFullAjaxMode( ) )
			{
				this.send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Sets Enabled to 0 on the identifier, GUID, access status, revoked and STS user GUID
		/// controls, and sends each change to the client. edtavLanguage_Enabled is only set on the
		/// server, with no AssignProp. Unlike before_start_formulas, it does not call
		/// fix_multi_value_controls itself; RF102 does that later.
		/// </summary>
		protected void initialize_formulas( )
		{
			edtavId_Enabled = 0;
			// LTrimStr(0, 5, 0) yields "0", which is the string sent as the Enabled property.
			AssignProp("", false, edtavId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavId_Enabled), 5, 0), true);
			edtavGuid_Enabled = 0;
			AssignProp("", false, edtavGuid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGuid_Enabled), 5, 0), true);
			cmbavClientaccessstatus.Enabled = 0;
			AssignProp("", false, cmbavClientaccessstatus_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavClientaccessstatus.Enabled), 5, 0), true);
			edtavClientrevoked_Enabled = 0;
			AssignProp("", false, edtavClientrevoked_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavClientrevoked_Enabled), 5, 0), true);
			edtavStsauthorizationuserguid_Enabled = 0;
			AssignProp("", false, edtavStsauthorizationuserguid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavStsauthorizationuserguid_Enabled), 5, 0), true);
			edtavLanguage_Enabled = 0;
		}

		/// <summary>
		/// Runs the refresh cycle in a fixed order: disable fields, reset multi-value controls, set
		/// up the grid, start the messages component, normalize values, then Load and render. Load
		/// and WB100 run only when no redirect is pending.
		/// </summary>
		protected void RF102( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls( ) ;
			if ( isAjaxCallMode( ) )
			{
				// Rows are cleared only on Ajax calls, so the rows produced in this pass replace
				// the previous ones instead of being appended.
				GridapplanguagesContainer.ClearRows();
			}
			wbStart = 648;
			nGXsfl_648_idx = 1;
			// Row 1 becomes the four-character suffix "0001" (LTrimStr gives "1", PadL fills it to
			// width 4 with zeros). This suffix is part of per-row names such as
			// gxhash_vLANGUAGE_0001.
			sGXsfl_648_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_648_idx), 4, 0), 4, "0");
			// Runs once sGXsfl_648_idx already holds the first row's suffix.
			SubsflControlProps_6482( ) ;
			bGXsfl_648_Refreshing = true;
			GridapplanguagesContainer.AddObjectProperty("GridName", "Gridapplanguages");
			GridapplanguagesContainer.AddObjectProperty("CmpContext", "");
			GridapplanguagesContainer.AddObjectProperty("InMasterPage", "false");
			GridapplanguagesContainer.AddObjectProperty("Class", "Grid w-100");
			// NToC(1, 4, 0) followed by LTrim gives "1"; cell spacing on the next line becomes "2"
			// the same way.
			GridapplanguagesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GridapplanguagesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GridapplanguagesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridapplanguages_Backcolorstyle), 1, 0, ".", "")));
			// subGridapplanguages_fnc_Recordsperpage returns -1, so that is the page size handed
			// to the container.
			GridapplanguagesContainer.PageSize = subGridapplanguages_fnc_Recordsperpage( );
			if ( subGridapplanguages_Islastpage != 0 )
			{
				// With both helpers returning -1, the first record on the last page is -1 - (-1) =
				// 0. It is written to a hidden field and to the container so both carry the same
				// number.
				GRIDAPPLANGUAGES_nFirstRecordOnPage = (long)(subGridapplanguages_fnc_Recordcount( )-subGridapplanguages_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, "GRIDAPPLANGUAGES_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDAPPLANGUAGES_nFirstRecordOnPage), 15, 0, ".", "")));
				GridapplanguagesContainer.AddObjectProperty("GRIDAPPLANGUAGES_nFirstRecordOnPage", GRIDAPPLANGUAGES_nFirstRecordOnPage);
			}
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				// The messages component is started only when its name is non-empty, and only
				// under the same no-redirect, nUserReturn-not-1 guard used before Load.
				if ( StringUtil.Len( WebComp_Wcmessages_Component) != 0 )
				{
					WebComp_Wcmessages.componentstart();
				}
			}
			// The flag is true only while fix_multi_value_controls runs and is cleared immediately
			// after it.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				// SubsflControlProps_6482 is applied again with the current row suffix just before
				// the Load event runs.
				SubsflControlProps_6482( ) ;
				/* Execute user event: Load */
				E30102 ();
				// wbEnd matches wbStart (648), the grid number that also appears in the index
				// field names.
				wbEnd = 648;
				WB100( ) ;
			}
			bGXsfl_648_Refreshing = true;
		}

		/// <summary>
		/// Writes the mode as a hidden field together with a signed token of that mode. The mode is
		/// formatted with the "@!" picture first, so the token covers the formatted text rather
		/// than the raw value. A second token covers AV107Language and is keyed by the current row
		/// suffix, so each grid row gets its own field, for example gxhash_vLANGUAGE_0001.
		/// </summary>
		protected void send_integrity_lvl_hashes102( )
		{
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vLANGUAGE"+"_"+sGXsfl_648_idx, GetSecureSignedToken( sGXsfl_648_idx, StringUtil.RTrim( context.localUtil.Format( AV107Language, "")), context));
		}

		/// <summary>
		/// This paging helper and the three after it each return -1. RF102 reads only the record
		/// count and records-per-page values.
		/// </summary>
		protected int subGridapplanguages_fnc_Pagecount( )
		{
			return -1;
		}

		protected int subGridapplanguages_fnc_Recordcount( )
		{
			return -1;
		}

		protected int subGridapplanguages_fnc_Recordsperpage( )
		{
			return -1;
		}

		protected int subGridapplanguages_fnc_Currentpage( )
		{
			return -1;
		}

		/// <summary>
		/// Performs the same disabling as initialize_formulas, including the server-only reset of
		/// edtavLanguage_Enabled, and then normalizes the multi-value controls in the same call.
		/// </summary>
		protected void before_start_formulas( )
		{
			/* GeneXus formulas. */
			edtavId_Enabled = 0;
			AssignProp("", false, edtavId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavId_Enabled), 5, 0), true);
			edtavGuid_Enabled = 0;
			AssignProp("", false, edtavGuid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGuid_Enabled), 5, 0), true);
			cmbavClientaccessstatus.Enabled = 0;
			AssignProp("", false, cmbavClientaccessstatus_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavClientaccessstatus.Enabled), 5, 0), true);
			edtavClientrevoked_Enabled = 0;
			AssignProp("", false, edtavClientrevoked_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavClientrevoked_Enabled), 5, 0), true);
			edtavStsauthorizationuserguid_Enabled = 0;
			AssignProp("", false, edtavStsauthorizationuserguid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavStsauthorizationuserguid_Enabled), 5, 0), true);
			edtavLanguage_Enabled = 0;
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Brings each checkbox variable and each combo variable to a value its control accepts,
		/// then sends it to the client. Checkboxes use a bool round trip, while combos are limited
		/// to the items they hold. In Ajax requests, each combo's current value and item list are
		/// also sent.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			// Converting to a string and back leaves a bool unchanged; AssignAttri then reports it
			// under the variable's own name.
			AV51UseAbsoluteUrlByEnvironment = StringUtil.StrToBool( StringUtil.BoolToStr( AV51UseAbsoluteUrlByEnvironment));
			AssignAttri("", false, "AV51UseAbsoluteUrlByEnvironment", AV51UseAbsoluteUrlByEnvironment);
			AV104ReturnMenuOptionsWithoutPermission = StringUtil.StrToBool( StringUtil.BoolToStr( AV104ReturnMenuOptionsWithoutPermission));
			AssignAttri("", false, "AV104ReturnMenuOptionsWithoutPermission", AV104ReturnMenuOptionsWithoutPermission);
			// The value is checked only when the combo has items; with an empty combo it keeps
			// whatever it held.
			if ( cmbavMainmenu.ItemCount > 0 )
			{
				// The numeric id is written as a 12-digit-wide, trimmed string, passed through
				// getValidValue, parsed with Val and rounded to even. For example, 42 becomes "42"
				// and then 42 again if that item exists.
				AV40MainMenu = (long)(Math.Round(NumberUtil.Val( cmbavMainmenu.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV40MainMenu), 12, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV40MainMenu", StringUtil.LTrimStr( (decimal)(AV40MainMenu), 12, 0));
			}
			// This block depends only on the request being Ajax, not on ItemCount, so the client
			// receives the full item list and current selection.
			if ( context.isAjaxRequest( ) )
			{
				cmbavMainmenu.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV40MainMenu), 12, 0));
				AssignProp("", false, cmbavMainmenu_Internalname, "Values", cmbavMainmenu.ToJavascriptSource(), true);
			}
			AV123IsBaseApplication = StringUtil.StrToBool( StringUtil.BoolToStr( AV123IsBaseApplication));
			AssignAttri("", false, "AV123IsBaseApplication", AV123IsBaseApplication);
			if ( cmbavBaseapplicationid.ItemCount > 0 )
			{
				// The base application id goes through the same string-and-back path as the main
				// menu id, with the same 12-digit width.
				AV124BaseApplicationID = (long)(Math.Round(NumberUtil.Val( cmbavBaseapplicationid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV124BaseApplicationID), 12, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV124BaseApplicationID", StringUtil.LTrimStr( (decimal)(AV124BaseApplicationID), 12, 0));
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavBaseapplicationid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV124BaseApplicationID), 12, 0));
				AssignProp("", false, cmbavBaseapplicationid_Internalname, "Values", cmbavBaseapplicationid.ToJavascriptSource(), true);
			}
			if ( cmbavClientaccessstatus.ItemCount > 0 )
			{
				// String combos are passed to getValidValue directly, with no numeric conversion.
				AV78ClientAccessStatus = cmbavClientaccessstatus.getValidValue(AV78ClientAccessStatus);
				AssignAttri("", false, "AV78ClientAccessStatus", AV78ClientAccessStatus);
			}
			if ( context.isAjaxRequest( ) )
			{
				// The value is right-trimmed before it becomes CurrentValue, so trailing spaces
				// are dropped from the value the client selects.
				cmbavClientaccessstatus.CurrentValue = StringUtil.RTrim( AV78ClientAccessStatus);
				AssignProp("", false, cmbavClientaccessstatus_Internalname, "Values", cmbavClientaccessstatus.ToJavascriptSource(), true);
			}
			// From here on, each client permission flag gets the same bool round trip followed by
			// an AssignAttri.
			AV85ClientAuthRequestMustIncludeUserScopes = StringUtil.StrToBool( StringUtil.BoolToStr( AV85ClientAuthRequestMustIncludeUserScopes));
			AssignAttri("", false, "AV85ClientAuthRequestMustIncludeUserScopes", AV85ClientAuthRequestMustIncludeUserScopes);
			AV86ClientDoNotShareUserIDs = StringUtil.StrToBool( StringUtil.BoolToStr( AV86ClientDoNotShareUserIDs));
			AssignAttri("", false, "AV86ClientDoNotShareUserIDs", AV86ClientDoNotShareUserIDs);
			AV11ClientAllowRemoteAuth = StringUtil.StrToBool( StringUtil.BoolToStr( AV11ClientAllowRemoteAuth));
			AssignAttri("", false, "AV11ClientAllowRemoteAuth", AV11ClientAllowRemoteAuth);
			AV83ClientAllowGetUserData = StringUtil.StrToBool( StringUtil.BoolToStr( AV83ClientAllowGetUserData));
			AssignAttri("", false, "AV83ClientAllowGetUserData", AV83ClientAllowGetUserData);
			AV9ClientAllowGetUserAddData = StringUtil.StrToBool( StringUtil.BoolToStr( AV9ClientAllowGetUserAddData));
			AssignAttri("", false, "AV9ClientAllowGetUserAddData", AV9ClientAllowGetUserAddData);
			AV10ClientAllowGetUserRoles = StringUtil.StrToBool( StringUtil.BoolToStr( AV10ClientAllowGetUserRoles));
			AssignAttri("", false, "AV10ClientAllowGetUserRoles", AV10ClientAllowGetUserRoles);
			AV57ClientAllowGetSessionIniProp = StringUtil.StrToBool( StringUtil.BoolToStr( AV57ClientAllowGetSessionIniProp));
			AssignAttri("", false, "AV57ClientAllowGetSessionIniProp", AV57ClientAllowGetSessionIniProp);
			AV81ClientAllowGetSessionAppData = StringUtil.StrToBool( StringUtil.BoolToStr( AV81ClientAllowGetSessionAppData));
			AssignAttri("", false, "AV81ClientAllowGetSessionAppData", AV81ClientAllowGetSessionAppData);
			AV66ClientCallbackURLisCustom = StringUtil.StrToBool( StringUtil.BoolToStr( AV66ClientCallbackURLisCustom));
			AssignAttri("", false, "AV66ClientCallbackURLisCustom", AV66ClientCallbackURLisCustom);
			AV118ClientSingleLogoutDisableSLO = StringUtil.StrToBool( StringUtil.BoolToStr( AV118ClientSingleLogoutDisableSLO));
			AssignAttri("", false, "AV118ClientSingleLogoutDisableSLO", AV118ClientSingleLogoutDisableSLO);
			AV61ClientAllowRemoteRESTAuth = StringUtil.StrToBool( StringUtil.BoolToStr( AV61ClientAllowRemoteRESTAuth));
			AssignAttri("", false, "AV61ClientAllowRemoteRESTAuth", AV61ClientAllowRemoteRESTAuth);
			AV84ClientAllowGetUserDataREST = StringUtil.StrToBool( StringUtil.BoolToStr( AV84ClientAllowGetUserDataREST));
			AssignAttri("", false, "AV84ClientAllowGetUserDataREST", AV84ClientAllowGetUserDataREST);
			AV59ClientAllowGetUserAddDataREST = StringUtil.StrToBool( StringUtil.BoolToStr( AV59ClientAllowGetUserAddDataREST));
			AssignAttri("", false, "AV59ClientAllowGetUserAddDataREST", AV59ClientAllowGetUserAddDataREST);
			AV60ClientAllowGetUserRolesRest = StringUtil.StrToBool( StringUtil.BoolToStr( AV60ClientAllowGetUserRolesRest));
			AssignAttri("", false, "AV60ClientAllowGetUserRolesRest", AV60ClientAllowGetUserRolesRest);
			AV58ClientAllowGetSessionIniPropREST = StringUtil.StrToBool( StringUtil.BoolToStr( AV58ClientAllowGetSessionIniPropREST));
			AssignAttri("", false, "AV58ClientAllowGetSessionIniPropREST", AV58ClientAllowGetSessionIniPropREST);
			AV82ClientAllowGetSessionAppDataREST = StringUtil.StrToBool( StringUtil.BoolToStr( AV82ClientAllowGetSessionAppDataREST));
			AssignAttri("", false, "AV82ClientAllowGetSessionAppDataREST", AV82ClientAllowGetSessionAppDataREST);
			AV8ClientAccessUniqueByUser = StringUtil.StrToBool( StringUtil.BoolToStr( AV8ClientAccessUniqueByUser));
			AssignAttri("", false, "AV8ClientAccessUniqueByUser", AV8ClientAccessUniqueByUser);
			AV5AccessRequiresPermission = StringUtil.StrToBool( StringUtil.BoolToStr( AV5AccessRequiresPermission));
			AssignAttri("", false, "AV5AccessRequiresPermission", AV5AccessRequiresPermission);
			AV94IsAuthorizationDelegated = StringUtil.StrToBool( StringUtil.BoolToStr( AV94IsAuthorizationDelegated));
			AssignAttri("", false, "AV94IsAuthorizationDelegated", AV94IsAuthorizationDelegated);
			// The delegated authorization version combo follows the string combo pattern, after
			// the IsAuthorizationDelegated flag.
			if ( cmbavDelegateauthorizationversion.ItemCount > 0 )
			{
				AV91DelegateAuthorizationVersion = cmbavDelegateauthorizationversion.getValidValue(AV91DelegateAuthorizationVersion);
				AssignAttri("", false, "AV91DelegateAuthorizationVersion", AV91DelegateAuthorizationVersion);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavDelegateauthorizationversion.CurrentValue = StringUtil.RTrim( AV91DelegateAuthorizationVersion);
				AssignProp("", false, cmbavDelegateauthorizationversion_Internalname, "Values", cmbavDelegateauthorizationversion.ToJavascriptSource(), true);
			}
			AV62SSORestEnable = StringUtil.StrToBool( StringUtil.BoolToStr( AV62SSORestEnable));
			AssignAttri("", false, "AV62SSORestEnable", AV62SSORestEnable);
			// The SSO REST mode and user authentication type combos are each checked against their
			// own items, and each is sent separately in Ajax requests.
			if ( cmbavSsorestmode.ItemCount > 0 )
			{
				AV63SSORestMode = cmbavSsorestmode.getValidValue(AV63SSORestMode);
				AssignAttri("", false, "AV63SSORestMode", AV63SSORestMode);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavSsorestmode.CurrentValue = StringUtil.RTrim( AV63SSORestMode);
				AssignProp("", false, cmbavSsorestmode_Internalname, "Values", cmbavSsorestmode.ToJavascriptSource(), true);
			}
			if ( cmbavSsorestuserauthtypename.ItemCount > 0 )
			{
				AV65SSORestUserAuthTypeName = cmbavSsorestuserauthtypename.getValidValue(AV65SSORestUserAuthTypeName);
				AssignAttri("", false, "AV65SSORestUserAuthTypeName", AV65SSORestUserAuthTypeName);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavSsorestuserauthtypename.CurrentValue = StringUtil.RTrim( AV65SSORestUserAuthTypeName);
				AssignProp("", false, cmbavSsorestuserauthtypename_Internalname, "Values", cmbavSsorestuserauthtypename.ToJavascriptSource(), true);
			}
			AV73SSORestServerURL_isCustom = StringUtil.StrToBool( StringUtil.BoolToStr( AV73SSORestServerURL_isCustom));
			AssignAttri("", false, "AV73SSORestServerURL_isCustom", AV73SSORestServerURL_isCustom);
			AV46STSProtocolEnable = StringUtil.StrToBool( StringUtil.BoolToStr( AV46STSProtocolEnable));
			AssignAttri("", false, "AV46STSProtocolEnable", AV46STSProtocolEnable);
			// The STS mode combo follows the same pattern, after its enable flag.
			if ( cmbavStsmode.ItemCount > 0 )
			{
				AV48STSMode = cmbavStsmode.getValidValue(AV48STSMode);
				AssignAttri("", false, "AV48STSMode", AV48STSMode);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavStsmode.CurrentValue = StringUtil.RTrim( AV48STSMode);
				AssignProp("", false, cmbavStsmode_Internalname, "Values", cmbavStsmode.ToJavascriptSource(), true);
			}
			AV98MiniAppEnable = StringUtil.StrToBool( StringUtil.BoolToStr( AV98MiniAppEnable));
			AssignAttri("", false, "AV98MiniAppEnable", AV98MiniAppEnable);
			// The mini app mode and user authentication type combos sit between the mini app
			// enable flag and the two URL_isCustom flags.
			if ( cmbavMiniappmode.ItemCount > 0 )
			{
				AV99MiniAppMode = cmbavMiniappmode.getValidValue(AV99MiniAppMode);
				AssignAttri("", false, "AV99MiniAppMode", AV99MiniAppMode);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavMiniappmode.CurrentValue = StringUtil.RTrim( AV99MiniAppMode);
				AssignProp("", false, cmbavMiniappmode_Internalname, "Values", cmbavMiniappmode.ToJavascriptSource(), true);
			}
			AV97MiniAppClientURL_isCustom = StringUtil.StrToBool( StringUtil.BoolToStr( AV97MiniAppClientURL_isCustom));
			AssignAttri("", false, "AV97MiniAppClientURL_isCustom", AV97MiniAppClientURL_isCustom);
			if ( cmbavMiniappuserauthenticationtypename.ItemCount > 0 )
			{
				AV103MiniAppUserAuthenticationTypeName = cmbavMiniappuserauthenticationtypename.getValidValue(AV103MiniAppUserAuthenticationTypeName);
				AssignAttri("", false, "AV103MiniAppUserAuthenticationTypeName", AV103MiniAppUserAuthenticationTypeName);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavMiniappuserauthenticationtypename.CurrentValue = StringUtil.RTrim( AV103MiniAppUserAuthenticationTypeName);
				AssignProp("", false, cmbavMiniappuserauthenticationtypename_Internalname, "Values", cmbavMiniappuserauthenticationtypename.ToJavascriptSource(), true);
			}
			AV102MiniAppServerURL_isCustom = StringUtil.StrToBool( StringUtil.BoolToStr( AV102MiniAppServerURL_isCustom));
			AssignAttri("", false, "AV102MiniAppServerURL_isCustom", AV102MiniAppServerURL_isCustom);
			AV76APIKeyEnable = StringUtil.StrToBool( StringUtil.BoolToStr( AV76APIKeyEnable));
			AssignAttri("", false, "AV76APIKeyEnable", AV76APIKeyEnable);
			// The API key authentication type combo is validated like the other string combos
			// before the scope customization flag.
			if ( cmbavApikeyallowonlyauthenticationtypename.ItemCount > 0 )
			{
				AV75APIKeyAllowOnlyAuthenticationTypeName = cmbavApikeyallowonlyauthenticationtypename.getValidValue(AV75APIKeyAllowOnlyAuthenticationTypeName);
				AssignAttri("", false, "AV75APIKeyAllowOnlyAuthenticationTypeName", AV75APIKeyAllowOnlyAuthenticationTypeName);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavApikeyallowonlyauthenticationtypename.CurrentValue = StringUtil.RTrim( AV75APIKeyAllowOnlyAuthenticationTypeName);
				AssignProp("", false, cmbavApikeyallowonlyauthenticationtypename_Internalname, "Values", cmbavApikeyallowonlyauthenticationtypename.ToJavascriptSource(), true);
			}
			AV115APIKeyAllowScopeCustomization = StringUtil.StrToBool( StringUtil.BoolToStr( AV115APIKeyAllowScopeCustomization));
			AssignAttri("", false, "AV115APIKeyAllowScopeCustomization", AV115APIKeyAllowScopeCustomization);
			// The secure protocol flag is the last value normalized; nothing further is sent after
			// it.
			AV30EnvironmentSecureProtocol = StringUtil.StrToBool( StringUtil.BoolToStr( AV30EnvironmentSecureProtocol));
			AssignAttri("", false, "AV30EnvironmentSecureProtocol", AV30EnvironmentSecureProtocol);
		}
	}
}

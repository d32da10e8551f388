/*
 * Handles start-up and refresh for a web component that lists knowledge-base objects in a paged
 * grid with filter and include checkboxes. STRUP0V0 first runs the start routine E110V2. On a POST
 * that is not the component's first creation, it then rebuilds server state from the posted form
 * fields and echoes each value to the Ajax response; otherwise it calls dynload_actions. E110V2
 * records control internal names, hides helper fields and sets paging defaults through S112 and
 * S122. E120V2 is the refresh routine: it loads the query context, sets the layout height and then
 * calls S132 and S142. A set returnInSub flag stops each routine chain early.
 */
using System;
using System.Collections.Concurrent;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Mime;
using GeneXus.Storage;
using GeneXus.Encryption;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Http.Server;
using GeneXus.Http.Client;

namespace GeneXus.Programs
{
	public partial class selectkbobjectdialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Startup entry point. Its order matters: the start routine runs before any posted values
		/// are read, so on a POST the form values overwrite the defaults that E110V2 and S112 set,
		/// such as AV29CurrentPage = 1 and AV69FirstTime = true.
		/// </summary>
		protected void STRUP0V0( )
		{
			/* Before Start, stand alone formulas. */
			AV87Pgmname = "SelectKBObjectDialog";
			// Clears the error code and disables the type, name and description grid columns so
			// they render read-only before the start routine runs.
			context.Gx_err = 0;
			cmbavKbobjecttype.Enabled = 0;
			edtavKbobjectname_Enabled = 0;
			edtavKbobjectdsc_Enabled = 0;
			// wbGlbDoneStart stays 0 while E110V2 runs and is set to 1 afterwards; nDoneStart
			// marks that this method has completed its start phase.
			context.wbGlbDoneStart = 0;
			E110V2 ();
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			// The posted event name is captured here whether or not the request is a POST; an
			// absent field simply yields whatever cgiGet returns for a missing name.
			sXEvt = cgiGet( "_EventName");
			// Form values are read back only on a POST for a component that was not just created;
			// a GET or a fresh instance falls to the else branch instead.
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				// Each structured value travels in a hidden field named with sPrefix plus its
				// variable name and is deserialized into the existing object, so the prefix must
				// match the one used when the page was rendered.
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSELECTEDKBOBJECTS"), AV49SelectedKBObjects);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSELECTKBOBJECTPOPUPPARAMETERS"), AV46SelectKBObjectPopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPOPUPCOMMANDEVENTINFO"), AV17PopupCommandEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vKBOBJECT"), AV48KBObject);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERSELECTKBOBJECTSEVENTINFO"), AV47AfterSelectKBObjectsEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDUSERPREFERENCES"), AV26OldUserPreferences);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCES"), AV27UserPreferences);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), AV28UserPreferencesChangedEventInfo);
				AV9Filter = cgiGet( edtavFilter_Internalname);
				// Every visible value that is read is also pushed back through
				// ajax_rsp_assign_attri, so the client and server copies of the variable stay in
				// step after the round trip.
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9Filter", AV9Filter);
				AV78SelectAll = StringUtil.StrToBool( cgiGet( chkavSelectall_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV78SelectAll", StringUtil.BoolToStr( AV78SelectAll));
				AV41IncludeQueries = StringUtil.StrToBool( cgiGet( chkavIncludequeries_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41IncludeQueries", StringUtil.BoolToStr( AV41IncludeQueries));
				AV42IncludeFolders = StringUtil.StrToBool( cgiGet( chkavIncludefolders_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV42IncludeFolders", StringUtil.BoolToStr( AV42IncludeFolders));
				AV82IncludeAttributes = StringUtil.StrToBool( cgiGet( chkavIncludeattributes_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV82IncludeAttributes", StringUtil.BoolToStr( AV82IncludeAttributes));
				AV83IncludeCategories = StringUtil.StrToBool( cgiGet( chkavIncludecategories_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV83IncludeCategories", StringUtil.BoolToStr( AV83IncludeCategories));
				// The posted text is parsed with the user's language decimal point and thousands
				// separator and must fall in 0..9999. For example, "-1" or "10000" adds the
				// GXM_badnum message, moves focus to the field, sets wbErr and resets the value to
				// 0. "25" is accepted and stored as 25.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavMaxpages_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavMaxpages_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMAXPAGES");
					GX_FocusControl = edtavMaxpages_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV36MaxPages = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36MaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36MaxPages), 4, 0)));
				}
				else
				{
					// The decimal result is cast to short, which truncates toward zero, so a
					// posted "12.7" becomes 12. The range check above keeps the value within
					// short.
					AV36MaxPages = (short)(context.localUtil.CToN( cgiGet( edtavMaxpages_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36MaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36MaxPages), 4, 0)));
				}
				// Same range check and recovery as for the maximum page count, applied to the
				// current page field.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCURRENTPAGE");
					GX_FocusControl = edtavCurrentpage_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV29CurrentPage = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV29CurrentPage), 4, 0)));
				}
				else
				{
					AV29CurrentPage = (short)(context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV29CurrentPage), 4, 0)));
				}
				// Hidden helper fields (caller, JSON payloads, multiselect flags, first-time flag)
				// are read like visible inputs because E110V2 only hides them; they are still
				// posted with the form.
				AV7Caller = cgiGet( edtavCaller_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7Caller", AV7Caller);
				AV16Multiselect = StringUtil.StrToBool( cgiGet( chkavMultiselect_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16Multiselect", StringUtil.BoolToStr( AV16Multiselect));
				AV57SelectedKBObjectsJSON = cgiGet( edtavSelectedkbobjectsjson_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV57SelectedKBObjectsJSON", AV57SelectedKBObjectsJSON);
				AV60SelectedKBObjectsJSONServer = cgiGet( edtavSelectedkbobjectsjsonserver_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60SelectedKBObjectsJSONServer", AV60SelectedKBObjectsJSONServer);
				AV67IncludeTables = StringUtil.StrToBool( cgiGet( chkavIncludetables_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV67IncludeTables", StringUtil.BoolToStr( AV67IncludeTables));
				AV62MultiselectServer = StringUtil.StrToBool( cgiGet( chkavMultiselectserver_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV62MultiselectServer", StringUtil.BoolToStr( AV62MultiselectServer));
				AV69FirstTime = StringUtil.StrToBool( cgiGet( edtavFirsttime_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV69FirstTime", StringUtil.BoolToStr( AV69FirstTime));
				AV79KBObjectsJSON = cgiGet( edtavKbobjectsjson_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV79KBObjectsJSON", AV79KBObjectsJSON);
				/* Read saved values. */
				nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_Grid1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// These internal names were stored by E110V2 and S112 on the first render. Reading
				// them back keeps them available on later requests without rerunning the
				// assignments.
				AV31CurrentPageInternalName = cgiGet( sPrefix+"vCURRENTPAGEINTERNALNAME");
				AV63MultiselectServerIntName = cgiGet( sPrefix+"vMULTISELECTSERVERINTNAME");
				AV61SelectedKBObjectsJSONServerIntName = cgiGet( sPrefix+"vSELECTEDKBOBJECTSJSONSERVERINTNAME");
				AV68IncludeTablesIntName = cgiGet( sPrefix+"vINCLUDETABLESINTNAME");
				AV81IncludeCategoriesIntName = cgiGet( sPrefix+"vINCLUDECATEGORIESINTNAME");
				AV80IncludeAttributesIntName = cgiGet( sPrefix+"vINCLUDEATTRIBUTESINTNAME");
				AV44IncludeFoldersIntName = cgiGet( sPrefix+"vINCLUDEFOLDERSINTNAME");
				AV43IncludeQueriesIntName = cgiGet( sPrefix+"vINCLUDEQUERIESINTNAME");
				AV10FilterIntName = cgiGet( sPrefix+"vFILTERINTNAME");
				AV8ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
				// Numeric hidden values are parsed the same way as the visible numeric inputs but
				// with no range check. They are cast straight to short, long or int.
				AV55i = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vI"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV84PopupCommand = cgiGet( sPrefix+"vPOPUPCOMMAND");
				AV76SelectedKBObjectDsc = cgiGet( sPrefix+"vSELECTEDKBOBJECTDSC");
				AV77SelectedKBObjectName = cgiGet( sPrefix+"vSELECTEDKBOBJECTNAME");
				AV75SelectedKBObjectType = cgiGet( sPrefix+"vSELECTEDKBOBJECTTYPE");
				AV30CurrentPageClient = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vCURRENTPAGECLIENT"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// The double-click flag, the two clicked items and their two millisecond values
				// are restored as posted, with the millisecond values parsed as long.
				AV70IsDoubleClick = StringUtil.StrToBool( cgiGet( sPrefix+"vISDOUBLECLICK"));
				AV71ItemClicked1 = cgiGet( sPrefix+"vITEMCLICKED1");
				AV72ItemClicked2 = cgiGet( sPrefix+"vITEMCLICKED2");
				AV73Milliseconds1 = (long)(context.localUtil.CToN( cgiGet( sPrefix+"vMILLISECONDS1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV74Milliseconds2 = (long)(context.localUtil.CToN( cgiGet( sPrefix+"vMILLISECONDS2"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// Grid paging state (first record on page, end-of-file flag, rows per page) is
				// restored from the posted values. After S112 sets it, the rows-per-page value
				// travels with the form rather than being recomputed.
				GRID1_nFirstRecordOnPage = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GRID1_nFirstRecordOnPage"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRID1_nEOF"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				subGrid1_Rows = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRID1_Rows"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// Layout width, height and region sizes are parsed as int, while split, margin,
				// title bar and hidden settings are kept as the posted strings.
				Gxui_layout1_Width = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Width"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Height = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Height"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Nested = cgiGet( sPrefix+"GXUI_LAYOUT1_Nested");
				Gxui_layout1_Stateful = cgiGet( sPrefix+"GXUI_LAYOUT1_Stateful");
				Gxui_layout1_Northsplit = cgiGet( sPrefix+"GXUI_LAYOUT1_Northsplit");
				Gxui_layout1_Northmargins = cgiGet( sPrefix+"GXUI_LAYOUT1_Northmargins");
				Gxui_layout1_Northtitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Northtitlebar");
				Gxui_layout1_Northheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Northheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Northminheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Northminheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Northmaxheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Northmaxheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Southsplit = cgiGet( sPrefix+"GXUI_LAYOUT1_Southsplit");
				Gxui_layout1_Southmargins = cgiGet( sPrefix+"GXUI_LAYOUT1_Southmargins");
				Gxui_layout1_Southtitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Southtitlebar");
				Gxui_layout1_Southheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Southheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Southminheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Southminheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Southmaxheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Southmaxheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Westhidden = cgiGet( sPrefix+"GXUI_LAYOUT1_Westhidden");
				Gxui_layout1_Centermargins = cgiGet( sPrefix+"GXUI_LAYOUT1_Centermargins");
				Gxui_layout1_Centertitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Centertitlebar");
				Gxui_layout1_Easthidden = cgiGet( sPrefix+"GXUI_LAYOUT1_Easthidden");
				subGrid1_Title = cgiGet( sPrefix+"GRID1_Title");
				subGrid1_Stateful = cgiGet( sPrefix+"GRID1_Stateful");
				subGrid1_Autoheight = cgiGet( sPrefix+"GRID1_Autoheight");
				subGrid1_Defaultcolumnwidth = cgiGet( sPrefix+"GRID1_Defaultcolumnwidth");
				subGrid1_Dragdropgroup = cgiGet( sPrefix+"GRID1_Dragdropgroup");
				subGrid1_Firsttext = cgiGet( sPrefix+"GRID1_Firsttext");
				subGrid1_Lasttext = cgiGet( sPrefix+"GRID1_Lasttext");
				subGrid1_Nexttext = cgiGet( sPrefix+"GRID1_Nexttext");
				subGrid1_Previoustext = cgiGet( sPrefix+"GRID1_Previoustext");
				subGrid1_Refreshtext = cgiGet( sPrefix+"GRID1_Refreshtext");
				// Visibility of the select-all, attributes and queries tables is posted as a
				// number and restored as int.
				tblTableselectall_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TABLESELECTALL_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				tblTablecheckboxesattributes_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TABLECHECKBOXESATTRIBUTES_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				tblTablecheckboxesqueries_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TABLECHECKBOXESQUERIES_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				bttButtonclose_Tooltiptext = cgiGet( sPrefix+"BUTTONCLOSE_Tooltiptext");
				bttButtonok_Tooltiptext = cgiGet( sPrefix+"BUTTONOK_Tooltiptext");
				lblTextblockselectall_Caption = cgiGet( sPrefix+"TEXTBLOCKSELECTALL_Caption");
				lblTextblockincludecategories_Caption = cgiGet( sPrefix+"TEXTBLOCKINCLUDECATEGORIES_Caption");
				lblTextblockincludeattributes_Caption = cgiGet( sPrefix+"TEXTBLOCKINCLUDEATTRIBUTES_Caption");
				lblTextblockincludefolders_Caption = cgiGet( sPrefix+"TEXTBLOCKINCLUDEFOLDERS_Caption");
				lblTextblockincludequeries_Caption = cgiGet( sPrefix+"TEXTBLOCKINCLUDEQUERIES_Caption");
				bttButtonclose_Caption = cgiGet( sPrefix+"BUTTONCLOSE_Caption");
				bttButtonok_Caption = cgiGet( sPrefix+"BUTTONOK_Caption");
				lblTextblockfilter_Caption = cgiGet( sPrefix+"TEXTBLOCKFILTER_Caption");
				// The posted row index identifies the grid row that triggered the request. It is
				// zero-padded to four digits, so row 3 gives "0003" and the checkbox field name
				// becomes sPrefix + "vSELECTED_0003"; these per-row names must match the ones used
				// when the row was rendered.
				nGXsfl_51_idx = (short)(context.localUtil.CToN( cgiGet( subGrid1_Internalname+"_ROW"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				sGXsfl_51_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_51_idx), 4, 0), 4, "0");
				chkavSelected_Internalname = sPrefix+"vSELECTED_"+sGXsfl_51_idx;
				cmbavKbobjecttype_Internalname = sPrefix+"vKBOBJECTTYPE_"+sGXsfl_51_idx;
				edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_51_idx;
				edtavKbobjectname_Internalname = sPrefix+"vKBOBJECTNAME_"+sGXsfl_51_idx;
				edtavKbobjectdsc_Internalname = sPrefix+"vKBOBJECTDSC_"+sGXsfl_51_idx;
				// An index of 0 means no row was posted, so the per-row values are read only for a
				// positive index.
				if ( nGXsfl_51_idx > 0 )
				{
					AV56Selected = StringUtil.StrToBool( cgiGet( chkavSelected_Internalname));
					cmbavKbobjecttype.Name = cmbavKbobjecttype_Internalname;
					// The combo's Name is pointed at the row-specific field before its current
					// value is set, so the value is bound to that row's control.
					cmbavKbobjecttype.CurrentValue = cgiGet( cmbavKbobjecttype_Internalname);
					AV45KBObjectType = cgiGet( cmbavKbobjecttype_Internalname);
					AV39Icon = cgiGet( edtavIcon_Internalname);
					AV19KBObjectName = cgiGet( edtavKbobjectname_Internalname);
					AV18KBObjectDsc = cgiGet( edtavKbobjectdsc_Internalname);
				}
				// GXKey is obtained by decrypting the GX_SESSION_ID cookie with the server key
				// returned by Crypto.GetServerKey.
				GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				// On a GET or on the first creation there is no posted state to read, so only
				// dynload_actions runs here.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the start routine directly, without the posted-value handling that STRUP0V0
		/// performs.
		/// </summary>
		protected void GXStart( )
		{
			E110V2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// The trace calls bracket the routine with "Start" markers under the program name set in
		/// STRUP0V0. If a sub sets returnInSub, the routine leaves early and the "End" trace is not
		/// written.
		/// </summary>
		protected void E110V2( )
		{
			/* Start Routine */
			new trace(context).execute( AV87Pgmname, "Start", "Start" );
			// Control internal names are saved into variables that are later posted as hidden
			// fields and read back in STRUP0V0, so they persist across requests.
			AV10FilterIntName = edtavFilter_Internalname;
			AV43IncludeQueriesIntName = chkavIncludequeries_Internalname;
			AV44IncludeFoldersIntName = chkavIncludefolders_Internalname;
			AV80IncludeAttributesIntName = chkavIncludeattributes_Internalname;
			AV81IncludeCategoriesIntName = chkavIncludecategories_Internalname;
			AV68IncludeTablesIntName = chkavIncludetables_Internalname;
			// Each helper control is hidden on the server and the change is sent with
			// ajax_rsp_assign_prop; without the Ajax call, an Ajax response would leave the
			// control visible on the client.
			chkavIncludetables.Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavIncludetables_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIncludetables.Visible), 5, 0));
			chkavMultiselect.Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavMultiselect_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavMultiselect.Visible), 5, 0));
			chkavMultiselectserver.Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavMultiselectserver_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavMultiselectserver.Visible), 5, 0));
			AV63MultiselectServerIntName = chkavMultiselectserver_Internalname;
			edtavCaller_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCaller_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCaller_Visible), 5, 0));
			edtavKbobjectsjson_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavKbobjectsjson_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavKbobjectsjson_Visible), 5, 0));
			edtavSelectedkbobjectsjson_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavSelectedkbobjectsjson_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSelectedkbobjectsjson_Visible), 5, 0));
			edtavSelectedkbobjectsjsonserver_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavSelectedkbobjectsjsonserver_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSelectedkbobjectsjsonserver_Visible), 5, 0));
			AV61SelectedKBObjectsJSONServerIntName = edtavSelectedkbobjectsjsonserver_Internalname;
			// FirstTime starts true and is sent to the client. Its hidden field is read back on
			// the next POST, so any later change survives round trips.
			AV69FirstTime = true;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV69FirstTime", StringUtil.BoolToStr( AV69FirstTime));
			edtavFirsttime_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavFirsttime_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFirsttime_Visible), 5, 0));
			// Paging is initialised before the column menus are disabled. The returnInSub checks
			// keep a sub that sets the flag from letting the rest of the start routine run.
			S112 ();
			if (returnInSub) return;
			S122 ();
			if (returnInSub) return;
			new trace(context).execute( AV87Pgmname, "Start", "End" );
		}

		/// <summary>
		/// Hides the current-page and maximum-pages fields, records the current-page internal name
		/// for later posts, and sets the paging defaults.
		/// </summary>
		protected void S112( )
		{
			/* 'PAGINGINIT' Routine */
			edtavCurrentpage_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCurrentpage_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCurrentpage_Visible), 5, 0));
			AV31CurrentPageInternalName = edtavCurrentpage_Internalname;
			edtavMaxpages_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMaxpages_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMaxpages_Visible), 5, 0));
			// The grid page size comes from AV37RowsPerPage, so changing 20 here changes how many
			// rows subGrid1_Rows allows per page. Both the server page and the client page counter
			// start at 1.
			AV37RowsPerPage = 20;
			AV29CurrentPage = 1;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29CurrentPage", StringUtil.LTrimStr( (decimal)(AV29CurrentPage), 4, 0));
			AV30CurrentPageClient = 1;
			subGrid1_Rows = AV37RowsPerPage;
		}

		/// <summary>
		/// Disables the column menus of the selection, icon, name and description columns. The
		/// flags are stored as the string form of true rather than as a bool.
		/// </summary>
		protected void S122( )
		{
			/* 'DISABLEGRIDANDCOLUMNS' Routine */
			chkavSelected_Menudisabled = StringUtil.BoolToStr( true);
			edtavIcon_Menudisabled = StringUtil.BoolToStr( true);
			edtavKbobjectname_Menudisabled = StringUtil.BoolToStr( true);
			edtavKbobjectdsc_Menudisabled = StringUtil.BoolToStr( true);
		}

		/// <summary>
		/// Refresh routine, bracketed by "Refresh" trace markers. Like E110V2, it skips its end
		/// trace if a called sub sets returnInSub.
		/// </summary>
		protected void E120V2( )
		{
			/* Refresh Routine */
			new trace(context).execute( AV87Pgmname, "Refresh", "Start" );
			// getgxquerycontext returns its result through an out parameter. The temporary
			// GXt_SdtGXqueryContext1 carries the value from that call into AV65GXqueryContext.
			GXt_SdtGXqueryContext1 = AV65GXqueryContext;
			new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
			AV65GXqueryContext = GXt_SdtGXqueryContext1;
			// The current meta id is copied from the query context loaded just above, so it
			// reflects the context at this refresh.
			AV50MetaId = AV65GXqueryContext.gxTpr_Currentmetaid;
			// A fixed layout height of 610 is set on every refresh and sent to the client as a
			// user-control property. This overrides any height that was posted back in STRUP0V0.
			Gxui_layout1_Height = 610;
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_layout1_Internalname, "Height", StringUtil.LTrimStr( (decimal)(Gxui_layout1_Height), 9, 0));
			// The name and description columns are disabled again on each refresh, as in STRUP0V0,
			// so they stay read-only whatever the earlier steps set.
			edtavKbobjectname_Enabled = 0;
			edtavKbobjectdsc_Enabled = 0;
			// S132 runs before S142, and a returnInSub set by either one ends the refresh before
			// the closing trace.
			S132 ();
			if (returnInSub) return;
			S142 ();
			if (returnInSub) return;
			new trace(context).execute( AV87Pgmname, "Refresh", "End" );
		}

	}
}

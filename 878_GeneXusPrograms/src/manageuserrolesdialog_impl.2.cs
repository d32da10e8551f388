/*
 * Runs the start phase of a web component that shows two role grids, one for assigned roles and
 * one for available roles, and the first steps of its refresh. STRUP2R0 runs the Start event
 * (E112R2) on every request. On a POST where the component was not just created, it then restores
 * state from the posted form: serialized hidden structures, range-checked paging numbers, panel,
 * layout and grid properties, and the selected row of each grid. Otherwise it calls
 * dynload_actions instead. E112R2 hides the helper fields and sets up paging, and E122R2 rebuilds
 * both toolbars on refresh.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class manageuserrolesdialog : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Start-phase entry point: runs the Start event first, then either rebuilds the component's
      /// variables from the posted form or, on a first load, falls through to dynload_actions.
      /// </summary>
      protected void STRUP2R0( )
      {
         /* Before Start, stand alone formulas. */
         AV99Pgmname = "ManageUserRolesDialog";
         // Clears the error code before anything runs, and disables the GUID cells of both grids
         // so they are shown but not editable.
         context.Gx_err = 0;
         edtavRoleguid_Enabled = 0;
         edtavAvroleguid_Enabled = 0;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E112R2 ();
         // wbGlbDoneStart stays 0 while the Start event runs and becomes 1 once it returns;
         // nDoneStart records that Start has already run for this request.
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         // Name of the event the client posted; it is read on every request, whether or not the
         // form values below are read.
         sXEvt = cgiGet( "_EventName");
         // Form values are read only for a POST to an instance that was not just created; for
         // example, a first GET or a freshly created component goes to the else branch instead.
         if ( ! ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
         {
            // Each structured variable comes back from a hidden input named sPrefix + "v" + the
            // variable name. The prefix keeps this component's fields apart from other components
            // on the same page.
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUITOOLBARROLES"), AV57gxuiToolbarRoles);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUITOOLBARAVROLES"), AV58gxuiToolbarAvRoles);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMESSAGEPARAMETERS"), AV12MessageParameters);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPOPUPCOMMANDEVENTINFO"), AV16PopupCommandEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMESSAGEINFO"), AV11MessageInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMANAGEUSERROLESPOPUPPARAMETERS"), AV25ManageUserRolesPopupParameters);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vROLECLIENT"), AV46RoleClient);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCOLGUIDS"), AV69ColGUIDs);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vROLESCLIENT"), AV47RolesClient);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONSEARCH"), AV66gxuiButtonSearch);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONDELETE"), AV61gxuiButtonDelete);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTON"), AV60gxuiButton);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONCOL"), AV59gxuiButtonCol);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDUSERPREFERENCES"), AV15OldUserPreferences);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCES"), AV20UserPreferences);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), AV21UserPreferencesChangedEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCANDIDATEROLE"), AV53CandidateRole);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAVROLESCLIENT"), AV54AvRolesClient);
            /* Read variables values. */
            AV84FindText = cgiGet( edtavFindtext_Internalname);
            // Echoes the posted search text back through the Ajax context so the client keeps the
            // same value.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV84FindText", AV84FindText);
            // The page number is parsed with the language's decimal point and thousand separator.
            // Anything below 0 or above 9999 adds a bad-number message tied to vCURRENTPAGE2,
            // moves focus there, sets wbErr and resets the page to 0. For example, "12000" gives 0
            // and an error.
            if ( ( context.localUtil.CToN( cgiGet( edtavCurrentpage2_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCurrentpage2_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCURRENTPAGE2");
               GX_FocusControl = edtavCurrentpage2_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV81CurrentPage2 = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV81CurrentPage2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV81CurrentPage2), 4, 0)));
            }
            else
            {
               // The value is within 0..9999 here, so the short cast cannot overflow. Any
               // fractional part is dropped by the decimal-to-short cast, so "2.7" becomes 2.
               AV81CurrentPage2 = (short)(context.localUtil.CToN( cgiGet( edtavCurrentpage2_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV81CurrentPage2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV81CurrentPage2), 4, 0)));
            }
            // Same parse and 0..9999 check as the page fields, applied to the maximum page count;
            // a bad value leaves it at 0 with the error flag set.
            if ( ( context.localUtil.CToN( cgiGet( edtavMaxpages_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMaxpages_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMAXPAGES");
               GX_FocusControl = edtavMaxpages_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV78MaxPages = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV78MaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV78MaxPages), 4, 0)));
            }
            else
            {
               AV78MaxPages = (short)(context.localUtil.CToN( cgiGet( edtavMaxpages_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV78MaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV78MaxPages), 4, 0)));
            }
            // Same check for the first grid's page number; the three paging fields are validated
            // independently, so one bad value does not reset the others.
            if ( ( context.localUtil.CToN( cgiGet( edtavCurrentpage1_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCurrentpage1_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCURRENTPAGE1");
               GX_FocusControl = edtavCurrentpage1_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV74CurrentPage1 = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV74CurrentPage1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV74CurrentPage1), 4, 0)));
            }
            else
            {
               // Accepted value, truncated to a short and echoed back in the four-digit format
               // used everywhere for page numbers.
               AV74CurrentPage1 = (short)(context.localUtil.CToN( cgiGet( edtavCurrentpage1_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV74CurrentPage1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV74CurrentPage1), 4, 0)));
            }
            // The available-roles and roles lists arrive as JSON text from their hidden edit
            // fields and are echoed back unchanged.
            AV50AvRolesJSON = cgiGet( edtavAvrolesjson_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV50AvRolesJSON", AV50AvRolesJSON);
            AV36RolesJSON = cgiGet( edtavRolesjson_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36RolesJSON", AV36RolesJSON);
            // Row counts each grid had when rendered, parsed with the same locale separators as
            // the other numbers.
            nRC_Gridroles = (short)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_Gridroles"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            nRC_Gridavailableroles = (short)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_Gridavailableroles"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // Internal control names and plain string state come back from hidden inputs exactly
            // as the client posted them.
            AV37RolesJSONIntName = cgiGet( sPrefix+"vROLESJSONINTNAME");
            AV44Response = cgiGet( sPrefix+"vRESPONSE");
            AV5ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
            AV96PopupCommand = cgiGet( sPrefix+"vPOPUPCOMMAND");
            AV86ErrorClient = cgiGet( sPrefix+"vERRORCLIENT");
            AV71StrAux = cgiGet( sPrefix+"vSTRAUX");
            // Loop counters and indexes are parsed the same way but cast to int with no 0..9999
            // check.
            AV104GXV3 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV3"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV101GXV2 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV2"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV100GXV1 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // Boolean flags are rebuilt from their posted text with StrToBool.
            AV56RoleAdded = StringUtil.StrToBool( cgiGet( sPrefix+"vROLEADDED"));
            AV106GXV5 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV5"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV48Found = StringUtil.StrToBool( cgiGet( sPrefix+"vFOUND"));
            AV89SelectedAvRoleName = cgiGet( sPrefix+"vSELECTEDAVROLENAME");
            AV88SelectedAvRoleGUID = cgiGet( sPrefix+"vSELECTEDAVROLEGUID");
            AV105GXV4 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV4"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV107GXV6 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV6"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // The loop index AV65i is restored as a short from its own hidden input.
            AV65i = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vI"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV85FindTextIntName = cgiGet( sPrefix+"vFINDTEXTINTNAME");
            AV76CurrentPageInternalName1 = cgiGet( sPrefix+"vCURRENTPAGEINTERNALNAME1");
            // Client-side page numbers for each grid are restored separately from the server-side
            // page fields read above.
            AV75CurrentPageClient1 = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vCURRENTPAGECLIENT1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV83CurrentPageInternalName2 = cgiGet( sPrefix+"vCURRENTPAGEINTERNALNAME2");
            AV82CurrentPageClient2 = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vCURRENTPAGECLIENT2"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV90IsDoubleClick = StringUtil.StrToBool( cgiGet( sPrefix+"vISDOUBLECLICK"));
            AV92ItemClicked1 = cgiGet( sPrefix+"vITEMCLICKED1");
            AV93ItemClicked2 = cgiGet( sPrefix+"vITEMCLICKED2");
            // The two millisecond values are parsed as long, unlike the other counters.
            AV94Milliseconds1 = (long)(context.localUtil.CToN( cgiGet( sPrefix+"vMILLISECONDS1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV95Milliseconds2 = (long)(context.localUtil.CToN( cgiGet( sPrefix+"vMILLISECONDS2"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // Paging state per grid: index of the first record on the page, end-of-file flag, and
            // rows per page. Both grids keep their own copy so they page independently.
            GRIDROLES_nFirstRecordOnPage = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDROLES_nFirstRecordOnPage"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            GRIDAVAILABLEROLES_nFirstRecordOnPage = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDAVAILABLEROLES_nFirstRecordOnPage"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            GRIDROLES_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDROLES_nEOF"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            GRIDAVAILABLEROLES_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDAVAILABLEROLES_nEOF"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            subGridroles_Rows = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDROLES_Rows"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            subGridavailableroles_Rows = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDAVAILABLEROLES_Rows"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // Panel properties for the assigned-roles panel. Title is read more than once from the
            // same key, so the last read leaves the same posted value.
            Gxui_panelroles_Layout = cgiGet( sPrefix+"GXUI_PANELROLES_Layout");
            Gxui_panelroles_Title = cgiGet( sPrefix+"GXUI_PANELROLES_Title");
            Gxui_panelroles_Title = cgiGet( sPrefix+"GXUI_PANELROLES_Title");
            Gxui_panelroles_Cls = cgiGet( sPrefix+"GXUI_PANELROLES_Cls");
            Gxui_panelroles_Frame = cgiGet( sPrefix+"GXUI_PANELROLES_Frame");
            // Border is the one panel property turned into a bool; the rest stay strings.
            Gxui_panelroles_Border = StringUtil.StrToBool( cgiGet( sPrefix+"GXUI_PANELROLES_Border"));
            Gxui_panelroles_Stateful = cgiGet( sPrefix+"GXUI_PANELROLES_Stateful");
            Gxui_panelroles_Autowidth = cgiGet( sPrefix+"GXUI_PANELROLES_Autowidth");
            Gxui_panelroles_Usetoolbar = cgiGet( sPrefix+"GXUI_PANELROLES_Usetoolbar");
            // Same set of properties for the available-roles panel, read under its own key prefix.
            Gxui_panelavroles_Layout = cgiGet( sPrefix+"GXUI_PANELAVROLES_Layout");
            Gxui_panelavroles_Title = cgiGet( sPrefix+"GXUI_PANELAVROLES_Title");
            Gxui_panelavroles_Title = cgiGet( sPrefix+"GXUI_PANELAVROLES_Title");
            Gxui_panelavroles_Cls = cgiGet( sPrefix+"GXUI_PANELAVROLES_Cls");
            Gxui_panelavroles_Frame = cgiGet( sPrefix+"GXUI_PANELAVROLES_Frame");
            Gxui_panelavroles_Border = StringUtil.StrToBool( cgiGet( sPrefix+"GXUI_PANELAVROLES_Border"));
            Gxui_panelavroles_Stateful = cgiGet( sPrefix+"GXUI_PANELAVROLES_Stateful");
            Gxui_panelavroles_Autowidth = cgiGet( sPrefix+"GXUI_PANELAVROLES_Autowidth");
            Gxui_panelavroles_Usetoolbar = cgiGet( sPrefix+"GXUI_PANELAVROLES_Usetoolbar");
            // Layout width, height and the north, south, west and east sizes are parsed as ints;
            // split and title-bar settings stay as posted strings.
            Gxui_layout1_Width = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Width"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_layout1_Height = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Height"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_layout1_Nested = cgiGet( sPrefix+"GXUI_LAYOUT1_Nested");
            Gxui_layout1_Stateful = cgiGet( sPrefix+"GXUI_LAYOUT1_Stateful");
            Gxui_layout1_Northsplit = cgiGet( sPrefix+"GXUI_LAYOUT1_Northsplit");
            Gxui_layout1_Northtitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Northtitlebar");
            Gxui_layout1_Northheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Northheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_layout1_Southsplit = cgiGet( sPrefix+"GXUI_LAYOUT1_Southsplit");
            Gxui_layout1_Southmargins = cgiGet( sPrefix+"GXUI_LAYOUT1_Southmargins");
            Gxui_layout1_Southtitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Southtitlebar");
            Gxui_layout1_Southheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Southheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_layout1_Westsplit = cgiGet( sPrefix+"GXUI_LAYOUT1_Westsplit");
            Gxui_layout1_Westtitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Westtitlebar");
            Gxui_layout1_Westwidth = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Westwidth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_layout1_Centersplit = cgiGet( sPrefix+"GXUI_LAYOUT1_Centersplit");
            Gxui_layout1_Centertitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Centertitlebar");
            Gxui_layout1_Eastsplit = cgiGet( sPrefix+"GXUI_LAYOUT1_Eastsplit");
            Gxui_layout1_Easttitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Easttitlebar");
            Gxui_layout1_Eastwidth = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Eastwidth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // Pager captions and auto-height setting of the roles grid, restored as posted text.
            subGridroles_Autoheight = cgiGet( sPrefix+"GRIDROLES_Autoheight");
            subGridroles_Firsttext = cgiGet( sPrefix+"GRIDROLES_Firsttext");
            subGridroles_Lasttext = cgiGet( sPrefix+"GRIDROLES_Lasttext");
            subGridroles_Nexttext = cgiGet( sPrefix+"GRIDROLES_Nexttext");
            subGridroles_Previoustext = cgiGet( sPrefix+"GRIDROLES_Previoustext");
            subGridroles_Refreshtext = cgiGet( sPrefix+"GRIDROLES_Refreshtext");
            // Same pager captions for the available-roles grid.
            subGridavailableroles_Autoheight = cgiGet( sPrefix+"GRIDAVAILABLEROLES_Autoheight");
            subGridavailableroles_Firsttext = cgiGet( sPrefix+"GRIDAVAILABLEROLES_Firsttext");
            subGridavailableroles_Lasttext = cgiGet( sPrefix+"GRIDAVAILABLEROLES_Lasttext");
            subGridavailableroles_Nexttext = cgiGet( sPrefix+"GRIDAVAILABLEROLES_Nexttext");
            subGridavailableroles_Previoustext = cgiGet( sPrefix+"GRIDAVAILABLEROLES_Previoustext");
            subGridavailableroles_Refreshtext = cgiGet( sPrefix+"GRIDAVAILABLEROLES_Refreshtext");
            // Tooltips and captions of the OK and Cancel buttons and the add-role images come back
            // from the form so they survive the post.
            bttButtonok_Tooltiptext = cgiGet( sPrefix+"BUTTONOK_Tooltiptext");
            bttButtoncancel_Tooltiptext = cgiGet( sPrefix+"BUTTONCANCEL_Tooltiptext");
            Gxui_panelavroles_Title = cgiGet( sPrefix+"GXUI_PANELAVROLES_Title");
            Gxui_panelroles_Title = cgiGet( sPrefix+"GXUI_PANELROLES_Title");
            imgImageaddallroles_Tooltiptext = cgiGet( sPrefix+"IMAGEADDALLROLES_Tooltiptext");
            imgImageaddrole_Tooltiptext = cgiGet( sPrefix+"IMAGEADDROLE_Tooltiptext");
            bttButtonok_Caption = cgiGet( sPrefix+"BUTTONOK_Caption");
            bttButtoncancel_Caption = cgiGet( sPrefix+"BUTTONCANCEL_Caption");
            /* Read subfile selected row values. */
            nGXsfl_9_idx = (short)(context.localUtil.CToN( cgiGet( subGridroles_Internalname+"_ROW"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // The selected row number of the roles grid is left-padded to four digits. For
            // example, 3 becomes "0003", so the cell names become sPrefix + "vICON_0003" and so
            // on.
            sGXsfl_9_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_9_idx), 4, 0), 4, "0");
            edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_9_idx;
            edtavRolename_Internalname = sPrefix+"vROLENAME_"+sGXsfl_9_idx;
            edtavRoleguid_Internalname = sPrefix+"vROLEGUID_"+sGXsfl_9_idx;
            // Row 0 means no row of this grid was posted, so the icon, name and GUID keep their
            // current values.
            if ( nGXsfl_9_idx > 0 )
            {
               AV72Icon = cgiGet( edtavIcon_Internalname);
               AV39RoleName = cgiGet( edtavRolename_Internalname);
               AV40RoleGUID = cgiGet( edtavRoleguid_Internalname);
            }
            // Same row lookup for the available-roles grid, using its own index and "vAV…" cell
            // names.
            nGXsfl_29_idx = (short)(context.localUtil.CToN( cgiGet( subGridavailableroles_Internalname+"_ROW"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            sGXsfl_29_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_29_idx), 4, 0), 4, "0");
            edtavAvicon_Internalname = sPrefix+"vAVICON_"+sGXsfl_29_idx;
            edtavAvrolename_Internalname = sPrefix+"vAVROLENAME_"+sGXsfl_29_idx;
            edtavAvroleguid_Internalname = sPrefix+"vAVROLEGUID_"+sGXsfl_29_idx;
            // Cell values of the selected available role are read only for a real row index above
            // 0.
            if ( nGXsfl_29_idx > 0 )
            {
               AV73AvIcon = cgiGet( edtavAvicon_Internalname);
               AV41AvRoleName = cgiGet( edtavAvrolename_Internalname);
               AV42AvRoleGUID = cgiGet( edtavAvroleguid_Internalname);
            }
            // GXKey is obtained by decrypting the GX_SESSION_ID cookie with the server key.
            GXKey = GeneXus.Encryption.Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         }
         else
         {
            // First load or non-POST request: no form state is read.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start event on its own; returnInSub set by a subroutine ends the call early.
      /// </summary>
      protected void GXStart( )
      {
         E112R2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event: traces entry and hides the search, JSON and paging helper fields while
      /// remembering their internal names. It seeds the roles list and then runs the paging and
      /// label setup subroutines in that order.
      /// </summary>
      protected void E112R2( )
      {
         /* Start Routine */
         new trace(context ).execute( AV99Pgmname, "Start", "Start") ;
         // The search field's internal name is stored in a variable before the field is hidden, so
         // the name is still available while the field is not displayed.
         AV85FindTextIntName = edtavFindtext_Internalname;
         edtavFindtext_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavFindtext_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavFindtext_Visible), 5, 0)));
         // The roles list starts as an empty JSON array "[]" and is pushed to the client.
         AV36RolesJSON = "[]";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36RolesJSON", AV36RolesJSON);
         // The roles JSON field's internal name is kept like the search field's, and then the
         // field is hidden.
         AV37RolesJSONIntName = edtavRolesjson_Internalname;
         edtavRolesjson_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavRolesjson_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavRolesjson_Visible), 5, 0)));
         // The available-roles JSON field is hidden too, but its internal name is not stored.
         edtavAvrolesjson_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavAvrolesjson_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavAvrolesjson_Visible), 5, 0)));
         /* Execute user subroutine: 'PAGING.START' */
         S112 ();
         // If the paging subroutine set returnInSub, the label setup and the closing trace are
         // skipped.
         if (returnInSub) return;
         /* Execute user subroutine: 'STATIC.LABELS.START' */
         S122 ();
         if (returnInSub) return;
         new trace(context ).execute( AV99Pgmname, "Start", "End") ;
      }

      /// <summary>
      /// Paging setup: hides both page-number fields and the max-pages field and records their
      /// internal names. It starts both grids on page 1 on server and client side, with 14 rows per
      /// page.
      /// </summary>
      protected void S112( )
      {
         /* 'PAGING.START' Routine */
         edtavCurrentpage1_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCurrentpage1_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCurrentpage1_Visible), 5, 0)));
         edtavCurrentpage2_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCurrentpage2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCurrentpage2_Visible), 5, 0)));
         AV76CurrentPageInternalName1 = edtavCurrentpage1_Internalname;
         AV83CurrentPageInternalName2 = edtavCurrentpage2_Internalname;
         edtavMaxpages_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMaxpages_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavMaxpages_Visible), 5, 0)));
         // One rows-per-page value feeds both grids below, so changing it here changes both page
         // sizes. With 14 rows, page 2 starts at the fifteenth role.
         AV77RowsPerPage = 14;
         AV74CurrentPage1 = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV74CurrentPage1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV74CurrentPage1), 4, 0)));
         AV81CurrentPage2 = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV81CurrentPage2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV81CurrentPage2), 4, 0)));
         // The client-side page copies start at 1 too, so the server and client agree on the first
         // request.
         AV75CurrentPageClient1 = 1;
         AV82CurrentPageClient2 = 1;
         // Grid row counts are set after the page numbers; both grids take the same value.
         subGridroles_Rows = AV77RowsPerPage;
         subGridavailableroles_Rows = AV77RowsPerPage;
      }

      /// <summary>
      /// Label setup: disables the column menus of the icon and name columns in both grids by
      /// storing true as text.
      /// </summary>
      protected void S122( )
      {
         /* 'STATIC.LABELS.START' Routine */
         edtavIcon_Menudisabled = StringUtil.BoolToStr( true);
         edtavRolename_Menudisabled = StringUtil.BoolToStr( true);
         edtavAvicon_Menudisabled = StringUtil.BoolToStr( true);
         edtavAvrolename_Menudisabled = StringUtil.BoolToStr( true);
      }

      /// <summary>
      /// Refresh event: traces entry, rebuilds both toolbar structures, and makes the
      /// available-role names read-only. It then runs the label and paging refresh subroutines in
      /// that order and traces exit.
      /// </summary>
      protected void E122R2( )
      {
         /* Refresh Routine */
         new trace(context ).execute( AV99Pgmname, "Refresh", "Start") ;
         // The temporary holds each toolbar through the out call. Because an out argument must be
         // assigned by the callee, the toolbar built by userrolestoolbar replaces the old one
         // rather than being merged with it.
         GXt_SdtgxuiToolbar1 = AV57gxuiToolbarRoles;
         new userrolestoolbar(context ).execute( out  GXt_SdtgxuiToolbar1) ;
         AV57gxuiToolbarRoles = GXt_SdtgxuiToolbar1;
         // The same temporary is reused for the available-roles toolbar. It is copied into its own
         // variable right after each call, so the second call cannot overwrite the first result.
         GXt_SdtgxuiToolbar1 = AV58gxuiToolbarAvRoles;
         new availablerolestoolbar(context ).execute( out  GXt_SdtgxuiToolbar1) ;
         AV58gxuiToolbarAvRoles = GXt_SdtgxuiToolbar1;
         // Available role names are shown but can't be edited, like the GUID cells disabled at the
         // start.
         edtavAvrolename_Enabled = 0;
         /* Execute user subroutine: 'STATIC.LABELS.REFRESH' */
         S132 ();
         // If the label subroutine sets returnInSub, the paging refresh and the end trace do not
         // run.
         if (returnInSub) return;
         /* Execute user subroutine: 'PAGING.REFRESH' */
         S142 ();
         // Early return after the paging refresh also skips the closing trace, so an end entry in
         // the trace shows the whole refresh completed.
         if (returnInSub) return;
         new trace(context ).execute( AV99Pgmname, "Refresh", "End") ;
      }
   }

}

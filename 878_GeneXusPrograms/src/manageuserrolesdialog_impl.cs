/*
 * Writes the dialog's server-side state into the rendered page so that the next request or Ajax
 * round trip can restore it. Each value goes out under a name that starts with sPrefix, which
 * keeps several instances of the component apart on one page. Numbers are formatted as text and
 * trimmed, strings are right-trimmed and booleans go through BoolToStr. Structured values take one
 * of two routes depending on whether the current request is an Ajax call. When sPrefix is empty,
 * the component is the whole page, so the method also sends the page-level state and scripts and
 * closes the form, body and html elements in that order.
 */
using System.Drawing.Imaging;
using System.Web.UI;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Web.SessionState;
using System.Web;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Security;
using GeneXus.Mail;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class manageuserrolesdialog : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Emits every hidden field for the dialog, then the closing markup, and must run after the
      /// visible content has been written. The field names here (for example vROLESCLIENT or
      /// GRIDROLES_Rows) are the keys the client and the next request use to find each value, so
      /// renaming one means renaming it on the reading side as well.
      /// </summary>
      protected void RenderHtmlCloseForm2R2( )
      {
         // Sends the row counts of both grids. NToC formats the value with 4 integer digits, 0
         // decimals and the user's language decimal point. LTrim then strips the left padding, so
         // a count of 7 is sent as "7" rather than a padded string.
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_Gridroles", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Gridroles), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_Gridavailableroles", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Gridavailableroles), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // This branch pattern repeats for every structured value below. During an Ajax request,
         // the value is attached to the Ajax response as an attribute scoped by sPrefix. On a full
         // page render, it is written as a hidden structured field instead. Both branches use the
         // same prefixed name, so the client finds the value under one key either way.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUITOOLBARROLES", (object)(AV57gxuiToolbarRoles));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUITOOLBARROLES", (object)(AV57gxuiToolbarRoles));
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUITOOLBARAVROLES", (object)(AV58gxuiToolbarAvRoles));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUITOOLBARAVROLES", (object)(AV58gxuiToolbarAvRoles));
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEPARAMETERS", (object)(AV12MessageParameters));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEPARAMETERS", (object)(AV12MessageParameters));
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPOPUPCOMMANDEVENTINFO", (object)(AV16PopupCommandEventInfo));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPOPUPCOMMANDEVENTINFO", (object)(AV16PopupCommandEventInfo));
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEINFO", (object)(AV11MessageInfo));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEINFO", (object)(AV11MessageInfo));
         }
         // Plain string variables are right-trimmed before they are written, so trailing padding
         // does not travel to the client and back.
         GxWebStd.gx_hidden_field( context, sPrefix+"vROLESJSONINTNAME", StringUtil.RTrim( AV37RolesJSONIntName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vRESPONSE", StringUtil.RTrim( AV44Response));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMANAGEUSERROLESPOPUPPARAMETERS", (object)(AV25ManageUserRolesPopupParameters));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMANAGEUSERROLESPOPUPPARAMETERS", (object)(AV25ManageUserRolesPopupParameters));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV5ClientSide));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPOPUPCOMMAND", StringUtil.RTrim( AV96PopupCommand));
         GxWebStd.gx_hidden_field( context, sPrefix+"vERRORCLIENT", StringUtil.RTrim( AV86ErrorClient));
         GxWebStd.gx_hidden_field( context, sPrefix+"vSTRAUX", StringUtil.RTrim( AV71StrAux));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vROLECLIENT", (object)(AV46RoleClient));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vROLECLIENT", (object)(AV46RoleClient));
         }
         // GXV counters are formatted with 8 integer digits, which is wider than the 4 used for
         // the grid row counts and the page numbers further down.
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV3", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV104GXV3), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCOLGUIDS", (object)(AV69ColGUIDs));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCOLGUIDS", (object)(AV69ColGUIDs));
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vROLESCLIENT", (object)(AV47RolesClient));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vROLESCLIENT", (object)(AV47RolesClient));
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONSEARCH", (object)(AV66gxuiButtonSearch));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONSEARCH", (object)(AV66gxuiButtonSearch));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV2", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV101GXV2), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONDELETE", (object)(AV61gxuiButtonDelete));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONDELETE", (object)(AV61gxuiButtonDelete));
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTON", (object)(AV60gxuiButton));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTON", (object)(AV60gxuiButton));
         }
         // These button and column-button structures are emitted alongside the GXV counters
         // between them. Changing the set of values written here changes what the next request can
         // read back.
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV100GXV1), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONCOL", (object)(AV59gxuiButtonCol));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONCOL", (object)(AV59gxuiButtonCol));
         }
         if ( context.isAjaxRequest( ) )
         {
            // Both the old and the current user preferences are sent. This lets the next request
            // compare the two copies and tell whether anything changed.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOLDUSERPREFERENCES", (object)(AV15OldUserPreferences));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOLDUSERPREFERENCES", (object)(AV15OldUserPreferences));
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCES", (object)(AV20UserPreferences));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCES", (object)(AV20UserPreferences));
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", (object)(AV21UserPreferencesChangedEventInfo));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", (object)(AV21UserPreferencesChangedEventInfo));
         }
         // Booleans go through BoolToStr, so flags such as vROLEADDED and vFOUND travel as text
         // and are read back from that text on the next request.
         GxWebStd.gx_hidden_field( context, sPrefix+"vROLEADDED", StringUtil.BoolToStr( AV56RoleAdded));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCANDIDATEROLE", (object)(AV53CandidateRole));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCANDIDATEROLE", (object)(AV53CandidateRole));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV5", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV106GXV5), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFOUND", StringUtil.BoolToStr( AV48Found));
         // The name and GUID of the selected available role are sent as a pair of trimmed strings.
         // Both are needed if the selection is to be restored later.
         GxWebStd.gx_hidden_field( context, sPrefix+"vSELECTEDAVROLENAME", StringUtil.RTrim( AV89SelectedAvRoleName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vSELECTEDAVROLEGUID", StringUtil.RTrim( AV88SelectedAvRoleGUID));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV4", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV105GXV4), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAVROLESCLIENT", (object)(AV54AvRolesClient));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAVROLESCLIENT", (object)(AV54AvRolesClient));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV6", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV107GXV6), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // The loop index and the two current-page numbers use 4 digits, the same width as the
         // grid row counts.
         GxWebStd.gx_hidden_field( context, sPrefix+"vI", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV65i), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFINDTEXTINTNAME", StringUtil.RTrim( AV85FindTextIntName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCURRENTPAGEINTERNALNAME1", StringUtil.RTrim( AV76CurrentPageInternalName1));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCURRENTPAGECLIENT1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV75CurrentPageClient1), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCURRENTPAGEINTERNALNAME2", StringUtil.RTrim( AV83CurrentPageInternalName2));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCURRENTPAGECLIENT2", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV82CurrentPageClient2), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // These values (double-click flag, the two clicked items and the two millisecond
         // readings) are stored per grid. They are kept between requests because a single request
         // only sees one click.
         GxWebStd.gx_hidden_field( context, sPrefix+"vISDOUBLECLICK", StringUtil.BoolToStr( AV90IsDoubleClick));
         GxWebStd.gx_hidden_field( context, sPrefix+"vITEMCLICKED1", StringUtil.RTrim( AV92ItemClicked1));
         GxWebStd.gx_hidden_field( context, sPrefix+"vITEMCLICKED2", StringUtil.RTrim( AV93ItemClicked2));
         // The millisecond values are formatted with 13 integer digits, the widest format in this
         // method, so large values are written in full instead of being cut to the narrower widths
         // used elsewhere.
         GxWebStd.gx_hidden_field( context, sPrefix+"vMILLISECONDS1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV94Milliseconds1), 13, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMILLISECONDS2", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV95Milliseconds2), 13, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV99Pgmname));
         GxWebStd.gx_hidden_field( context, sPrefix+"vROWSPERPAGE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV77RowsPerPage), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGAMOBJECTS", (object)(AV35GAMObjects));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGAMOBJECTS", (object)(AV35GAMObjects));
         }
         // Paging state for both grids. The first record on the page uses 6 digits. nEOF uses a
         // single digit, so it is expected to hold a one-digit flag.
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDROLES_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDROLES_nFirstRecordOnPage), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDAVAILABLEROLES_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDAVAILABLEROLES_nFirstRecordOnPage), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDROLES_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDROLES_nEOF), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDAVAILABLEROLES_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDAVAILABLEROLES_nEOF), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // Rows per page for each grid uses a fixed "." as the decimal point instead of the
         // language property. With 0 decimals no separator is printed, so a value of 10 goes out
         // as "10" in every locale.
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDROLES_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridroles_Rows), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDAVAILABLEROLES_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridavailableroles_Rows), 3, 0, ".", "")));
         // Property block for the first panel: layout, title, CSS class, frame, border,
         // statefulness, auto width and toolbar use. The same set is repeated for the
         // available-roles panel starting at GXUI_PANELAVROLES_Layout.
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELROLES_Layout", StringUtil.RTrim( Gxui_panelroles_Layout));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELROLES_Title", StringUtil.RTrim( Gxui_panelroles_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELROLES_Title", StringUtil.RTrim( Gxui_panelroles_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELROLES_Cls", StringUtil.RTrim( Gxui_panelroles_Cls));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELROLES_Frame", StringUtil.RTrim( Gxui_panelroles_Frame));
         // Border is the only panel property sent through BoolToStr, which matches its boolean
         // type. The other panel properties are strings.
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELROLES_Border", StringUtil.BoolToStr( Gxui_panelroles_Border));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELROLES_Stateful", StringUtil.RTrim( Gxui_panelroles_Stateful));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELROLES_Autowidth", StringUtil.RTrim( Gxui_panelroles_Autowidth));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELROLES_Usetoolbar", StringUtil.RTrim( Gxui_panelroles_Usetoolbar));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELAVROLES_Layout", StringUtil.RTrim( Gxui_panelavroles_Layout));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELAVROLES_Title", StringUtil.RTrim( Gxui_panelavroles_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELAVROLES_Title", StringUtil.RTrim( Gxui_panelavroles_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELAVROLES_Cls", StringUtil.RTrim( Gxui_panelavroles_Cls));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELAVROLES_Frame", StringUtil.RTrim( Gxui_panelavroles_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELAVROLES_Border", StringUtil.BoolToStr( Gxui_panelavroles_Border));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELAVROLES_Stateful", StringUtil.RTrim( Gxui_panelavroles_Stateful));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELAVROLES_Autowidth", StringUtil.RTrim( Gxui_panelavroles_Autowidth));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELAVROLES_Usetoolbar", StringUtil.RTrim( Gxui_panelavroles_Usetoolbar));
         // Layout sizes (width, height, and the north, south, west and east sizes) use 9 digits
         // and a fixed ".", so their text does not depend on the user's locale. Split and
         // title-bar settings between them are plain strings.
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Width), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Height), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Nested", StringUtil.RTrim( Gxui_layout1_Nested));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Stateful", StringUtil.RTrim( Gxui_layout1_Stateful));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northsplit", StringUtil.RTrim( Gxui_layout1_Northsplit));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northtitlebar", StringUtil.RTrim( Gxui_layout1_Northtitlebar));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Northheight), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southsplit", StringUtil.RTrim( Gxui_layout1_Southsplit));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southmargins", StringUtil.RTrim( Gxui_layout1_Southmargins));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southtitlebar", StringUtil.RTrim( Gxui_layout1_Southtitlebar));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Southheight), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Westsplit", StringUtil.RTrim( Gxui_layout1_Westsplit));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Westtitlebar", StringUtil.RTrim( Gxui_layout1_Westtitlebar));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Westwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Westwidth), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Centersplit", StringUtil.RTrim( Gxui_layout1_Centersplit));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Centertitlebar", StringUtil.RTrim( Gxui_layout1_Centertitlebar));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Eastsplit", StringUtil.RTrim( Gxui_layout1_Eastsplit));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Easttitlebar", StringUtil.RTrim( Gxui_layout1_Easttitlebar));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Eastwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Eastwidth), 9, 0, ".", "")));
         // Pager settings for the roles grid: auto height plus the captions for first, last, next,
         // previous and refresh. The block after it carries the same settings for the
         // available-roles grid.
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDROLES_Autoheight", StringUtil.RTrim( subGridroles_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDROLES_Firsttext", StringUtil.RTrim( subGridroles_Firsttext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDROLES_Lasttext", StringUtil.RTrim( subGridroles_Lasttext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDROLES_Nexttext", StringUtil.RTrim( subGridroles_Nexttext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDROLES_Previoustext", StringUtil.RTrim( subGridroles_Previoustext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDROLES_Refreshtext", StringUtil.RTrim( subGridroles_Refreshtext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDAVAILABLEROLES_Autoheight", StringUtil.RTrim( subGridavailableroles_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDAVAILABLEROLES_Firsttext", StringUtil.RTrim( subGridavailableroles_Firsttext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDAVAILABLEROLES_Lasttext", StringUtil.RTrim( subGridavailableroles_Lasttext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDAVAILABLEROLES_Nexttext", StringUtil.RTrim( subGridavailableroles_Nexttext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDAVAILABLEROLES_Previoustext", StringUtil.RTrim( subGridavailableroles_Previoustext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDAVAILABLEROLES_Refreshtext", StringUtil.RTrim( subGridavailableroles_Refreshtext));
         // Tooltip and caption texts for the OK and Cancel buttons and the add-role images. They
         // are sent as hidden fields along with the panel titles that appear again here.
         GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONOK_Tooltiptext", StringUtil.RTrim( bttButtonok_Tooltiptext));
         GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONCANCEL_Tooltiptext", StringUtil.RTrim( bttButtoncancel_Tooltiptext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELAVROLES_Title", StringUtil.RTrim( Gxui_panelavroles_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELROLES_Title", StringUtil.RTrim( Gxui_panelroles_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"IMAGEADDALLROLES_Tooltiptext", StringUtil.RTrim( imgImageaddallroles_Tooltiptext));
         GxWebStd.gx_hidden_field( context, sPrefix+"IMAGEADDROLE_Tooltiptext", StringUtil.RTrim( imgImageaddrole_Tooltiptext));
         GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONOK_Caption", StringUtil.RTrim( bttButtonok_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONCANCEL_Caption", StringUtil.RTrim( bttButtoncancel_Caption));
         // The condition reduces to "sPrefix is non-empty and this is an Ajax request". The
         // component's script source is added explicitly only when it is loaded as a nested
         // component by an Ajax call, and is not added on a full page render. The query string is
         // passed to AddJavascriptSource exactly as given.
         if ( ! ( ( StringUtil.Len( sPrefix) == 0 ) || ! ( context.isAjaxRequest( ) ) ) )
         {
            context.AddJavascriptSource("manageuserrolesdialog.js", "?201492619155228");
         }
         // Records which control should receive focus, using the GX_FocusControl value set during
         // processing. It is written unconditionally, even when the value is empty.
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         // Runs after all hidden fields and before the top-level closing sequence, so it also runs
         // for nested instances whose prefix is non-empty.
         define_styles( ) ;
         // Only a top-level render (empty prefix) owns the form and the document. A component
         // embedded in another page has a prefix and returns here, leaving the closing tags to its
         // container.
         if ( ( StringUtil.Len( sPrefix) == 0 ) )
         {
            // The encryption key, component objects, server commands and state are sent before the
            // form is closed. Their output therefore comes ahead of the closing form tag.
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            // When nGXWrapped is 1, the closing form tag is not written here. For any other value,
            // the form is closed at this point.
            if ( nGXWrapped != 1 )
            {
               context.WriteHtmlTextNl( "</form>") ;
            }
            // Scripts are included after the form and before the body and html elements are
            // closed. This order keeps the closing tags last in the response.
            include_jscripts( ) ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
      }
   }
}

/*
 * Startup for the sales-detail list page. It calls before_start_formulas and then E373P2, with
 * context.wbGlbDoneStart set to 0 before that call and to 1 after it. On a POST it rebuilds the
 * page state from the posted form: hidden structured data, hidden numbers and dates, saved control
 * properties, event keys, and the three dynamic filter rows. Numeric filter inputs are
 * range-checked, and a bad value is reported and replaced by 0. Each filter value is then compared
 * with its posted GXH_ copy, and any difference sets GRID_nFirstRecordOnPage to 0. Any other
 * request method goes to dynload_actions.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using System;
using System.Drawing.Imaging;
using System.Security;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class jsonservicesalesdetailww : GXDataArea, IRequiresSessionState
	{
      protected void STRUP3P0( )
      {
      // Runs first, before the start event below, on every request method.
      before_start_formulas( ) ;
      // The flag is 0 only while E373P2 runs and is set to 1 right after, so code that reads
      // context.wbGlbDoneStart can tell whether the start event has finished.
      context.wbGlbDoneStart = 0;
      E373P2( ) ;
      context.wbGlbDoneStart = 1;
      // Only a POST carries the posted form fields read below. Without this check cgiGet would
      // find nothing to restore, so a GET skips the whole restore and comparison block.
      if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
      {
         // Loads the structured values posted in hidden fields (manage-filters data, export data,
         // title-settings icons, column selector) into the existing objects, so they keep the
         // contents the page had when it was sent.
         ajax_req_read_hidden_sdt(cgiGet( "vMANAGEFILTERSDATA"), AV40ManageFiltersData);
         ajax_req_read_hidden_sdt(cgiGet( "vAGEXPORTDATA"), AV119AGExportData);
         ajax_req_read_hidden_sdt(cgiGet( "vDDO_TITLESETTINGSICONS"), AV107DDO_TitleSettingsIcons);
         ajax_req_read_hidden_sdt(cgiGet( "vCOLUMNSSELECTOR"), AV37ColumnsSelector);
         // Hidden numbers are parsed with CToN using "," and "." as separators and then cast to
         // the target width. For example, a posted "3" for nRC_GXsfl_220 becomes the int 3.
         nRC_GXsfl_220 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_220"), ",", "."));
         // Current page, page count and applied-filters text are restored as posted. Nothing here
         // checks their range.
         AV111GridCurrentPage = (long)(context.localUtil.CToN( cgiGet( "vGRIDCURRENTPAGE"), ",", "."));
         AV112GridPageCount = (long)(context.localUtil.CToN( cgiGet( "vGRIDPAGECOUNT"), ",", "."));
         AV113GridAppliedFilters = cgiGet( "vGRIDAPPLIEDFILTERS");
         // Restores the from/to date pairs for each of the three filter rows (send-process date,
         // billing date, load date). These are read with format argument 0, while the GXH_
         // comparisons further down read their dates with 2.
         AV19SSDotProcesoFechaEnvio1 = context.localUtil.CToD( cgiGet( "vSSDOTPROCESOFECHAENVIO1"), 0);
         AV20SSDotProcesoFechaEnvio_To1 = context.localUtil.CToD( cgiGet( "vSSDOTPROCESOFECHAENVIO_TO1"), 0);
         AV172SSDotFechaFacturacion1 = context.localUtil.CToD( cgiGet( "vSSDOTFECHAFACTURACION1"), 0);
         AV173SSDotFechaFacturacion_To1 = context.localUtil.CToD( cgiGet( "vSSDOTFECHAFACTURACION_TO1"), 0);
         AV148SSotCargaFecha1 = context.localUtil.CToD( cgiGet( "vSSOTCARGAFECHA1"), 0);
         AV149SSotCargaFecha_To1 = context.localUtil.CToD( cgiGet( "vSSOTCARGAFECHA_TO1"), 0);
         AV24SSDotProcesoFechaEnvio2 = context.localUtil.CToD( cgiGet( "vSSDOTPROCESOFECHAENVIO2"), 0);
         AV25SSDotProcesoFechaEnvio_To2 = context.localUtil.CToD( cgiGet( "vSSDOTPROCESOFECHAENVIO_TO2"), 0);
         AV175SSDotFechaFacturacion2 = context.localUtil.CToD( cgiGet( "vSSDOTFECHAFACTURACION2"), 0);
         AV176SSDotFechaFacturacion_To2 = context.localUtil.CToD( cgiGet( "vSSDOTFECHAFACTURACION_TO2"), 0);
         AV156SSotCargaFecha2 = context.localUtil.CToD( cgiGet( "vSSOTCARGAFECHA2"), 0);
         AV157SSotCargaFecha_To2 = context.localUtil.CToD( cgiGet( "vSSOTCARGAFECHA_TO2"), 0);
         AV29SSDotProcesoFechaEnvio3 = context.localUtil.CToD( cgiGet( "vSSDOTPROCESOFECHAENVIO3"), 0);
         AV30SSDotProcesoFechaEnvio_To3 = context.localUtil.CToD( cgiGet( "vSSDOTPROCESOFECHAENVIO_TO3"), 0);
         AV178SSDotFechaFacturacion3 = context.localUtil.CToD( cgiGet( "vSSDOTFECHAFACTURACION3"), 0);
         AV179SSDotFechaFacturacion_To3 = context.localUtil.CToD( cgiGet( "vSSDOTFECHAFACTURACION_TO3"), 0);
         AV164SSotCargaFecha3 = context.localUtil.CToD( cgiGet( "vSSOTCARGAFECHA3"), 0);
         AV165SSotCargaFecha_To3 = context.localUtil.CToD( cgiGet( "vSSOTCARGAFECHA_TO3"), 0);
         // Auxiliary from/to dates behind the column dropdown filters for the same three date
         // columns. They are restored in the same way as the row dates.
         AV55DDO_SSDotProcesoFechaEnvioAuxDate = context.localUtil.CToD( cgiGet( "vDDO_SSDOTPROCESOFECHAENVIOAUXDATE"), 0);
         AV56DDO_SSDotProcesoFechaEnvioAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_SSDOTPROCESOFECHAENVIOAUXDATETO"), 0);
         AV70DDO_SSDotFechaFacturacionAuxDate = context.localUtil.CToD( cgiGet( "vDDO_SSDOTFECHAFACTURACIONAUXDATE"), 0);
         AV71DDO_SSDotFechaFacturacionAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_SSDOTFECHAFACTURACIONAUXDATETO"), 0);
         AV138DDO_SSDotCargaFechaAuxDate = context.localUtil.CToD( cgiGet( "vDDO_SSDOTCARGAFECHAAUXDATE"), 0);
         AV139DDO_SSDotCargaFechaAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_SSDOTCARGAFECHAAUXDATETO"), 0);
         // Restores the grid paging position and end-of-data flag from the post. This must happen
         // before the GXH_ comparisons below, because they may set GRID_nFirstRecordOnPage to 0.
         // Running them after this line is what lets that reset win over the posted value.
         GRID_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID_nFirstRecordOnPage"), ",", "."));
         GRID_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID_nEOF"), ",", "."));
         // Reads the rows-per-page value and writes it straight back as the GRID_Rows hidden
         // field, so the next response carries it again. NToC with length 6 and 0 decimals, then
         // LTrim, turns 10 into "10".
         subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         /* Read saved values. */
         Ddo_managefilters_Icontype = cgiGet( "DDO_MANAGEFILTERS_Icontype");
         // Restores the saved properties of the manage-filters dropdown (icon, tooltip, CSS
         // class), so the control renders as it did before the post.
         Ddo_managefilters_Icon = cgiGet( "DDO_MANAGEFILTERS_Icon");
         Ddo_managefilters_Tooltip = cgiGet( "DDO_MANAGEFILTERS_Tooltip");
         Ddo_managefilters_Cls = cgiGet( "DDO_MANAGEFILTERS_Cls");
         Dvpanel_tableheader_Width = cgiGet( "DVPANEL_TABLEHEADER_Width");
         // Boolean control properties go through StrToBool on the posted text. The header panel's
         // autowidth, collapse and scroll settings are rebuilt this way.
         Dvpanel_tableheader_Autowidth = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Autowidth"));
         Dvpanel_tableheader_Autoheight = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Autoheight"));
         Dvpanel_tableheader_Cls = cgiGet( "DVPANEL_TABLEHEADER_Cls");
         Dvpanel_tableheader_Title = cgiGet( "DVPANEL_TABLEHEADER_Title");
         Dvpanel_tableheader_Collapsible = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Collapsible"));
         Dvpanel_tableheader_Collapsed = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Collapsed"));
         Dvpanel_tableheader_Showcollapseicon = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Showcollapseicon"));
         Dvpanel_tableheader_Iconposition = cgiGet( "DVPANEL_TABLEHEADER_Iconposition");
         Dvpanel_tableheader_Autoscroll = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Autoscroll"));
         Gridpaginationbar_Class = cgiGet( "GRIDPAGINATIONBAR_Class");
         Gridpaginationbar_Showfirst = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showfirst"));
         Gridpaginationbar_Showprevious = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showprevious"));
         Gridpaginationbar_Shownext = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Shownext"));
         Gridpaginationbar_Showlast = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showlast"));
         // Pages-to-show and the selected rows-per-page value are numeric properties of the
         // pagination bar. They are parsed with CToN and cast to int like the hidden numbers
         // above.
         Gridpaginationbar_Pagestoshow = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Pagestoshow"), ",", "."));
         Gridpaginationbar_Pagingbuttonsposition = cgiGet( "GRIDPAGINATIONBAR_Pagingbuttonsposition");
         Gridpaginationbar_Pagingcaptionposition = cgiGet( "GRIDPAGINATIONBAR_Pagingcaptionposition");
         Gridpaginationbar_Emptygridclass = cgiGet( "GRIDPAGINATIONBAR_Emptygridclass");
         Gridpaginationbar_Rowsperpageselector = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselector"));
         Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
         Gridpaginationbar_Rowsperpageoptions = cgiGet( "GRIDPAGINATIONBAR_Rowsperpageoptions");
         Gridpaginationbar_Previous = cgiGet( "GRIDPAGINATIONBAR_Previous");
         Gridpaginationbar_Next = cgiGet( "GRIDPAGINATIONBAR_Next");
         Gridpaginationbar_Caption = cgiGet( "GRIDPAGINATIONBAR_Caption");
         Gridpaginationbar_Emptygridcaption = cgiGet( "GRIDPAGINATIONBAR_Emptygridcaption");
         Gridpaginationbar_Rowsperpagecaption = cgiGet( "GRIDPAGINATIONBAR_Rowsperpagecaption");
         // Restores the export dropdown's saved look and the control id whose title it replaces.
         Ddo_agexport_Icontype = cgiGet( "DDO_AGEXPORT_Icontype");
         Ddo_agexport_Icon = cgiGet( "DDO_AGEXPORT_Icon");
         Ddo_agexport_Caption = cgiGet( "DDO_AGEXPORT_Caption");
         Ddo_agexport_Cls = cgiGet( "DDO_AGEXPORT_Cls");
         Ddo_agexport_Titlecontrolidtoreplace = cgiGet( "DDO_AGEXPORT_Titlecontrolidtoreplace");
         // Restores the column dropdown's settings. The _set values are filter and selection texts
         // sent to the client, while the matching _get values are read further down. Sort, filter,
         // data-list and format settings are kept as posted strings.
         Ddo_grid_Caption = cgiGet( "DDO_GRID_Caption");
         Ddo_grid_Filteredtext_set = cgiGet( "DDO_GRID_Filteredtext_set");
         Ddo_grid_Filteredtextto_set = cgiGet( "DDO_GRID_Filteredtextto_set");
         Ddo_grid_Selectedvalue_set = cgiGet( "DDO_GRID_Selectedvalue_set");
         Ddo_grid_Gamoauthtoken = cgiGet( "DDO_GRID_Gamoauthtoken");
         Ddo_grid_Gridinternalname = cgiGet( "DDO_GRID_Gridinternalname");
         Ddo_grid_Columnids = cgiGet( "DDO_GRID_Columnids");
         Ddo_grid_Columnssortvalues = cgiGet( "DDO_GRID_Columnssortvalues");
         Ddo_grid_Includesortasc = cgiGet( "DDO_GRID_Includesortasc");
         Ddo_grid_Fixable = cgiGet( "DDO_GRID_Fixable");
         Ddo_grid_Sortedstatus = cgiGet( "DDO_GRID_Sortedstatus");
         Ddo_grid_Includefilter = cgiGet( "DDO_GRID_Includefilter");
         Ddo_grid_Filtertype = cgiGet( "DDO_GRID_Filtertype");
         Ddo_grid_Filterisrange = cgiGet( "DDO_GRID_Filterisrange");
         Ddo_grid_Includedatalist = cgiGet( "DDO_GRID_Includedatalist");
         Ddo_grid_Datalisttype = cgiGet( "DDO_GRID_Datalisttype");
         Ddo_grid_Datalistproc = cgiGet( "DDO_GRID_Datalistproc");
         Ddo_grid_Format = cgiGet( "DDO_GRID_Format");
         // Restores the column-selector dropdown's caption, tooltip, class, option type and the
         // grid and title ids it is bound to.
         Ddo_gridcolumnsselector_Caption = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Caption");
         Ddo_gridcolumnsselector_Tooltip = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Tooltip");
         Ddo_gridcolumnsselector_Cls = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Cls");
         Ddo_gridcolumnsselector_Dropdownoptionstype = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Dropdownoptionstype");
         Ddo_gridcolumnsselector_Gridinternalname = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Gridinternalname");
         Ddo_gridcolumnsselector_Titlecontrolidtoreplace = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Titlecontrolidtoreplace");
         // Grid helper settings. The two flags are parsed from text with StrToBool, so they are
         // false unless the posted text converts to true.
         Grid_empowerer_Gridinternalname = cgiGet( "GRID_EMPOWERER_Gridinternalname");
         Grid_empowerer_Hastitlesettings = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hastitlesettings"));
         Grid_empowerer_Hascolumnsselector = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hascolumnsselector"));
         // GRID_Rows is read and re-emitted once more here, with the same result as the first read
         // unless the posted value differs.
         subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         // The page the user picked in the pagination bar arrives as text. The rows-per-page
         // choice is read again as a number.
         Gridpaginationbar_Selectedpage = cgiGet( "GRIDPAGINATIONBAR_Selectedpage");
         Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
         /* Read variables values. */
         Ddo_grid_Activeeventkey = cgiGet( "DDO_GRID_Activeeventkey");
         // Values the client sends back after a dropdown event: selected value, filter texts and
         // which column was used. They pair with the Activeeventkey read just above.
         Ddo_grid_Selectedvalue_get = cgiGet( "DDO_GRID_Selectedvalue_get");
         Ddo_grid_Filteredtextto_get = cgiGet( "DDO_GRID_Filteredtextto_get");
         Ddo_grid_Filteredtext_get = cgiGet( "DDO_GRID_Filteredtext_get");
         Ddo_grid_Selectedcolumn = cgiGet( "DDO_GRID_Selectedcolumn");
         // Posted column-selector values and the manage-filters event key, restored as plain text.
         Ddo_gridcolumnsselector_Columnsselectorvalues = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Columnsselectorvalues");
         Ddo_managefilters_Activeeventkey = cgiGet( "DDO_MANAGEFILTERS_Activeeventkey");
         subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         // Event key of the export dropdown, read as posted.
         Ddo_agexport_Activeeventkey = cgiGet( "DDO_AGEXPORT_Activeeventkey");
         // Each filter-row combo gets its internal name, and its current value is set from the
         // posted field, so a redraw keeps the user's choice.
         cmbavDynamicfiltersselector1.Name = cmbavDynamicfiltersselector1_Internalname;
         cmbavDynamicfiltersselector1.CurrentValue = cgiGet( cmbavDynamicfiltersselector1_Internalname);
         // The same posted text is stored in the selector variable and pushed to the client with
         // AssignAttri under the variable's name.
         AV17DynamicFiltersSelector1 = cgiGet( cmbavDynamicfiltersselector1_Internalname);
         AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
         cmbavDynamicfiltersoperator1.Name = cmbavDynamicfiltersoperator1_Internalname;
         cmbavDynamicfiltersoperator1.CurrentValue = cgiGet( cmbavDynamicfiltersoperator1_Internalname);
         // The operator is parsed with NumberUtil.Val using "." as the decimal point and cast to
         // short. It is sent back as text with up to 4 digits and no decimals.
         AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator1_Internalname), "."));
         AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // The country filter is upper-cased before it is stored, so the GXH_vTBCOUNTRY1
         // comparison below uses the upper-cased text.
         AV171tbCountry1 = StringUtil.Upper( cgiGet( edtavTbcountry1_Internalname));
         AssignAttri("", false, "AV171tbCountry1", AV171tbCountry1);
         // The group id is read from the edtavCcsgrupoid1 control but stored in
         // AV144VELRANEXGrupoID1. The GXH_vCCSGRUPOID1 check compares against this variable.
         AV144VELRANEXGrupoID1 = cgiGet( edtavCcsgrupoid1_Internalname);
         AssignAttri("", false, "AV144VELRANEXGrupoID1", AV144VELRANEXGrupoID1);
         // Accepts only values from 0 to 9999999999 inclusive. For example, "-3" or "12345678901"
         // fails and goes to the error branch, while "42" passes and becomes 42.
         if ( ( context.localUtil.CToN( cgiGet( edtavSsdotempresaid1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSsdotempresaid1_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
         {
            // On failure the GXM_badnum message is added for vSSDOTEMPRESAID1, focus moves to that
            // input, and wbErr is set so later steps can see that the post had an invalid value.
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSSDOTEMPRESAID1");
            GX_FocusControl = edtavSsdotempresaid1_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            // The out-of-range value is replaced by 0 and sent to the client as "0". The 0 then
            // takes part in the GXH_ comparison like any other value.
            AV183SSDotEmpresaId1 = 0;
            AssignAttri("", false, "AV183SSDotEmpresaId1", StringUtil.LTrimStr( (decimal)(AV183SSDotEmpresaId1), 10, 0));
         }
         else
         {
            // A valid value is cast to long. AssignAttri gets it as text with up to 10 digits and
            // no decimals.
            AV183SSDotEmpresaId1 = (long)(context.localUtil.CToN( cgiGet( edtavSsdotempresaid1_Internalname), ",", "."));
            AssignAttri("", false, "AV183SSDotEmpresaId1", StringUtil.LTrimStr( (decimal)(AV183SSDotEmpresaId1), 10, 0));
         }
         // Branch id in row 1 uses the same 0 to 9999999999 check, error message, focus and
         // fallback to 0 as the company id above.
         if ( ( context.localUtil.CToN( cgiGet( edtavSsotsucursalid1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSsotsucursalid1_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSSOTSUCURSALID1");
            GX_FocusControl = edtavSsotsucursalid1_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            AV145SSotSucursalId1 = 0;
            AssignAttri("", false, "AV145SSotSucursalId1", StringUtil.LTrimStr( (decimal)(AV145SSotSucursalId1), 10, 0));
         }
         else
         {
            AV145SSotSucursalId1 = (long)(context.localUtil.CToN( cgiGet( edtavSsotsucursalid1_Internalname), ",", "."));
            AssignAttri("", false, "AV145SSotSucursalId1", StringUtil.LTrimStr( (decimal)(AV145SSotSucursalId1), 10, 0));
         }
         // Record id and number are free text with no range check, stored exactly as posted.
         AV146SSotRecordId1 = cgiGet( edtavSsotrecordid1_Internalname);
         AssignAttri("", false, "AV146SSotRecordId1", AV146SSotRecordId1);
         AV147SSotNumero1 = cgiGet( edtavSsotnumero1_Internalname);
         AssignAttri("", false, "AV147SSotNumero1", AV147SSotNumero1);
         // This digit field only accepts 0 to 9. For example, "12" fails and becomes 0, and "7"
         // passes and is cast to short.
         if ( ( context.localUtil.CToN( cgiGet( edtavSsot_homologado1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSsot_homologado1_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSSOT_HOMOLOGADO1");
            GX_FocusControl = edtavSsot_homologado1_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            // The fallback 0 is sent back with Str at length 1 and 0 decimals, matching the
            // single-digit range.
            AV151SSot_Homologado1 = 0;
            AssignAttri("", false, "AV151SSot_Homologado1", StringUtil.Str( (decimal)(AV151SSot_Homologado1), 1, 0));
         }
         else
         {
            AV151SSot_Homologado1 = (short)(context.localUtil.CToN( cgiGet( edtavSsot_homologado1_Internalname), ",", "."));
            AssignAttri("", false, "AV151SSot_Homologado1", StringUtil.Str( (decimal)(AV151SSot_Homologado1), 1, 0));
         }
         // The date-range display texts and the load-time text are stored as posted. Only the
         // load-time text takes part in the page-reset checks.
         AV124SSDotProcesoFechaEnvio_RangeText1 = cgiGet( edtavSsdotprocesofechaenvio_rangetext1_Internalname);
         AssignAttri("", false, "AV124SSDotProcesoFechaEnvio_RangeText1", AV124SSDotProcesoFechaEnvio_RangeText1);
         AV180SSDotFechaFacturacion_RangeText1 = cgiGet( edtavSsdotfechafacturacion_rangetext1_Internalname);
         AssignAttri("", false, "AV180SSDotFechaFacturacion_RangeText1", AV180SSDotFechaFacturacion_RangeText1);
         AV168SSotCargaFecha_RangeText1 = cgiGet( edtavSsotcargafecha_rangetext1_Internalname);
         AssignAttri("", false, "AV168SSotCargaFecha_RangeText1", AV168SSotCargaFecha_RangeText1);
         // The load-time filter is kept as text, so the GXH_vSSOTCARGAHORA1 check compares strings
         // exactly.
         AV150SSotCargaHora1 = cgiGet( edtavSsotcargahora1_Internalname);
         AssignAttri("", false, "AV150SSotCargaHora1", AV150SSotCargaHora1);
         // Row 2 repeats row 1: same controls with suffix 2, same parsing, same range checks and
         // same fallback to 0.
         cmbavDynamicfiltersselector2.Name = cmbavDynamicfiltersselector2_Internalname;
         cmbavDynamicfiltersselector2.CurrentValue = cgiGet( cmbavDynamicfiltersselector2_Internalname);
         AV22DynamicFiltersSelector2 = cgiGet( cmbavDynamicfiltersselector2_Internalname);
         AssignAttri("", false, "AV22DynamicFiltersSelector2", AV22DynamicFiltersSelector2);
         cmbavDynamicfiltersoperator2.Name = cmbavDynamicfiltersoperator2_Internalname;
         cmbavDynamicfiltersoperator2.CurrentValue = cgiGet( cmbavDynamicfiltersoperator2_Internalname);
         AV23DynamicFiltersOperator2 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator2_Internalname), "."));
         AssignAttri("", false, "AV23DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
         AV174tbCountry2 = StringUtil.Upper( cgiGet( edtavTbcountry2_Internalname));
         AssignAttri("", false, "AV174tbCountry2", AV174tbCountry2);
         AV152VELRANEXGrupoID2 = cgiGet( edtavCcsgrupoid2_Internalname);
         AssignAttri("", false, "AV152VELRANEXGrupoID2", AV152VELRANEXGrupoID2);
         // Company id in row 2 must be 0 to 9999999999. An out-of-range value reports
         // vSSDOTEMPRESAID2, takes focus, sets wbErr and becomes 0.
         if ( ( context.localUtil.CToN( cgiGet( edtavSsdotempresaid2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSsdotempresaid2_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSSDOTEMPRESAID2");
            GX_FocusControl = edtavSsdotempresaid2_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            AV184SSDotEmpresaId2 = 0;
            AssignAttri("", false, "AV184SSDotEmpresaId2", StringUtil.LTrimStr( (decimal)(AV184SSDotEmpresaId2), 10, 0));
         }
         else
         {
            AV184SSDotEmpresaId2 = (long)(context.localUtil.CToN( cgiGet( edtavSsdotempresaid2_Internalname), ",", "."));
            AssignAttri("", false, "AV184SSDotEmpresaId2", StringUtil.LTrimStr( (decimal)(AV184SSDotEmpresaId2), 10, 0));
         }
         // Branch id in row 2 has the same 0 to 9999999999 rule and error handling as row 1.
         if ( ( context.localUtil.CToN( cgiGet( edtavSsotsucursalid2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSsotsucursalid2_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSSOTSUCURSALID2");
            GX_FocusControl = edtavSsotsucursalid2_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            AV153SSotSucursalId2 = 0;
            AssignAttri("", false, "AV153SSotSucursalId2", StringUtil.LTrimStr( (decimal)(AV153SSotSucursalId2), 10, 0));
         }
         else
         {
            AV153SSotSucursalId2 = (long)(context.localUtil.CToN( cgiGet( edtavSsotsucursalid2_Internalname), ",", "."));
            AssignAttri("", false, "AV153SSotSucursalId2", StringUtil.LTrimStr( (decimal)(AV153SSotSucursalId2), 10, 0));
         }
         AV154SSotRecordId2 = cgiGet( edtavSsotrecordid2_Internalname);
         AssignAttri("", false, "AV154SSotRecordId2", AV154SSotRecordId2);
         AV155SSotNumero2 = cgiGet( edtavSsotnumero2_Internalname);
         AssignAttri("", false, "AV155SSotNumero2", AV155SSotNumero2);
         // The single-digit field in row 2 accepts 0 to 9. Anything else reports vSSOT_HOMOLOGADO2
         // and is stored as 0.
         if ( ( context.localUtil.CToN( cgiGet( edtavSsot_homologado2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSsot_homologado2_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSSOT_HOMOLOGADO2");
            GX_FocusControl = edtavSsot_homologado2_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            AV159SSot_Homologado2 = 0;
            AssignAttri("", false, "AV159SSot_Homologado2", StringUtil.Str( (decimal)(AV159SSot_Homologado2), 1, 0));
         }
         else
         {
            AV159SSot_Homologado2 = (short)(context.localUtil.CToN( cgiGet( edtavSsot_homologado2_Internalname), ",", "."));
            AssignAttri("", false, "AV159SSot_Homologado2", StringUtil.Str( (decimal)(AV159SSot_Homologado2), 1, 0));
         }
         AV125SSDotProcesoFechaEnvio_RangeText2 = cgiGet( edtavSsdotprocesofechaenvio_rangetext2_Internalname);
         AssignAttri("", false, "AV125SSDotProcesoFechaEnvio_RangeText2", AV125SSDotProcesoFechaEnvio_RangeText2);
         AV181SSDotFechaFacturacion_RangeText2 = cgiGet( edtavSsdotfechafacturacion_rangetext2_Internalname);
         AssignAttri("", false, "AV181SSDotFechaFacturacion_RangeText2", AV181SSDotFechaFacturacion_RangeText2);
         AV169SSotCargaFecha_RangeText2 = cgiGet( edtavSsotcargafecha_rangetext2_Internalname);
         AssignAttri("", false, "AV169SSotCargaFecha_RangeText2", AV169SSotCargaFecha_RangeText2);
         AV158SSotCargaHora2 = cgiGet( edtavSsotcargahora2_Internalname);
         AssignAttri("", false, "AV158SSotCargaHora2", AV158SSotCargaHora2);
         // Row 3 repeats the same pattern with suffix 3.
         cmbavDynamicfiltersselector3.Name = cmbavDynamicfiltersselector3_Internalname;
         cmbavDynamicfiltersselector3.CurrentValue = cgiGet( cmbavDynamicfiltersselector3_Internalname);
         AV27DynamicFiltersSelector3 = cgiGet( cmbavDynamicfiltersselector3_Internalname);
         AssignAttri("", false, "AV27DynamicFiltersSelector3", AV27DynamicFiltersSelector3);
         cmbavDynamicfiltersoperator3.Name = cmbavDynamicfiltersoperator3_Internalname;
         cmbavDynamicfiltersoperator3.CurrentValue = cgiGet( cmbavDynamicfiltersoperator3_Internalname);
         AV28DynamicFiltersOperator3 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator3_Internalname), "."));
         AssignAttri("", false, "AV28DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
         AV177tbCountry3 = StringUtil.Upper( cgiGet( edtavTbcountry3_Internalname));
         AssignAttri("", false, "AV177tbCountry3", AV177tbCountry3);
         AV160VELRANEXGrupoID3 = cgiGet( edtavCcsgrupoid3_Internalname);
         AssignAttri("", false, "AV160VELRANEXGrupoID3", AV160VELRANEXGrupoID3);
         // Company id in row 3 has the 0 to 9999999999 check. A failure sets wbErr and stores 0.
         if ( ( context.localUtil.CToN( cgiGet( edtavSsdotempresaid3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSsdotempresaid3_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSSDOTEMPRESAID3");
            GX_FocusControl = edtavSsdotempresaid3_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            AV185SSDotEmpresaId3 = 0;
            AssignAttri("", false, "AV185SSDotEmpresaId3", StringUtil.LTrimStr( (decimal)(AV185SSDotEmpresaId3), 10, 0));
         }
         else
         {
            AV185SSDotEmpresaId3 = (long)(context.localUtil.CToN( cgiGet( edtavSsdotempresaid3_Internalname), ",", "."));
            AssignAttri("", false, "AV185SSDotEmpresaId3", StringUtil.LTrimStr( (decimal)(AV185SSDotEmpresaId3), 10, 0));
         }
         // Branch id in row 3 has the same range check and fallback to 0.
         if ( ( context.localUtil.CToN( cgiGet( edtavSsotsucursalid3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSsotsucursalid3_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSSOTSUCURSALID3");
            GX_FocusControl = edtavSsotsucursalid3_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            AV161SSotSucursalId3 = 0;
            AssignAttri("", false, "AV161SSotSucursalId3", StringUtil.LTrimStr( (decimal)(AV161SSotSucursalId3), 10, 0));
         }
         else
         {
            AV161SSotSucursalId3 = (long)(context.localUtil.CToN( cgiGet( edtavSsotsucursalid3_Internalname), ",", "."));
            AssignAttri("", false, "AV161SSotSucursalId3", StringUtil.LTrimStr( (decimal)(AV161SSotSucursalId3), 10, 0));
         }
         AV162SSotRecordId3 = cgiGet( edtavSsotrecordid3_Internalname);
         AssignAttri("", false, "AV162SSotRecordId3", AV162SSotRecordId3);
         AV163SSotNumero3 = cgiGet( edtavSsotnumero3_Internalname);
         AssignAttri("", false, "AV163SSotNumero3", AV163SSotNumero3);
         // The single-digit field in row 3 accepts 0 to 9. For example, "10" becomes 0 with a
         // GXM_badnum message.
         if ( ( context.localUtil.CToN( cgiGet( edtavSsot_homologado3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSsot_homologado3_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSSOT_HOMOLOGADO3");
            GX_FocusControl = edtavSsot_homologado3_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            AV167SSot_Homologado3 = 0;
            AssignAttri("", false, "AV167SSot_Homologado3", StringUtil.Str( (decimal)(AV167SSot_Homologado3), 1, 0));
         }
         else
         {
            AV167SSot_Homologado3 = (short)(context.localUtil.CToN( cgiGet( edtavSsot_homologado3_Internalname), ",", "."));
            AssignAttri("", false, "AV167SSot_Homologado3", StringUtil.Str( (decimal)(AV167SSot_Homologado3), 1, 0));
         }
         // Range texts and load time for row 3 are stored as posted.
         AV126SSDotProcesoFechaEnvio_RangeText3 = cgiGet( edtavSsdotprocesofechaenvio_rangetext3_Internalname);
         AssignAttri("", false, "AV126SSDotProcesoFechaEnvio_RangeText3", AV126SSDotProcesoFechaEnvio_RangeText3);
         AV182SSDotFechaFacturacion_RangeText3 = cgiGet( edtavSsdotfechafacturacion_rangetext3_Internalname);
         AssignAttri("", false, "AV182SSDotFechaFacturacion_RangeText3", AV182SSDotFechaFacturacion_RangeText3);
         AV170SSotCargaFecha_RangeText3 = cgiGet( edtavSsotcargafecha_rangetext3_Internalname);
         AssignAttri("", false, "AV170SSotCargaFecha_RangeText3", AV170SSotCargaFecha_RangeText3);
         AV166SSotCargaHora3 = cgiGet( edtavSsotcargahora3_Internalname);
         AssignAttri("", false, "AV166SSotCargaHora3", AV166SSotCargaHora3);
         // Display texts of the three dropdown auxiliary dates are kept as posted strings, apart
         // from the AuxDate values restored near the top.
         AV57DDO_SSDotProcesoFechaEnvioAuxDateText = cgiGet( edtavDdo_ssdotprocesofechaenvioauxdatetext_Internalname);
         AssignAttri("", false, "AV57DDO_SSDotProcesoFechaEnvioAuxDateText", AV57DDO_SSDotProcesoFechaEnvioAuxDateText);
         AV72DDO_SSDotFechaFacturacionAuxDateText = cgiGet( edtavDdo_ssdotfechafacturacionauxdatetext_Internalname);
         AssignAttri("", false, "AV72DDO_SSDotFechaFacturacionAuxDateText", AV72DDO_SSDotFechaFacturacionAuxDateText);
         AV140DDO_SSDotCargaFechaAuxDateText = cgiGet( edtavDdo_ssdotcargafechaauxdatetext_Internalname);
         AssignAttri("", false, "AV140DDO_SSDotCargaFechaAuxDateText", AV140DDO_SSDotCargaFechaAuxDateText);
         // The GX_SESSION_ID cookie is decrypted with the server key from Crypto.GetServerKey and
         // kept in GXKey.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // From here, each filter value is compared with its GXH_ copy posted alongside it. Any
         // difference means the filter changed since the last render, so the grid restarts at its
         // first record.
         if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR1"), AV17DynamicFiltersSelector1) != 0 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         // Numeric filters are compared as decimals after CToN. For example, a GXH_ copy of "2"
         // and a current operator of 2 are equal and leave the page position unchanged.
         if ( (decimal)(context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR1"), ",", ".")) != AV18DynamicFiltersOperator1 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         // The country comparison is case-sensitive against the upper-cased value, so it only
         // matches when the stored copy is upper-case too.
         if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY1"), AV171tbCountry1) != 0 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID1"), AV144VELRANEXGrupoID1) != 0 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         // Company id uses the value after validation. If the input was out of range and replaced
         // by 0, a non-zero GXH_ copy makes the page reset.
         if ( (decimal)(context.localUtil.CToN( cgiGet( "GXH_vSSDOTEMPRESAID1"), ",", ".")) != AV183SSDotEmpresaId1 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         if ( (decimal)(context.localUtil.CToN( cgiGet( "GXH_vSSOTSUCURSALID1"), ",", ".")) != AV145SSotSucursalId1 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         if ( StringUtil.StrCmp(cgiGet( "GXH_vSSOTRECORDID1"), AV146SSotRecordId1) != 0 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         if ( StringUtil.StrCmp(cgiGet( "GXH_vSSOTNUMERO1"), AV147SSotNumero1) != 0 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         // The single-digit filter is compared numerically, so "07" and 7 count as equal.
         if ( (decimal)(context.localUtil.CToN( cgiGet( "GXH_vSSOT_HOMOLOGADO1"), ",", ".")) != AV151SSot_Homologado1 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         if ( StringUtil.StrCmp(cgiGet( "GXH_vSSOTCARGAHORA1"), AV150SSotCargaHora1) != 0 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         // Row 2 comparisons repeat row 1 for selector, operator, country, group, company, branch,
         // record id, number, digit field and load time.
         if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR2"), AV22DynamicFiltersSelector2) != 0 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         if ( (decimal)(context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR2"), ",", ".")) != AV23DynamicFiltersOperator2 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY2"), AV174tbCountry2) != 0 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID2"), AV152VELRANEXGrupoID2) != 0 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         if ( (decimal)(context.localUtil.CToN( cgiGet( "GXH_vSSDOTEMPRESAID2"), ",", ".")) != AV184SSDotEmpresaId2 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         if ( (decimal)(context.localUtil.CToN( cgiGet( "GXH_vSSOTSUCURSALID2"), ",", ".")) != AV153SSotSucursalId2 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         if ( StringUtil.StrCmp(cgiGet( "GXH_vSSOTRECORDID2"), AV154SSotRecordId2) != 0 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         if ( StringUtil.StrCmp(cgiGet( "GXH_vSSOTNUMERO2"), AV155SSotNumero2) != 0 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         if ( (decimal)(context.localUtil.CToN( cgiGet( "GXH_vSSOT_HOMOLOGADO2"), ",", ".")) != AV159SSot_Homologado2 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         if ( StringUtil.StrCmp(cgiGet( "GXH_vSSOTCARGAHORA2"), AV158SSotCargaHora2) != 0 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         // Row 3 comparisons, same set and same rule. Any single change resets the page to the
         // first record.
         if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR3"), AV27DynamicFiltersSelector3) != 0 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         if ( (decimal)(context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR3"), ",", ".")) != AV28DynamicFiltersOperator3 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY3"), AV177tbCountry3) != 0 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID3"), AV160VELRANEXGrupoID3) != 0 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         if ( (decimal)(context.localUtil.CToN( cgiGet( "GXH_vSSDOTEMPRESAID3"), ",", ".")) != AV185SSDotEmpresaId3 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         if ( (decimal)(context.localUtil.CToN( cgiGet( "GXH_vSSOTSUCURSALID3"), ",", ".")) != AV161SSotSucursalId3 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         if ( StringUtil.StrCmp(cgiGet( "GXH_vSSOTRECORDID3"), AV162SSotRecordId3) != 0 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         if ( StringUtil.StrCmp(cgiGet( "GXH_vSSOTNUMERO3"), AV163SSotNumero3) != 0 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         if ( (decimal)(context.localUtil.CToN( cgiGet( "GXH_vSSOT_HOMOLOGADO3"), ",", ".")) != AV167SSot_Homologado3 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         if ( StringUtil.StrCmp(cgiGet( "GXH_vSSOTCARGAHORA3"), AV166SSotCargaHora3) != 0 )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         // Date filters are compared after ResetTime on both sides, so only the day counts. Two
         // values on the same day at different times do not reset the page.
         if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vSSDOTPROCESOFECHAENVIO1"), 2) ) != DateTimeUtil.ResetTime ( AV19SSDotProcesoFechaEnvio1 ) )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vSSDOTFECHAFACTURACION1"), 2) ) != DateTimeUtil.ResetTime ( AV172SSDotFechaFacturacion1 ) )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vSSOTCARGAFECHA1"), 2) ) != DateTimeUtil.ResetTime ( AV148SSotCargaFecha1 ) )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         // Send-process, billing and load dates for row 2 use the same day-only comparison.
         if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vSSDOTPROCESOFECHAENVIO2"), 2) ) != DateTimeUtil.ResetTime ( AV24SSDotProcesoFechaEnvio2 ) )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vSSDOTFECHAFACTURACION2"), 2) ) != DateTimeUtil.ResetTime ( AV175SSDotFechaFacturacion2 ) )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vSSOTCARGAFECHA2"), 2) ) != DateTimeUtil.ResetTime ( AV156SSotCargaFecha2 ) )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         // The row 3 date checks are the last of the resets. After them GRID_nFirstRecordOnPage is
         // either the posted value or 0.
         if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vSSDOTPROCESOFECHAENVIO3"), 2) ) != DateTimeUtil.ResetTime ( AV29SSDotProcesoFechaEnvio3 ) )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vSSDOTFECHAFACTURACION3"), 2) ) != DateTimeUtil.ResetTime ( AV178SSDotFechaFacturacion3 ) )
         {
            GRID_nFirstRecordOnPage = 0;
         }
         // Load date for row 3, compared by day like the others.
         if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vSSOTCARGAFECHA3"), 2) ) != DateTimeUtil.ResetTime ( AV164SSotCargaFecha3 ) )
         {
            GRID_nFirstRecordOnPage = 0;
         }
      }
      else
      {
         // Requests that are not POST restore nothing from the form and only run dynload_actions.
         dynload_actions( ) ;
      }
   }
}

}

/*
 * Prepares a web panel for each request by running its start step and then, on a POST, rebuilding
 * server-side state from the posted form. STRUP410 runs before_start_formulas and E38412, and
 * holds context.wbGlbDoneStart at 0 while E38412 runs. On a POST it then reads hidden SDTs, paging
 * counters, user-control properties and three parallel groups of filter inputs (suffixes 1, 2 and
 * 3) into class fields. Numeric filter inputs are range-checked. Out-of-range text adds a
 * GXM_badnum message, moves focus there and sets wbErr. Selected posted filter values are then
 * compared with their GXH_-prefixed hidden copies, and any difference sets GRID_nFirstRecordOnPage
 * to 0; requests that are not POST go to dynload_actions instead.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs
{
   public partial class renretia_ordenes_reparacionww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      #region gx-new
      /// <summary>
      /// Runs the start step, then loads the form state. The order matters: every value read in the
      /// POST branch is assigned after E38412 returns, so for the fields read below the posted
      /// value replaces anything the start event put there. Nothing in this method reads the result
      /// of the validation it performs. It only leaves wbErr, the message list and
      /// GRID_nFirstRecordOnPage set for the code that runs after it.
      /// </summary>
      protected void STRUP410( )
      {
         // before_start_formulas is called ahead of E38412, so whatever it sets up is already in
         // place when the start event runs.
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         // context.wbGlbDoneStart is 0 only for the duration of this call and becomes 1 right
         // after it. Code that reads the flag can therefore tell whether the start event is still
         // running.
         E38412 ();
         // The flag stays 1 for the rest of the request in this method; neither branch below
         // changes it again.
         context.wbGlbDoneStart = 1;
         // StrCmp returns 0 only on a match, so only a request method of POST enters this branch.
         // Any other method, such as a first GET of the page, skips every read and check below and
         // runs dynload_actions instead.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // ajax_req_read_hidden_sdt fills the object passed as its second argument from the
            // posted hidden field, and its result is not assigned. These four fields therefore
            // keep the same object references they had before the call.
            ajax_req_read_hidden_sdt(cgiGet( "vMANAGEFILTERSDATA"), AV37ManageFiltersData);
            ajax_req_read_hidden_sdt(cgiGet( "vAGEXPORTDATA"), AV172AGExportData);
            ajax_req_read_hidden_sdt(cgiGet( "vDDO_TITLESETTINGSICONS"), AV160DDO_TitleSettingsIcons);
            ajax_req_read_hidden_sdt(cgiGet( "vCOLUMNSSELECTOR"), AV34ColumnsSelector);
            // Numeric hidden fields come back as text. CToN parses them with the two separator
            // strings given, and an explicit cast narrows the result. A parsed decimal outside the
            // target type's range makes the cast throw OverflowException, so these fields rely on
            // holding values the page itself wrote.
            nRC_GXsfl_294 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_294"), ",", "."));
            // The current page and page count are cast to long and taken as posted. They are not
            // derived from GRID_nFirstRecordOnPage here, and the filter-change checks below do not
            // touch them.
            AV164GridCurrentPage = (long)(context.localUtil.CToN( cgiGet( "vGRIDCURRENTPAGE"), ",", "."));
            AV165GridPageCount = (long)(context.localUtil.CToN( cgiGet( "vGRIDPAGECOUNT"), ",", "."));
            // The applied-filters text is kept exactly as posted; it is not parsed or compared
            // anywhere in this method.
            AV166GridAppliedFilters = cgiGet( "vGRIDAPPLIEDFILTERS");
            // The filter dates are read from hidden fields rather than from visible edit controls.
            // Each of the three numbered groups carries a from and a to date for each of three
            // date filters, and CToD with format argument 0 turns each text into a date.
            AV223OR_FechaIngreso1 = context.localUtil.CToD( cgiGet( "vOR_FECHAINGRESO1"), 0);
            AV224OR_FechaIngreso_To1 = context.localUtil.CToD( cgiGet( "vOR_FECHAINGRESO_TO1"), 0);
            AV225OR_FechaDocumentoVenta1 = context.localUtil.CToD( cgiGet( "vOR_FECHADOCUMENTOVENTA1"), 0);
            AV226OR_FechaDocumentoVenta_To1 = context.localUtil.CToD( cgiGet( "vOR_FECHADOCUMENTOVENTA_TO1"), 0);
            AV191OR_CargaFecha1 = context.localUtil.CToD( cgiGet( "vOR_CARGAFECHA1"), 0);
            AV192OR_CargaFecha_To1 = context.localUtil.CToD( cgiGet( "vOR_CARGAFECHA_TO1"), 0);
            AV238OR_FechaIngreso2 = context.localUtil.CToD( cgiGet( "vOR_FECHAINGRESO2"), 0);
            AV239OR_FechaIngreso_To2 = context.localUtil.CToD( cgiGet( "vOR_FECHAINGRESO_TO2"), 0);
            AV240OR_FechaDocumentoVenta2 = context.localUtil.CToD( cgiGet( "vOR_FECHADOCUMENTOVENTA2"), 0);
            AV241OR_FechaDocumentoVenta_To2 = context.localUtil.CToD( cgiGet( "vOR_FECHADOCUMENTOVENTA_TO2"), 0);
            AV198OR_CargaFecha2 = context.localUtil.CToD( cgiGet( "vOR_CARGAFECHA2"), 0);
            AV199OR_CargaFecha_To2 = context.localUtil.CToD( cgiGet( "vOR_CARGAFECHA_TO2"), 0);
            AV253OR_FechaIngreso3 = context.localUtil.CToD( cgiGet( "vOR_FECHAINGRESO3"), 0);
            AV254OR_FechaIngreso_To3 = context.localUtil.CToD( cgiGet( "vOR_FECHAINGRESO_TO3"), 0);
            AV255OR_FechaDocumentoVenta3 = context.localUtil.CToD( cgiGet( "vOR_FECHADOCUMENTOVENTA3"), 0);
            AV256OR_FechaDocumentoVenta_To3 = context.localUtil.CToD( cgiGet( "vOR_FECHADOCUMENTOVENTA_TO3"), 0);
            AV205OR_CargaFecha3 = context.localUtil.CToD( cgiGet( "vOR_CARGAFECHA3"), 0);
            AV206OR_CargaFecha_To3 = context.localUtil.CToD( cgiGet( "vOR_CARGAFECHA_TO3"), 0);
            // These three from/to pairs back the grid dropdown's date filters. They are read with
            // the same CToD call as the group dates but take no part in the change checks below.
            AV68DDO_OR_FechaIngresoAuxDate = context.localUtil.CToD( cgiGet( "vDDO_OR_FECHAINGRESOAUXDATE"), 0);
            AV69DDO_OR_FechaIngresoAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_OR_FECHAINGRESOAUXDATETO"), 0);
            AV113DDO_OR_FechaDocumentoVentaAuxDate = context.localUtil.CToD( cgiGet( "vDDO_OR_FECHADOCUMENTOVENTAAUXDATE"), 0);
            AV114DDO_OR_FechaDocumentoVentaAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_OR_FECHADOCUMENTOVENTAAUXDATETO"), 0);
            AV183DDO_OR_CargaFechaAuxDate = context.localUtil.CToD( cgiGet( "vDDO_OR_CARGAFECHAAUXDATE"), 0);
            AV184DDO_OR_CargaFechaAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_OR_CARGAFECHAAUXDATETO"), 0);
            // The first-record offset of the grid is restored from the post here. In this method
            // only the comparisons at the end of this branch can change it, and they only ever set
            // it to 0.
            GRID_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID_nFirstRecordOnPage"), ",", "."));
            // GRID_nEOF is narrowed to short. A posted number beyond the short range would make
            // the cast throw rather than wrap.
            GRID_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID_nEOF"), ",", "."));
            // subGrid_Rows is parsed from GRID_Rows and immediately written back as the same
            // hidden field. The next line writes it with NToC at length 6 and 0 decimals with '.'
            // as the decimal point, then left-trims it, so a posted 25 goes back out as the text
            // 25.
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // From here on the properties of the page's user controls are copied from their posted
            // hidden fields into fields of matching names. These controls are the manage-filters
            // dropdown, the header panel, the pagination bar, the export dropdown, the grid
            // dropdown, the columns selector and the grid empowerer. The server therefore works
            // with the state the browser last held rather than with initial values.
            Ddo_managefilters_Icontype = cgiGet( "DDO_MANAGEFILTERS_Icontype");
            Ddo_managefilters_Icon = cgiGet( "DDO_MANAGEFILTERS_Icon");
            Ddo_managefilters_Tooltip = cgiGet( "DDO_MANAGEFILTERS_Tooltip");
            Ddo_managefilters_Cls = cgiGet( "DDO_MANAGEFILTERS_Cls");
            Dvpanel_tableheader_Width = cgiGet( "DVPANEL_TABLEHEADER_Width");
            // Boolean properties travel as text and StrToBool converts them. Each one is read
            // independently, so any combination of flags can arrive.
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
            // Pagestoshow and, a few lines below, Rowsperpageselectedvalue are the only
            // pagination-bar properties parsed as numbers. The other pagination-bar properties
            // stay text.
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
            Ddo_agexport_Icontype = cgiGet( "DDO_AGEXPORT_Icontype");
            Ddo_agexport_Icon = cgiGet( "DDO_AGEXPORT_Icon");
            Ddo_agexport_Caption = cgiGet( "DDO_AGEXPORT_Caption");
            Ddo_agexport_Cls = cgiGet( "DDO_AGEXPORT_Cls");
            Ddo_agexport_Titlecontrolidtoreplace = cgiGet( "DDO_AGEXPORT_Titlecontrolidtoreplace");
            Ddo_grid_Caption = cgiGet( "DDO_GRID_Caption");
            // The _set fields carry the values the server last gave the grid dropdown for its
            // filter text, filter-to text and selected value. Their _get counterparts, read
            // further down, carry what the user chose.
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
            // The column-selector properties are read as plain strings, including its
            // dropdown-options type and its internal grid name.
            Ddo_gridcolumnsselector_Caption = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Caption");
            Ddo_gridcolumnsselector_Tooltip = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Tooltip");
            Ddo_gridcolumnsselector_Cls = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Cls");
            Ddo_gridcolumnsselector_Dropdownoptionstype = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Dropdownoptionstype");
            Ddo_gridcolumnsselector_Gridinternalname = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Gridinternalname");
            Ddo_gridcolumnsselector_Titlecontrolidtoreplace = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Titlecontrolidtoreplace");
            // Only the empowerer's two Has flags are converted to bool; its grid internal name
            // stays text.
            Grid_empowerer_Gridinternalname = cgiGet( "GRID_EMPOWERER_Gridinternalname");
            Grid_empowerer_Hastitlesettings = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hastitlesettings"));
            Grid_empowerer_Hascolumnsselector = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hascolumnsselector"));
            // GRID_Rows is read and written back again from the same posted field. subGrid_Rows
            // ends with the same value it got at the first read.
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // From here the fields hold what the user did in the controls during this round trip.
            // They cover the pagination page that was picked, the rows-per-page choice, the active
            // event keys of the dropdowns, the grid dropdown's selected column, value and filter
            // texts, and the chosen columns.
            Gridpaginationbar_Selectedpage = cgiGet( "GRIDPAGINATIONBAR_Selectedpage");
            Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
            Ddo_grid_Activeeventkey = cgiGet( "DDO_GRID_Activeeventkey");
            Ddo_grid_Selectedvalue_get = cgiGet( "DDO_GRID_Selectedvalue_get");
            Ddo_grid_Filteredtextto_get = cgiGet( "DDO_GRID_Filteredtextto_get");
            Ddo_grid_Filteredtext_get = cgiGet( "DDO_GRID_Filteredtext_get");
            Ddo_grid_Selectedcolumn = cgiGet( "DDO_GRID_Selectedcolumn");
            // The columns-selector values arrive as a single string and are stored unparsed.
            Ddo_gridcolumnsselector_Columnsselectorvalues = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Columnsselectorvalues");
            Ddo_managefilters_Activeeventkey = cgiGet( "DDO_MANAGEFILTERS_Activeeventkey");
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // The export dropdown's active event key is the last control value read before the
            // filter inputs.
            Ddo_agexport_Activeeventkey = cgiGet( "DDO_AGEXPORT_Activeeventkey");
            /* Read variables values. */
            cmbavDynamicfiltersselector1.Name = cmbavDynamicfiltersselector1_Internalname;
            // The combo's Name is set to its internal name before its CurrentValue is taken from
            // the post. Both the control and AV17DynamicFiltersSelector1 receive the same text,
            // which keeps the combo and the variable in step.
            cmbavDynamicfiltersselector1.CurrentValue = cgiGet( cmbavDynamicfiltersselector1_Internalname);
            AV17DynamicFiltersSelector1 = cgiGet( cmbavDynamicfiltersselector1_Internalname);
            // Each AssignAttri call records the new value under the variable's name, and the
            // numeric ones pass a formatted string rather than the number.
            AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
            cmbavDynamicfiltersoperator1.Name = cmbavDynamicfiltersoperator1_Internalname;
            cmbavDynamicfiltersoperator1.CurrentValue = cgiGet( cmbavDynamicfiltersoperator1_Internalname);
            // NumberUtil.Val parses the operator combo's text with '.' as the decimal point, and
            // the result is cast to short. For example, a posted "2" gives 2, which LTrimStr then
            // writes back at length 4 with 0 decimals as "2".
            AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator1_Internalname), "."));
            AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
            // The country filter is upper-cased before storage. A typed "cl" is stored and
            // compared below as "CL".
            AV212tbCountry1 = StringUtil.Upper( cgiGet( edtavTbcountry1_Internalname));
            AssignAttri("", false, "AV212tbCountry1", AV212tbCountry1);
            // This variable is filled from the control whose internal name is edtavCcsgrupoid1,
            // and the change check below compares it with GXH_vCCSGRUPOID1. The variable name, the
            // control name and the hidden field name differ, so all three must be kept together
            // when any of them is renamed.
            AV188VELRANEXGrupoID1 = cgiGet( edtavCcsgrupoid1_Internalname);
            AssignAttri("", false, "AV188VELRANEXGrupoID1", AV188VELRANEXGrupoID1);
            AV189OR_CodigoDealer1 = cgiGet( edtavOr_codigodealer1_Internalname);
            AssignAttri("", false, "AV189OR_CodigoDealer1", AV189OR_CodigoDealer1);
            // The taller code must parse to a value from 0 through 999999 inclusive, and CToN is
            // evaluated separately for each bound. For example, "1000000" fails the upper bound
            // and "-1" fails the lower one. "12.9" passes and is then cast to 12, because the
            // decimal-to-int cast truncates toward zero.
            if ( ( context.localUtil.CToN( cgiGet( edtavOr_codigotaller1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavOr_codigotaller1_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               // The GXM_badnum message is added with type 1 and tied to the vOR_CODIGOTALLER1
               // name, so the message is attached to that input's variable.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vOR_CODIGOTALLER1");
               // Focus is moved to the failing input. When several inputs fail, each later failure
               // overwrites GX_FocusControl, so focus ends on the last failing field in reading
               // order.
               GX_FocusControl = edtavOr_codigotaller1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               // wbErr is only ever set to true in this method and never back to false, so a
               // single bad numeric input is enough to leave it true.
               wbErr = true;
               // A rejected entry becomes 0 instead of keeping the typed text, and 0 is what the
               // change check below compares with the hidden copy.
               AV19OR_CodigoTaller1 = 0;
               AssignAttri("", false, "AV19OR_CodigoTaller1", StringUtil.LTrimStr( (decimal)(AV19OR_CodigoTaller1), 6, 0));
            }
            else
            {
               // The accepted value is parsed a third time and narrowed to int. The range check
               // above guarantees it fits.
               AV19OR_CodigoTaller1 = (int)(context.localUtil.CToN( cgiGet( edtavOr_codigotaller1_Internalname), ",", "."));
               AssignAttri("", false, "AV19OR_CodigoTaller1", StringUtil.LTrimStr( (decimal)(AV19OR_CodigoTaller1), 6, 0));
            }
            AV213OR_CodigoMarca1 = cgiGet( edtavOr_codigomarca1_Internalname);
            AssignAttri("", false, "AV213OR_CodigoMarca1", AV213OR_CodigoMarca1);
            AV214OR_CodigoModelo1 = cgiGet( edtavOr_codigomodelo1_Internalname);
            AssignAttri("", false, "AV214OR_CodigoModelo1", AV214OR_CodigoModelo1);
            AV215OR_CodigoVersion1 = cgiGet( edtavOr_codigoversion1_Internalname);
            AssignAttri("", false, "AV215OR_CodigoVersion1", AV215OR_CodigoVersion1);
            // The order number uses a wider range, 0 through 99999999, so at most eight digits.
            // The value is written back with LTrimStr at length 8.
            if ( ( context.localUtil.CToN( cgiGet( edtavOr_norden1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavOr_norden1_Internalname), ",", ".") > Convert.ToDecimal( 99999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vOR_NORDEN1");
               GX_FocusControl = edtavOr_norden1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV190OR_NOrden1 = 0;
               AssignAttri("", false, "AV190OR_NOrden1", StringUtil.LTrimStr( (decimal)(AV190OR_NOrden1), 8, 0));
            }
            else
            {
               AV190OR_NOrden1 = (int)(context.localUtil.CToN( cgiGet( edtavOr_norden1_Internalname), ",", "."));
               AssignAttri("", false, "AV190OR_NOrden1", StringUtil.LTrimStr( (decimal)(AV190OR_NOrden1), 8, 0));
            }
            // The sales-document number shares the order number's range of 0 through 99999999 and
            // the same rejection path.
            if ( ( context.localUtil.CToN( cgiGet( edtavOr_ndocumentoventa1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavOr_ndocumentoventa1_Internalname), ",", ".") > Convert.ToDecimal( 99999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vOR_NDOCUMENTOVENTA1");
               GX_FocusControl = edtavOr_ndocumentoventa1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV217OR_NDocumentoVenta1 = 0;
               AssignAttri("", false, "AV217OR_NDocumentoVenta1", StringUtil.LTrimStr( (decimal)(AV217OR_NDocumentoVenta1), 8, 0));
            }
            else
            {
               AV217OR_NDocumentoVenta1 = (int)(context.localUtil.CToN( cgiGet( edtavOr_ndocumentoventa1_Internalname), ",", "."));
               AssignAttri("", false, "AV217OR_NDocumentoVenta1", StringUtil.LTrimStr( (decimal)(AV217OR_NDocumentoVenta1), 8, 0));
            }
            // The VIN, order type, document type, client identifier and authorization filters are
            // free text. They are stored exactly as posted, with no validation and no case change.
            AV218OR_VIN1 = cgiGet( edtavOr_vin1_Internalname);
            AssignAttri("", false, "AV218OR_VIN1", AV218OR_VIN1);
            AV219OR_TipoOT1 = cgiGet( edtavOr_tipoot1_Internalname);
            AssignAttri("", false, "AV219OR_TipoOT1", AV219OR_TipoOT1);
            AV220OR_TipoDocumento1 = cgiGet( edtavOr_tipodocumento1_Internalname);
            AssignAttri("", false, "AV220OR_TipoDocumento1", AV220OR_TipoDocumento1);
            AV221OR_RutCliente1 = cgiGet( edtavOr_rutcliente1_Internalname);
            AssignAttri("", false, "AV221OR_RutCliente1", AV221OR_RutCliente1);
            AV222OR_AutorizacionTDP1 = cgiGet( edtavOr_autorizaciontdp1_Internalname);
            AssignAttri("", false, "AV222OR_AutorizacionTDP1", AV222OR_AutorizacionTDP1);
            // Homologado accepts only 0 through 9. "12" and "9.5" fail, while "3.7" passes and is
            // cast to the short 3. Unlike the other numeric filters, it is written back with
            // StringUtil.Str at length 1 rather than LTrimStr.
            if ( ( context.localUtil.CToN( cgiGet( edtavOr_homologado1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavOr_homologado1_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vOR_HOMOLOGADO1");
               GX_FocusControl = edtavOr_homologado1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV194OR_Homologado1 = 0;
               AssignAttri("", false, "AV194OR_Homologado1", StringUtil.Str( (decimal)(AV194OR_Homologado1), 1, 0));
            }
            else
            {
               AV194OR_Homologado1 = (short)(context.localUtil.CToN( cgiGet( edtavOr_homologado1_Internalname), ",", "."));
               AssignAttri("", false, "AV194OR_Homologado1", StringUtil.Str( (decimal)(AV194OR_Homologado1), 1, 0));
            }
            // The three range-text inputs of each group are stored as typed. They are not parsed
            // into the from/to dates here and are not among the change checks below.
            AV257OR_FechaIngreso_RangeText1 = cgiGet( edtavOr_fechaingreso_rangetext1_Internalname);
            AssignAttri("", false, "AV257OR_FechaIngreso_RangeText1", AV257OR_FechaIngreso_RangeText1);
            AV258OR_FechaDocumentoVenta_RangeText1 = cgiGet( edtavOr_fechadocumentoventa_rangetext1_Internalname);
            AssignAttri("", false, "AV258OR_FechaDocumentoVenta_RangeText1", AV258OR_FechaDocumentoVenta_RangeText1);
            AV209OR_CargaFecha_RangeText1 = cgiGet( edtavOr_cargafecha_rangetext1_Internalname);
            AssignAttri("", false, "AV209OR_CargaFecha_RangeText1", AV209OR_CargaFecha_RangeText1);
            // The load-time filter is kept as text and, unlike the range texts, does take part in
            // the change checks.
            AV193OR_CargaHora1 = cgiGet( edtavOr_cargahora1_Internalname);
            AssignAttri("", false, "AV193OR_CargaHora1", AV193OR_CargaHora1);
            // Group 2 repeats group 1 field for field, with only the numeric suffix changed: the
            // same combos, the same ranges and the same rejection handling.
            cmbavDynamicfiltersselector2.Name = cmbavDynamicfiltersselector2_Internalname;
            cmbavDynamicfiltersselector2.CurrentValue = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            AV21DynamicFiltersSelector2 = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
            cmbavDynamicfiltersoperator2.Name = cmbavDynamicfiltersoperator2_Internalname;
            cmbavDynamicfiltersoperator2.CurrentValue = cgiGet( cmbavDynamicfiltersoperator2_Internalname);
            AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator2_Internalname), "."));
            AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
            // As in group 1, the country filter is upper-cased before it is stored and compared.
            AV227tbCountry2 = StringUtil.Upper( cgiGet( edtavTbcountry2_Internalname));
            AssignAttri("", false, "AV227tbCountry2", AV227tbCountry2);
            AV195VELRANEXGrupoID2 = cgiGet( edtavCcsgrupoid2_Internalname);
            AssignAttri("", false, "AV195VELRANEXGrupoID2", AV195VELRANEXGrupoID2);
            AV196OR_CodigoDealer2 = cgiGet( edtavOr_codigodealer2_Internalname);
            AssignAttri("", false, "AV196OR_CodigoDealer2", AV196OR_CodigoDealer2);
            // The same 0 to 999999 check as for group 1 applies, and the GXM_badnum message is
            // tied to vOR_CODIGOTALLER2.
            if ( ( context.localUtil.CToN( cgiGet( edtavOr_codigotaller2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavOr_codigotaller2_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vOR_CODIGOTALLER2");
               GX_FocusControl = edtavOr_codigotaller2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV23OR_CodigoTaller2 = 0;
               AssignAttri("", false, "AV23OR_CodigoTaller2", StringUtil.LTrimStr( (decimal)(AV23OR_CodigoTaller2), 6, 0));
            }
            else
            {
               AV23OR_CodigoTaller2 = (int)(context.localUtil.CToN( cgiGet( edtavOr_codigotaller2_Internalname), ",", "."));
               AssignAttri("", false, "AV23OR_CodigoTaller2", StringUtil.LTrimStr( (decimal)(AV23OR_CodigoTaller2), 6, 0));
            }
            AV228OR_CodigoMarca2 = cgiGet( edtavOr_codigomarca2_Internalname);
            AssignAttri("", false, "AV228OR_CodigoMarca2", AV228OR_CodigoMarca2);
            AV229OR_CodigoModelo2 = cgiGet( edtavOr_codigomodelo2_Internalname);
            AssignAttri("", false, "AV229OR_CodigoModelo2", AV229OR_CodigoModelo2);
            AV230OR_CodigoVersion2 = cgiGet( edtavOr_codigoversion2_Internalname);
            AssignAttri("", false, "AV230OR_CodigoVersion2", AV230OR_CodigoVersion2);
            // The group 2 order number is limited to 0 through 99999999, and rejected text becomes
            // 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavOr_norden2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavOr_norden2_Internalname), ",", ".") > Convert.ToDecimal( 99999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vOR_NORDEN2");
               GX_FocusControl = edtavOr_norden2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV197OR_NOrden2 = 0;
               AssignAttri("", false, "AV197OR_NOrden2", StringUtil.LTrimStr( (decimal)(AV197OR_NOrden2), 8, 0));
            }
            else
            {
               AV197OR_NOrden2 = (int)(context.localUtil.CToN( cgiGet( edtavOr_norden2_Internalname), ",", "."));
               AssignAttri("", false, "AV197OR_NOrden2", StringUtil.LTrimStr( (decimal)(AV197OR_NOrden2), 8, 0));
            }
            // The group 2 sales-document number has the same eight-digit limit and rejection path
            // as in group 1.
            if ( ( context.localUtil.CToN( cgiGet( edtavOr_ndocumentoventa2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavOr_ndocumentoventa2_Internalname), ",", ".") > Convert.ToDecimal( 99999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vOR_NDOCUMENTOVENTA2");
               GX_FocusControl = edtavOr_ndocumentoventa2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV232OR_NDocumentoVenta2 = 0;
               AssignAttri("", false, "AV232OR_NDocumentoVenta2", StringUtil.LTrimStr( (decimal)(AV232OR_NDocumentoVenta2), 8, 0));
            }
            else
            {
               AV232OR_NDocumentoVenta2 = (int)(context.localUtil.CToN( cgiGet( edtavOr_ndocumentoventa2_Internalname), ",", "."));
               AssignAttri("", false, "AV232OR_NDocumentoVenta2", StringUtil.LTrimStr( (decimal)(AV232OR_NDocumentoVenta2), 8, 0));
            }
            AV233OR_VIN2 = cgiGet( edtavOr_vin2_Internalname);
            AssignAttri("", false, "AV233OR_VIN2", AV233OR_VIN2);
            AV234OR_TipoOT2 = cgiGet( edtavOr_tipoot2_Internalname);
            AssignAttri("", false, "AV234OR_TipoOT2", AV234OR_TipoOT2);
            AV235OR_TipoDocumento2 = cgiGet( edtavOr_tipodocumento2_Internalname);
            AssignAttri("", false, "AV235OR_TipoDocumento2", AV235OR_TipoDocumento2);
            AV236OR_RutCliente2 = cgiGet( edtavOr_rutcliente2_Internalname);
            AssignAttri("", false, "AV236OR_RutCliente2", AV236OR_RutCliente2);
            AV237OR_AutorizacionTDP2 = cgiGet( edtavOr_autorizaciontdp2_Internalname);
            AssignAttri("", false, "AV237OR_AutorizacionTDP2", AV237OR_AutorizacionTDP2);
            // Group 2 Homologado is limited to a single digit from 0 to 9 and is written back with
            // Str at length 1.
            if ( ( context.localUtil.CToN( cgiGet( edtavOr_homologado2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavOr_homologado2_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vOR_HOMOLOGADO2");
               GX_FocusControl = edtavOr_homologado2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV201OR_Homologado2 = 0;
               AssignAttri("", false, "AV201OR_Homologado2", StringUtil.Str( (decimal)(AV201OR_Homologado2), 1, 0));
            }
            else
            {
               AV201OR_Homologado2 = (short)(context.localUtil.CToN( cgiGet( edtavOr_homologado2_Internalname), ",", "."));
               AssignAttri("", false, "AV201OR_Homologado2", StringUtil.Str( (decimal)(AV201OR_Homologado2), 1, 0));
            }
            // The group 2 range texts are stored unparsed, just like those of group 1.
            AV259OR_FechaIngreso_RangeText2 = cgiGet( edtavOr_fechaingreso_rangetext2_Internalname);
            AssignAttri("", false, "AV259OR_FechaIngreso_RangeText2", AV259OR_FechaIngreso_RangeText2);
            AV260OR_FechaDocumentoVenta_RangeText2 = cgiGet( edtavOr_fechadocumentoventa_rangetext2_Internalname);
            AssignAttri("", false, "AV260OR_FechaDocumentoVenta_RangeText2", AV260OR_FechaDocumentoVenta_RangeText2);
            AV210OR_CargaFecha_RangeText2 = cgiGet( edtavOr_cargafecha_rangetext2_Internalname);
            AssignAttri("", false, "AV210OR_CargaFecha_RangeText2", AV210OR_CargaFecha_RangeText2);
            AV200OR_CargaHora2 = cgiGet( edtavOr_cargahora2_Internalname);
            AssignAttri("", false, "AV200OR_CargaHora2", AV200OR_CargaHora2);
            // Group 3 repeats the same reads with suffix 3. Together the three groups let up to
            // three independent filter conditions be posted at once.
            cmbavDynamicfiltersselector3.Name = cmbavDynamicfiltersselector3_Internalname;
            cmbavDynamicfiltersselector3.CurrentValue = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            AV25DynamicFiltersSelector3 = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
            cmbavDynamicfiltersoperator3.Name = cmbavDynamicfiltersoperator3_Internalname;
            cmbavDynamicfiltersoperator3.CurrentValue = cgiGet( cmbavDynamicfiltersoperator3_Internalname);
            AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator3_Internalname), "."));
            AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
            AV242tbCountry3 = StringUtil.Upper( cgiGet( edtavTbcountry3_Internalname));
            AssignAttri("", false, "AV242tbCountry3", AV242tbCountry3);
            AV202VELRANEXGrupoID3 = cgiGet( edtavCcsgrupoid3_Internalname);
            AssignAttri("", false, "AV202VELRANEXGrupoID3", AV202VELRANEXGrupoID3);
            AV203OR_CodigoDealer3 = cgiGet( edtavOr_codigodealer3_Internalname);
            AssignAttri("", false, "AV203OR_CodigoDealer3", AV203OR_CodigoDealer3);
            // The group 3 taller code has the same 0 to 999999 bounds, and on failure focus moves
            // to the group 3 input.
            if ( ( context.localUtil.CToN( cgiGet( edtavOr_codigotaller3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavOr_codigotaller3_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vOR_CODIGOTALLER3");
               GX_FocusControl = edtavOr_codigotaller3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV27OR_CodigoTaller3 = 0;
               AssignAttri("", false, "AV27OR_CodigoTaller3", StringUtil.LTrimStr( (decimal)(AV27OR_CodigoTaller3), 6, 0));
            }
            else
            {
               AV27OR_CodigoTaller3 = (int)(context.localUtil.CToN( cgiGet( edtavOr_codigotaller3_Internalname), ",", "."));
               AssignAttri("", false, "AV27OR_CodigoTaller3", StringUtil.LTrimStr( (decimal)(AV27OR_CodigoTaller3), 6, 0));
            }
            AV243OR_CodigoMarca3 = cgiGet( edtavOr_codigomarca3_Internalname);
            AssignAttri("", false, "AV243OR_CodigoMarca3", AV243OR_CodigoMarca3);
            AV244OR_CodigoModelo3 = cgiGet( edtavOr_codigomodelo3_Internalname);
            AssignAttri("", false, "AV244OR_CodigoModelo3", AV244OR_CodigoModelo3);
            AV245OR_CodigoVersion3 = cgiGet( edtavOr_codigoversion3_Internalname);
            AssignAttri("", false, "AV245OR_CodigoVersion3", AV245OR_CodigoVersion3);
            // The group 3 order number has the same eight-digit bound.
            if ( ( context.localUtil.CToN( cgiGet( edtavOr_norden3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavOr_norden3_Internalname), ",", ".") > Convert.ToDecimal( 99999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vOR_NORDEN3");
               GX_FocusControl = edtavOr_norden3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV204OR_NOrden3 = 0;
               AssignAttri("", false, "AV204OR_NOrden3", StringUtil.LTrimStr( (decimal)(AV204OR_NOrden3), 8, 0));
            }
            else
            {
               AV204OR_NOrden3 = (int)(context.localUtil.CToN( cgiGet( edtavOr_norden3_Internalname), ",", "."));
               AssignAttri("", false, "AV204OR_NOrden3", StringUtil.LTrimStr( (decimal)(AV204OR_NOrden3), 8, 0));
            }
            // The group 3 sales-document number has the same eight-digit bound.
            if ( ( context.localUtil.CToN( cgiGet( edtavOr_ndocumentoventa3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavOr_ndocumentoventa3_Internalname), ",", ".") > Convert.ToDecimal( 99999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vOR_NDOCUMENTOVENTA3");
               GX_FocusControl = edtavOr_ndocumentoventa3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV247OR_NDocumentoVenta3 = 0;
               AssignAttri("", false, "AV247OR_NDocumentoVenta3", StringUtil.LTrimStr( (decimal)(AV247OR_NDocumentoVenta3), 8, 0));
            }
            else
            {
               AV247OR_NDocumentoVenta3 = (int)(context.localUtil.CToN( cgiGet( edtavOr_ndocumentoventa3_Internalname), ",", "."));
               AssignAttri("", false, "AV247OR_NDocumentoVenta3", StringUtil.LTrimStr( (decimal)(AV247OR_NDocumentoVenta3), 8, 0));
            }
            AV248OR_VIN3 = cgiGet( edtavOr_vin3_Internalname);
            AssignAttri("", false, "AV248OR_VIN3", AV248OR_VIN3);
            AV249OR_TipoOT3 = cgiGet( edtavOr_tipoot3_Internalname);
            AssignAttri("", false, "AV249OR_TipoOT3", AV249OR_TipoOT3);
            AV250OR_TipoDocumento3 = cgiGet( edtavOr_tipodocumento3_Internalname);
            AssignAttri("", false, "AV250OR_TipoDocumento3", AV250OR_TipoDocumento3);
            AV251OR_RutCliente3 = cgiGet( edtavOr_rutcliente3_Internalname);
            AssignAttri("", false, "AV251OR_RutCliente3", AV251OR_RutCliente3);
            AV252OR_AutorizacionTDP3 = cgiGet( edtavOr_autorizaciontdp3_Internalname);
            AssignAttri("", false, "AV252OR_AutorizacionTDP3", AV252OR_AutorizacionTDP3);
            // The group 3 single-digit Homologado check mirrors the other two groups.
            if ( ( context.localUtil.CToN( cgiGet( edtavOr_homologado3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavOr_homologado3_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vOR_HOMOLOGADO3");
               GX_FocusControl = edtavOr_homologado3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV208OR_Homologado3 = 0;
               AssignAttri("", false, "AV208OR_Homologado3", StringUtil.Str( (decimal)(AV208OR_Homologado3), 1, 0));
            }
            else
            {
               AV208OR_Homologado3 = (short)(context.localUtil.CToN( cgiGet( edtavOr_homologado3_Internalname), ",", "."));
               AssignAttri("", false, "AV208OR_Homologado3", StringUtil.Str( (decimal)(AV208OR_Homologado3), 1, 0));
            }
            // The group 3 range texts are stored as posted and are left out of the change checks.
            AV261OR_FechaIngreso_RangeText3 = cgiGet( edtavOr_fechaingreso_rangetext3_Internalname);
            AssignAttri("", false, "AV261OR_FechaIngreso_RangeText3", AV261OR_FechaIngreso_RangeText3);
            AV262OR_FechaDocumentoVenta_RangeText3 = cgiGet( edtavOr_fechadocumentoventa_rangetext3_Internalname);
            AssignAttri("", false, "AV262OR_FechaDocumentoVenta_RangeText3", AV262OR_FechaDocumentoVenta_RangeText3);
            AV211OR_CargaFecha_RangeText3 = cgiGet( edtavOr_cargafecha_rangetext3_Internalname);
            AssignAttri("", false, "AV211OR_CargaFecha_RangeText3", AV211OR_CargaFecha_RangeText3);
            AV207OR_CargaHora3 = cgiGet( edtavOr_cargahora3_Internalname);
            AssignAttri("", false, "AV207OR_CargaHora3", AV207OR_CargaHora3);
            // The grid dropdown's three auxiliary date texts are read from edit controls, while
            // their date values were read earlier from hidden fields. Both forms of each date are
            // therefore available after this branch.
            AV70DDO_OR_FechaIngresoAuxDateText = cgiGet( edtavDdo_or_fechaingresoauxdatetext_Internalname);
            AssignAttri("", false, "AV70DDO_OR_FechaIngresoAuxDateText", AV70DDO_OR_FechaIngresoAuxDateText);
            AV115DDO_OR_FechaDocumentoVentaAuxDateText = cgiGet( edtavDdo_or_fechadocumentoventaauxdatetext_Internalname);
            AssignAttri("", false, "AV115DDO_OR_FechaDocumentoVentaAuxDateText", AV115DDO_OR_FechaDocumentoVentaAuxDateText);
            AV185DDO_OR_CargaFechaAuxDateText = cgiGet( edtavDdo_or_cargafechaauxdatetext_Internalname);
            AssignAttri("", false, "AV185DDO_OR_CargaFechaAuxDateText", AV185DDO_OR_CargaFechaAuxDateText);
            /* Read saved values. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            /* Check if conditions changed and reset current page numbers */
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR1"), AV17DynamicFiltersSelector1) != 0 )
            {
               // Each GXH_ field holds the value the page last rendered for a filter, and any
               // mismatch with the value just read sends the grid back to its first record. The
               // checks only ever assign 0 and never restore a value, so their order does not
               // matter and several changed filters have the same effect as one.
               GRID_nFirstRecordOnPage = 0;
            }
            // Numeric filters are compared as decimals, not as text. A hidden "05" and an operator
            // of 5 therefore count as unchanged.
            if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR1"), ",", ".") != Convert.ToDecimal( AV18DynamicFiltersOperator1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Text filters are compared with StrCmp, and any nonzero result counts as a change.
            // Because the country value was upper-cased above, it is the upper-cased text that is
            // compared with the hidden copy.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY1"), AV212tbCountry1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID1"), AV188VELRANEXGrupoID1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_CODIGODEALER1"), AV189OR_CodigoDealer1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // A rejected entry also resets the grid. For example, if the hidden copy holds 120 and
            // the user types 1000000, AV19OR_CodigoTaller1 was set to 0, 120 differs from 0, and
            // the offset becomes 0.
            if ( context.localUtil.CToN( cgiGet( "GXH_vOR_CODIGOTALLER1"), ",", ".") != Convert.ToDecimal( AV19OR_CodigoTaller1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_CODIGOMARCA1"), AV213OR_CodigoMarca1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_CODIGOMODELO1"), AV214OR_CodigoModelo1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_CODIGOVERSION1"), AV215OR_CodigoVersion1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The order number and sales-document checks use the same decimal comparison. Clearing
            // one of these inputs resets the grid when CToN yields a value that differs from the
            // hidden copy.
            if ( context.localUtil.CToN( cgiGet( "GXH_vOR_NORDEN1"), ",", ".") != Convert.ToDecimal( AV190OR_NOrden1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vOR_NDOCUMENTOVENTA1"), ",", ".") != Convert.ToDecimal( AV217OR_NDocumentoVenta1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_VIN1"), AV218OR_VIN1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_TIPOOT1"), AV219OR_TipoOT1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_TIPODOCUMENTO1"), AV220OR_TipoDocumento1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_RUTCLIENTE1"), AV221OR_RutCliente1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_AUTORIZACIONTDP1"), AV222OR_AutorizacionTDP1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Homologado is compared as a number, so after truncation a typed 3.7 matches a hidden
            // 3.
            if ( context.localUtil.CToN( cgiGet( "GXH_vOR_HOMOLOGADO1"), ",", ".") != Convert.ToDecimal( AV194OR_Homologado1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The load-time text is the last group 1 field compared here; group 1's dates are
            // compared after all three groups.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_CARGAHORA1"), AV193OR_CargaHora1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Group 2's selector, operator and filter values go through the same set of checks,
            // each one able to reset the offset on its own.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR2"), AV21DynamicFiltersSelector2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR2"), ",", ".") != Convert.ToDecimal( AV22DynamicFiltersOperator2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY2"), AV227tbCountry2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID2"), AV195VELRANEXGrupoID2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_CODIGODEALER2"), AV196OR_CodigoDealer2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vOR_CODIGOTALLER2"), ",", ".") != Convert.ToDecimal( AV23OR_CodigoTaller2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_CODIGOMARCA2"), AV228OR_CodigoMarca2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_CODIGOMODELO2"), AV229OR_CodigoModelo2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_CODIGOVERSION2"), AV230OR_CodigoVersion2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vOR_NORDEN2"), ",", ".") != Convert.ToDecimal( AV197OR_NOrden2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vOR_NDOCUMENTOVENTA2"), ",", ".") != Convert.ToDecimal( AV232OR_NDocumentoVenta2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_VIN2"), AV233OR_VIN2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_TIPOOT2"), AV234OR_TipoOT2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_TIPODOCUMENTO2"), AV235OR_TipoDocumento2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_RUTCLIENTE2"), AV236OR_RutCliente2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_AUTORIZACIONTDP2"), AV237OR_AutorizacionTDP2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vOR_HOMOLOGADO2"), ",", ".") != Convert.ToDecimal( AV201OR_Homologado2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_CARGAHORA2"), AV200OR_CargaHora2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Group 3's checks follow the same pattern, which completes the text and numeric
            // comparisons for all three groups.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR3"), AV25DynamicFiltersSelector3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR3"), ",", ".") != Convert.ToDecimal( AV26DynamicFiltersOperator3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY3"), AV242tbCountry3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID3"), AV202VELRANEXGrupoID3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_CODIGODEALER3"), AV203OR_CodigoDealer3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vOR_CODIGOTALLER3"), ",", ".") != Convert.ToDecimal( AV27OR_CodigoTaller3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_CODIGOMARCA3"), AV243OR_CodigoMarca3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_CODIGOMODELO3"), AV244OR_CodigoModelo3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_CODIGOVERSION3"), AV245OR_CodigoVersion3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vOR_NORDEN3"), ",", ".") != Convert.ToDecimal( AV204OR_NOrden3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vOR_NDOCUMENTOVENTA3"), ",", ".") != Convert.ToDecimal( AV247OR_NDocumentoVenta3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_VIN3"), AV248OR_VIN3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_TIPOOT3"), AV249OR_TipoOT3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_TIPODOCUMENTO3"), AV250OR_TipoDocumento3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_RUTCLIENTE3"), AV251OR_RutCliente3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_AUTORIZACIONTDP3"), AV252OR_AutorizacionTDP3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vOR_HOMOLOGADO3"), ",", ".") != Convert.ToDecimal( AV208OR_Homologado3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOR_CARGAHORA3"), AV207OR_CargaHora3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Dates are compared last. Both sides pass through ResetTime, so only the calendar
            // date counts, and the hidden copy is parsed with format argument 2 rather than the 0
            // used earlier. Only each filter's from date is checked, so changing just a to date
            // leaves the offset as posted.
            if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vOR_FECHAINGRESO1"), 2)) != DateTimeUtil.ResetTime( AV223OR_FechaIngreso1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vOR_FECHADOCUMENTOVENTA1"), 2)) != DateTimeUtil.ResetTime( AV225OR_FechaDocumentoVenta1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vOR_CARGAFECHA1"), 2)) != DateTimeUtil.ResetTime( AV191OR_CargaFecha1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // These are group 2's three from dates, checked the same way as group 1's: the time is
            // stripped from both sides and only the calendar date is compared.
            if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vOR_FECHAINGRESO2"), 2)) != DateTimeUtil.ResetTime( AV238OR_FechaIngreso2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vOR_FECHADOCUMENTOVENTA2"), 2)) != DateTimeUtil.ResetTime( AV240OR_FechaDocumentoVenta2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vOR_CARGAFECHA2"), 2)) != DateTimeUtil.ResetTime( AV198OR_CargaFecha2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // These are group 3's three from dates. This is the last comparison, so
            // GRID_nFirstRecordOnPage leaves the branch either as posted or as 0.
            if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vOR_FECHAINGRESO3"), 2)) != DateTimeUtil.ResetTime( AV253OR_FechaIngreso3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vOR_FECHADOCUMENTOVENTA3"), 2)) != DateTimeUtil.ResetTime( AV255OR_FechaDocumentoVenta3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vOR_CARGAFECHA3"), 2)) != DateTimeUtil.ResetTime( AV205OR_CargaFecha3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // Requests that are not POST do none of the reads or checks above. Here only
            // dynload_actions runs after the start step.
            dynload_actions( ) ;
         }
      }

      #endregion
   }
}

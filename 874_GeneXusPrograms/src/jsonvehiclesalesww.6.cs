/*
 * Runs the start phase of a paged grid page with three rows of dynamic filters. It first evaluates
 * the stand-alone formulas, then calls E47652 while wbGlbDoneStart is held at 0. Only for a POST
 * does it rebuild the page's state from the posted form: hidden structured data, paging counters,
 * date filters, the settings of the page's UI controls, and then the values of all three filter
 * rows, with range checks on the numeric ones. After that it compares each filter value with its
 * GXH_-prefixed hidden copy and sends the grid back to its first record when any of them differ.
 * Any other request method goes to dynload_actions instead.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Storage;
namespace GeneXus.Programs
{
   public partial class jsonvehiclesalesww : GXDataArea, IRequiresSessionState
   {
		/// <summary>
		/// Every value parsed here lands in instance fields that the rest of the partial class
		/// reads instead of the request. A field that this method does not assign keeps whatever
		/// value it already held, so adding a new filter or control property means adding its read
		/// here as well.
		/// </summary>
		protected void STRUP650( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// The flag is 0 only while E47652 runs and becomes 1 once that call returns. Any code
			// that checks wbGlbDoneStart can therefore tell whether the call has finished, so the
			// three lines must stay in this order.
			context.wbGlbDoneStart = 0;
			E47652 ();
			context.wbGlbDoneStart = 1;
			// Only a POST carries the form fields read below. On any other method none of the
			// fields in this branch are assigned, and control passes to dynload_actions.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// These four hidden fields hold whole structured values rather than scalars.
				// ajax_req_read_hidden_sdt loads each posted value into the matching variable,
				// restoring the filter-management, export, title-icon and column-selector data
				// from the previous round trip.
				ajax_req_read_hidden_sdt(cgiGet( "vMANAGEFILTERSDATA"), AV37ManageFiltersData);
				ajax_req_read_hidden_sdt(cgiGet( "vAGEXPORTDATA"), AV189AGExportData);
				ajax_req_read_hidden_sdt(cgiGet( "vDDO_TITLESETTINGSICONS"), AV177DDO_TitleSettingsIcons);
				ajax_req_read_hidden_sdt(cgiGet( "vCOLUMNSSELECTOR"), AV34ColumnsSelector);
				// The numeric hidden fields are parsed with CToN and then cast down. The int and
				// long casts drop any fractional part of the parsed decimal, so a posted 2.9 would
				// become 2.
				nRC_GXsfl_321 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_321"), ",", "."));
				AV181GridCurrentPage = (long)(context.localUtil.CToN( cgiGet( "vGRIDCURRENTPAGE"), ",", "."));
				AV182GridPageCount = (long)(context.localUtil.CToN( cgiGet( "vGRIDPAGECOUNT"), ",", "."));
				// The applied-filters text is kept as the raw posted string; nothing in this
				// method parses or validates it.
				AV183GridAppliedFilters = cgiGet( "vGRIDAPPLIEDFILTERS");
				// Each date filter comes as a from/to pair, and every pair is parsed with CToD
				// using format code 0. This block covers the six date fields of filter row 1, the
				// next two blocks repeat them for rows 2 and 3, and the DDO aux dates follow the
				// same pattern.
				AV234VSvtaFechaEntrega1 = context.localUtil.CToD( cgiGet( "vVSVTAFECHAENTREGA1"), 0);
				AV235VSvtaFechaEntrega_To1 = context.localUtil.CToD( cgiGet( "vVSVTAFECHAENTREGA_TO1"), 0);
				AV236VSvtaFechaDocumento1 = context.localUtil.CToD( cgiGet( "vVSVTAFECHADOCUMENTO1"), 0);
				AV237VSvtaFechaDocumento_To1 = context.localUtil.CToD( cgiGet( "vVSVTAFECHADOCUMENTO_TO1"), 0);
				AV238VSvtaClienteFechaNacimiento1 = context.localUtil.CToD( cgiGet( "vVSVTACLIENTEFECHANACIMIENTO1"), 0);
				AV239VSvtaClienteFechaNacimiento_To1 = context.localUtil.CToD( cgiGet( "vVSVTACLIENTEFECHANACIMIENTO_TO1"), 0);
				AV240VSvtaProcesoFechaEnvio1 = context.localUtil.CToD( cgiGet( "vVSVTAPROCESOFECHAENVIO1"), 0);
				AV241VSvtaProcesoFechaEnvio_To1 = context.localUtil.CToD( cgiGet( "vVSVTAPROCESOFECHAENVIO_TO1"), 0);
				AV242VSvtaReversaFechaDocumento1 = context.localUtil.CToD( cgiGet( "vVSVTAREVERSAFECHADOCUMENTO1"), 0);
				AV243VSvtaReversaFechaDocumento_To1 = context.localUtil.CToD( cgiGet( "vVSVTAREVERSAFECHADOCUMENTO_TO1"), 0);
				AV204VSvtaCargaFecha1 = context.localUtil.CToD( cgiGet( "vVSVTACARGAFECHA1"), 0);
				AV205VSvtaCargaFecha_To1 = context.localUtil.CToD( cgiGet( "vVSVTACARGAFECHA_TO1"), 0);
				AV251VSvtaFechaEntrega2 = context.localUtil.CToD( cgiGet( "vVSVTAFECHAENTREGA2"), 0);
				AV252VSvtaFechaEntrega_To2 = context.localUtil.CToD( cgiGet( "vVSVTAFECHAENTREGA_TO2"), 0);
				AV253VSvtaFechaDocumento2 = context.localUtil.CToD( cgiGet( "vVSVTAFECHADOCUMENTO2"), 0);
				AV254VSvtaFechaDocumento_To2 = context.localUtil.CToD( cgiGet( "vVSVTAFECHADOCUMENTO_TO2"), 0);
				AV255VSvtaClienteFechaNacimiento2 = context.localUtil.CToD( cgiGet( "vVSVTACLIENTEFECHANACIMIENTO2"), 0);
				AV256VSvtaClienteFechaNacimiento_To2 = context.localUtil.CToD( cgiGet( "vVSVTACLIENTEFECHANACIMIENTO_TO2"), 0);
				AV257VSvtaProcesoFechaEnvio2 = context.localUtil.CToD( cgiGet( "vVSVTAPROCESOFECHAENVIO2"), 0);
				AV258VSvtaProcesoFechaEnvio_To2 = context.localUtil.CToD( cgiGet( "vVSVTAPROCESOFECHAENVIO_TO2"), 0);
				AV259VSvtaReversaFechaDocumento2 = context.localUtil.CToD( cgiGet( "vVSVTAREVERSAFECHADOCUMENTO2"), 0);
				AV260VSvtaReversaFechaDocumento_To2 = context.localUtil.CToD( cgiGet( "vVSVTAREVERSAFECHADOCUMENTO_TO2"), 0);
				AV211VSvtaCargaFecha2 = context.localUtil.CToD( cgiGet( "vVSVTACARGAFECHA2"), 0);
				AV212VSvtaCargaFecha_To2 = context.localUtil.CToD( cgiGet( "vVSVTACARGAFECHA_TO2"), 0);
				AV268VSvtaFechaEntrega3 = context.localUtil.CToD( cgiGet( "vVSVTAFECHAENTREGA3"), 0);
				AV269VSvtaFechaEntrega_To3 = context.localUtil.CToD( cgiGet( "vVSVTAFECHAENTREGA_TO3"), 0);
				AV270VSvtaFechaDocumento3 = context.localUtil.CToD( cgiGet( "vVSVTAFECHADOCUMENTO3"), 0);
				AV271VSvtaFechaDocumento_To3 = context.localUtil.CToD( cgiGet( "vVSVTAFECHADOCUMENTO_TO3"), 0);
				AV272VSvtaClienteFechaNacimiento3 = context.localUtil.CToD( cgiGet( "vVSVTACLIENTEFECHANACIMIENTO3"), 0);
				AV273VSvtaClienteFechaNacimiento_To3 = context.localUtil.CToD( cgiGet( "vVSVTACLIENTEFECHANACIMIENTO_TO3"), 0);
				AV274VSvtaProcesoFechaEnvio3 = context.localUtil.CToD( cgiGet( "vVSVTAPROCESOFECHAENVIO3"), 0);
				AV275VSvtaProcesoFechaEnvio_To3 = context.localUtil.CToD( cgiGet( "vVSVTAPROCESOFECHAENVIO_TO3"), 0);
				AV276VSvtaReversaFechaDocumento3 = context.localUtil.CToD( cgiGet( "vVSVTAREVERSAFECHADOCUMENTO3"), 0);
				AV277VSvtaReversaFechaDocumento_To3 = context.localUtil.CToD( cgiGet( "vVSVTAREVERSAFECHADOCUMENTO_TO3"), 0);
				AV218VSvtaCargaFecha3 = context.localUtil.CToD( cgiGet( "vVSVTACARGAFECHA3"), 0);
				AV219VSvtaCargaFecha_To3 = context.localUtil.CToD( cgiGet( "vVSVTACARGAFECHA_TO3"), 0);
				// These are the auxiliary dates of the grid's column dropdowns, again as from/to
				// pairs. Their text forms are read separately near the end of the variable
				// section, and these dates are not part of the later paging-reset comparisons.
				AV88DDO_VSvtaFechaEntregaAuxDate = context.localUtil.CToD( cgiGet( "vDDO_VSVTAFECHAENTREGAAUXDATE"), 0);
				AV89DDO_VSvtaFechaEntregaAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_VSVTAFECHAENTREGAAUXDATETO"), 0);
				AV93DDO_VSvtaFechaDocumentoAuxDate = context.localUtil.CToD( cgiGet( "vDDO_VSVTAFECHADOCUMENTOAUXDATE"), 0);
				AV94DDO_VSvtaFechaDocumentoAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_VSVTAFECHADOCUMENTOAUXDATETO"), 0);
				AV134DDO_VSvtaClienteFechaNacimientoAuxDate = context.localUtil.CToD( cgiGet( "vDDO_VSVTACLIENTEFECHANACIMIENTOAUXDATE"), 0);
				AV135DDO_VSvtaClienteFechaNacimientoAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_VSVTACLIENTEFECHANACIMIENTOAUXDATETO"), 0);
				AV165DDO_VSvtaProcesoFechaEnvioAuxDate = context.localUtil.CToD( cgiGet( "vDDO_VSVTAPROCESOFECHAENVIOAUXDATE"), 0);
				AV166DDO_VSvtaProcesoFechaEnvioAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_VSVTAPROCESOFECHAENVIOAUXDATETO"), 0);
				AV174DDO_VSvtaReversaFechaDocumentoAuxDate = context.localUtil.CToD( cgiGet( "vDDO_VSVTAREVERSAFECHADOCUMENTOAUXDATE"), 0);
				AV175DDO_VSvtaReversaFechaDocumentoAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_VSVTAREVERSAFECHADOCUMENTOAUXDATETO"), 0);
				AV194DDO_VSvtaCargaFechaAuxDate = context.localUtil.CToD( cgiGet( "vDDO_VSVTACARGAFECHAAUXDATE"), 0);
				AV195DDO_VSvtaCargaFechaAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_VSVTACARGAFECHAAUXDATETO"), 0);
				// These three values restore paging state: the first record shown, the end-of-data
				// flag and the rows per page. GRID_nFirstRecordOnPage read here is the value that
				// the comparisons at the end may reset to 0.
				GRID_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID_nFirstRecordOnPage"), ",", "."));
				GRID_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID_nEOF"), ",", "."));
				subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
				// The row count is written back into the GRID_Rows hidden field. NToC formats it
				// with width 6 and no decimals, and LTrim removes the left padding, so 10 rows is
				// written as "10".
				GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
				// From here down to the empowerer settings, each line restores one property of a
				// UI control (manage-filters dropdown, header panel, pagination bar, export
				// dropdown, grid dropdown, column selector) from its posted hidden field. Text
				// properties are kept as posted, and flag properties go through StrToBool.
				Ddo_managefilters_Icontype = cgiGet( "DDO_MANAGEFILTERS_Icontype");
				Ddo_managefilters_Icon = cgiGet( "DDO_MANAGEFILTERS_Icon");
				Ddo_managefilters_Tooltip = cgiGet( "DDO_MANAGEFILTERS_Tooltip");
				Ddo_managefilters_Cls = cgiGet( "DDO_MANAGEFILTERS_Cls");
				Dvpanel_tableheader_Width = cgiGet( "DVPANEL_TABLEHEADER_Width");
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
				// The page-button count and the selected rows-per-page value are numeric and
				// parsed with CToN and an int cast. The rows-per-page value is read again further
				// down, and that second read is the one the field keeps.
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
				// The _set fields carry the filter text, filter-to text and selected value for the
				// grid dropdown as last sent to the page. Their _get counterparts, read further
				// down, hold what the user entered on this round trip.
				Ddo_grid_Caption = cgiGet( "DDO_GRID_Caption");
				Ddo_grid_Filteredtext_set = cgiGet( "DDO_GRID_Filteredtext_set");
				Ddo_grid_Filteredtextto_set = cgiGet( "DDO_GRID_Filteredtextto_set");
				Ddo_grid_Selectedvalue_set = cgiGet( "DDO_GRID_Selectedvalue_set");
				Ddo_grid_Gamoauthtoken = cgiGet( "DDO_GRID_Gamoauthtoken");
				Ddo_grid_Gridinternalname = cgiGet( "DDO_GRID_Gridinternalname");
				// The grid dropdown settings (column ids, sort values, filter types, data-list
				// settings, format) are kept as raw strings. Any splitting or interpretation
				// happens outside this method.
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
				Ddo_gridcolumnsselector_Caption = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Caption");
				Ddo_gridcolumnsselector_Tooltip = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Tooltip");
				Ddo_gridcolumnsselector_Cls = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Cls");
				Ddo_gridcolumnsselector_Dropdownoptionstype = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Dropdownoptionstype");
				Ddo_gridcolumnsselector_Gridinternalname = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Gridinternalname");
				Ddo_gridcolumnsselector_Titlecontrolidtoreplace = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Titlecontrolidtoreplace");
				// The empowerer's two capability flags are parsed with StrToBool like the panel
				// and pagination flags above.
				Grid_empowerer_Gridinternalname = cgiGet( "GRID_EMPOWERER_Gridinternalname");
				Grid_empowerer_Hastitlesettings = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hastitlesettings"));
				Grid_empowerer_Hascolumnsselector = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hascolumnsselector"));
				// GRID_Rows is parsed and echoed into its hidden field again here and once more
				// below. Each time it reads the same posted field, so the value and the hidden
				// field stay as set by the first read.
				subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
				GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
				// The values from here to the export event key describe what the user did on this
				// round trip: the selected page, the rows-per-page choice, the grid dropdown's
				// active event, its filter inputs and selected column, the column-selector values
				// and the manage-filters event key.
				Gridpaginationbar_Selectedpage = cgiGet( "GRIDPAGINATIONBAR_Selectedpage");
				Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
				// The active event key of each dropdown is stored as posted text. An empty or
				// unknown key is not checked here; whatever handles these keys later has to deal
				// with it.
				Ddo_grid_Activeeventkey = cgiGet( "DDO_GRID_Activeeventkey");
				Ddo_grid_Selectedvalue_get = cgiGet( "DDO_GRID_Selectedvalue_get");
				Ddo_grid_Filteredtextto_get = cgiGet( "DDO_GRID_Filteredtextto_get");
				Ddo_grid_Filteredtext_get = cgiGet( "DDO_GRID_Filteredtext_get");
				Ddo_grid_Selectedcolumn = cgiGet( "DDO_GRID_Selectedcolumn");
				Ddo_gridcolumnsselector_Columnsselectorvalues = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Columnsselectorvalues");
				Ddo_managefilters_Activeeventkey = cgiGet( "DDO_MANAGEFILTERS_Activeeventkey");
				subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
				GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
				// This is the last control property read. The variable reads that follow go
				// through control internal names instead of fixed hidden-field names.
				Ddo_agexport_Activeeventkey = cgiGet( "DDO_AGEXPORT_Activeeventkey");
				/* Read variables values. */
				cmbavDynamicfiltersselector1.Name = cmbavDynamicfiltersselector1_Internalname;
				// The combo gets its control name before its current value is set from the posted
				// field of the same name. AV17DynamicFiltersSelector1 gets the same posted string,
				// so the combo and the variable agree.
				cmbavDynamicfiltersselector1.CurrentValue = cgiGet( cmbavDynamicfiltersselector1_Internalname);
				AV17DynamicFiltersSelector1 = cgiGet( cmbavDynamicfiltersselector1_Internalname);
				// AssignAttri passes the freshly parsed value back under the variable's name.
				// Every variable read in this section is followed by one of these calls, so a new
				// filter field needs both lines.
				AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
				cmbavDynamicfiltersoperator1.Name = cmbavDynamicfiltersoperator1_Internalname;
				cmbavDynamicfiltersoperator1.CurrentValue = cgiGet( cmbavDynamicfiltersoperator1_Internalname);
				// The operator is parsed with NumberUtil.Val using "." as the decimal point and
				// stored as a short. LTrimStr with width 4 and no decimals then formats it without
				// padding, so a posted "2" is passed on as "2".
				AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator1_Internalname), "."));
				AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
				// The country code is upper-cased as it is read. A posted "cl" is stored as "CL",
				// and that normalised form is what the later check against GXH_vTBCOUNTRY1 uses.
				AV227tbCountry1 = StringUtil.Upper( cgiGet( edtavTbcountry1_Internalname));
				AssignAttri("", false, "AV227tbCountry1", AV227tbCountry1);
				// The group id is a text filter and is taken as posted, without trimming or case
				// change.
				AV201VELRANEXGrupoID1 = cgiGet( edtavCcsgrupoid1_Internalname);
				AssignAttri("", false, "AV201VELRANEXGrupoID1", AV201VELRANEXGrupoID1);
				// Numeric id filters must lie between 0 and 9999999999 inclusive. For example,
				// "12345678901" parses to 12345678901, which is above the limit, so the error
				// branch runs; "-1" fails the lower bound; "4500" passes and reaches the else
				// branch.
				if ( ( context.localUtil.CToN( cgiGet( edtavVsvtasucursalid1_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavVsvtasucursalid1_Internalname), ",", ".") > 9999999999L ) )
				{
					// The GXM_badnum message is added to the message list and tied to the
					// vVSVTASUCURSALID1 field, so it can be linked to the control that failed.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVSVTASUCURSALID1");
					// Focus is moved to the offending input so the user lands on the field to
					// correct it.
					GX_FocusControl = edtavVsvtasucursalid1_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// wbErr records that at least one posted value failed validation. It is only
					// ever set to true in this method, so several bad fields give the same result
					// as one.
					wbErr = true;
					// An out-of-range id is replaced by 0 rather than kept. Later code, including
					// the paging-reset comparison below, sees 0 in place of the rejected input.
					AV202VSvtaSucursalId1 = 0;
					AssignAttri("", false, "AV202VSvtaSucursalId1", StringUtil.LTrimStr( (decimal)(AV202VSvtaSucursalId1), 10, 0));
				}
				else
				{
					// The posted value is parsed a third time here and cast to long. Any
					// fractional part is dropped, so "123.7" is stored as 123.
					AV202VSvtaSucursalId1 = (long)(context.localUtil.CToN( cgiGet( edtavVsvtasucursalid1_Internalname), ",", "."));
					AssignAttri("", false, "AV202VSvtaSucursalId1", StringUtil.LTrimStr( (decimal)(AV202VSvtaSucursalId1), 10, 0));
				}
				// Branch name and record id are free-text filters and are read without validation.
				AV228VSvtaSucursal1 = cgiGet( edtavVsvtasucursal1_Internalname);
				AssignAttri("", false, "AV228VSvtaSucursal1", AV228VSvtaSucursal1);
				AV203VSRecordId1 = cgiGet( edtavVsrecordid1_Internalname);
				AssignAttri("", false, "AV203VSRecordId1", AV203VSRecordId1);
				// The company id uses the same 0 to 9999999999 check, error message, focus move
				// and zero-on-failure as the branch id above.
				if ( ( context.localUtil.CToN( cgiGet( edtavVsvtaempresaid1_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavVsvtaempresaid1_Internalname), ",", ".") > 9999999999L ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVSVTAEMPRESAID1");
					GX_FocusControl = edtavVsvtaempresaid1_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV19VSvtaEmpresaId1 = 0;
					AssignAttri("", false, "AV19VSvtaEmpresaId1", StringUtil.LTrimStr( (decimal)(AV19VSvtaEmpresaId1), 10, 0));
				}
				else
				{
					AV19VSvtaEmpresaId1 = (long)(context.localUtil.CToN( cgiGet( edtavVsvtaempresaid1_Internalname), ",", "."));
					AssignAttri("", false, "AV19VSvtaEmpresaId1", StringUtil.LTrimStr( (decimal)(AV19VSvtaEmpresaId1), 10, 0));
				}
				// The seller id follows the same range rule; a rejected value again leaves wbErr
				// true and the variable at 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavVsvtavendedorid1_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavVsvtavendedorid1_Internalname), ",", ".") > 9999999999L ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVSVTAVENDEDORID1");
					GX_FocusControl = edtavVsvtavendedorid1_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV229VSvtaVendedorId1 = 0;
					AssignAttri("", false, "AV229VSvtaVendedorId1", StringUtil.LTrimStr( (decimal)(AV229VSvtaVendedorId1), 10, 0));
				}
				else
				{
					AV229VSvtaVendedorId1 = (long)(context.localUtil.CToN( cgiGet( edtavVsvtavendedorid1_Internalname), ",", "."));
					AssignAttri("", false, "AV229VSvtaVendedorId1", StringUtil.LTrimStr( (decimal)(AV229VSvtaVendedorId1), 10, 0));
				}
				// Brand id and VIN are plain text filters taken exactly as posted.
				AV230VSvtaMarcaId1 = cgiGet( edtavVsvtamarcaid1_Internalname);
				AssignAttri("", false, "AV230VSvtaMarcaId1", AV230VSvtaMarcaId1);
				AV231VSvtaVin1 = cgiGet( edtavVsvtavin1_Internalname);
				AssignAttri("", false, "AV231VSvtaVin1", AV231VSvtaVin1);
				// The customer RUT filter is checked against the same 0 to 9999999999 range before
				// it is stored as a long.
				if ( ( context.localUtil.CToN( cgiGet( edtavVsvtaclienterut1_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavVsvtaclienterut1_Internalname), ",", ".") > 9999999999L ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVSVTACLIENTERUT1");
					GX_FocusControl = edtavVsvtaclienterut1_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV232VSvtaClienteRut1 = 0;
					AssignAttri("", false, "AV232VSvtaClienteRut1", StringUtil.LTrimStr( (decimal)(AV232VSvtaClienteRut1), 10, 0));
				}
				else
				{
					AV232VSvtaClienteRut1 = (long)(context.localUtil.CToN( cgiGet( edtavVsvtaclienterut1_Internalname), ",", "."));
					AssignAttri("", false, "AV232VSvtaClienteRut1", StringUtil.LTrimStr( (decimal)(AV232VSvtaClienteRut1), 10, 0));
				}
				// The business-name filter is free text and is not validated.
				AV233VSvtaClienteRazonSocial1 = cgiGet( edtavVsvtaclienterazonsocial1_Internalname);
				AssignAttri("", false, "AV233VSvtaClienteRazonSocial1", AV233VSvtaClienteRazonSocial1);
				// The homologado filter has a narrower range: it must lie between 0 and 9. Posting
				// "10" triggers the error branch and stores 0, while "7" is accepted.
				if ( ( context.localUtil.CToN( cgiGet( edtavVsvtahomologado1_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavVsvtahomologado1_Internalname), ",", ".") > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVSVTAHOMOLOGADO1");
					GX_FocusControl = edtavVsvtahomologado1_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV207VSvtaHomologado1 = 0;
					// Str with width 1 and no decimals formats the single-digit value, so 7 is
					// passed on as "7" and a rejected value as "0".
					AssignAttri("", false, "AV207VSvtaHomologado1", StringUtil.Str( (decimal)(AV207VSvtaHomologado1), 1, 0));
				}
				else
				{
					// The accepted value is cast to short; with the 0 to 9 range already enforced,
					// it always fits.
					AV207VSvtaHomologado1 = (short)(context.localUtil.CToN( cgiGet( edtavVsvtahomologado1_Internalname), ",", "."));
					AssignAttri("", false, "AV207VSvtaHomologado1", StringUtil.Str( (decimal)(AV207VSvtaHomologado1), 1, 0));
				}
				// The six range-text fields are kept as the posted strings. They are not converted
				// into the from/to dates read earlier, and they are not part of the paging-reset
				// comparisons.
				AV278VSvtaFechaEntrega_RangeText1 = cgiGet( edtavVsvtafechaentrega_rangetext1_Internalname);
				AssignAttri("", false, "AV278VSvtaFechaEntrega_RangeText1", AV278VSvtaFechaEntrega_RangeText1);
				AV279VSvtaFechaDocumento_RangeText1 = cgiGet( edtavVsvtafechadocumento_rangetext1_Internalname);
				AssignAttri("", false, "AV279VSvtaFechaDocumento_RangeText1", AV279VSvtaFechaDocumento_RangeText1);
				AV280VSvtaClienteFechaNacimiento_RangeText1 = cgiGet( edtavVsvtaclientefechanacimiento_rangetext1_Internalname);
				AssignAttri("", false, "AV280VSvtaClienteFechaNacimiento_RangeText1", AV280VSvtaClienteFechaNacimiento_RangeText1);
				AV281VSvtaProcesoFechaEnvio_RangeText1 = cgiGet( edtavVsvtaprocesofechaenvio_rangetext1_Internalname);
				AssignAttri("", false, "AV281VSvtaProcesoFechaEnvio_RangeText1", AV281VSvtaProcesoFechaEnvio_RangeText1);
				AV282VSvtaReversaFechaDocumento_RangeText1 = cgiGet( edtavVsvtareversafechadocumento_rangetext1_Internalname);
				AssignAttri("", false, "AV282VSvtaReversaFechaDocumento_RangeText1", AV282VSvtaReversaFechaDocumento_RangeText1);
				AV224VSvtaCargaFecha_RangeText1 = cgiGet( edtavVsvtacargafecha_rangetext1_Internalname);
				AssignAttri("", false, "AV224VSvtaCargaFecha_RangeText1", AV224VSvtaCargaFecha_RangeText1);
				// The load-hour filter is kept as a string, so any time format checking has to
				// happen elsewhere.
				AV206VSvtaCargaHora1 = cgiGet( edtavVsvtacargahora1_Internalname);
				AssignAttri("", false, "AV206VSvtaCargaHora1", AV206VSvtaCargaHora1);
				// Filter row 2 repeats row 1 field for field: selector combo, operator,
				// upper-cased country, text filters, range-checked ids, the 0 to 9 homologado
				// check, range texts and load hour.
				cmbavDynamicfiltersselector2.Name = cmbavDynamicfiltersselector2_Internalname;
				cmbavDynamicfiltersselector2.CurrentValue = cgiGet( cmbavDynamicfiltersselector2_Internalname);
				AV21DynamicFiltersSelector2 = cgiGet( cmbavDynamicfiltersselector2_Internalname);
				AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
				cmbavDynamicfiltersoperator2.Name = cmbavDynamicfiltersoperator2_Internalname;
				cmbavDynamicfiltersoperator2.CurrentValue = cgiGet( cmbavDynamicfiltersoperator2_Internalname);
				AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator2_Internalname), "."));
				AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
				AV244tbCountry2 = StringUtil.Upper( cgiGet( edtavTbcountry2_Internalname));
				AssignAttri("", false, "AV244tbCountry2", AV244tbCountry2);
				AV208VELRANEXGrupoID2 = cgiGet( edtavCcsgrupoid2_Internalname);
				AssignAttri("", false, "AV208VELRANEXGrupoID2", AV208VELRANEXGrupoID2);
				// The row-2 branch id gets the same 0 to 9999999999 check; failure adds GXM_badnum
				// for vVSVTASUCURSALID2, moves focus, sets wbErr and stores 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavVsvtasucursalid2_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavVsvtasucursalid2_Internalname), ",", ".") > 9999999999L ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVSVTASUCURSALID2");
					GX_FocusControl = edtavVsvtasucursalid2_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV209VSvtaSucursalId2 = 0;
					AssignAttri("", false, "AV209VSvtaSucursalId2", StringUtil.LTrimStr( (decimal)(AV209VSvtaSucursalId2), 10, 0));
				}
				else
				{
					AV209VSvtaSucursalId2 = (long)(context.localUtil.CToN( cgiGet( edtavVsvtasucursalid2_Internalname), ",", "."));
					AssignAttri("", false, "AV209VSvtaSucursalId2", StringUtil.LTrimStr( (decimal)(AV209VSvtaSucursalId2), 10, 0));
				}
				AV245VSvtaSucursal2 = cgiGet( edtavVsvtasucursal2_Internalname);
				AssignAttri("", false, "AV245VSvtaSucursal2", AV245VSvtaSucursal2);
				AV210VSRecordId2 = cgiGet( edtavVsrecordid2_Internalname);
				AssignAttri("", false, "AV210VSRecordId2", AV210VSRecordId2);
				// The row-2 company and seller ids use the same bounds and zero-on-failure
				// behaviour as row 1.
				if ( ( context.localUtil.CToN( cgiGet( edtavVsvtaempresaid2_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavVsvtaempresaid2_Internalname), ",", ".") > 9999999999L ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVSVTAEMPRESAID2");
					GX_FocusControl = edtavVsvtaempresaid2_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV23VSvtaEmpresaId2 = 0;
					AssignAttri("", false, "AV23VSvtaEmpresaId2", StringUtil.LTrimStr( (decimal)(AV23VSvtaEmpresaId2), 10, 0));
				}
				else
				{
					AV23VSvtaEmpresaId2 = (long)(context.localUtil.CToN( cgiGet( edtavVsvtaempresaid2_Internalname), ",", "."));
					AssignAttri("", false, "AV23VSvtaEmpresaId2", StringUtil.LTrimStr( (decimal)(AV23VSvtaEmpresaId2), 10, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavVsvtavendedorid2_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavVsvtavendedorid2_Internalname), ",", ".") > 9999999999L ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVSVTAVENDEDORID2");
					GX_FocusControl = edtavVsvtavendedorid2_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV246VSvtaVendedorId2 = 0;
					AssignAttri("", false, "AV246VSvtaVendedorId2", StringUtil.LTrimStr( (decimal)(AV246VSvtaVendedorId2), 10, 0));
				}
				else
				{
					AV246VSvtaVendedorId2 = (long)(context.localUtil.CToN( cgiGet( edtavVsvtavendedorid2_Internalname), ",", "."));
					AssignAttri("", false, "AV246VSvtaVendedorId2", StringUtil.LTrimStr( (decimal)(AV246VSvtaVendedorId2), 10, 0));
				}
				AV247VSvtaMarcaId2 = cgiGet( edtavVsvtamarcaid2_Internalname);
				AssignAttri("", false, "AV247VSvtaMarcaId2", AV247VSvtaMarcaId2);
				AV248VSvtaVin2 = cgiGet( edtavVsvtavin2_Internalname);
				AssignAttri("", false, "AV248VSvtaVin2", AV248VSvtaVin2);
				// The row-2 RUT is validated like row 1's before the business-name text is read.
				if ( ( context.localUtil.CToN( cgiGet( edtavVsvtaclienterut2_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavVsvtaclienterut2_Internalname), ",", ".") > 9999999999L ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVSVTACLIENTERUT2");
					GX_FocusControl = edtavVsvtaclienterut2_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV249VSvtaClienteRut2 = 0;
					AssignAttri("", false, "AV249VSvtaClienteRut2", StringUtil.LTrimStr( (decimal)(AV249VSvtaClienteRut2), 10, 0));
				}
				else
				{
					AV249VSvtaClienteRut2 = (long)(context.localUtil.CToN( cgiGet( edtavVsvtaclienterut2_Internalname), ",", "."));
					AssignAttri("", false, "AV249VSvtaClienteRut2", StringUtil.LTrimStr( (decimal)(AV249VSvtaClienteRut2), 10, 0));
				}
				AV250VSvtaClienteRazonSocial2 = cgiGet( edtavVsvtaclienterazonsocial2_Internalname);
				AssignAttri("", false, "AV250VSvtaClienteRazonSocial2", AV250VSvtaClienteRazonSocial2);
				// The row-2 homologado value must again be between 0 and 9, and it is formatted to
				// one character with Str.
				if ( ( context.localUtil.CToN( cgiGet( edtavVsvtahomologado2_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavVsvtahomologado2_Internalname), ",", ".") > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVSVTAHOMOLOGADO2");
					GX_FocusControl = edtavVsvtahomologado2_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV214VSvtaHomologado2 = 0;
					AssignAttri("", false, "AV214VSvtaHomologado2", StringUtil.Str( (decimal)(AV214VSvtaHomologado2), 1, 0));
				}
				else
				{
					AV214VSvtaHomologado2 = (short)(context.localUtil.CToN( cgiGet( edtavVsvtahomologado2_Internalname), ",", "."));
					AssignAttri("", false, "AV214VSvtaHomologado2", StringUtil.Str( (decimal)(AV214VSvtaHomologado2), 1, 0));
				}
				AV283VSvtaFechaEntrega_RangeText2 = cgiGet( edtavVsvtafechaentrega_rangetext2_Internalname);
				AssignAttri("", false, "AV283VSvtaFechaEntrega_RangeText2", AV283VSvtaFechaEntrega_RangeText2);
				AV284VSvtaFechaDocumento_RangeText2 = cgiGet( edtavVsvtafechadocumento_rangetext2_Internalname);
				AssignAttri("", false, "AV284VSvtaFechaDocumento_RangeText2", AV284VSvtaFechaDocumento_RangeText2);
				AV285VSvtaClienteFechaNacimiento_RangeText2 = cgiGet( edtavVsvtaclientefechanacimiento_rangetext2_Internalname);
				AssignAttri("", false, "AV285VSvtaClienteFechaNacimiento_RangeText2", AV285VSvtaClienteFechaNacimiento_RangeText2);
				AV286VSvtaProcesoFechaEnvio_RangeText2 = cgiGet( edtavVsvtaprocesofechaenvio_rangetext2_Internalname);
				AssignAttri("", false, "AV286VSvtaProcesoFechaEnvio_RangeText2", AV286VSvtaProcesoFechaEnvio_RangeText2);
				AV287VSvtaReversaFechaDocumento_RangeText2 = cgiGet( edtavVsvtareversafechadocumento_rangetext2_Internalname);
				AssignAttri("", false, "AV287VSvtaReversaFechaDocumento_RangeText2", AV287VSvtaReversaFechaDocumento_RangeText2);
				AV225VSvtaCargaFecha_RangeText2 = cgiGet( edtavVsvtacargafecha_rangetext2_Internalname);
				AssignAttri("", false, "AV225VSvtaCargaFecha_RangeText2", AV225VSvtaCargaFecha_RangeText2);
				AV213VSvtaCargaHora2 = cgiGet( edtavVsvtacargahora2_Internalname);
				AssignAttri("", false, "AV213VSvtaCargaHora2", AV213VSvtaCargaHora2);
				// Filter row 3 mirrors rows 1 and 2 in the same field order. Keeping the three
				// rows identical matters because the comparison block below checks each row's
				// fields the same way.
				cmbavDynamicfiltersselector3.Name = cmbavDynamicfiltersselector3_Internalname;
				cmbavDynamicfiltersselector3.CurrentValue = cgiGet( cmbavDynamicfiltersselector3_Internalname);
				AV25DynamicFiltersSelector3 = cgiGet( cmbavDynamicfiltersselector3_Internalname);
				AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
				cmbavDynamicfiltersoperator3.Name = cmbavDynamicfiltersoperator3_Internalname;
				cmbavDynamicfiltersoperator3.CurrentValue = cgiGet( cmbavDynamicfiltersoperator3_Internalname);
				AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator3_Internalname), "."));
				AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
				AV261tbCountry3 = StringUtil.Upper( cgiGet( edtavTbcountry3_Internalname));
				AssignAttri("", false, "AV261tbCountry3", AV261tbCountry3);
				AV215VELRANEXGrupoID3 = cgiGet( edtavCcsgrupoid3_Internalname);
				AssignAttri("", false, "AV215VELRANEXGrupoID3", AV215VELRANEXGrupoID3);
				// The row-3 branch id follows the shared 0 to 9999999999 rule.
				if ( ( context.localUtil.CToN( cgiGet( edtavVsvtasucursalid3_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavVsvtasucursalid3_Internalname), ",", ".") > 9999999999L ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVSVTASUCURSALID3");
					GX_FocusControl = edtavVsvtasucursalid3_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV216VSvtaSucursalId3 = 0;
					AssignAttri("", false, "AV216VSvtaSucursalId3", StringUtil.LTrimStr( (decimal)(AV216VSvtaSucursalId3), 10, 0));
				}
				else
				{
					AV216VSvtaSucursalId3 = (long)(context.localUtil.CToN( cgiGet( edtavVsvtasucursalid3_Internalname), ",", "."));
					AssignAttri("", false, "AV216VSvtaSucursalId3", StringUtil.LTrimStr( (decimal)(AV216VSvtaSucursalId3), 10, 0));
				}
				AV262VSvtaSucursal3 = cgiGet( edtavVsvtasucursal3_Internalname);
				AssignAttri("", false, "AV262VSvtaSucursal3", AV262VSvtaSucursal3);
				AV217VSRecordId3 = cgiGet( edtavVsrecordid3_Internalname);
				AssignAttri("", false, "AV217VSRecordId3", AV217VSRecordId3);
				// The row-3 company and seller ids are checked and zeroed on failure like the
				// other rows.
				if ( ( context.localUtil.CToN( cgiGet( edtavVsvtaempresaid3_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavVsvtaempresaid3_Internalname), ",", ".") > 9999999999L ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVSVTAEMPRESAID3");
					GX_FocusControl = edtavVsvtaempresaid3_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV27VSvtaEmpresaId3 = 0;
					AssignAttri("", false, "AV27VSvtaEmpresaId3", StringUtil.LTrimStr( (decimal)(AV27VSvtaEmpresaId3), 10, 0));
				}
				else
				{
					AV27VSvtaEmpresaId3 = (long)(context.localUtil.CToN( cgiGet( edtavVsvtaempresaid3_Internalname), ",", "."));
					AssignAttri("", false, "AV27VSvtaEmpresaId3", StringUtil.LTrimStr( (decimal)(AV27VSvtaEmpresaId3), 10, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavVsvtavendedorid3_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavVsvtavendedorid3_Internalname), ",", ".") > 9999999999L ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVSVTAVENDEDORID3");
					GX_FocusControl = edtavVsvtavendedorid3_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV263VSvtaVendedorId3 = 0;
					AssignAttri("", false, "AV263VSvtaVendedorId3", StringUtil.LTrimStr( (decimal)(AV263VSvtaVendedorId3), 10, 0));
				}
				else
				{
					AV263VSvtaVendedorId3 = (long)(context.localUtil.CToN( cgiGet( edtavVsvtavendedorid3_Internalname), ",", "."));
					AssignAttri("", false, "AV263VSvtaVendedorId3", StringUtil.LTrimStr( (decimal)(AV263VSvtaVendedorId3), 10, 0));
				}
				AV264VSvtaMarcaId3 = cgiGet( edtavVsvtamarcaid3_Internalname);
				AssignAttri("", false, "AV264VSvtaMarcaId3", AV264VSvtaMarcaId3);
				AV265VSvtaVin3 = cgiGet( edtavVsvtavin3_Internalname);
				AssignAttri("", false, "AV265VSvtaVin3", AV265VSvtaVin3);
				// The row-3 RUT check keeps the same bounds as rows 1 and 2.
				if ( ( context.localUtil.CToN( cgiGet( edtavVsvtaclienterut3_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavVsvtaclienterut3_Internalname), ",", ".") > 9999999999L ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVSVTACLIENTERUT3");
					GX_FocusControl = edtavVsvtaclienterut3_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV266VSvtaClienteRut3 = 0;
					AssignAttri("", false, "AV266VSvtaClienteRut3", StringUtil.LTrimStr( (decimal)(AV266VSvtaClienteRut3), 10, 0));
				}
				else
				{
					AV266VSvtaClienteRut3 = (long)(context.localUtil.CToN( cgiGet( edtavVsvtaclienterut3_Internalname), ",", "."));
					AssignAttri("", false, "AV266VSvtaClienteRut3", StringUtil.LTrimStr( (decimal)(AV266VSvtaClienteRut3), 10, 0));
				}
				AV267VSvtaClienteRazonSocial3 = cgiGet( edtavVsvtaclienterazonsocial3_Internalname);
				AssignAttri("", false, "AV267VSvtaClienteRazonSocial3", AV267VSvtaClienteRazonSocial3);
				// The row-3 homologado value is limited to 0 through 9 like the other rows.
				if ( ( context.localUtil.CToN( cgiGet( edtavVsvtahomologado3_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavVsvtahomologado3_Internalname), ",", ".") > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVSVTAHOMOLOGADO3");
					GX_FocusControl = edtavVsvtahomologado3_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV221VSvtaHomologado3 = 0;
					AssignAttri("", false, "AV221VSvtaHomologado3", StringUtil.Str( (decimal)(AV221VSvtaHomologado3), 1, 0));
				}
				else
				{
					AV221VSvtaHomologado3 = (short)(context.localUtil.CToN( cgiGet( edtavVsvtahomologado3_Internalname), ",", "."));
					AssignAttri("", false, "AV221VSvtaHomologado3", StringUtil.Str( (decimal)(AV221VSvtaHomologado3), 1, 0));
				}
				AV288VSvtaFechaEntrega_RangeText3 = cgiGet( edtavVsvtafechaentrega_rangetext3_Internalname);
				AssignAttri("", false, "AV288VSvtaFechaEntrega_RangeText3", AV288VSvtaFechaEntrega_RangeText3);
				AV289VSvtaFechaDocumento_RangeText3 = cgiGet( edtavVsvtafechadocumento_rangetext3_Internalname);
				AssignAttri("", false, "AV289VSvtaFechaDocumento_RangeText3", AV289VSvtaFechaDocumento_RangeText3);
				AV290VSvtaClienteFechaNacimiento_RangeText3 = cgiGet( edtavVsvtaclientefechanacimiento_rangetext3_Internalname);
				AssignAttri("", false, "AV290VSvtaClienteFechaNacimiento_RangeText3", AV290VSvtaClienteFechaNacimiento_RangeText3);
				AV291VSvtaProcesoFechaEnvio_RangeText3 = cgiGet( edtavVsvtaprocesofechaenvio_rangetext3_Internalname);
				AssignAttri("", false, "AV291VSvtaProcesoFechaEnvio_RangeText3", AV291VSvtaProcesoFechaEnvio_RangeText3);
				AV292VSvtaReversaFechaDocumento_RangeText3 = cgiGet( edtavVsvtareversafechadocumento_rangetext3_Internalname);
				AssignAttri("", false, "AV292VSvtaReversaFechaDocumento_RangeText3", AV292VSvtaReversaFechaDocumento_RangeText3);
				AV226VSvtaCargaFecha_RangeText3 = cgiGet( edtavVsvtacargafecha_rangetext3_Internalname);
				AssignAttri("", false, "AV226VSvtaCargaFecha_RangeText3", AV226VSvtaCargaFecha_RangeText3);
				AV220VSvtaCargaHora3 = cgiGet( edtavVsvtacargahora3_Internalname);
				AssignAttri("", false, "AV220VSvtaCargaHora3", AV220VSvtaCargaHora3);
				// These are the text forms of the dropdown auxiliary dates parsed near the top.
				// Both forms are kept, and the text is stored as posted without being checked
				// against the parsed date.
				AV90DDO_VSvtaFechaEntregaAuxDateText = cgiGet( edtavDdo_vsvtafechaentregaauxdatetext_Internalname);
				AssignAttri("", false, "AV90DDO_VSvtaFechaEntregaAuxDateText", AV90DDO_VSvtaFechaEntregaAuxDateText);
				AV95DDO_VSvtaFechaDocumentoAuxDateText = cgiGet( edtavDdo_vsvtafechadocumentoauxdatetext_Internalname);
				AssignAttri("", false, "AV95DDO_VSvtaFechaDocumentoAuxDateText", AV95DDO_VSvtaFechaDocumentoAuxDateText);
				AV136DDO_VSvtaClienteFechaNacimientoAuxDateText = cgiGet( edtavDdo_vsvtaclientefechanacimientoauxdatetext_Internalname);
				AssignAttri("", false, "AV136DDO_VSvtaClienteFechaNacimientoAuxDateText", AV136DDO_VSvtaClienteFechaNacimientoAuxDateText);
				AV167DDO_VSvtaProcesoFechaEnvioAuxDateText = cgiGet( edtavDdo_vsvtaprocesofechaenvioauxdatetext_Internalname);
				AssignAttri("", false, "AV167DDO_VSvtaProcesoFechaEnvioAuxDateText", AV167DDO_VSvtaProcesoFechaEnvioAuxDateText);
				AV176DDO_VSvtaReversaFechaDocumentoAuxDateText = cgiGet( edtavDdo_vsvtareversafechadocumentoauxdatetext_Internalname);
				AssignAttri("", false, "AV176DDO_VSvtaReversaFechaDocumentoAuxDateText", AV176DDO_VSvtaReversaFechaDocumentoAuxDateText);
				AV196DDO_VSvtaCargaFechaAuxDateText = cgiGet( edtavDdo_vsvtacargafechaauxdatetext_Internalname);
				AssignAttri("", false, "AV196DDO_VSvtaCargaFechaAuxDateText", AV196DDO_VSvtaCargaFechaAuxDateText);
				// GXKey is read from the GX_SESSION_ID cookie and decrypted with Decrypt64 and the
				// server key from Crypto.GetServerKey. It is set after all form values are read
				// and is not used anywhere else in this method.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// Each current filter value is now compared with its GXH_-prefixed hidden copy.
				// Any difference sets GRID_nFirstRecordOnPage to 0 so the grid restarts at its
				// first record; several differences have the same effect as one. For example, a
				// user on a later page who changes the row-1 selector is sent back to the first
				// page.
				if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR1"), AV17DynamicFiltersSelector1) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				// Numeric filters are compared as numbers after CToN, so a hidden "05" and a
				// current 5 count as equal and do not reset paging.
				if ( ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR1"), ",", ".") != Convert.ToDecimal( AV18DynamicFiltersOperator1 )) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				// The comparison uses the upper-cased value. If the hidden copy holds "CL" and the
				// user typed "cl", the two match and paging is kept.
				if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY1"), AV227tbCountry1) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID1"), AV201VELRANEXGrupoID1) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				// The id comparisons see the value after validation. If the hidden copy is 7 and
				// the user posts -3, the variable was set to 0, 0 differs from 7, and paging
				// resets.
				if ( ( context.localUtil.CToN( cgiGet( "GXH_vVSVTASUCURSALID1"), ",", ".") != Convert.ToDecimal( AV202VSvtaSucursalId1 )) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vVSVTASUCURSAL1"), AV228VSvtaSucursal1) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vVSRECORDID1"), AV203VSRecordId1) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( ( context.localUtil.CToN( cgiGet( "GXH_vVSVTAEMPRESAID1"), ",", ".") != Convert.ToDecimal( AV19VSvtaEmpresaId1 )) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( ( context.localUtil.CToN( cgiGet( "GXH_vVSVTAVENDEDORID1"), ",", ".") != Convert.ToDecimal( AV229VSvtaVendedorId1 )) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vVSVTAMARCAID1"), AV230VSvtaMarcaId1) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vVSVTAVIN1"), AV231VSvtaVin1) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( ( context.localUtil.CToN( cgiGet( "GXH_vVSVTACLIENTERUT1"), ",", ".") != Convert.ToDecimal( AV232VSvtaClienteRut1 )) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vVSVTACLIENTERAZONSOCIAL1"), AV233VSvtaClienteRazonSocial1) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				// The homologado comparison is numeric, so a value of 0 stored after a rejected
				// input still counts as a change when the hidden copy held another digit.
				if ( ( context.localUtil.CToN( cgiGet( "GXH_vVSVTAHOMOLOGADO1"), ",", ".") != Convert.ToDecimal( AV207VSvtaHomologado1 )) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				// The load hour is compared as a plain string, so "9:00" and "09:00" count as
				// different and reset paging.
				if ( StringUtil.StrCmp(cgiGet( "GXH_vVSVTACARGAHORA1"), AV206VSvtaCargaHora1) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				// Row 2's selector, operator and field values go through the same checks as row 1,
				// in the same order.
				if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR2"), AV21DynamicFiltersSelector2) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR2"), ",", ".") != Convert.ToDecimal( AV22DynamicFiltersOperator2 )) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY2"), AV244tbCountry2) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID2"), AV208VELRANEXGrupoID2) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( ( context.localUtil.CToN( cgiGet( "GXH_vVSVTASUCURSALID2"), ",", ".") != Convert.ToDecimal( AV209VSvtaSucursalId2 )) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vVSVTASUCURSAL2"), AV245VSvtaSucursal2) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vVSRECORDID2"), AV210VSRecordId2) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( ( context.localUtil.CToN( cgiGet( "GXH_vVSVTAEMPRESAID2"), ",", ".") != Convert.ToDecimal( AV23VSvtaEmpresaId2 )) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( ( context.localUtil.CToN( cgiGet( "GXH_vVSVTAVENDEDORID2"), ",", ".") != Convert.ToDecimal( AV246VSvtaVendedorId2 )) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vVSVTAMARCAID2"), AV247VSvtaMarcaId2) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vVSVTAVIN2"), AV248VSvtaVin2) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( ( context.localUtil.CToN( cgiGet( "GXH_vVSVTACLIENTERUT2"), ",", ".") != Convert.ToDecimal( AV249VSvtaClienteRut2 )) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vVSVTACLIENTERAZONSOCIAL2"), AV250VSvtaClienteRazonSocial2) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( ( context.localUtil.CToN( cgiGet( "GXH_vVSVTAHOMOLOGADO2"), ",", ".") != Convert.ToDecimal( AV214VSvtaHomologado2 )) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vVSVTACARGAHORA2"), AV213VSvtaCargaHora2) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				// Row 3's fields go through the same checks as well. Adding a new filter field
				// means adding its GXH_ comparison in each row.
				if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR3"), AV25DynamicFiltersSelector3) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR3"), ",", ".") != Convert.ToDecimal( AV26DynamicFiltersOperator3 )) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY3"), AV261tbCountry3) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID3"), AV215VELRANEXGrupoID3) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( ( context.localUtil.CToN( cgiGet( "GXH_vVSVTASUCURSALID3"), ",", ".") != Convert.ToDecimal( AV216VSvtaSucursalId3 )) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vVSVTASUCURSAL3"), AV262VSvtaSucursal3) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vVSRECORDID3"), AV217VSRecordId3) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( ( context.localUtil.CToN( cgiGet( "GXH_vVSVTAEMPRESAID3"), ",", ".") != Convert.ToDecimal( AV27VSvtaEmpresaId3 )) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( ( context.localUtil.CToN( cgiGet( "GXH_vVSVTAVENDEDORID3"), ",", ".") != Convert.ToDecimal( AV263VSvtaVendedorId3 )) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vVSVTAMARCAID3"), AV264VSvtaMarcaId3) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vVSVTAVIN3"), AV265VSvtaVin3) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( ( context.localUtil.CToN( cgiGet( "GXH_vVSVTACLIENTERUT3"), ",", ".") != Convert.ToDecimal( AV266VSvtaClienteRut3 )) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vVSVTACLIENTERAZONSOCIAL3"), AV267VSvtaClienteRazonSocial3) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( ( context.localUtil.CToN( cgiGet( "GXH_vVSVTAHOMOLOGADO3"), ",", ".") != Convert.ToDecimal( AV221VSvtaHomologado3 )) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vVSVTACARGAHORA3"), AV220VSvtaCargaHora3) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				// Date filters are compared after ResetTime on both sides, so only the calendar
				// day counts. The hidden copy is parsed with CToD using format code 2 rather than
				// the 0 used for the posted date fields. Only the from-date of each pair is
				// checked; changing just a _To date does not reset paging here.
				if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vVSVTAFECHAENTREGA1"), 2)) != DateTimeUtil.ResetTime(AV234VSvtaFechaEntrega1) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vVSVTAFECHADOCUMENTO1"), 2)) != DateTimeUtil.ResetTime(AV236VSvtaFechaDocumento1) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vVSVTACLIENTEFECHANACIMIENTO1"), 2)) != DateTimeUtil.ResetTime(AV238VSvtaClienteFechaNacimiento1) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vVSVTAPROCESOFECHAENVIO1"), 2)) != DateTimeUtil.ResetTime(AV240VSvtaProcesoFechaEnvio1) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vVSVTAREVERSAFECHADOCUMENTO1"), 2)) != DateTimeUtil.ResetTime(AV242VSvtaReversaFechaDocumento1) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vVSVTACARGAFECHA1"), 2)) != DateTimeUtil.ResetTime(AV204VSvtaCargaFecha1) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				// Row 2's from-dates get the same day-only comparison as row 1.
				if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vVSVTAFECHAENTREGA2"), 2)) != DateTimeUtil.ResetTime(AV251VSvtaFechaEntrega2) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vVSVTAFECHADOCUMENTO2"), 2)) != DateTimeUtil.ResetTime(AV253VSvtaFechaDocumento2) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vVSVTACLIENTEFECHANACIMIENTO2"), 2)) != DateTimeUtil.ResetTime(AV255VSvtaClienteFechaNacimiento2) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vVSVTAPROCESOFECHAENVIO2"), 2)) != DateTimeUtil.ResetTime(AV257VSvtaProcesoFechaEnvio2) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vVSVTAREVERSAFECHADOCUMENTO2"), 2)) != DateTimeUtil.ResetTime(AV259VSvtaReversaFechaDocumento2) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vVSVTACARGAFECHA2"), 2)) != DateTimeUtil.ResetTime(AV211VSvtaCargaFecha2) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				// Row 3's from-dates get the same day-only comparison; this is the last step of
				// the POST branch.
				if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vVSVTAFECHAENTREGA3"), 2)) != DateTimeUtil.ResetTime(AV268VSvtaFechaEntrega3) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vVSVTAFECHADOCUMENTO3"), 2)) != DateTimeUtil.ResetTime(AV270VSvtaFechaDocumento3) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vVSVTACLIENTEFECHANACIMIENTO3"), 2)) != DateTimeUtil.ResetTime(AV272VSvtaClienteFechaNacimiento3) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vVSVTAPROCESOFECHAENVIO3"), 2)) != DateTimeUtil.ResetTime(AV274VSvtaProcesoFechaEnvio3) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vVSVTAREVERSAFECHADOCUMENTO3"), 2)) != DateTimeUtil.ResetTime(AV276VSvtaReversaFechaDocumento3) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vVSVTACARGAFECHA3"), 2)) != DateTimeUtil.ResetTime(AV218VSvtaCargaFecha3) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
			}
			else
			{
				// On a request that is not a POST, none of the form reading or paging checks run,
				// and dynload_actions is called instead.
				dynload_actions( ) ;
			}
		}
   }
}

/*
 * Reads a filtered, paged grid page's state back out of the posted form, or runs dynamic-load
 * actions when the request is not a POST. STRUP6N0 first runs the before-start formulas and the
 * Start event. It then copies saved structured data, hidden counters and dates, control
 * properties, pagination settings and three rows of dynamic filter inputs from the request into
 * the class's fields, passing most of the filter values to AssignAttri as it goes. The three
 * Homologado inputs are range-checked. Last, each filter is compared with its GXH_ echo from the
 * earlier response, and the grid is rewound to its first record if any differ.
 */
using System;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class cro_otww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs once per request before the page is processed. The fixed order matters: formulas,
      /// then the Start event, then the form read, then the change checks. Each GXH_ comparison
      /// needs the freshly read current values, so the checks must come after every variable has
      /// been filled.
      /// </summary>
      protected void STRUP6N0( )
      {
         // Runs ahead of the Start event, so any values it sets are already in place when E486N2
         // executes.
         before_start_formulas( ) ;
         // Cleared while the Start event runs and set only after it returns. Any code that reads
         // wbGlbDoneStart during E486N2 sees 0, and code that reads it afterwards sees 1.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E486N2 ();
         // Reached only if E486N2 returns normally. If the event throws, the flag stays at 0.
         context.wbGlbDoneStart = 1;
         // Only a POST carries the saved page state in its form fields. Every other method skips
         // all the reads below and goes straight to dynload_actions.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved SDTs. */
            ajax_req_read_hidden_sdt(cgiGet( "vMANAGEFILTERSDATA"), AV37ManageFiltersData);
            // The target objects are passed by value, not by ref, so the call cannot replace the
            // fields' references. The same SDT instances stay in the fields and are filled from
            // the hidden field's serialized text.
            ajax_req_read_hidden_sdt(cgiGet( "vAGEXPORTDATA"), AV54AGExportData);
            ajax_req_read_hidden_sdt(cgiGet( "vAGIMPORTDATA"), AV56AGImportData);
            ajax_req_read_hidden_sdt(cgiGet( "vDDO_TITLESETTINGSICONS"), AV42DDO_TitleSettingsIcons);
            ajax_req_read_hidden_sdt(cgiGet( "vCOLUMNSSELECTOR"), AV34ColumnsSelector);
            /* Read saved values. */
            nRC_GXsfl_325 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_325"), ",", "."));
            // CToN returns a decimal, and the cast to long drops any fraction. Together with
            // GRID_nFirstRecordOnPage further down, these values give the pager's position.
            AV46GridCurrentPage = (long)(context.localUtil.CToN( cgiGet( "vGRIDCURRENTPAGE"), ",", "."));
            AV47GridPageCount = (long)(context.localUtil.CToN( cgiGet( "vGRIDPAGECOUNT"), ",", "."));
            // Kept as raw text. It is not parsed here.
            AV48GridAppliedFilters = cgiGet( "vGRIDAPPLIEDFILTERS");
            // Each filter row 1 to 3 has a from date and a _To date for each of six date columns.
            // All are read with format argument 0. The later GXH_ date checks use argument 2
            // instead.
            AV161CRO_FechaDev1 = context.localUtil.CToD( cgiGet( "vCRO_FECHADEV1"), 0);
            AV162CRO_FechaDev_To1 = context.localUtil.CToD( cgiGet( "vCRO_FECHADEV_TO1"), 0);
            AV170CRO_FechaFact1 = context.localUtil.CToD( cgiGet( "vCRO_FECHAFACT1"), 0);
            AV171CRO_FechaFact_To1 = context.localUtil.CToD( cgiGet( "vCRO_FECHAFACT_TO1"), 0);
            AV172CRO_FechaFactGar1 = context.localUtil.CToD( cgiGet( "vCRO_FECHAFACTGAR1"), 0);
            AV173CRO_FechaFactGar_To1 = context.localUtil.CToD( cgiGet( "vCRO_FECHAFACTGAR_TO1"), 0);
            AV174CRO_FechaGdd1 = context.localUtil.CToD( cgiGet( "vCRO_FECHAGDD1"), 0);
            AV175CRO_FechaGdd_To1 = context.localUtil.CToD( cgiGet( "vCRO_FECHAGDD_TO1"), 0);
            AV176CRO_FechaOrden1 = context.localUtil.CToD( cgiGet( "vCRO_FECHAORDEN1"), 0);
            AV177CRO_FechaOrden_To1 = context.localUtil.CToD( cgiGet( "vCRO_FECHAORDEN_TO1"), 0);
            AV73CRO_CargaFecha1 = context.localUtil.CToD( cgiGet( "vCRO_CARGAFECHA1"), 0);
            AV74CRO_CargaFecha_To1 = context.localUtil.CToD( cgiGet( "vCRO_CARGAFECHA_TO1"), 0);
            // Second filter row. These are the same six date pairs as row 1, read the same way.
            AV163CRO_FechaDev2 = context.localUtil.CToD( cgiGet( "vCRO_FECHADEV2"), 0);
            AV164CRO_FechaDev_To2 = context.localUtil.CToD( cgiGet( "vCRO_FECHADEV_TO2"), 0);
            AV178CRO_FechaFact2 = context.localUtil.CToD( cgiGet( "vCRO_FECHAFACT2"), 0);
            AV179CRO_FechaFact_To2 = context.localUtil.CToD( cgiGet( "vCRO_FECHAFACT_TO2"), 0);
            AV180CRO_FechaFactGar2 = context.localUtil.CToD( cgiGet( "vCRO_FECHAFACTGAR2"), 0);
            AV181CRO_FechaFactGar_To2 = context.localUtil.CToD( cgiGet( "vCRO_FECHAFACTGAR_TO2"), 0);
            AV182CRO_FechaGdd2 = context.localUtil.CToD( cgiGet( "vCRO_FECHAGDD2"), 0);
            AV183CRO_FechaGdd_To2 = context.localUtil.CToD( cgiGet( "vCRO_FECHAGDD_TO2"), 0);
            AV184CRO_FechaOrden2 = context.localUtil.CToD( cgiGet( "vCRO_FECHAORDEN2"), 0);
            AV185CRO_FechaOrden_To2 = context.localUtil.CToD( cgiGet( "vCRO_FECHAORDEN_TO2"), 0);
            AV87CRO_CargaFecha2 = context.localUtil.CToD( cgiGet( "vCRO_CARGAFECHA2"), 0);
            AV88CRO_CargaFecha_To2 = context.localUtil.CToD( cgiGet( "vCRO_CARGAFECHA_TO2"), 0);
            // Third filter row. These are the same six date pairs, read the same way.
            AV165CRO_FechaDev3 = context.localUtil.CToD( cgiGet( "vCRO_FECHADEV3"), 0);
            AV166CRO_FechaDev_To3 = context.localUtil.CToD( cgiGet( "vCRO_FECHADEV_TO3"), 0);
            AV186CRO_FechaFact3 = context.localUtil.CToD( cgiGet( "vCRO_FECHAFACT3"), 0);
            AV187CRO_FechaFact_To3 = context.localUtil.CToD( cgiGet( "vCRO_FECHAFACT_TO3"), 0);
            AV188CRO_FechaFactGar3 = context.localUtil.CToD( cgiGet( "vCRO_FECHAFACTGAR3"), 0);
            AV189CRO_FechaFactGar_To3 = context.localUtil.CToD( cgiGet( "vCRO_FECHAFACTGAR_TO3"), 0);
            AV190CRO_FechaGdd3 = context.localUtil.CToD( cgiGet( "vCRO_FECHAGDD3"), 0);
            AV191CRO_FechaGdd_To3 = context.localUtil.CToD( cgiGet( "vCRO_FECHAGDD_TO3"), 0);
            AV192CRO_FechaOrden3 = context.localUtil.CToD( cgiGet( "vCRO_FECHAORDEN3"), 0);
            AV193CRO_FechaOrden_To3 = context.localUtil.CToD( cgiGet( "vCRO_FECHAORDEN_TO3"), 0);
            AV101CRO_CargaFecha3 = context.localUtil.CToD( cgiGet( "vCRO_CARGAFECHA3"), 0);
            AV102CRO_CargaFecha_To3 = context.localUtil.CToD( cgiGet( "vCRO_CARGAFECHA_TO3"), 0);
            // From/to date pairs for the column dropdown date filters. They are held apart from
            // the three dynamic filter rows and are not part of the GXH_ checks below.
            AV138DDO_CRO_FechaDevAuxDate = context.localUtil.CToD( cgiGet( "vDDO_CRO_FECHADEVAUXDATE"), 0);
            AV139DDO_CRO_FechaDevAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_CRO_FECHADEVAUXDATETO"), 0);
            AV143DDO_CRO_FechaFactAuxDate = context.localUtil.CToD( cgiGet( "vDDO_CRO_FECHAFACTAUXDATE"), 0);
            AV144DDO_CRO_FechaFactAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_CRO_FECHAFACTAUXDATETO"), 0);
            AV148DDO_CRO_FechaFactGarAuxDate = context.localUtil.CToD( cgiGet( "vDDO_CRO_FECHAFACTGARAUXDATE"), 0);
            AV149DDO_CRO_FechaFactGarAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_CRO_FECHAFACTGARAUXDATETO"), 0);
            AV153DDO_CRO_FechaGddAuxDate = context.localUtil.CToD( cgiGet( "vDDO_CRO_FECHAGDDAUXDATE"), 0);
            AV154DDO_CRO_FechaGddAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_CRO_FECHAGDDAUXDATETO"), 0);
            AV158DDO_CRO_FechaOrdenAuxDate = context.localUtil.CToD( cgiGet( "vDDO_CRO_FECHAORDENAUXDATE"), 0);
            AV159DDO_CRO_FechaOrdenAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_CRO_FECHAORDENAUXDATETO"), 0);
            AV131DDO_CRO_CargaFechaAuxDate = context.localUtil.CToD( cgiGet( "vDDO_CRO_CARGAFECHAAUXDATE"), 0);
            AV132DDO_CRO_CargaFechaAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_CRO_CARGAFECHAAUXDATETO"), 0);
            /* Read subfile selected row values. */
            /* Read hidden variables. */
            GRID_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID_nFirstRecordOnPage"), ",", "."));
            // Cast to short from the decimal that CToN returns. Any fraction is dropped.
            GRID_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID_nEOF"), ",", "."));
            // The row count is read from GRID_Rows and immediately written back to a hidden field
            // of the same name, so the response carries it too.
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            // NToC formats with width 6 and no decimals, using "." as the decimal separator. LTrim
            // removes any leading padding, so a count of 10 is emitted as "10".
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // The manage-filters dropdown's display settings are read back as plain strings.
            Ddo_managefilters_Icontype = cgiGet( "DDO_MANAGEFILTERS_Icontype");
            Ddo_managefilters_Icon = cgiGet( "DDO_MANAGEFILTERS_Icon");
            Ddo_managefilters_Tooltip = cgiGet( "DDO_MANAGEFILTERS_Tooltip");
            Ddo_managefilters_Cls = cgiGet( "DDO_MANAGEFILTERS_Cls");
            Dvpanel_tableheader_Width = cgiGet( "DVPANEL_TABLEHEADER_Width");
            // StrToBool turns each posted flag text back into a bool for the panel settings.
            Dvpanel_tableheader_Autowidth = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Autowidth"));
            Dvpanel_tableheader_Autoheight = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Autoheight"));
            Dvpanel_tableheader_Cls = cgiGet( "DVPANEL_TABLEHEADER_Cls");
            Dvpanel_tableheader_Title = cgiGet( "DVPANEL_TABLEHEADER_Title");
            Dvpanel_tableheader_Collapsible = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Collapsible"));
            Dvpanel_tableheader_Collapsed = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Collapsed"));
            Dvpanel_tableheader_Showcollapseicon = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Showcollapseicon"));
            Dvpanel_tableheader_Iconposition = cgiGet( "DVPANEL_TABLEHEADER_Iconposition");
            Dvpanel_tableheader_Autoscroll = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Autoscroll"));
            // The pagination bar's settings are read back, with Show* flags and
            // Rowsperpageselector as bools and the two counts as ints.
            Gridpaginationbar_Class = cgiGet( "GRIDPAGINATIONBAR_Class");
            Gridpaginationbar_Showfirst = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showfirst"));
            Gridpaginationbar_Showprevious = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showprevious"));
            Gridpaginationbar_Shownext = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Shownext"));
            Gridpaginationbar_Showlast = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showlast"));
            // Cast to int after CToN, so a fractional value is truncated.
            Gridpaginationbar_Pagestoshow = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Pagestoshow"), ",", "."));
            Gridpaginationbar_Pagingbuttonsposition = cgiGet( "GRIDPAGINATIONBAR_Pagingbuttonsposition");
            Gridpaginationbar_Pagingcaptionposition = cgiGet( "GRIDPAGINATIONBAR_Pagingcaptionposition");
            Gridpaginationbar_Emptygridclass = cgiGet( "GRIDPAGINATIONBAR_Emptygridclass");
            Gridpaginationbar_Rowsperpageselector = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselector"));
            // The same field is read again in the container block below. The later read overwrites
            // this one with the value from the same posted field.
            Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
            Gridpaginationbar_Rowsperpageoptions = cgiGet( "GRIDPAGINATIONBAR_Rowsperpageoptions");
            Gridpaginationbar_Previous = cgiGet( "GRIDPAGINATIONBAR_Previous");
            Gridpaginationbar_Next = cgiGet( "GRIDPAGINATIONBAR_Next");
            Gridpaginationbar_Caption = cgiGet( "GRIDPAGINATIONBAR_Caption");
            Gridpaginationbar_Emptygridcaption = cgiGet( "GRIDPAGINATIONBAR_Emptygridcaption");
            Gridpaginationbar_Rowsperpagecaption = cgiGet( "GRIDPAGINATIONBAR_Rowsperpagecaption");
            // The export and import dropdowns' display settings are read back as plain strings.
            Ddo_agexport_Icontype = cgiGet( "DDO_AGEXPORT_Icontype");
            Ddo_agexport_Icon = cgiGet( "DDO_AGEXPORT_Icon");
            Ddo_agexport_Caption = cgiGet( "DDO_AGEXPORT_Caption");
            Ddo_agexport_Cls = cgiGet( "DDO_AGEXPORT_Cls");
            Ddo_agexport_Titlecontrolidtoreplace = cgiGet( "DDO_AGEXPORT_Titlecontrolidtoreplace");
            Ddo_agimport_Icontype = cgiGet( "DDO_AGIMPORT_Icontype");
            Ddo_agimport_Icon = cgiGet( "DDO_AGIMPORT_Icon");
            Ddo_agimport_Caption = cgiGet( "DDO_AGIMPORT_Caption");
            Ddo_agimport_Cls = cgiGet( "DDO_AGIMPORT_Cls");
            Ddo_agimport_Titlecontrolidtoreplace = cgiGet( "DDO_AGIMPORT_Titlecontrolidtoreplace");
            // The _set values of the grid column dropdown are read in this block. The matching
            // _get values and the selected column are read in the container block below.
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
            // The column-selector dropdown's settings are read back as plain strings.
            Ddo_gridcolumnsselector_Caption = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Caption");
            Ddo_gridcolumnsselector_Tooltip = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Tooltip");
            Ddo_gridcolumnsselector_Cls = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Cls");
            Ddo_gridcolumnsselector_Dropdownoptionstype = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Dropdownoptionstype");
            Ddo_gridcolumnsselector_Gridinternalname = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Gridinternalname");
            Ddo_gridcolumnsselector_Titlecontrolidtoreplace = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Titlecontrolidtoreplace");
            // The grid empowerer's internal name and two flags are read back. The flags are parsed
            // with StrToBool.
            Grid_empowerer_Gridinternalname = cgiGet( "GRID_EMPOWERER_Gridinternalname");
            Grid_empowerer_Hastitlesettings = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hastitlesettings"));
            Grid_empowerer_Hascolumnsselector = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hascolumnsselector"));
            /* Read subfile container. */
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // The selected page is kept as text, not a number.
            Gridpaginationbar_Selectedpage = cgiGet( "GRIDPAGINATIONBAR_Selectedpage");
            Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
            // Kept as raw text. This method does not interpret the event key.
            Ddo_grid_Activeeventkey = cgiGet( "DDO_GRID_Activeeventkey");
            Ddo_grid_Selectedvalue_get = cgiGet( "DDO_GRID_Selectedvalue_get");
            Ddo_grid_Filteredtextto_get = cgiGet( "DDO_GRID_Filteredtextto_get");
            Ddo_grid_Filteredtext_get = cgiGet( "DDO_GRID_Filteredtext_get");
            Ddo_grid_Selectedcolumn = cgiGet( "DDO_GRID_Selectedcolumn");
            // The column-selector choices arrive as a single string. They are stored without
            // parsing.
            Ddo_gridcolumnsselector_Columnsselectorvalues = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Columnsselectorvalues");
            Ddo_managefilters_Activeeventkey = cgiGet( "DDO_MANAGEFILTERS_Activeeventkey");
            // Third read of GRID_Rows. The hidden field is re-emitted again with the same
            // formatting.
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // The export dropdown's active event key is read into its own field, separate from the
            // grid and manage-filters keys.
            Ddo_agexport_Activeeventkey = cgiGet( "DDO_AGEXPORT_Activeeventkey");
            /* Read variables values. */
            cmbavDynamicfiltersselector1.Name = cmbavDynamicfiltersselector1_Internalname;
            // Name is set before CurrentValue, so the combo is tied to its internal control name
            // before it takes the posted value. The same posted value then goes into
            // AV17DynamicFiltersSelector1.
            cmbavDynamicfiltersselector1.CurrentValue = cgiGet( cmbavDynamicfiltersselector1_Internalname);
            AV17DynamicFiltersSelector1 = cgiGet( cmbavDynamicfiltersselector1_Internalname);
            AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
            cmbavDynamicfiltersoperator1.Name = cmbavDynamicfiltersoperator1_Internalname;
            cmbavDynamicfiltersoperator1.CurrentValue = cgiGet( cmbavDynamicfiltersoperator1_Internalname);
            // Val parses with "." as the decimal separator, and the cast to short drops any
            // fraction. A posted "2" becomes operator 2, which LTrimStr then formats at width 4
            // with no decimals.
            AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator1_Internalname), "."));
            AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
            // Text filters are stored exactly as posted, with no trimming or case change. Each one
            // is then passed to AssignAttri under its variable name.
            AV62CRO_VELRANEX1 = cgiGet( edtavCro_velranex1_Internalname);
            AssignAttri("", false, "AV62CRO_VELRANEX1", AV62CRO_VELRANEX1);
            AV63CRO_NumOT1 = cgiGet( edtavCro_numot1_Internalname);
            AssignAttri("", false, "AV63CRO_NumOT1", AV63CRO_NumOT1);
            AV64CRO_TipoOT1 = cgiGet( edtavCro_tipoot1_Internalname);
            AssignAttri("", false, "AV64CRO_TipoOT1", AV64CRO_TipoOT1);
            AV19CRO_Cliente1 = cgiGet( edtavCro_cliente1_Internalname);
            AssignAttri("", false, "AV19CRO_Cliente1", AV19CRO_Cliente1);
            AV65CRO_Patente1 = cgiGet( edtavCro_patente1_Internalname);
            AssignAttri("", false, "AV65CRO_Patente1", AV65CRO_Patente1);
            AV66CRO_MarcaComp1 = cgiGet( edtavCro_marcacomp1_Internalname);
            AssignAttri("", false, "AV66CRO_MarcaComp1", AV66CRO_MarcaComp1);
            AV67CRO_ModeloCod1 = cgiGet( edtavCro_modelocod1_Internalname);
            AssignAttri("", false, "AV67CRO_ModeloCod1", AV67CRO_ModeloCod1);
            AV68CRO_TotalREB1 = cgiGet( edtavCro_totalreb1_Internalname);
            AssignAttri("", false, "AV68CRO_TotalREB1", AV68CRO_TotalREB1);
            AV69CRO_TotalREN1 = cgiGet( edtavCro_totalren1_Internalname);
            AssignAttri("", false, "AV69CRO_TotalREN1", AV69CRO_TotalREN1);
            AV70CRO_FolioInterno1 = cgiGet( edtavCro_foliointerno1_Internalname);
            AssignAttri("", false, "AV70CRO_FolioInterno1", AV70CRO_FolioInterno1);
            // Homologado must lie between 0 and 9 inclusive. For example, "12" exceeds 9 and "-1"
            // is below 0, so both take the error branch. "9.4" is also rejected, because the
            // comparison uses the full decimal before any truncation.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavCro_homologado1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCro_homologado1_Internalname), ",", ".") > Convert.ToDecimal( 9 )) ) )
            {
               // The GXM_badnum message is tied to vCRO_HOMOLOGADO1, so it is attached to that
               // input rather than to the page.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCRO_HOMOLOGADO1");
               // Focus is moved to the rejected input, and the focus target is also passed to
               // AssignAttri.
               GX_FocusControl = edtavCro_homologado1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               // wbErr is set to true and is not cleared anywhere in this method, so one bad row
               // leaves the flag set even if the other rows are valid.
               wbErr = true;
               // A rejected input is replaced by 0. The GXH_ check later compares the echo against
               // this 0, not against the bad text.
               AV71CRO_Homologado1 = 0;
               AssignAttri("", false, "AV71CRO_Homologado1", StringUtil.Str( (decimal)(AV71CRO_Homologado1), 1, 0));
            }
            else
            {
               // In range, the value is cast to short, which truncates. A posted "3.7" passes the
               // check and becomes 3.
               AV71CRO_Homologado1 = (short)(context.localUtil.CToN( cgiGet( edtavCro_homologado1_Internalname), ",", "."));
               // Str with width 1 and no decimals is enough for every value that reaches here,
               // since each is a single digit from 0 to 9.
               AssignAttri("", false, "AV71CRO_Homologado1", StringUtil.Str( (decimal)(AV71CRO_Homologado1), 1, 0));
            }
            // Range texts are kept as the raw strings the user typed. They are not parsed into the
            // from/to dates in this method.
            AV167CRO_FechaDev_RangeText1 = cgiGet( edtavCro_fechadev_rangetext1_Internalname);
            AssignAttri("", false, "AV167CRO_FechaDev_RangeText1", AV167CRO_FechaDev_RangeText1);
            AV194CRO_FechaFact_RangeText1 = cgiGet( edtavCro_fechafact_rangetext1_Internalname);
            AssignAttri("", false, "AV194CRO_FechaFact_RangeText1", AV194CRO_FechaFact_RangeText1);
            AV195CRO_FechaFactGar_RangeText1 = cgiGet( edtavCro_fechafactgar_rangetext1_Internalname);
            AssignAttri("", false, "AV195CRO_FechaFactGar_RangeText1", AV195CRO_FechaFactGar_RangeText1);
            AV196CRO_FechaGdd_RangeText1 = cgiGet( edtavCro_fechagdd_rangetext1_Internalname);
            AssignAttri("", false, "AV196CRO_FechaGdd_RangeText1", AV196CRO_FechaGdd_RangeText1);
            AV197CRO_FechaOrden_RangeText1 = cgiGet( edtavCro_fechaorden_rangetext1_Internalname);
            AssignAttri("", false, "AV197CRO_FechaOrden_RangeText1", AV197CRO_FechaOrden_RangeText1);
            AV104CRO_CargaFecha_RangeText1 = cgiGet( edtavCro_cargafecha_rangetext1_Internalname);
            AssignAttri("", false, "AV104CRO_CargaFecha_RangeText1", AV104CRO_CargaFecha_RangeText1);
            // The load-time filter is kept as a string and not parsed as a time.
            AV75CRO_CargaHora1 = cgiGet( edtavCro_cargahora1_Internalname);
            AssignAttri("", false, "AV75CRO_CargaHora1", AV75CRO_CargaHora1);
            // Upper is applied before storing, so "abc" is held as "ABC". The GXH_ comparison
            // below runs against this uppercased value.
            AV72CRO_CargaUsuario1 = StringUtil.Upper( cgiGet( edtavCro_cargausuario1_Internalname));
            AssignAttri("", false, "AV72CRO_CargaUsuario1", AV72CRO_CargaUsuario1);
            // Filter row 2 repeats row 1's reads, validation and AssignAttri calls against the
            // row-2 controls.
            cmbavDynamicfiltersselector2.Name = cmbavDynamicfiltersselector2_Internalname;
            cmbavDynamicfiltersselector2.CurrentValue = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            AV21DynamicFiltersSelector2 = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
            cmbavDynamicfiltersoperator2.Name = cmbavDynamicfiltersoperator2_Internalname;
            cmbavDynamicfiltersoperator2.CurrentValue = cgiGet( cmbavDynamicfiltersoperator2_Internalname);
            // The operator is parsed with Val and "." as the decimal separator, then cast to
            // short, as in row 1.
            AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator2_Internalname), "."));
            AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
            AV76CRO_VELRANEX2 = cgiGet( edtavCro_velranex2_Internalname);
            AssignAttri("", false, "AV76CRO_VELRANEX2", AV76CRO_VELRANEX2);
            AV77CRO_NumOT2 = cgiGet( edtavCro_numot2_Internalname);
            AssignAttri("", false, "AV77CRO_NumOT2", AV77CRO_NumOT2);
            AV78CRO_TipoOT2 = cgiGet( edtavCro_tipoot2_Internalname);
            AssignAttri("", false, "AV78CRO_TipoOT2", AV78CRO_TipoOT2);
            AV23CRO_Cliente2 = cgiGet( edtavCro_cliente2_Internalname);
            AssignAttri("", false, "AV23CRO_Cliente2", AV23CRO_Cliente2);
            AV79CRO_Patente2 = cgiGet( edtavCro_patente2_Internalname);
            AssignAttri("", false, "AV79CRO_Patente2", AV79CRO_Patente2);
            AV80CRO_MarcaComp2 = cgiGet( edtavCro_marcacomp2_Internalname);
            AssignAttri("", false, "AV80CRO_MarcaComp2", AV80CRO_MarcaComp2);
            AV81CRO_ModeloCod2 = cgiGet( edtavCro_modelocod2_Internalname);
            AssignAttri("", false, "AV81CRO_ModeloCod2", AV81CRO_ModeloCod2);
            AV82CRO_TotalREB2 = cgiGet( edtavCro_totalreb2_Internalname);
            AssignAttri("", false, "AV82CRO_TotalREB2", AV82CRO_TotalREB2);
            AV83CRO_TotalREN2 = cgiGet( edtavCro_totalren2_Internalname);
            AssignAttri("", false, "AV83CRO_TotalREN2", AV83CRO_TotalREN2);
            AV84CRO_FolioInterno2 = cgiGet( edtavCro_foliointerno2_Internalname);
            AssignAttri("", false, "AV84CRO_FolioInterno2", AV84CRO_FolioInterno2);
            // Same 0 to 9 check as row 1, with the error message tied to vCRO_HOMOLOGADO2.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavCro_homologado2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCro_homologado2_Internalname), ",", ".") > Convert.ToDecimal( 9 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCRO_HOMOLOGADO2");
               GX_FocusControl = edtavCro_homologado2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               // A bad value in row 2 also leaves wbErr true, whatever rows 1 and 3 hold.
               wbErr = true;
               AV85CRO_Homologado2 = 0;
               AssignAttri("", false, "AV85CRO_Homologado2", StringUtil.Str( (decimal)(AV85CRO_Homologado2), 1, 0));
            }
            else
            {
               // Truncating cast to short, as in row 1.
               AV85CRO_Homologado2 = (short)(context.localUtil.CToN( cgiGet( edtavCro_homologado2_Internalname), ",", "."));
               AssignAttri("", false, "AV85CRO_Homologado2", StringUtil.Str( (decimal)(AV85CRO_Homologado2), 1, 0));
            }
            AV168CRO_FechaDev_RangeText2 = cgiGet( edtavCro_fechadev_rangetext2_Internalname);
            AssignAttri("", false, "AV168CRO_FechaDev_RangeText2", AV168CRO_FechaDev_RangeText2);
            AV198CRO_FechaFact_RangeText2 = cgiGet( edtavCro_fechafact_rangetext2_Internalname);
            AssignAttri("", false, "AV198CRO_FechaFact_RangeText2", AV198CRO_FechaFact_RangeText2);
            AV199CRO_FechaFactGar_RangeText2 = cgiGet( edtavCro_fechafactgar_rangetext2_Internalname);
            AssignAttri("", false, "AV199CRO_FechaFactGar_RangeText2", AV199CRO_FechaFactGar_RangeText2);
            AV200CRO_FechaGdd_RangeText2 = cgiGet( edtavCro_fechagdd_rangetext2_Internalname);
            AssignAttri("", false, "AV200CRO_FechaGdd_RangeText2", AV200CRO_FechaGdd_RangeText2);
            AV201CRO_FechaOrden_RangeText2 = cgiGet( edtavCro_fechaorden_rangetext2_Internalname);
            AssignAttri("", false, "AV201CRO_FechaOrden_RangeText2", AV201CRO_FechaOrden_RangeText2);
            AV105CRO_CargaFecha_RangeText2 = cgiGet( edtavCro_cargafecha_rangetext2_Internalname);
            AssignAttri("", false, "AV105CRO_CargaFecha_RangeText2", AV105CRO_CargaFecha_RangeText2);
            AV89CRO_CargaHora2 = cgiGet( edtavCro_cargahora2_Internalname);
            AssignAttri("", false, "AV89CRO_CargaHora2", AV89CRO_CargaHora2);
            // Uppercased before storing, matching row 1.
            AV86CRO_CargaUsuario2 = StringUtil.Upper( cgiGet( edtavCro_cargausuario2_Internalname));
            AssignAttri("", false, "AV86CRO_CargaUsuario2", AV86CRO_CargaUsuario2);
            // Filter row 3 repeats the same pattern against the row-3 controls.
            cmbavDynamicfiltersselector3.Name = cmbavDynamicfiltersselector3_Internalname;
            cmbavDynamicfiltersselector3.CurrentValue = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            AV25DynamicFiltersSelector3 = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
            cmbavDynamicfiltersoperator3.Name = cmbavDynamicfiltersoperator3_Internalname;
            cmbavDynamicfiltersoperator3.CurrentValue = cgiGet( cmbavDynamicfiltersoperator3_Internalname);
            AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator3_Internalname), "."));
            AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
            AV90CRO_VELRANEX3 = cgiGet( edtavCro_velranex3_Internalname);
            AssignAttri("", false, "AV90CRO_VELRANEX3", AV90CRO_VELRANEX3);
            AV91CRO_NumOT3 = cgiGet( edtavCro_numot3_Internalname);
            AssignAttri("", false, "AV91CRO_NumOT3", AV91CRO_NumOT3);
            AV92CRO_TipoOT3 = cgiGet( edtavCro_tipoot3_Internalname);
            AssignAttri("", false, "AV92CRO_TipoOT3", AV92CRO_TipoOT3);
            AV27CRO_Cliente3 = cgiGet( edtavCro_cliente3_Internalname);
            AssignAttri("", false, "AV27CRO_Cliente3", AV27CRO_Cliente3);
            AV93CRO_Patente3 = cgiGet( edtavCro_patente3_Internalname);
            AssignAttri("", false, "AV93CRO_Patente3", AV93CRO_Patente3);
            AV94CRO_MarcaComp3 = cgiGet( edtavCro_marcacomp3_Internalname);
            AssignAttri("", false, "AV94CRO_MarcaComp3", AV94CRO_MarcaComp3);
            AV95CRO_ModeloCod3 = cgiGet( edtavCro_modelocod3_Internalname);
            AssignAttri("", false, "AV95CRO_ModeloCod3", AV95CRO_ModeloCod3);
            AV96CRO_TotalREB3 = cgiGet( edtavCro_totalreb3_Internalname);
            AssignAttri("", false, "AV96CRO_TotalREB3", AV96CRO_TotalREB3);
            AV97CRO_TotalREN3 = cgiGet( edtavCro_totalren3_Internalname);
            AssignAttri("", false, "AV97CRO_TotalREN3", AV97CRO_TotalREN3);
            AV98CRO_FolioInterno3 = cgiGet( edtavCro_foliointerno3_Internalname);
            AssignAttri("", false, "AV98CRO_FolioInterno3", AV98CRO_FolioInterno3);
            // Same 0 to 9 check, with the error message tied to vCRO_HOMOLOGADO3.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavCro_homologado3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCro_homologado3_Internalname), ",", ".") > Convert.ToDecimal( 9 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCRO_HOMOLOGADO3");
               GX_FocusControl = edtavCro_homologado3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV99CRO_Homologado3 = 0;
               AssignAttri("", false, "AV99CRO_Homologado3", StringUtil.Str( (decimal)(AV99CRO_Homologado3), 1, 0));
            }
            else
            {
               // Truncating cast to short, as in the other rows.
               AV99CRO_Homologado3 = (short)(context.localUtil.CToN( cgiGet( edtavCro_homologado3_Internalname), ",", "."));
               AssignAttri("", false, "AV99CRO_Homologado3", StringUtil.Str( (decimal)(AV99CRO_Homologado3), 1, 0));
            }
            AV169CRO_FechaDev_RangeText3 = cgiGet( edtavCro_fechadev_rangetext3_Internalname);
            AssignAttri("", false, "AV169CRO_FechaDev_RangeText3", AV169CRO_FechaDev_RangeText3);
            AV202CRO_FechaFact_RangeText3 = cgiGet( edtavCro_fechafact_rangetext3_Internalname);
            AssignAttri("", false, "AV202CRO_FechaFact_RangeText3", AV202CRO_FechaFact_RangeText3);
            AV203CRO_FechaFactGar_RangeText3 = cgiGet( edtavCro_fechafactgar_rangetext3_Internalname);
            AssignAttri("", false, "AV203CRO_FechaFactGar_RangeText3", AV203CRO_FechaFactGar_RangeText3);
            AV204CRO_FechaGdd_RangeText3 = cgiGet( edtavCro_fechagdd_rangetext3_Internalname);
            AssignAttri("", false, "AV204CRO_FechaGdd_RangeText3", AV204CRO_FechaGdd_RangeText3);
            AV205CRO_FechaOrden_RangeText3 = cgiGet( edtavCro_fechaorden_rangetext3_Internalname);
            AssignAttri("", false, "AV205CRO_FechaOrden_RangeText3", AV205CRO_FechaOrden_RangeText3);
            AV106CRO_CargaFecha_RangeText3 = cgiGet( edtavCro_cargafecha_rangetext3_Internalname);
            AssignAttri("", false, "AV106CRO_CargaFecha_RangeText3", AV106CRO_CargaFecha_RangeText3);
            AV103CRO_CargaHora3 = cgiGet( edtavCro_cargahora3_Internalname);
            AssignAttri("", false, "AV103CRO_CargaHora3", AV103CRO_CargaHora3);
            // Uppercased before storing, as in rows 1 and 2.
            AV100CRO_CargaUsuario3 = StringUtil.Upper( cgiGet( edtavCro_cargausuario3_Internalname));
            AssignAttri("", false, "AV100CRO_CargaUsuario3", AV100CRO_CargaUsuario3);
            // The column dropdown date filters' text forms are read as raw strings, apart from the
            // date values read earlier.
            AV140DDO_CRO_FechaDevAuxDateText = cgiGet( edtavDdo_cro_fechadevauxdatetext_Internalname);
            AssignAttri("", false, "AV140DDO_CRO_FechaDevAuxDateText", AV140DDO_CRO_FechaDevAuxDateText);
            AV145DDO_CRO_FechaFactAuxDateText = cgiGet( edtavDdo_cro_fechafactauxdatetext_Internalname);
            AssignAttri("", false, "AV145DDO_CRO_FechaFactAuxDateText", AV145DDO_CRO_FechaFactAuxDateText);
            AV150DDO_CRO_FechaFactGarAuxDateText = cgiGet( edtavDdo_cro_fechafactgarauxdatetext_Internalname);
            AssignAttri("", false, "AV150DDO_CRO_FechaFactGarAuxDateText", AV150DDO_CRO_FechaFactGarAuxDateText);
            AV155DDO_CRO_FechaGddAuxDateText = cgiGet( edtavDdo_cro_fechagddauxdatetext_Internalname);
            AssignAttri("", false, "AV155DDO_CRO_FechaGddAuxDateText", AV155DDO_CRO_FechaGddAuxDateText);
            AV160DDO_CRO_FechaOrdenAuxDateText = cgiGet( edtavDdo_cro_fechaordenauxdatetext_Internalname);
            AssignAttri("", false, "AV160DDO_CRO_FechaOrdenAuxDateText", AV160DDO_CRO_FechaOrdenAuxDateText);
            AV133DDO_CRO_CargaFechaAuxDateText = cgiGet( edtavDdo_cro_cargafechaauxdatetext_Internalname);
            AssignAttri("", false, "AV133DDO_CRO_CargaFechaAuxDateText", AV133DDO_CRO_CargaFechaAuxDateText);
            /* Read saved values. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Each GXH_ field echoes a filter's value from the previous response. Any mismatch
            // sets GRID_nFirstRecordOnPage to 0, so paging restarts at the top of the new result
            // set. For example, with 10 rows per page on page 3, the first record is 20; changing
            // the Cliente filter from "A" to "B" sets it to 0.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR1"), AV17DynamicFiltersSelector1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Operators are compared as numbers, so an echo of "2" matches a stored operator of 2
            // even though one side is text.
            if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR1"), ",", ".") != Convert.ToDecimal( AV18DynamicFiltersOperator1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Text filters are compared with StrCmp. Any nonzero result counts as a change and
            // resets the grid position.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_VELRANEX1"), AV62CRO_VELRANEX1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_NUMOT1"), AV63CRO_NumOT1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_TIPOOT1"), AV64CRO_TipoOT1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_CLIENTE1"), AV19CRO_Cliente1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_PATENTE1"), AV65CRO_Patente1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_MARCACOMP1"), AV66CRO_MarcaComp1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_MODELOCOD1"), AV67CRO_ModeloCod1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_TOTALREB1"), AV68CRO_TotalREB1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_TOTALREN1"), AV69CRO_TotalREN1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_FOLIOINTERNO1"), AV70CRO_FolioInterno1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Compared numerically against the value after validation. When the input was
            // rejected, the echo is compared against 0.
            if ( context.localUtil.CToN( cgiGet( "GXH_vCRO_HOMOLOGADO1"), ",", ".") != Convert.ToDecimal( AV71CRO_Homologado1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The load-time filter is compared as plain text, like the other string filters.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_CARGAHORA1"), AV75CRO_CargaHora1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Compared against the uppercased value stored above, not against the raw posted text.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_CARGAUSUARIO1"), AV72CRO_CargaUsuario1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The selector and operator checks for row 2 follow the same pattern as row 1.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR2"), AV21DynamicFiltersSelector2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row 2's operator is compared numerically, as in row 1.
            if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR2"), ",", ".") != Convert.ToDecimal( AV22DynamicFiltersOperator2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_VELRANEX2"), AV76CRO_VELRANEX2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_NUMOT2"), AV77CRO_NumOT2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_TIPOOT2"), AV78CRO_TipoOT2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_CLIENTE2"), AV23CRO_Cliente2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_PATENTE2"), AV79CRO_Patente2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_MARCACOMP2"), AV80CRO_MarcaComp2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_MODELOCOD2"), AV81CRO_ModeloCod2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_TOTALREB2"), AV82CRO_TotalREB2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_TOTALREN2"), AV83CRO_TotalREN2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_FOLIOINTERNO2"), AV84CRO_FolioInterno2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row 2's Homologado is compared against its validated value, so a rejected input is
            // compared as 0.
            if ( context.localUtil.CToN( cgiGet( "GXH_vCRO_HOMOLOGADO2"), ",", ".") != Convert.ToDecimal( AV85CRO_Homologado2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_CARGAHORA2"), AV89CRO_CargaHora2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row 2's load user is compared against its uppercased value.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_CARGAUSUARIO2"), AV86CRO_CargaUsuario2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The selector and operator checks for row 3 follow the same pattern.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR3"), AV25DynamicFiltersSelector3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR3"), ",", ".") != Convert.ToDecimal( AV26DynamicFiltersOperator3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_VELRANEX3"), AV90CRO_VELRANEX3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_NUMOT3"), AV91CRO_NumOT3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_TIPOOT3"), AV92CRO_TipoOT3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_CLIENTE3"), AV27CRO_Cliente3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_PATENTE3"), AV93CRO_Patente3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_MARCACOMP3"), AV94CRO_MarcaComp3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_MODELOCOD3"), AV95CRO_ModeloCod3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_TOTALREB3"), AV96CRO_TotalREB3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_TOTALREN3"), AV97CRO_TotalREN3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_FOLIOINTERNO3"), AV98CRO_FolioInterno3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row 3's Homologado is compared against its validated value.
            if ( context.localUtil.CToN( cgiGet( "GXH_vCRO_HOMOLOGADO3"), ",", ".") != Convert.ToDecimal( AV99CRO_Homologado3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_CARGAHORA3"), AV103CRO_CargaHora3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row 3's load user is compared against its uppercased value.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_CARGAUSUARIO3"), AV100CRO_CargaUsuario3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Both sides go through ResetTime, so only the calendar day is compared. Two values on
            // the same day at different times count as unchanged. Only the from date of each
            // column in each row is checked in this block.
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vCRO_FECHADEV1"), 2) ) != DateTimeUtil.ResetTime ( AV161CRO_FechaDev1 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vCRO_FECHAFACT1"), 2) ) != DateTimeUtil.ResetTime ( AV170CRO_FechaFact1 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vCRO_FECHAFACTGAR1"), 2) ) != DateTimeUtil.ResetTime ( AV172CRO_FechaFactGar1 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vCRO_FECHAGDD1"), 2) ) != DateTimeUtil.ResetTime ( AV174CRO_FechaGdd1 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vCRO_FECHAORDEN1"), 2) ) != DateTimeUtil.ResetTime ( AV176CRO_FechaOrden1 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vCRO_CARGAFECHA1"), 2) ) != DateTimeUtil.ResetTime ( AV73CRO_CargaFecha1 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The row 2 date checks follow the same pattern as row 1.
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vCRO_FECHADEV2"), 2) ) != DateTimeUtil.ResetTime ( AV163CRO_FechaDev2 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vCRO_FECHAFACT2"), 2) ) != DateTimeUtil.ResetTime ( AV178CRO_FechaFact2 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vCRO_FECHAFACTGAR2"), 2) ) != DateTimeUtil.ResetTime ( AV180CRO_FechaFactGar2 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vCRO_FECHAGDD2"), 2) ) != DateTimeUtil.ResetTime ( AV182CRO_FechaGdd2 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vCRO_FECHAORDEN2"), 2) ) != DateTimeUtil.ResetTime ( AV184CRO_FechaOrden2 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vCRO_CARGAFECHA2"), 2) ) != DateTimeUtil.ResetTime ( AV87CRO_CargaFecha2 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The row 3 date checks follow the same pattern as row 1.
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vCRO_FECHADEV3"), 2) ) != DateTimeUtil.ResetTime ( AV165CRO_FechaDev3 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vCRO_FECHAFACT3"), 2) ) != DateTimeUtil.ResetTime ( AV186CRO_FechaFact3 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vCRO_FECHAFACTGAR3"), 2) ) != DateTimeUtil.ResetTime ( AV188CRO_FechaFactGar3 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vCRO_FECHAGDD3"), 2) ) != DateTimeUtil.ResetTime ( AV190CRO_FechaGdd3 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vCRO_FECHAORDEN3"), 2) ) != DateTimeUtil.ResetTime ( AV192CRO_FechaOrden3 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Every check in this chain only ever writes 0 and none restores a nonzero value, so
            // their order does not matter. If any check differs, GRID_nFirstRecordOnPage ends at
            // 0; if none do, it keeps the value read from the form.
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vCRO_CARGAFECHA3"), 2) ) != DateTimeUtil.ResetTime ( AV101CRO_CargaFecha3 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // On a request other than a POST, no form state is read back. Only the dynamic-load
            // actions run.
            dynload_actions( ) ;
         }
      }
   }
}

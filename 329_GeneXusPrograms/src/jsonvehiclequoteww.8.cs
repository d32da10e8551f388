/*
 * Rebuilds the state of a paged, filterable grid page from a posted web form, using the GeneXus
 * runtime helpers for reading and converting fields. On a POST it runs the start-up steps first,
 * then restores the hidden structured data, paging counters, control properties and the three sets
 * of dynamic-filter inputs into instance fields. Each numeric filter value is range-checked; a bad
 * value gets an error message, focus, the shared wbErr flag and a value of zero. Finally each
 * filter is compared with its GXH_ copy, and any difference sends the grid back to its first
 * record. A request that is not a POST goes to dynload_actions instead.
 */
namespace GeneXus.Programs {
   using System;
   using System.Drawing.Printing;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Metadata;
   using GeneXus.Utils;
   using GeneXus.Http;
   using GeneXus.Http.Server;
   using GeneXus.XML;
   using GeneXus.Resources;
   using Model;
   using Jalnora.Security;
   using GeneXus.Search;
   using GeneXus.Encryption;
   using System.Web.Caching;
   using GeneXus.WebControls;
   using GeneXus.Programs.wwpbaseobjects;
   using GeneXus.Programs.calltcjsonhelper;

   public partial class jsonvehiclequoteww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs on every request before the page is processed. The order matters: the start-up
      /// formulas and start event run first, and only then is posted data read. Every posted read
      /// and every comparison lives inside the POST branch. The filter variables must be read
      /// before the GXH_ checks at the end, because those checks compare against the values just
      /// read. Fields not set here keep whatever the start-up steps gave them.
      /// </summary>
      protected void STRUP620( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // Cleared to 0 before the start event and set to 1 after it, so the flag is 0 only while
         // that event runs and 1 for the rest of the request.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E44622 ();
         // From here on the flag stays at 1 for this request, whichever branch below is taken.
         context.wbGlbDoneStart = 1;
         /* After Start, stand alone formulas. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Venus event if found in the web form */
            ajax_req_read_hidden_sdt(cgiGet( "vMANAGEFILTERSDATA"), AV37ManageFiltersData);
            // Together with the line above, these calls fill existing structured objects
            // (manage-filters data, export data, title icons, columns selector) from hidden
            // fields, not new ones. Because the objects are passed in rather than assigned, any
            // reference to them held elsewhere sees the posted contents.
            ajax_req_read_hidden_sdt(cgiGet( "vAGEXPORTDATA"), AV180AGExportData);
            // Title-settings icon data goes into AV168DDO_TitleSettingsIcons the same way, through
            // the same hidden-field reader.
            ajax_req_read_hidden_sdt(cgiGet( "vDDO_TITLESETTINGSICONS"), AV168DDO_TitleSettingsIcons);
            // The columns-selector object is filled last of the four. Its posted text form,
            // Ddo_gridcolumnsselector_Columnsselectorvalues, is read separately further down.
            ajax_req_read_hidden_sdt(cgiGet( "vCOLUMNSSELECTOR"), AV34ColumnsSelector);
            /* Read saved values. */
            nRC_GXsfl_312 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_312"), ",", "."));
            // Page counters are parsed from text with CToN and cast to long, so a fractional
            // posted value is truncated toward zero; for example "3.0" gives 3 and "2.9" gives 2.
            AV172GridCurrentPage = (long)(context.localUtil.CToN( cgiGet( "vGRIDCURRENTPAGE"), ",", "."));
            AV173GridPageCount = (long)(context.localUtil.CToN( cgiGet( "vGRIDPAGECOUNT"), ",", "."));
            // The applied-filters text is kept exactly as posted, with no parsing or check here.
            AV174GridAppliedFilters = cgiGet( "vGRIDAPPLIEDFILTERS");
            // Dates for dynamic-filter row 1 come in from/_To pairs per column (entrega,
            // documento, cliente nacimiento, proceso envío, carga). Each is parsed with CToD and a
            // second argument of 0, and none is checked for order or range here.
            AV226VQvtaFechaEntrega1 = context.localUtil.CToD( cgiGet( "vVQVTAFECHAENTREGA1"), 0);
            AV227VQvtaFechaEntrega_To1 = context.localUtil.CToD( cgiGet( "vVQVTAFECHAENTREGA_TO1"), 0);
            AV228VQvtaFechaDocumento1 = context.localUtil.CToD( cgiGet( "vVQVTAFECHADOCUMENTO1"), 0);
            AV229VQvtaFechaDocumento_To1 = context.localUtil.CToD( cgiGet( "vVQVTAFECHADOCUMENTO_TO1"), 0);
            AV230VQvtaClienteFechaNacimiento1 = context.localUtil.CToD( cgiGet( "vVQVTACLIENTEFECHANACIMIENTO1"), 0);
            AV231VQvtaClienteFechaNacimiento_To1 = context.localUtil.CToD( cgiGet( "vVQVTACLIENTEFECHANACIMIENTO_TO1"), 0);
            AV232VQvtaProcesoFechaEnvio1 = context.localUtil.CToD( cgiGet( "vVQVTAPROCESOFECHAENVIO1"), 0);
            AV233VQvtaProcesoFechaEnvio_To1 = context.localUtil.CToD( cgiGet( "vVQVTAPROCESOFECHAENVIO_TO1"), 0);
            AV195VQvtaCargaFecha1 = context.localUtil.CToD( cgiGet( "vVQVTACARGAFECHA1"), 0);
            AV196VQvtaCargaFecha_To1 = context.localUtil.CToD( cgiGet( "vVQVTACARGAFECHA_TO1"), 0);
            // Same from/_To date pairs for dynamic-filter row 2, parsed the same way and stored in
            // their own row-2 fields.
            AV242VQvtaFechaEntrega2 = context.localUtil.CToD( cgiGet( "vVQVTAFECHAENTREGA2"), 0);
            AV243VQvtaFechaEntrega_To2 = context.localUtil.CToD( cgiGet( "vVQVTAFECHAENTREGA_TO2"), 0);
            AV244VQvtaFechaDocumento2 = context.localUtil.CToD( cgiGet( "vVQVTAFECHADOCUMENTO2"), 0);
            AV245VQvtaFechaDocumento_To2 = context.localUtil.CToD( cgiGet( "vVQVTAFECHADOCUMENTO_TO2"), 0);
            AV246VQvtaClienteFechaNacimiento2 = context.localUtil.CToD( cgiGet( "vVQVTACLIENTEFECHANACIMIENTO2"), 0);
            AV247VQvtaClienteFechaNacimiento_To2 = context.localUtil.CToD( cgiGet( "vVQVTACLIENTEFECHANACIMIENTO_TO2"), 0);
            AV248VQvtaProcesoFechaEnvio2 = context.localUtil.CToD( cgiGet( "vVQVTAPROCESOFECHAENVIO2"), 0);
            AV249VQvtaProcesoFechaEnvio_To2 = context.localUtil.CToD( cgiGet( "vVQVTAPROCESOFECHAENVIO_TO2"), 0);
            AV202VQvtaCargaFecha2 = context.localUtil.CToD( cgiGet( "vVQVTACARGAFECHA2"), 0);
            AV203VQvtaCargaFecha_To2 = context.localUtil.CToD( cgiGet( "vVQVTACARGAFECHA_TO2"), 0);
            // Same from/_To date pairs for dynamic-filter row 3, completing the three parallel
            // sets of range dates.
            AV258VQvtaFechaEntrega3 = context.localUtil.CToD( cgiGet( "vVQVTAFECHAENTREGA3"), 0);
            AV259VQvtaFechaEntrega_To3 = context.localUtil.CToD( cgiGet( "vVQVTAFECHAENTREGA_TO3"), 0);
            AV260VQvtaFechaDocumento3 = context.localUtil.CToD( cgiGet( "vVQVTAFECHADOCUMENTO3"), 0);
            AV261VQvtaFechaDocumento_To3 = context.localUtil.CToD( cgiGet( "vVQVTAFECHADOCUMENTO_TO3"), 0);
            AV262VQvtaClienteFechaNacimiento3 = context.localUtil.CToD( cgiGet( "vVQVTACLIENTEFECHANACIMIENTO3"), 0);
            AV263VQvtaClienteFechaNacimiento_To3 = context.localUtil.CToD( cgiGet( "vVQVTACLIENTEFECHANACIMIENTO_TO3"), 0);
            AV264VQvtaProcesoFechaEnvio3 = context.localUtil.CToD( cgiGet( "vVQVTAPROCESOFECHAENVIO3"), 0);
            AV265VQvtaProcesoFechaEnvio_To3 = context.localUtil.CToD( cgiGet( "vVQVTAPROCESOFECHAENVIO_TO3"), 0);
            AV209VQvtaCargaFecha3 = context.localUtil.CToD( cgiGet( "vVQVTACARGAFECHA3"), 0);
            AV210VQvtaCargaFecha_To3 = context.localUtil.CToD( cgiGet( "vVQVTACARGAFECHA_TO3"), 0);
            // Auxiliary from/to dates for the column drop-downs, one pair per date column, read
            // with the same CToD call as the filter-row dates.
            AV88DDO_VQvtaFechaEntregaAuxDate = context.localUtil.CToD( cgiGet( "vDDO_VQVTAFECHAENTREGAAUXDATE"), 0);
            AV89DDO_VQvtaFechaEntregaAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_VQVTAFECHAENTREGAAUXDATETO"), 0);
            AV93DDO_VQvtaFechaDocumentoAuxDate = context.localUtil.CToD( cgiGet( "vDDO_VQVTAFECHADOCUMENTOAUXDATE"), 0);
            AV94DDO_VQvtaFechaDocumentoAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_VQVTAFECHADOCUMENTOAUXDATETO"), 0);
            AV134DDO_VQvtaClienteFechaNacimientoAuxDate = context.localUtil.CToD( cgiGet( "vDDO_VQVTACLIENTEFECHANACIMIENTOAUXDATE"), 0);
            AV135DDO_VQvtaClienteFechaNacimientoAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_VQVTACLIENTEFECHANACIMIENTOAUXDATETO"), 0);
            AV165DDO_VQvtaProcesoFechaEnvioAuxDate = context.localUtil.CToD( cgiGet( "vDDO_VQVTAPROCESOFECHAENVIOAUXDATE"), 0);
            AV166DDO_VQvtaProcesoFechaEnvioAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_VQVTAPROCESOFECHAENVIOAUXDATETO"), 0);
            AV185DDO_VQvtaCargaFechaAuxDate = context.localUtil.CToD( cgiGet( "vDDO_VQVTACARGAFECHAAUXDATE"), 0);
            AV186DDO_VQvtaCargaFechaAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_VQVTACARGAFECHAAUXDATETO"), 0);
            // Offset of the first grid record on the current page. It is kept from the post unless
            // a filter changed, in which case the checks at the end of this method set it back to
            // 0.
            GRID_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID_nFirstRecordOnPage"), ",", "."));
            // End-of-data marker for the grid, cast to short from the parsed number.
            GRID_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID_nEOF"), ",", "."));
            // Rows per page are read from GRID_Rows and cast to int. They feed the hidden field
            // written on the next line.
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            // Writes the row count back out as a hidden field, formatted by NToC with width 6 and
            // no decimals, then left-trimmed. For example 25 becomes "25", so the value posted
            // next time matches what was read now.
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // Display properties of the manage-filters drop-down are restored as plain strings,
            // exactly as posted.
            Ddo_managefilters_Icontype = cgiGet( "DDO_MANAGEFILTERS_Icontype");
            Ddo_managefilters_Icon = cgiGet( "DDO_MANAGEFILTERS_Icon");
            Ddo_managefilters_Tooltip = cgiGet( "DDO_MANAGEFILTERS_Tooltip");
            Ddo_managefilters_Cls = cgiGet( "DDO_MANAGEFILTERS_Cls");
            // Header-panel properties: text values are copied as they are, and the Autowidth,
            // Autoheight, Collapsible, Collapsed, Showcollapseicon and Autoscroll flags are turned
            // into booleans with StrToBool.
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
            // Pagination-bar settings are restored from the post. The Show* flags become booleans,
            // and the rest stay strings unless parsed as numbers.
            Gridpaginationbar_Class = cgiGet( "GRIDPAGINATIONBAR_Class");
            Gridpaginationbar_Showfirst = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showfirst"));
            Gridpaginationbar_Showprevious = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showprevious"));
            Gridpaginationbar_Shownext = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Shownext"));
            Gridpaginationbar_Showlast = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showlast"));
            // Pages to show is the only pagination count parsed here, cast to int after CToN.
            Gridpaginationbar_Pagestoshow = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Pagestoshow"), ",", "."));
            Gridpaginationbar_Pagingbuttonsposition = cgiGet( "GRIDPAGINATIONBAR_Pagingbuttonsposition");
            Gridpaginationbar_Pagingcaptionposition = cgiGet( "GRIDPAGINATIONBAR_Pagingcaptionposition");
            Gridpaginationbar_Emptygridclass = cgiGet( "GRIDPAGINATIONBAR_Emptygridclass");
            Gridpaginationbar_Rowsperpageselector = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselector"));
            // Selected rows-per-page value, parsed as a number and cast to int. It is read again
            // further down from the same posted field.
            Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
            Gridpaginationbar_Rowsperpageoptions = cgiGet( "GRIDPAGINATIONBAR_Rowsperpageoptions");
            Gridpaginationbar_Previous = cgiGet( "GRIDPAGINATIONBAR_Previous");
            Gridpaginationbar_Next = cgiGet( "GRIDPAGINATIONBAR_Next");
            Gridpaginationbar_Caption = cgiGet( "GRIDPAGINATIONBAR_Caption");
            Gridpaginationbar_Emptygridcaption = cgiGet( "GRIDPAGINATIONBAR_Emptygridcaption");
            Gridpaginationbar_Rowsperpagecaption = cgiGet( "GRIDPAGINATIONBAR_Rowsperpagecaption");
            // Export drop-down display properties, each copied as the posted string.
            Ddo_agexport_Icontype = cgiGet( "DDO_AGEXPORT_Icontype");
            Ddo_agexport_Icon = cgiGet( "DDO_AGEXPORT_Icon");
            Ddo_agexport_Caption = cgiGet( "DDO_AGEXPORT_Caption");
            Ddo_agexport_Cls = cgiGet( "DDO_AGEXPORT_Cls");
            Ddo_agexport_Titlecontrolidtoreplace = cgiGet( "DDO_AGEXPORT_Titlecontrolidtoreplace");
            // Column drop-down settings for the grid are kept as the raw posted strings. None of
            // them is split or parsed in this method, so any structure inside them is handled
            // elsewhere.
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
            // Columns-selector drop-down properties, copied as posted strings.
            Ddo_gridcolumnsselector_Caption = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Caption");
            Ddo_gridcolumnsselector_Tooltip = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Tooltip");
            Ddo_gridcolumnsselector_Cls = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Cls");
            Ddo_gridcolumnsselector_Dropdownoptionstype = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Dropdownoptionstype");
            Ddo_gridcolumnsselector_Gridinternalname = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Gridinternalname");
            Ddo_gridcolumnsselector_Titlecontrolidtoreplace = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Titlecontrolidtoreplace");
            // Grid helper settings: the internal name stays a string, and the two Has* settings
            // become booleans with StrToBool.
            Grid_empowerer_Gridinternalname = cgiGet( "GRID_EMPOWERER_Gridinternalname");
            Grid_empowerer_Hastitlesettings = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hastitlesettings"));
            Grid_empowerer_Hascolumnsselector = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hascolumnsselector"));
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // The values from here to the export key are the ones the client fills in when a user
            // acts: the selected page, the active event keys and the _get values of the column
            // drop-down.
            Gridpaginationbar_Selectedpage = cgiGet( "GRIDPAGINATIONBAR_Selectedpage");
            Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
            // Active event key of the column drop-down, stored as posted next to the _get values
            // on the following lines.
            Ddo_grid_Activeeventkey = cgiGet( "DDO_GRID_Activeeventkey");
            // Selected value returned by the column drop-down, kept apart from the _set value read
            // earlier.
            Ddo_grid_Selectedvalue_get = cgiGet( "DDO_GRID_Selectedvalue_get");
            // Upper filter text returned by the column drop-down, copied as posted.
            Ddo_grid_Filteredtextto_get = cgiGet( "DDO_GRID_Filteredtextto_get");
            // Lower filter text returned by the column drop-down, copied as posted.
            Ddo_grid_Filteredtext_get = cgiGet( "DDO_GRID_Filteredtext_get");
            // The grid column the drop-down acted on, as posted.
            Ddo_grid_Selectedcolumn = cgiGet( "DDO_GRID_Selectedcolumn");
            // Posted text form of the columns-selector choices, separate from the structured
            // AV34ColumnsSelector filled at the top.
            Ddo_gridcolumnsselector_Columnsselectorvalues = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Columnsselectorvalues");
            // Active event key of the manage-filters drop-down, stored as posted.
            Ddo_managefilters_Activeeventkey = cgiGet( "DDO_MANAGEFILTERS_Activeeventkey");
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // Active event key of the export drop-down, the last drop-down value restored before
            // the filter inputs.
            Ddo_agexport_Activeeventkey = cgiGet( "DDO_AGEXPORT_Activeeventkey");
            /* Read variables values. */
            cmbavDynamicfiltersselector1.Name = cmbavDynamicfiltersselector1_Internalname;
            // The combo's current value and AV17DynamicFiltersSelector1 both come from the same
            // posted field, so the control and the variable hold the same selection.
            cmbavDynamicfiltersselector1.CurrentValue = cgiGet( cmbavDynamicfiltersselector1_Internalname);
            AV17DynamicFiltersSelector1 = cgiGet( cmbavDynamicfiltersselector1_Internalname);
            // Each value read from a control is handed to AssignAttri under its variable's name
            // right after it is read. The rest of this method keeps that pattern.
            AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
            cmbavDynamicfiltersoperator1.Name = cmbavDynamicfiltersoperator1_Internalname;
            cmbavDynamicfiltersoperator1.CurrentValue = cgiGet( cmbavDynamicfiltersoperator1_Internalname);
            // The operator is parsed with NumberUtil.Val and cast to short. It is shown through
            // LTrimStr with width 4 and no decimals, so 2 is passed on as "2".
            AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator1_Internalname), "."));
            AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
            // The country filter is upper-cased before it is stored. Because of this, the
            // GXH_vTBCOUNTRY1 check below compares the posted copy with the upper-cased value.
            AV218tbCountry1 = StringUtil.Upper( cgiGet( edtavTbcountry1_Internalname));
            AssignAttri("", false, "AV218tbCountry1", AV218tbCountry1);
            // Read as text from the edtavCcsgrupoid1 control into AV192VELRANEXGrupoID1, with no
            // check.
            AV192VELRANEXGrupoID1 = cgiGet( edtavCcsgrupoid1_Internalname);
            AssignAttri("", false, "AV192VELRANEXGrupoID1", AV192VELRANEXGrupoID1);
            // Accepts only values from 0 to 9999999999 inclusive. For example "-5" and
            // "12345678901" both fail, while "0" and "9999999999" pass. The field is parsed up to
            // three times here, twice for the bounds and once for the value.
            if ( ( context.localUtil.CToN( cgiGet( edtavVqvtasucursalid1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavVqvtasucursalid1_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               // Adds the message with key GXM_badnum, tied to the field name vVQVTASUCURSALID1,
               // to the message list.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVQVTASUCURSALID1");
               // Moves focus to the field that failed, and the focus target is passed on through
               // AssignAttri.
               GX_FocusControl = edtavVqvtasucursalid1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               // Sets the shared error flag for this request. Later failing fields set it again,
               // and no field here clears it.
               wbErr = true;
               // A rejected value becomes 0. The GXH_ check below then compares the posted copy
               // against 0, not against the bad input.
               AV193VQvtaSucursalId1 = 0;
               AssignAttri("", false, "AV193VQvtaSucursalId1", StringUtil.LTrimStr( (decimal)(AV193VQvtaSucursalId1), 10, 0));
            }
            else
            {
               // An accepted value is cast to long, so a fraction is dropped: "150.8" passes the
               // range check and is stored as 150.
               AV193VQvtaSucursalId1 = (long)(context.localUtil.CToN( cgiGet( edtavVqvtasucursalid1_Internalname), ",", "."));
               AssignAttri("", false, "AV193VQvtaSucursalId1", StringUtil.LTrimStr( (decimal)(AV193VQvtaSucursalId1), 10, 0));
            }
            // The branch name and record id filters are plain text, stored as posted with no range
            // or format check.
            AV219VQvtaSucursal1 = cgiGet( edtavVqvtasucursal1_Internalname);
            AssignAttri("", false, "AV219VQvtaSucursal1", AV219VQvtaSucursal1);
            AV194VQRecordId1 = cgiGet( edtavVqrecordid1_Internalname);
            AssignAttri("", false, "AV194VQRecordId1", AV194VQRecordId1);
            // The company id follows the same 0 to 9999999999 rule. A failure adds a message,
            // moves focus, sets wbErr and stores 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavVqvtaempresaid1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavVqvtaempresaid1_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVQVTAEMPRESAID1");
               GX_FocusControl = edtavVqvtaempresaid1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV19VQvtaEmpresaId1 = 0;
               AssignAttri("", false, "AV19VQvtaEmpresaId1", StringUtil.LTrimStr( (decimal)(AV19VQvtaEmpresaId1), 10, 0));
            }
            else
            {
               AV19VQvtaEmpresaId1 = (long)(context.localUtil.CToN( cgiGet( edtavVqvtaempresaid1_Internalname), ",", "."));
               AssignAttri("", false, "AV19VQvtaEmpresaId1", StringUtil.LTrimStr( (decimal)(AV19VQvtaEmpresaId1), 10, 0));
            }
            // The seller id uses the same range rule and the same failure steps.
            if ( ( context.localUtil.CToN( cgiGet( edtavVqvtavendedorid1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavVqvtavendedorid1_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVQVTAVENDEDORID1");
               GX_FocusControl = edtavVqvtavendedorid1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV220VQvtaVendedorId1 = 0;
               AssignAttri("", false, "AV220VQvtaVendedorId1", StringUtil.LTrimStr( (decimal)(AV220VQvtaVendedorId1), 10, 0));
            }
            else
            {
               AV220VQvtaVendedorId1 = (long)(context.localUtil.CToN( cgiGet( edtavVqvtavendedorid1_Internalname), ",", "."));
               AssignAttri("", false, "AV220VQvtaVendedorId1", StringUtil.LTrimStr( (decimal)(AV220VQvtaVendedorId1), 10, 0));
            }
            // The brand id uses the same range rule and the same failure steps.
            if ( ( context.localUtil.CToN( cgiGet( edtavVqvtamarcaid1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavVqvtamarcaid1_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVQVTAMARCAID1");
               GX_FocusControl = edtavVqvtamarcaid1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV221VQvtaMarcaId1 = 0;
               AssignAttri("", false, "AV221VQvtaMarcaId1", StringUtil.LTrimStr( (decimal)(AV221VQvtaMarcaId1), 10, 0));
            }
            else
            {
               AV221VQvtaMarcaId1 = (long)(context.localUtil.CToN( cgiGet( edtavVqvtamarcaid1_Internalname), ",", "."));
               AssignAttri("", false, "AV221VQvtaMarcaId1", StringUtil.LTrimStr( (decimal)(AV221VQvtaMarcaId1), 10, 0));
            }
            // The VIN and unit code filters are text, taken as posted.
            AV222VQvtaVin1 = cgiGet( edtavVqvtavin1_Internalname);
            AssignAttri("", false, "AV222VQvtaVin1", AV222VQvtaVin1);
            AV223VQvtaCodigoUnidad1 = cgiGet( edtavVqvtacodigounidad1_Internalname);
            AssignAttri("", false, "AV223VQvtaCodigoUnidad1", AV223VQvtaCodigoUnidad1);
            // The customer RUT is treated as a plain number in the same 0 to 9999999999 range. No
            // check-digit or format rule is applied here.
            if ( ( context.localUtil.CToN( cgiGet( edtavVqvtaclienterut1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavVqvtaclienterut1_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVQVTACLIENTERUT1");
               GX_FocusControl = edtavVqvtaclienterut1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV224VQvtaClienteRut1 = 0;
               AssignAttri("", false, "AV224VQvtaClienteRut1", StringUtil.LTrimStr( (decimal)(AV224VQvtaClienteRut1), 10, 0));
            }
            else
            {
               AV224VQvtaClienteRut1 = (long)(context.localUtil.CToN( cgiGet( edtavVqvtaclienterut1_Internalname), ",", "."));
               AssignAttri("", false, "AV224VQvtaClienteRut1", StringUtil.LTrimStr( (decimal)(AV224VQvtaClienteRut1), 10, 0));
            }
            // The customer business-name filter is text, taken as posted.
            AV225VQvtaClienteRazonSocial1 = cgiGet( edtavVqvtaclienterazonsocial1_Internalname);
            AssignAttri("", false, "AV225VQvtaClienteRazonSocial1", AV225VQvtaClienteRazonSocial1);
            // This field has a narrower range of 0 to 9, so "10" is rejected. An accepted "3.9" is
            // cast to short and stored as 3.
            if ( ( context.localUtil.CToN( cgiGet( edtavVqvtahomologado1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavVqvtahomologado1_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVQVTAHOMOLOGADO1");
               GX_FocusControl = edtavVqvtahomologado1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV198VQvtaHomologado1 = 0;
               // Formatted with Str using width 1 and no decimals, not LTrimStr like the ids. That
               // fits a value from 0 to 9.
               AssignAttri("", false, "AV198VQvtaHomologado1", StringUtil.Str( (decimal)(AV198VQvtaHomologado1), 1, 0));
            }
            else
            {
               AV198VQvtaHomologado1 = (short)(context.localUtil.CToN( cgiGet( edtavVqvtahomologado1_Internalname), ",", "."));
               AssignAttri("", false, "AV198VQvtaHomologado1", StringUtil.Str( (decimal)(AV198VQvtaHomologado1), 1, 0));
            }
            // The five range-text fields are read as free text. None of them is parsed into the
            // date variables or compared in the page-reset checks below.
            AV266VQvtaFechaEntrega_RangeText1 = cgiGet( edtavVqvtafechaentrega_rangetext1_Internalname);
            AssignAttri("", false, "AV266VQvtaFechaEntrega_RangeText1", AV266VQvtaFechaEntrega_RangeText1);
            AV267VQvtaFechaDocumento_RangeText1 = cgiGet( edtavVqvtafechadocumento_rangetext1_Internalname);
            AssignAttri("", false, "AV267VQvtaFechaDocumento_RangeText1", AV267VQvtaFechaDocumento_RangeText1);
            AV268VQvtaClienteFechaNacimiento_RangeText1 = cgiGet( edtavVqvtaclientefechanacimiento_rangetext1_Internalname);
            AssignAttri("", false, "AV268VQvtaClienteFechaNacimiento_RangeText1", AV268VQvtaClienteFechaNacimiento_RangeText1);
            AV269VQvtaProcesoFechaEnvio_RangeText1 = cgiGet( edtavVqvtaprocesofechaenvio_rangetext1_Internalname);
            AssignAttri("", false, "AV269VQvtaProcesoFechaEnvio_RangeText1", AV269VQvtaProcesoFechaEnvio_RangeText1);
            AV215VQvtaCargaFecha_RangeText1 = cgiGet( edtavVqvtacargafecha_rangetext1_Internalname);
            AssignAttri("", false, "AV215VQvtaCargaFecha_RangeText1", AV215VQvtaCargaFecha_RangeText1);
            // The carga hora filter is text. It is read as is, and it is compared in the
            // page-reset checks.
            AV197VQvtaCargaHora1 = cgiGet( edtavVqvtacargahora1_Internalname);
            AssignAttri("", false, "AV197VQvtaCargaHora1", AV197VQvtaCargaHora1);
            // Dynamic-filter row 2 starts here. It repeats row 1's reads, range checks and
            // AssignAttri calls, using the row-2 controls and variables.
            cmbavDynamicfiltersselector2.Name = cmbavDynamicfiltersselector2_Internalname;
            cmbavDynamicfiltersselector2.CurrentValue = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            AV21DynamicFiltersSelector2 = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
            cmbavDynamicfiltersoperator2.Name = cmbavDynamicfiltersoperator2_Internalname;
            cmbavDynamicfiltersoperator2.CurrentValue = cgiGet( cmbavDynamicfiltersoperator2_Internalname);
            // The row-2 operator is parsed with NumberUtil.Val, cast to short, and shown with
            // width 4.
            AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator2_Internalname), "."));
            AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
            // The row-2 country is upper-cased, the same as in row 1.
            AV234tbCountry2 = StringUtil.Upper( cgiGet( edtavTbcountry2_Internalname));
            AssignAttri("", false, "AV234tbCountry2", AV234tbCountry2);
            AV199VELRANEXGrupoID2 = cgiGet( edtavCcsgrupoid2_Internalname);
            AssignAttri("", false, "AV199VELRANEXGrupoID2", AV199VELRANEXGrupoID2);
            // The row-2 branch id is accepted only from 0 to 9999999999. A failure adds a message
            // tied to vVQVTASUCURSALID2, moves focus, sets wbErr and stores 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavVqvtasucursalid2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavVqvtasucursalid2_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVQVTASUCURSALID2");
               GX_FocusControl = edtavVqvtasucursalid2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV200VQvtaSucursalId2 = 0;
               AssignAttri("", false, "AV200VQvtaSucursalId2", StringUtil.LTrimStr( (decimal)(AV200VQvtaSucursalId2), 10, 0));
            }
            else
            {
               AV200VQvtaSucursalId2 = (long)(context.localUtil.CToN( cgiGet( edtavVqvtasucursalid2_Internalname), ",", "."));
               AssignAttri("", false, "AV200VQvtaSucursalId2", StringUtil.LTrimStr( (decimal)(AV200VQvtaSucursalId2), 10, 0));
            }
            AV235VQvtaSucursal2 = cgiGet( edtavVqvtasucursal2_Internalname);
            AssignAttri("", false, "AV235VQvtaSucursal2", AV235VQvtaSucursal2);
            AV201VQRecordId2 = cgiGet( edtavVqrecordid2_Internalname);
            AssignAttri("", false, "AV201VQRecordId2", AV201VQRecordId2);
            // The row-2 company id uses the same range and failure steps.
            if ( ( context.localUtil.CToN( cgiGet( edtavVqvtaempresaid2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavVqvtaempresaid2_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVQVTAEMPRESAID2");
               GX_FocusControl = edtavVqvtaempresaid2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV23VQvtaEmpresaId2 = 0;
               AssignAttri("", false, "AV23VQvtaEmpresaId2", StringUtil.LTrimStr( (decimal)(AV23VQvtaEmpresaId2), 10, 0));
            }
            else
            {
               AV23VQvtaEmpresaId2 = (long)(context.localUtil.CToN( cgiGet( edtavVqvtaempresaid2_Internalname), ",", "."));
               AssignAttri("", false, "AV23VQvtaEmpresaId2", StringUtil.LTrimStr( (decimal)(AV23VQvtaEmpresaId2), 10, 0));
            }
            // The row-2 seller id uses the same range and failure steps.
            if ( ( context.localUtil.CToN( cgiGet( edtavVqvtavendedorid2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavVqvtavendedorid2_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVQVTAVENDEDORID2");
               GX_FocusControl = edtavVqvtavendedorid2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV236VQvtaVendedorId2 = 0;
               AssignAttri("", false, "AV236VQvtaVendedorId2", StringUtil.LTrimStr( (decimal)(AV236VQvtaVendedorId2), 10, 0));
            }
            else
            {
               AV236VQvtaVendedorId2 = (long)(context.localUtil.CToN( cgiGet( edtavVqvtavendedorid2_Internalname), ",", "."));
               AssignAttri("", false, "AV236VQvtaVendedorId2", StringUtil.LTrimStr( (decimal)(AV236VQvtaVendedorId2), 10, 0));
            }
            // The row-2 brand id uses the same range and failure steps.
            if ( ( context.localUtil.CToN( cgiGet( edtavVqvtamarcaid2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavVqvtamarcaid2_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVQVTAMARCAID2");
               GX_FocusControl = edtavVqvtamarcaid2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV237VQvtaMarcaId2 = 0;
               AssignAttri("", false, "AV237VQvtaMarcaId2", StringUtil.LTrimStr( (decimal)(AV237VQvtaMarcaId2), 10, 0));
            }
            else
            {
               AV237VQvtaMarcaId2 = (long)(context.localUtil.CToN( cgiGet( edtavVqvtamarcaid2_Internalname), ",", "."));
               AssignAttri("", false, "AV237VQvtaMarcaId2", StringUtil.LTrimStr( (decimal)(AV237VQvtaMarcaId2), 10, 0));
            }
            AV238VQvtaVin2 = cgiGet( edtavVqvtavin2_Internalname);
            AssignAttri("", false, "AV238VQvtaVin2", AV238VQvtaVin2);
            AV239VQvtaCodigoUnidad2 = cgiGet( edtavVqvtacodigounidad2_Internalname);
            AssignAttri("", false, "AV239VQvtaCodigoUnidad2", AV239VQvtaCodigoUnidad2);
            // The row-2 RUT uses the same 0 to 9999999999 range and the same failure steps.
            if ( ( context.localUtil.CToN( cgiGet( edtavVqvtaclienterut2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavVqvtaclienterut2_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVQVTACLIENTERUT2");
               GX_FocusControl = edtavVqvtaclienterut2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV240VQvtaClienteRut2 = 0;
               AssignAttri("", false, "AV240VQvtaClienteRut2", StringUtil.LTrimStr( (decimal)(AV240VQvtaClienteRut2), 10, 0));
            }
            else
            {
               AV240VQvtaClienteRut2 = (long)(context.localUtil.CToN( cgiGet( edtavVqvtaclienterut2_Internalname), ",", "."));
               AssignAttri("", false, "AV240VQvtaClienteRut2", StringUtil.LTrimStr( (decimal)(AV240VQvtaClienteRut2), 10, 0));
            }
            AV241VQvtaClienteRazonSocial2 = cgiGet( edtavVqvtaclienterazonsocial2_Internalname);
            AssignAttri("", false, "AV241VQvtaClienteRazonSocial2", AV241VQvtaClienteRazonSocial2);
            // Row-2 homologado accepts 0 to 9. A failure adds a message, moves focus, sets wbErr
            // and stores 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavVqvtahomologado2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavVqvtahomologado2_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVQVTAHOMOLOGADO2");
               GX_FocusControl = edtavVqvtahomologado2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV205VQvtaHomologado2 = 0;
               AssignAttri("", false, "AV205VQvtaHomologado2", StringUtil.Str( (decimal)(AV205VQvtaHomologado2), 1, 0));
            }
            else
            {
               AV205VQvtaHomologado2 = (short)(context.localUtil.CToN( cgiGet( edtavVqvtahomologado2_Internalname), ",", "."));
               AssignAttri("", false, "AV205VQvtaHomologado2", StringUtil.Str( (decimal)(AV205VQvtaHomologado2), 1, 0));
            }
            // Row-2 range texts and carga hora are taken as posted text.
            AV270VQvtaFechaEntrega_RangeText2 = cgiGet( edtavVqvtafechaentrega_rangetext2_Internalname);
            AssignAttri("", false, "AV270VQvtaFechaEntrega_RangeText2", AV270VQvtaFechaEntrega_RangeText2);
            AV271VQvtaFechaDocumento_RangeText2 = cgiGet( edtavVqvtafechadocumento_rangetext2_Internalname);
            AssignAttri("", false, "AV271VQvtaFechaDocumento_RangeText2", AV271VQvtaFechaDocumento_RangeText2);
            AV272VQvtaClienteFechaNacimiento_RangeText2 = cgiGet( edtavVqvtaclientefechanacimiento_rangetext2_Internalname);
            AssignAttri("", false, "AV272VQvtaClienteFechaNacimiento_RangeText2", AV272VQvtaClienteFechaNacimiento_RangeText2);
            AV273VQvtaProcesoFechaEnvio_RangeText2 = cgiGet( edtavVqvtaprocesofechaenvio_rangetext2_Internalname);
            AssignAttri("", false, "AV273VQvtaProcesoFechaEnvio_RangeText2", AV273VQvtaProcesoFechaEnvio_RangeText2);
            AV216VQvtaCargaFecha_RangeText2 = cgiGet( edtavVqvtacargafecha_rangetext2_Internalname);
            AssignAttri("", false, "AV216VQvtaCargaFecha_RangeText2", AV216VQvtaCargaFecha_RangeText2);
            AV204VQvtaCargaHora2 = cgiGet( edtavVqvtacargahora2_Internalname);
            AssignAttri("", false, "AV204VQvtaCargaHora2", AV204VQvtaCargaHora2);
            // Dynamic-filter row 3 starts here and repeats the same reads and checks with the
            // row-3 controls and variables.
            cmbavDynamicfiltersselector3.Name = cmbavDynamicfiltersselector3_Internalname;
            cmbavDynamicfiltersselector3.CurrentValue = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            AV25DynamicFiltersSelector3 = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
            cmbavDynamicfiltersoperator3.Name = cmbavDynamicfiltersoperator3_Internalname;
            cmbavDynamicfiltersoperator3.CurrentValue = cgiGet( cmbavDynamicfiltersoperator3_Internalname);
            // The row-3 operator is parsed, cast to short and shown with width 4, the same as rows
            // 1 and 2.
            AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator3_Internalname), "."));
            AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
            // The row-3 country is upper-cased before storage.
            AV250tbCountry3 = StringUtil.Upper( cgiGet( edtavTbcountry3_Internalname));
            AssignAttri("", false, "AV250tbCountry3", AV250tbCountry3);
            AV206VELRANEXGrupoID3 = cgiGet( edtavCcsgrupoid3_Internalname);
            AssignAttri("", false, "AV206VELRANEXGrupoID3", AV206VELRANEXGrupoID3);
            // The row-3 branch id is limited to 0 to 9999999999, with a message tied to
            // vVQVTASUCURSALID3 when it fails.
            if ( ( context.localUtil.CToN( cgiGet( edtavVqvtasucursalid3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavVqvtasucursalid3_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVQVTASUCURSALID3");
               GX_FocusControl = edtavVqvtasucursalid3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV207VQvtaSucursalId3 = 0;
               AssignAttri("", false, "AV207VQvtaSucursalId3", StringUtil.LTrimStr( (decimal)(AV207VQvtaSucursalId3), 10, 0));
            }
            else
            {
               AV207VQvtaSucursalId3 = (long)(context.localUtil.CToN( cgiGet( edtavVqvtasucursalid3_Internalname), ",", "."));
               AssignAttri("", false, "AV207VQvtaSucursalId3", StringUtil.LTrimStr( (decimal)(AV207VQvtaSucursalId3), 10, 0));
            }
            AV251VQvtaSucursal3 = cgiGet( edtavVqvtasucursal3_Internalname);
            AssignAttri("", false, "AV251VQvtaSucursal3", AV251VQvtaSucursal3);
            AV208VQRecordId3 = cgiGet( edtavVqrecordid3_Internalname);
            AssignAttri("", false, "AV208VQRecordId3", AV208VQRecordId3);
            // The row-3 company id uses the same range and failure steps.
            if ( ( context.localUtil.CToN( cgiGet( edtavVqvtaempresaid3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavVqvtaempresaid3_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVQVTAEMPRESAID3");
               GX_FocusControl = edtavVqvtaempresaid3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV27VQvtaEmpresaId3 = 0;
               AssignAttri("", false, "AV27VQvtaEmpresaId3", StringUtil.LTrimStr( (decimal)(AV27VQvtaEmpresaId3), 10, 0));
            }
            else
            {
               AV27VQvtaEmpresaId3 = (long)(context.localUtil.CToN( cgiGet( edtavVqvtaempresaid3_Internalname), ",", "."));
               AssignAttri("", false, "AV27VQvtaEmpresaId3", StringUtil.LTrimStr( (decimal)(AV27VQvtaEmpresaId3), 10, 0));
            }
            // The row-3 seller id uses the same range and failure steps.
            if ( ( context.localUtil.CToN( cgiGet( edtavVqvtavendedorid3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavVqvtavendedorid3_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVQVTAVENDEDORID3");
               GX_FocusControl = edtavVqvtavendedorid3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV252VQvtaVendedorId3 = 0;
               AssignAttri("", false, "AV252VQvtaVendedorId3", StringUtil.LTrimStr( (decimal)(AV252VQvtaVendedorId3), 10, 0));
            }
            else
            {
               AV252VQvtaVendedorId3 = (long)(context.localUtil.CToN( cgiGet( edtavVqvtavendedorid3_Internalname), ",", "."));
               AssignAttri("", false, "AV252VQvtaVendedorId3", StringUtil.LTrimStr( (decimal)(AV252VQvtaVendedorId3), 10, 0));
            }
            // The row-3 brand id uses the same range and failure steps.
            if ( ( context.localUtil.CToN( cgiGet( edtavVqvtamarcaid3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavVqvtamarcaid3_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVQVTAMARCAID3");
               GX_FocusControl = edtavVqvtamarcaid3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV253VQvtaMarcaId3 = 0;
               AssignAttri("", false, "AV253VQvtaMarcaId3", StringUtil.LTrimStr( (decimal)(AV253VQvtaMarcaId3), 10, 0));
            }
            else
            {
               AV253VQvtaMarcaId3 = (long)(context.localUtil.CToN( cgiGet( edtavVqvtamarcaid3_Internalname), ",", "."));
               AssignAttri("", false, "AV253VQvtaMarcaId3", StringUtil.LTrimStr( (decimal)(AV253VQvtaMarcaId3), 10, 0));
            }
            AV254VQvtaVin3 = cgiGet( edtavVqvtavin3_Internalname);
            AssignAttri("", false, "AV254VQvtaVin3", AV254VQvtaVin3);
            AV255VQvtaCodigoUnidad3 = cgiGet( edtavVqvtacodigounidad3_Internalname);
            AssignAttri("", false, "AV255VQvtaCodigoUnidad3", AV255VQvtaCodigoUnidad3);
            // The row-3 RUT uses the same range and failure steps.
            if ( ( context.localUtil.CToN( cgiGet( edtavVqvtaclienterut3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavVqvtaclienterut3_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVQVTACLIENTERUT3");
               GX_FocusControl = edtavVqvtaclienterut3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV256VQvtaClienteRut3 = 0;
               AssignAttri("", false, "AV256VQvtaClienteRut3", StringUtil.LTrimStr( (decimal)(AV256VQvtaClienteRut3), 10, 0));
            }
            else
            {
               AV256VQvtaClienteRut3 = (long)(context.localUtil.CToN( cgiGet( edtavVqvtaclienterut3_Internalname), ",", "."));
               AssignAttri("", false, "AV256VQvtaClienteRut3", StringUtil.LTrimStr( (decimal)(AV256VQvtaClienteRut3), 10, 0));
            }
            AV257VQvtaClienteRazonSocial3 = cgiGet( edtavVqvtaclienterazonsocial3_Internalname);
            AssignAttri("", false, "AV257VQvtaClienteRazonSocial3", AV257VQvtaClienteRazonSocial3);
            // Row-3 homologado accepts 0 to 9, the same as the other two rows.
            if ( ( context.localUtil.CToN( cgiGet( edtavVqvtahomologado3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavVqvtahomologado3_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVQVTAHOMOLOGADO3");
               GX_FocusControl = edtavVqvtahomologado3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV212VQvtaHomologado3 = 0;
               AssignAttri("", false, "AV212VQvtaHomologado3", StringUtil.Str( (decimal)(AV212VQvtaHomologado3), 1, 0));
            }
            else
            {
               AV212VQvtaHomologado3 = (short)(context.localUtil.CToN( cgiGet( edtavVqvtahomologado3_Internalname), ",", "."));
               AssignAttri("", false, "AV212VQvtaHomologado3", StringUtil.Str( (decimal)(AV212VQvtaHomologado3), 1, 0));
            }
            // Row-3 range texts and carga hora are taken as posted text.
            AV274VQvtaFechaEntrega_RangeText3 = cgiGet( edtavVqvtafechaentrega_rangetext3_Internalname);
            AssignAttri("", false, "AV274VQvtaFechaEntrega_RangeText3", AV274VQvtaFechaEntrega_RangeText3);
            AV275VQvtaFechaDocumento_RangeText3 = cgiGet( edtavVqvtafechadocumento_rangetext3_Internalname);
            AssignAttri("", false, "AV275VQvtaFechaDocumento_RangeText3", AV275VQvtaFechaDocumento_RangeText3);
            AV276VQvtaClienteFechaNacimiento_RangeText3 = cgiGet( edtavVqvtaclientefechanacimiento_rangetext3_Internalname);
            AssignAttri("", false, "AV276VQvtaClienteFechaNacimiento_RangeText3", AV276VQvtaClienteFechaNacimiento_RangeText3);
            AV277VQvtaProcesoFechaEnvio_RangeText3 = cgiGet( edtavVqvtaprocesofechaenvio_rangetext3_Internalname);
            AssignAttri("", false, "AV277VQvtaProcesoFechaEnvio_RangeText3", AV277VQvtaProcesoFechaEnvio_RangeText3);
            AV217VQvtaCargaFecha_RangeText3 = cgiGet( edtavVqvtacargafecha_rangetext3_Internalname);
            AssignAttri("", false, "AV217VQvtaCargaFecha_RangeText3", AV217VQvtaCargaFecha_RangeText3);
            AV211VQvtaCargaHora3 = cgiGet( edtavVqvtacargahora3_Internalname);
            AssignAttri("", false, "AV211VQvtaCargaHora3", AV211VQvtaCargaHora3);
            // Text forms of the column drop-down auxiliary dates, stored as strings next to the
            // parsed aux dates read near the top.
            AV90DDO_VQvtaFechaEntregaAuxDateText = cgiGet( edtavDdo_vqvtafechaentregaauxdatetext_Internalname);
            AssignAttri("", false, "AV90DDO_VQvtaFechaEntregaAuxDateText", AV90DDO_VQvtaFechaEntregaAuxDateText);
            AV95DDO_VQvtaFechaDocumentoAuxDateText = cgiGet( edtavDdo_vqvtafechadocumentoauxdatetext_Internalname);
            AssignAttri("", false, "AV95DDO_VQvtaFechaDocumentoAuxDateText", AV95DDO_VQvtaFechaDocumentoAuxDateText);
            AV136DDO_VQvtaClienteFechaNacimientoAuxDateText = cgiGet( edtavDdo_vqvtaclientefechanacimientoauxdatetext_Internalname);
            AssignAttri("", false, "AV136DDO_VQvtaClienteFechaNacimientoAuxDateText", AV136DDO_VQvtaClienteFechaNacimientoAuxDateText);
            AV167DDO_VQvtaProcesoFechaEnvioAuxDateText = cgiGet( edtavDdo_vqvtaprocesofechaenvioauxdatetext_Internalname);
            AssignAttri("", false, "AV167DDO_VQvtaProcesoFechaEnvioAuxDateText", AV167DDO_VQvtaProcesoFechaEnvioAuxDateText);
            AV187DDO_VQvtaCargaFechaAuxDateText = cgiGet( edtavDdo_vqvtacargafechaauxdatetext_Internalname);
            AssignAttri("", false, "AV187DDO_VQvtaCargaFechaAuxDateText", AV187DDO_VQvtaCargaFechaAuxDateText);
            // Decrypts the GX_SESSION_ID cookie with the key from Crypto.GetServerKey and stores
            // the result, cast to string, in GXKey.
            GXKey = (string)(Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )));
            /* Check if conditions changed and reset current page numbers */
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR1"), AV17DynamicFiltersSelector1) != 0 )
            {
               // Each GXH_ field is checked against the value just read. If any check differs, the
               // first-record offset goes back to 0 so the grid restarts at its first page. For
               // example, with 10 rows per page, an offset of 20 (page 3) becomes 0 after a change
               // to the selector.
               GRID_nFirstRecordOnPage = 0;
            }
            // The operator is checked as a number: the posted copy is parsed with CToN and
            // compared against the short turned into a decimal.
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR1"), ",", ".") != Convert.ToDecimal( AV18DynamicFiltersOperator1 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The stored country was upper-cased above, so it is the upper-cased value that must
            // match the posted copy.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY1"), AV218tbCountry1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Text filters are compared with StrCmp, and any nonzero result counts as a change.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID1"), AV192VELRANEXGrupoID1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Id filters are compared as numbers. After a failed range check the variable is 0, so
            // a posted copy of 0 counts as no change.
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vVQVTASUCURSALID1"), ",", ".") != Convert.ToDecimal( AV193VQvtaSucursalId1 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVQVTASUCURSAL1"), AV219VQvtaSucursal1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVQRECORDID1"), AV194VQRecordId1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The row-1 company id is compared as a number against its posted copy.
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vVQVTAEMPRESAID1"), ",", ".") != Convert.ToDecimal( AV19VQvtaEmpresaId1 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The row-1 seller id is compared the same way.
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vVQVTAVENDEDORID1"), ",", ".") != Convert.ToDecimal( AV220VQvtaVendedorId1 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The row-1 brand id is compared the same way.
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vVQVTAMARCAID1"), ",", ".") != Convert.ToDecimal( AV221VQvtaMarcaId1 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The VIN is compared as text, so any difference in characters counts as a change.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVQVTAVIN1"), AV222VQvtaVin1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVQVTACODIGOUNIDAD1"), AV223VQvtaCodigoUnidad1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The row-1 RUT is compared as a number. "00123" and "123" parse to the same value, so
            // that difference alone does not reset the page.
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vVQVTACLIENTERUT1"), ",", ".") != Convert.ToDecimal( AV224VQvtaClienteRut1 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVQVTACLIENTERAZONSOCIAL1"), AV225VQvtaClienteRazonSocial1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Homologado is compared as a number after it has been cut to a short, so a posted "3"
            // and an entered "3.9" are taken as equal.
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vVQVTAHOMOLOGADO1"), ",", ".") != Convert.ToDecimal( AV198VQvtaHomologado1 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Carga hora is compared as text.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVQVTACARGAHORA1"), AV197VQvtaCargaHora1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row-2 checks start here. A change in row 2 alone is enough to reset the offset.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR2"), AV21DynamicFiltersSelector2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The row-2 operator is compared as a number, the same as row 1.
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR2"), ",", ".") != Convert.ToDecimal( AV22DynamicFiltersOperator2 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY2"), AV234tbCountry2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID2"), AV199VELRANEXGrupoID2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row-2 ids are compared numerically, the same as row 1.
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vVQVTASUCURSALID2"), ",", ".") != Convert.ToDecimal( AV200VQvtaSucursalId2 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVQVTASUCURSAL2"), AV235VQvtaSucursal2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVQRECORDID2"), AV201VQRecordId2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vVQVTAEMPRESAID2"), ",", ".") != Convert.ToDecimal( AV23VQvtaEmpresaId2 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vVQVTAVENDEDORID2"), ",", ".") != Convert.ToDecimal( AV236VQvtaVendedorId2 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vVQVTAMARCAID2"), ",", ".") != Convert.ToDecimal( AV237VQvtaMarcaId2 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row-2 VIN, unit code and business name are compared as text.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVQVTAVIN2"), AV238VQvtaVin2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVQVTACODIGOUNIDAD2"), AV239VQvtaCodigoUnidad2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vVQVTACLIENTERUT2"), ",", ".") != Convert.ToDecimal( AV240VQvtaClienteRut2 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVQVTACLIENTERAZONSOCIAL2"), AV241VQvtaClienteRazonSocial2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row-2 homologado is compared numerically against its short value.
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vVQVTAHOMOLOGADO2"), ",", ".") != Convert.ToDecimal( AV205VQvtaHomologado2 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVQVTACARGAHORA2"), AV204VQvtaCargaHora2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row-3 checks start here and follow the same text and number rules as rows 1 and 2.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR3"), AV25DynamicFiltersSelector3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR3"), ",", ".") != Convert.ToDecimal( AV26DynamicFiltersOperator3 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY3"), AV250tbCountry3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID3"), AV206VELRANEXGrupoID3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row-3 ids are compared as numbers.
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vVQVTASUCURSALID3"), ",", ".") != Convert.ToDecimal( AV207VQvtaSucursalId3 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVQVTASUCURSAL3"), AV251VQvtaSucursal3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVQRECORDID3"), AV208VQRecordId3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vVQVTAEMPRESAID3"), ",", ".") != Convert.ToDecimal( AV27VQvtaEmpresaId3 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vVQVTAVENDEDORID3"), ",", ".") != Convert.ToDecimal( AV252VQvtaVendedorId3 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vVQVTAMARCAID3"), ",", ".") != Convert.ToDecimal( AV253VQvtaMarcaId3 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row-3 VIN and unit code are compared as text.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVQVTAVIN3"), AV254VQvtaVin3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVQVTACODIGOUNIDAD3"), AV255VQvtaCodigoUnidad3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vVQVTACLIENTERUT3"), ",", ".") != Convert.ToDecimal( AV256VQvtaClienteRut3 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVQVTACLIENTERAZONSOCIAL3"), AV257VQvtaClienteRazonSocial3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row-3 homologado is compared as a number.
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vVQVTAHOMOLOGADO3"), ",", ".") != Convert.ToDecimal( AV212VQvtaHomologado3 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row-3 carga hora is compared as text. This is the last non-date check.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVQVTACARGAHORA3"), AV211VQvtaCargaHora3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The date checks parse the posted copy with CToD and a second argument of 2.
            // ResetTime is applied to both sides before comparing, so both dates are normalised
            // the same way.
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vVQVTAFECHAENTREGA1"), 2) ) != DateTimeUtil.ResetTime ( AV226VQvtaFechaEntrega1 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vVQVTAFECHADOCUMENTO1"), 2) ) != DateTimeUtil.ResetTime ( AV228VQvtaFechaDocumento1 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vVQVTACLIENTEFECHANACIMIENTO1"), 2) ) != DateTimeUtil.ResetTime ( AV230VQvtaClienteFechaNacimiento1 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vVQVTAPROCESOFECHAENVIO1"), 2) ) != DateTimeUtil.ResetTime ( AV232VQvtaProcesoFechaEnvio1 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The row-1 carga fecha date is checked the same way, closing the row-1 date checks.
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vVQVTACARGAFECHA1"), 2) ) != DateTimeUtil.ResetTime ( AV195VQvtaCargaFecha1 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The row-2 start dates are compared the same way. A difference resets the offset to
            // 0.
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vVQVTAFECHAENTREGA2"), 2) ) != DateTimeUtil.ResetTime ( AV242VQvtaFechaEntrega2 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vVQVTAFECHADOCUMENTO2"), 2) ) != DateTimeUtil.ResetTime ( AV244VQvtaFechaDocumento2 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vVQVTACLIENTEFECHANACIMIENTO2"), 2) ) != DateTimeUtil.ResetTime ( AV246VQvtaClienteFechaNacimiento2 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vVQVTAPROCESOFECHAENVIO2"), 2) ) != DateTimeUtil.ResetTime ( AV248VQvtaProcesoFechaEnvio2 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vVQVTACARGAFECHA2"), 2) ) != DateTimeUtil.ResetTime ( AV202VQvtaCargaFecha2 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The row-3 start dates are compared the same way.
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vVQVTAFECHAENTREGA3"), 2) ) != DateTimeUtil.ResetTime ( AV258VQvtaFechaEntrega3 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vVQVTAFECHADOCUMENTO3"), 2) ) != DateTimeUtil.ResetTime ( AV260VQvtaFechaDocumento3 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vVQVTACLIENTEFECHANACIMIENTO3"), 2) ) != DateTimeUtil.ResetTime ( AV262VQvtaClienteFechaNacimiento3 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vVQVTAPROCESOFECHAENVIO3"), 2) ) != DateTimeUtil.ResetTime ( AV264VQvtaProcesoFechaEnvio3 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // This is the last change check. If no check differed, the offset read from
            // GRID_nFirstRecordOnPage stays as posted.
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vVQVTACARGAFECHA3"), 2) ) != DateTimeUtil.ResetTime ( AV209VQvtaCargaFecha3 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // When the request is not a POST, nothing is read from the form. This call is the only
            // work done in this branch.
            dynload_actions( ) ;
         }
      }
   }
}

/*
 * Restores the inventory list page's state on each request, after running the stand-alone formulas
 * and the Start event (E38472). On a POST it reads the posted form into the page's fields in this
 * order: hidden structured objects, filter dates, paging state, properties of the dropdown, panel
 * and pagination controls, the values of three dynamic filter rows and the dropdown date texts.
 * Two numeric fields in each filter row are range-checked, and an out-of-range entry sets wbErr
 * and becomes zero. Last, each filter value is compared with its hidden GXH_ copy, and any
 * difference sends the grid back to its first record. Any other request method goes to
 * dynload_actions instead.
 */
using System;
using System.Web;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier.Generic;
using GeneXus.Resources;

namespace GeneXus.Programs {
   public partial class renretia_inventario_vehiculosww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs on every request, so code after the POST branch can rely on the fields read here
      /// matching the submitted form. The only state it leaves behind is fields, and
      /// GRID_nFirstRecordOnPage and wbErr are the ones later grid code is most likely to act on.
      /// </summary>
      protected void STRUP470( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 only while E38472 runs and is 1 afterwards, so anything that checks
         // the flag can tell whether the Start event is still running.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: E38472 */
         E38472 ();
         context.wbGlbDoneStart = 1;
         // Only a POST carries the form fields read below. A GET has nothing to read back, so the
         // page takes the dynload_actions path instead.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // These four calls fill existing structured objects in place from serialized hidden
            // fields: the saved-filters menu data, export options, title icon settings and the
            // column selector state. They have to run before any handler uses those objects.
            ajax_req_read_hidden_sdt(cgiGet( "vMANAGEFILTERSDATA"), AV37ManageFiltersData);
            ajax_req_read_hidden_sdt(cgiGet( "vAGEXPORTDATA"), AV104AGExportData);
            ajax_req_read_hidden_sdt(cgiGet( "vDDO_TITLESETTINGSICONS"), AV90DDO_TitleSettingsIcons);
            ajax_req_read_hidden_sdt(cgiGet( "vCOLUMNSSELECTOR"), AV34ColumnsSelector);
            // Each numeric hidden value is parsed with CToN using the separators given and then
            // cast. A blank or unparsable field gives whatever CToN returns for it, and the cast
            // keeps only the integer part.
            nRC_GXsfl_258 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_258"), ",", "."));
            // Current page and page count come back exactly as the page last rendered them, and
            // they feed the pagination bar. Applied-filters text is read as a plain string.
            AV94GridCurrentPage = (long)(context.localUtil.CToN( cgiGet( "vGRIDCURRENTPAGE"), ",", "."));
            AV95GridPageCount = (long)(context.localUtil.CToN( cgiGet( "vGRIDPAGECOUNT"), ",", "."));
            AV96GridAppliedFilters = cgiGet( "vGRIDAPPLIEDFILTERS");
            // Each filter date is read with CToD format 0, in from/to pairs per filter row (…1,
            // …2, …3). The start dates are read again further down with format 2 from their GXH_
            // copies to detect changes.
            AV148IV_FechaCompra1 = context.localUtil.CToD( cgiGet( "vIV_FECHACOMPRA1"), 0);
            AV149IV_FechaCompra_To1 = context.localUtil.CToD( cgiGet( "vIV_FECHACOMPRA_TO1"), 0);
            AV150IV_FechaIngreso1 = context.localUtil.CToD( cgiGet( "vIV_FECHAINGRESO1"), 0);
            AV151IV_FechaIngreso_To1 = context.localUtil.CToD( cgiGet( "vIV_FECHAINGRESO_TO1"), 0);
            AV121IV_CargaFecha1 = context.localUtil.CToD( cgiGet( "vIV_CARGAFECHA1"), 0);
            AV122IV_CargaFecha_To1 = context.localUtil.CToD( cgiGet( "vIV_CARGAFECHA_TO1"), 0);
            // Same dates for the second filter row: purchase, entry and load ranges, each with a
            // _To end.
            AV158IV_FechaCompra2 = context.localUtil.CToD( cgiGet( "vIV_FECHACOMPRA2"), 0);
            AV159IV_FechaCompra_To2 = context.localUtil.CToD( cgiGet( "vIV_FECHACOMPRA_TO2"), 0);
            AV160IV_FechaIngreso2 = context.localUtil.CToD( cgiGet( "vIV_FECHAINGRESO2"), 0);
            AV161IV_FechaIngreso_To2 = context.localUtil.CToD( cgiGet( "vIV_FECHAINGRESO_TO2"), 0);
            AV128IV_CargaFecha2 = context.localUtil.CToD( cgiGet( "vIV_CARGAFECHA2"), 0);
            AV129IV_CargaFecha_To2 = context.localUtil.CToD( cgiGet( "vIV_CARGAFECHA_TO2"), 0);
            // Same dates for the third filter row.
            AV168IV_FechaCompra3 = context.localUtil.CToD( cgiGet( "vIV_FECHACOMPRA3"), 0);
            AV169IV_FechaCompra_To3 = context.localUtil.CToD( cgiGet( "vIV_FECHACOMPRA_TO3"), 0);
            AV170IV_FechaIngreso3 = context.localUtil.CToD( cgiGet( "vIV_FECHAINGRESO3"), 0);
            AV171IV_FechaIngreso_To3 = context.localUtil.CToD( cgiGet( "vIV_FECHAINGRESO_TO3"), 0);
            AV135IV_CargaFecha3 = context.localUtil.CToD( cgiGet( "vIV_CARGAFECHA3"), 0);
            AV136IV_CargaFecha_To3 = context.localUtil.CToD( cgiGet( "vIV_CARGAFECHA_TO3"), 0);
            // Auxiliary from/to dates used by the grid column dropdowns for the purchase, entry
            // and load date filters. The matching text inputs are read near the end of the branch.
            AV82DDO_IV_FechaCompraAuxDate = context.localUtil.CToD( cgiGet( "vDDO_IV_FECHACOMPRAAUXDATE"), 0);
            AV83DDO_IV_FechaCompraAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_IV_FECHACOMPRAAUXDATETO"), 0);
            AV87DDO_IV_FechaIngresoAuxDate = context.localUtil.CToD( cgiGet( "vDDO_IV_FECHAINGRESOAUXDATE"), 0);
            AV88DDO_IV_FechaIngresoAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_IV_FECHAINGRESOAUXDATETO"), 0);
            AV111DDO_IV_CargaFechaAuxDate = context.localUtil.CToD( cgiGet( "vDDO_IV_CARGAFECHAAUXDATE"), 0);
            AV112DDO_IV_CargaFechaAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_IV_CARGAFECHAAUXDATETO"), 0);
            // Index of the first record shown on the current page. It must be read before the GXH_
            // comparisons at the end, which may reset it to 0. Reading it after them would undo
            // that reset. Example: page 3 with 20 rows posts 40, and a changed VIN filter turns it
            // into 0.
            GRID_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID_nFirstRecordOnPage"), ",", "."));
            // End-of-data flag for the grid, stored as a short.
            GRID_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID_nEOF"), ",", "."));
            // The row count per page is read from GRID_Rows and written straight back as a hidden
            // field, so the next response carries it again. NToC formats it with up to 6 digits,
            // no decimals and "." as the decimal point, and LTrim removes the left padding, so 20
            // is written as "20".
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // The following reads restore display properties of the saved-filters dropdown from
            // the form, so they survive the round trip instead of falling back to their initial
            // values.
            Ddo_managefilters_Icontype = cgiGet( "DDO_MANAGEFILTERS_Icontype");
            Ddo_managefilters_Icon = cgiGet( "DDO_MANAGEFILTERS_Icon");
            Ddo_managefilters_Tooltip = cgiGet( "DDO_MANAGEFILTERS_Tooltip");
            Ddo_managefilters_Cls = cgiGet( "DDO_MANAGEFILTERS_Cls");
            // Header panel properties. The boolean ones are parsed with StrToBool from their
            // posted text.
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
            // Pagination bar properties: visible buttons, captions, CSS classes and the
            // rows-per-page selector.
            Gridpaginationbar_Class = cgiGet( "GRIDPAGINATIONBAR_Class");
            Gridpaginationbar_Showfirst = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showfirst"));
            Gridpaginationbar_Showprevious = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showprevious"));
            Gridpaginationbar_Shownext = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Shownext"));
            Gridpaginationbar_Showlast = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showlast"));
            // Number of page buttons to show, parsed as an integer.
            Gridpaginationbar_Pagestoshow = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Pagestoshow"), ",", "."));
            Gridpaginationbar_Pagingbuttonsposition = cgiGet( "GRIDPAGINATIONBAR_Pagingbuttonsposition");
            Gridpaginationbar_Pagingcaptionposition = cgiGet( "GRIDPAGINATIONBAR_Pagingcaptionposition");
            Gridpaginationbar_Emptygridclass = cgiGet( "GRIDPAGINATIONBAR_Emptygridclass");
            Gridpaginationbar_Rowsperpageselector = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselector"));
            // Selected rows-per-page value. It is read again a little further down together with
            // the other values the client sends back.
            Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
            Gridpaginationbar_Rowsperpageoptions = cgiGet( "GRIDPAGINATIONBAR_Rowsperpageoptions");
            Gridpaginationbar_Previous = cgiGet( "GRIDPAGINATIONBAR_Previous");
            Gridpaginationbar_Next = cgiGet( "GRIDPAGINATIONBAR_Next");
            Gridpaginationbar_Caption = cgiGet( "GRIDPAGINATIONBAR_Caption");
            Gridpaginationbar_Emptygridcaption = cgiGet( "GRIDPAGINATIONBAR_Emptygridcaption");
            Gridpaginationbar_Rowsperpagecaption = cgiGet( "GRIDPAGINATIONBAR_Rowsperpagecaption");
            // Export dropdown properties, including the control id whose title it replaces.
            Ddo_agexport_Icontype = cgiGet( "DDO_AGEXPORT_Icontype");
            Ddo_agexport_Icon = cgiGet( "DDO_AGEXPORT_Icon");
            Ddo_agexport_Caption = cgiGet( "DDO_AGEXPORT_Caption");
            Ddo_agexport_Cls = cgiGet( "DDO_AGEXPORT_Cls");
            Ddo_agexport_Titlecontrolidtoreplace = cgiGet( "DDO_AGEXPORT_Titlecontrolidtoreplace");
            // Grid column dropdown settings: current filter texts (_set), column ids, sort values,
            // filter types, data list source and format. They are kept as raw strings and parsed
            // wherever they are used.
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
            // Column selector dropdown properties.
            Ddo_gridcolumnsselector_Caption = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Caption");
            Ddo_gridcolumnsselector_Tooltip = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Tooltip");
            Ddo_gridcolumnsselector_Cls = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Cls");
            Ddo_gridcolumnsselector_Dropdownoptionstype = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Dropdownoptionstype");
            Ddo_gridcolumnsselector_Gridinternalname = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Gridinternalname");
            Ddo_gridcolumnsselector_Titlecontrolidtoreplace = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Titlecontrolidtoreplace");
            // Grid enhancer settings. The two flags say whether title settings and a column
            // selector are attached to the grid.
            Grid_empowerer_Gridinternalname = cgiGet( "GRID_EMPOWERER_Gridinternalname");
            Grid_empowerer_Hastitlesettings = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hastitlesettings"));
            Grid_empowerer_Hascolumnsselector = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hascolumnsselector"));
            // GRID_Rows is read and echoed again here with the same parsing as above, so the value
            // stays identical as long as the posted field does not change.
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // Values the client reports back after user actions: the page picked in the pagination
            // bar and the rows-per-page choice.
            Gridpaginationbar_Selectedpage = cgiGet( "GRIDPAGINATIONBAR_Selectedpage");
            Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
            // Event key and values from the grid column dropdown: which column was selected, the
            // filter text and its "to" end, and the selected value. Event handlers read these to
            // apply the user's choice.
            Ddo_grid_Activeeventkey = cgiGet( "DDO_GRID_Activeeventkey");
            Ddo_grid_Selectedvalue_get = cgiGet( "DDO_GRID_Selectedvalue_get");
            Ddo_grid_Filteredtextto_get = cgiGet( "DDO_GRID_Filteredtextto_get");
            Ddo_grid_Filteredtext_get = cgiGet( "DDO_GRID_Filteredtext_get");
            Ddo_grid_Selectedcolumn = cgiGet( "DDO_GRID_Selectedcolumn");
            // Column visibility and order as posted by the column selector.
            Ddo_gridcolumnsselector_Columnsselectorvalues = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Columnsselectorvalues");
            // Event keys of the saved-filters and export dropdowns. Each says which menu option,
            // if any, fired on this request.
            Ddo_managefilters_Activeeventkey = cgiGet( "DDO_MANAGEFILTERS_Activeeventkey");
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // Export event key. It is read last among the control values.
            Ddo_agexport_Activeeventkey = cgiGet( "DDO_AGEXPORT_Activeeventkey");
            /* Read variables values. */
            cmbavDynamicfiltersselector1.Name = cmbavDynamicfiltersselector1_Internalname;
            // The combo's Name is set before CurrentValue so the posted value is bound to the
            // right control. The same raw string also goes into AV17DynamicFiltersSelector1, which
            // later decides which filter field of row 1 applies.
            cmbavDynamicfiltersselector1.CurrentValue = cgiGet( cmbavDynamicfiltersselector1_Internalname);
            AV17DynamicFiltersSelector1 = cgiGet( cmbavDynamicfiltersselector1_Internalname);
            AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
            cmbavDynamicfiltersoperator1.Name = cmbavDynamicfiltersoperator1_Internalname;
            cmbavDynamicfiltersoperator1.CurrentValue = cgiGet( cmbavDynamicfiltersoperator1_Internalname);
            // The operator code is parsed with NumberUtil.Val using "." as the decimal point and
            // cast to short. It is published with LTrimStr using at most 4 digits, for example
            // "2".
            AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator1_Internalname), "."));
            AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
            // Country text is upper-cased on read, so the stored value and the GXH_ comparison
            // below both use upper case. Typing "pe" stores "PE".
            AV142tbCountry1 = StringUtil.Upper( cgiGet( edtavTbcountry1_Internalname));
            AssignAttri("", false, "AV142tbCountry1", AV142tbCountry1);
            // Group, dealer, brand and model codes are kept exactly as posted, with no case
            // change.
            AV118VELRANEXGrupoID1 = cgiGet( edtavCcsgrupoid1_Internalname);
            AssignAttri("", false, "AV118VELRANEXGrupoID1", AV118VELRANEXGrupoID1);
            AV119IV_CodigoDealer1 = cgiGet( edtavIv_codigodealer1_Internalname);
            AssignAttri("", false, "AV119IV_CodigoDealer1", AV119IV_CodigoDealer1);
            AV143IV_CodigoMarca1 = cgiGet( edtavIv_codigomarca1_Internalname);
            AssignAttri("", false, "AV143IV_CodigoMarca1", AV143IV_CodigoMarca1);
            AV144IV_CodigoModelo1 = cgiGet( edtavIv_codigomodelo1_Internalname);
            AssignAttri("", false, "AV144IV_CodigoModelo1", AV144IV_CodigoModelo1);
            // The unit code must parse to a value from 0 to 99999. The input is parsed twice, once
            // for each bound, before it is accepted.
            if ( ( context.localUtil.CToN( cgiGet( edtavIv_codigounidad1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavIv_codigounidad1_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
            {
               // On a bad value, the GXM_badnum message is attached to vIV_CODIGOUNIDAD1, focus
               // moves to that input, and wbErr is set, which flags the request as having an input
               // error.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vIV_CODIGOUNIDAD1");
               GX_FocusControl = edtavIv_codigounidad1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // A rejected unit code is stored as 0. Example: "100000" fails the upper bound and
               // leaves AV145IV_CodigoUnidad1 at 0.
               AV145IV_CodigoUnidad1 = 0;
               AssignAttri("", false, "AV145IV_CodigoUnidad1", StringUtil.LTrimStr( (decimal)(AV145IV_CodigoUnidad1), 5, 0));
            }
            else
            {
               // An accepted value is cast to int and published with up to 5 digits.
               AV145IV_CodigoUnidad1 = (int)(context.localUtil.CToN( cgiGet( edtavIv_codigounidad1_Internalname), ",", "."));
               AssignAttri("", false, "AV145IV_CodigoUnidad1", StringUtil.LTrimStr( (decimal)(AV145IV_CodigoUnidad1), 5, 0));
            }
            AV120IV_VIN1 = cgiGet( edtavIv_vin1_Internalname);
            AssignAttri("", false, "AV120IV_VIN1", AV120IV_VIN1);
            // Both name filters are upper-cased like the country, so the GXH_ checks compare
            // upper-case text.
            AV146IV_NombreVELRANEX1 = StringUtil.Upper( cgiGet( edtavIv_nombreccs1_Internalname));
            AssignAttri("", false, "AV146IV_NombreVELRANEX1", AV146IV_NombreVELRANEX1);
            AV19IV_NombreEmpresa1 = StringUtil.Upper( cgiGet( edtavIv_nombreempresa1_Internalname));
            AssignAttri("", false, "AV19IV_NombreEmpresa1", AV19IV_NombreEmpresa1);
            AV147IV_DocumentoCompra1 = cgiGet( edtavIv_documentocompra1_Internalname);
            AssignAttri("", false, "AV147IV_DocumentoCompra1", AV147IV_DocumentoCompra1);
            // The approval flag accepts only 0 to 9, a single digit. Example: "12" is rejected,
            // AV124IV_Homologado1 becomes 0, and wbErr is set.
            if ( ( context.localUtil.CToN( cgiGet( edtavIv_homologado1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavIv_homologado1_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vIV_HOMOLOGADO1");
               GX_FocusControl = edtavIv_homologado1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV124IV_Homologado1 = 0;
               AssignAttri("", false, "AV124IV_Homologado1", StringUtil.Str( (decimal)(AV124IV_Homologado1), 1, 0));
            }
            else
            {
               // A valid flag is cast to short and published with Str at width 1.
               AV124IV_Homologado1 = (short)(context.localUtil.CToN( cgiGet( edtavIv_homologado1_Internalname), ",", "."));
               AssignAttri("", false, "AV124IV_Homologado1", StringUtil.Str( (decimal)(AV124IV_Homologado1), 1, 0));
            }
            // The three date-range texts are the visible inputs for row 1's date ranges. They are
            // kept as raw strings with no parsing here.
            AV172IV_FechaCompra_RangeText1 = cgiGet( edtavIv_fechacompra_rangetext1_Internalname);
            AssignAttri("", false, "AV172IV_FechaCompra_RangeText1", AV172IV_FechaCompra_RangeText1);
            AV173IV_FechaIngreso_RangeText1 = cgiGet( edtavIv_fechaingreso_rangetext1_Internalname);
            AssignAttri("", false, "AV173IV_FechaIngreso_RangeText1", AV173IV_FechaIngreso_RangeText1);
            AV139IV_CargaFecha_RangeText1 = cgiGet( edtavIv_cargafecha_rangetext1_Internalname);
            AssignAttri("", false, "AV139IV_CargaFecha_RangeText1", AV139IV_CargaFecha_RangeText1);
            // The load time is kept as raw text.
            AV123IV_CargaHora1 = cgiGet( edtavIv_cargahora1_Internalname);
            AssignAttri("", false, "AV123IV_CargaHora1", AV123IV_CargaHora1);
            // Row 2 repeats row 1's reads, with the same Name-before-CurrentValue order for its
            // combos.
            cmbavDynamicfiltersselector2.Name = cmbavDynamicfiltersselector2_Internalname;
            cmbavDynamicfiltersselector2.CurrentValue = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            AV21DynamicFiltersSelector2 = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
            cmbavDynamicfiltersoperator2.Name = cmbavDynamicfiltersoperator2_Internalname;
            cmbavDynamicfiltersoperator2.CurrentValue = cgiGet( cmbavDynamicfiltersoperator2_Internalname);
            // Operator for row 2, parsed the same way as row 1.
            AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator2_Internalname), "."));
            AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
            // Country for row 2, upper-cased on read.
            AV152tbCountry2 = StringUtil.Upper( cgiGet( edtavTbcountry2_Internalname));
            AssignAttri("", false, "AV152tbCountry2", AV152tbCountry2);
            AV125VELRANEXGrupoID2 = cgiGet( edtavCcsgrupoid2_Internalname);
            AssignAttri("", false, "AV125VELRANEXGrupoID2", AV125VELRANEXGrupoID2);
            AV126IV_CodigoDealer2 = cgiGet( edtavIv_codigodealer2_Internalname);
            AssignAttri("", false, "AV126IV_CodigoDealer2", AV126IV_CodigoDealer2);
            AV153IV_CodigoMarca2 = cgiGet( edtavIv_codigomarca2_Internalname);
            AssignAttri("", false, "AV153IV_CodigoMarca2", AV153IV_CodigoMarca2);
            AV154IV_CodigoModelo2 = cgiGet( edtavIv_codigomodelo2_Internalname);
            AssignAttri("", false, "AV154IV_CodigoModelo2", AV154IV_CodigoModelo2);
            // Unit code for row 2, checked against the same 0 to 99999 range.
            if ( ( context.localUtil.CToN( cgiGet( edtavIv_codigounidad2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavIv_codigounidad2_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vIV_CODIGOUNIDAD2");
               GX_FocusControl = edtavIv_codigounidad2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // A rejected row-2 unit code is stored as 0, and wbErr is set.
               AV155IV_CodigoUnidad2 = 0;
               AssignAttri("", false, "AV155IV_CodigoUnidad2", StringUtil.LTrimStr( (decimal)(AV155IV_CodigoUnidad2), 5, 0));
            }
            else
            {
               AV155IV_CodigoUnidad2 = (int)(context.localUtil.CToN( cgiGet( edtavIv_codigounidad2_Internalname), ",", "."));
               AssignAttri("", false, "AV155IV_CodigoUnidad2", StringUtil.LTrimStr( (decimal)(AV155IV_CodigoUnidad2), 5, 0));
            }
            AV127IV_VIN2 = cgiGet( edtavIv_vin2_Internalname);
            AssignAttri("", false, "AV127IV_VIN2", AV127IV_VIN2);
            // Row-2 names are upper-cased.
            AV156IV_NombreVELRANEX2 = StringUtil.Upper( cgiGet( edtavIv_nombreccs2_Internalname));
            AssignAttri("", false, "AV156IV_NombreVELRANEX2", AV156IV_NombreVELRANEX2);
            AV23IV_NombreEmpresa2 = StringUtil.Upper( cgiGet( edtavIv_nombreempresa2_Internalname));
            AssignAttri("", false, "AV23IV_NombreEmpresa2", AV23IV_NombreEmpresa2);
            AV157IV_DocumentoCompra2 = cgiGet( edtavIv_documentocompra2_Internalname);
            AssignAttri("", false, "AV157IV_DocumentoCompra2", AV157IV_DocumentoCompra2);
            // Approval flag for row 2, limited to 0 to 9.
            if ( ( context.localUtil.CToN( cgiGet( edtavIv_homologado2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavIv_homologado2_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vIV_HOMOLOGADO2");
               GX_FocusControl = edtavIv_homologado2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // A rejected row-2 flag becomes 0.
               AV131IV_Homologado2 = 0;
               AssignAttri("", false, "AV131IV_Homologado2", StringUtil.Str( (decimal)(AV131IV_Homologado2), 1, 0));
            }
            else
            {
               AV131IV_Homologado2 = (short)(context.localUtil.CToN( cgiGet( edtavIv_homologado2_Internalname), ",", "."));
               AssignAttri("", false, "AV131IV_Homologado2", StringUtil.Str( (decimal)(AV131IV_Homologado2), 1, 0));
            }
            // Date-range texts and load time for row 2 are kept as raw strings.
            AV174IV_FechaCompra_RangeText2 = cgiGet( edtavIv_fechacompra_rangetext2_Internalname);
            AssignAttri("", false, "AV174IV_FechaCompra_RangeText2", AV174IV_FechaCompra_RangeText2);
            AV175IV_FechaIngreso_RangeText2 = cgiGet( edtavIv_fechaingreso_rangetext2_Internalname);
            AssignAttri("", false, "AV175IV_FechaIngreso_RangeText2", AV175IV_FechaIngreso_RangeText2);
            AV140IV_CargaFecha_RangeText2 = cgiGet( edtavIv_cargafecha_rangetext2_Internalname);
            AssignAttri("", false, "AV140IV_CargaFecha_RangeText2", AV140IV_CargaFecha_RangeText2);
            AV130IV_CargaHora2 = cgiGet( edtavIv_cargahora2_Internalname);
            AssignAttri("", false, "AV130IV_CargaHora2", AV130IV_CargaHora2);
            // Row 3 repeats the same reads and checks.
            cmbavDynamicfiltersselector3.Name = cmbavDynamicfiltersselector3_Internalname;
            cmbavDynamicfiltersselector3.CurrentValue = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            AV25DynamicFiltersSelector3 = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
            cmbavDynamicfiltersoperator3.Name = cmbavDynamicfiltersoperator3_Internalname;
            cmbavDynamicfiltersoperator3.CurrentValue = cgiGet( cmbavDynamicfiltersoperator3_Internalname);
            // Operator for row 3.
            AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator3_Internalname), "."));
            AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
            AV162tbCountry3 = StringUtil.Upper( cgiGet( edtavTbcountry3_Internalname));
            AssignAttri("", false, "AV162tbCountry3", AV162tbCountry3);
            AV132VELRANEXGrupoID3 = cgiGet( edtavCcsgrupoid3_Internalname);
            AssignAttri("", false, "AV132VELRANEXGrupoID3", AV132VELRANEXGrupoID3);
            AV133IV_CodigoDealer3 = cgiGet( edtavIv_codigodealer3_Internalname);
            AssignAttri("", false, "AV133IV_CodigoDealer3", AV133IV_CodigoDealer3);
            AV163IV_CodigoMarca3 = cgiGet( edtavIv_codigomarca3_Internalname);
            AssignAttri("", false, "AV163IV_CodigoMarca3", AV163IV_CodigoMarca3);
            AV164IV_CodigoModelo3 = cgiGet( edtavIv_codigomodelo3_Internalname);
            AssignAttri("", false, "AV164IV_CodigoModelo3", AV164IV_CodigoModelo3);
            // Unit code for row 3, range 0 to 99999.
            if ( ( context.localUtil.CToN( cgiGet( edtavIv_codigounidad3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavIv_codigounidad3_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vIV_CODIGOUNIDAD3");
               GX_FocusControl = edtavIv_codigounidad3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // A rejected row-3 unit code is stored as 0.
               AV165IV_CodigoUnidad3 = 0;
               AssignAttri("", false, "AV165IV_CodigoUnidad3", StringUtil.LTrimStr( (decimal)(AV165IV_CodigoUnidad3), 5, 0));
            }
            else
            {
               AV165IV_CodigoUnidad3 = (int)(context.localUtil.CToN( cgiGet( edtavIv_codigounidad3_Internalname), ",", "."));
               AssignAttri("", false, "AV165IV_CodigoUnidad3", StringUtil.LTrimStr( (decimal)(AV165IV_CodigoUnidad3), 5, 0));
            }
            AV134IV_VIN3 = cgiGet( edtavIv_vin3_Internalname);
            AssignAttri("", false, "AV134IV_VIN3", AV134IV_VIN3);
            AV166IV_NombreVELRANEX3 = StringUtil.Upper( cgiGet( edtavIv_nombreccs3_Internalname));
            AssignAttri("", false, "AV166IV_NombreVELRANEX3", AV166IV_NombreVELRANEX3);
            AV27IV_NombreEmpresa3 = StringUtil.Upper( cgiGet( edtavIv_nombreempresa3_Internalname));
            AssignAttri("", false, "AV27IV_NombreEmpresa3", AV27IV_NombreEmpresa3);
            AV167IV_DocumentoCompra3 = cgiGet( edtavIv_documentocompra3_Internalname);
            AssignAttri("", false, "AV167IV_DocumentoCompra3", AV167IV_DocumentoCompra3);
            // Approval flag for row 3, range 0 to 9.
            if ( ( context.localUtil.CToN( cgiGet( edtavIv_homologado3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavIv_homologado3_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vIV_HOMOLOGADO3");
               GX_FocusControl = edtavIv_homologado3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // A rejected row-3 flag becomes 0.
               AV138IV_Homologado3 = 0;
               AssignAttri("", false, "AV138IV_Homologado3", StringUtil.Str( (decimal)(AV138IV_Homologado3), 1, 0));
            }
            else
            {
               AV138IV_Homologado3 = (short)(context.localUtil.CToN( cgiGet( edtavIv_homologado3_Internalname), ",", "."));
               AssignAttri("", false, "AV138IV_Homologado3", StringUtil.Str( (decimal)(AV138IV_Homologado3), 1, 0));
            }
            // Date-range texts and load time for row 3.
            AV176IV_FechaCompra_RangeText3 = cgiGet( edtavIv_fechacompra_rangetext3_Internalname);
            AssignAttri("", false, "AV176IV_FechaCompra_RangeText3", AV176IV_FechaCompra_RangeText3);
            AV177IV_FechaIngreso_RangeText3 = cgiGet( edtavIv_fechaingreso_rangetext3_Internalname);
            AssignAttri("", false, "AV177IV_FechaIngreso_RangeText3", AV177IV_FechaIngreso_RangeText3);
            AV141IV_CargaFecha_RangeText3 = cgiGet( edtavIv_cargafecha_rangetext3_Internalname);
            AssignAttri("", false, "AV141IV_CargaFecha_RangeText3", AV141IV_CargaFecha_RangeText3);
            AV137IV_CargaHora3 = cgiGet( edtavIv_cargahora3_Internalname);
            AssignAttri("", false, "AV137IV_CargaHora3", AV137IV_CargaHora3);
            // Text inputs of the column dropdowns' date pickers, which pair with the auxiliary
            // dates read earlier.
            AV84DDO_IV_FechaCompraAuxDateText = cgiGet( edtavDdo_iv_fechacompraauxdatetext_Internalname);
            AssignAttri("", false, "AV84DDO_IV_FechaCompraAuxDateText", AV84DDO_IV_FechaCompraAuxDateText);
            AV89DDO_IV_FechaIngresoAuxDateText = cgiGet( edtavDdo_iv_fechaingresoauxdatetext_Internalname);
            AssignAttri("", false, "AV89DDO_IV_FechaIngresoAuxDateText", AV89DDO_IV_FechaIngresoAuxDateText);
            AV113DDO_IV_CargaFechaAuxDateText = cgiGet( edtavDdo_iv_cargafechaauxdatetext_Internalname);
            AssignAttri("", false, "AV113DDO_IV_CargaFechaAuxDateText", AV113DDO_IV_CargaFechaAuxDateText);
            /* Read saved values. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            /* After xfr procedures. */
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR1"), AV17DynamicFiltersSelector1) != 0 )
            {
               // From here on, each posted value is compared with its hidden GXH_ copy. Any
               // difference means the filter changed, so paging starts again from the first record
               // instead of keeping an offset that may point past the new result set. The checks
               // only ever set the value to 0, so their order among themselves does not matter.
               GRID_nFirstRecordOnPage = 0;
            }
            // Numeric fields are compared after parsing the GXH_ copy with CToN. A copy of "2"
            // against an operator of 2 counts as unchanged.
            if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR1"), ",", ".") != Convert.ToDecimal( AV18DynamicFiltersOperator1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The country value was upper-cased on read, so it is compared as upper-case text. A
            // copy "PE" against a current "PE" leaves paging as it is.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY1"), AV142tbCountry1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID1"), AV118VELRANEXGrupoID1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vIV_CODIGODEALER1"), AV119IV_CodigoDealer1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vIV_CODIGOMARCA1"), AV143IV_CodigoMarca1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vIV_CODIGOMODELO1"), AV144IV_CodigoModelo1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // A unit code rejected above is compared as 0. If its copy is non-zero, paging still
            // resets.
            if ( context.localUtil.CToN( cgiGet( "GXH_vIV_CODIGOUNIDAD1"), ",", ".") != Convert.ToDecimal( AV145IV_CodigoUnidad1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vIV_VIN1"), AV120IV_VIN1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Name comparisons also use the upper-cased values.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vIV_NOMBRECCS1"), AV146IV_NombreVELRANEX1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vIV_NOMBREEMPRESA1"), AV19IV_NombreEmpresa1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vIV_DOCUMENTOCOMPRA1"), AV147IV_DocumentoCompra1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Numeric comparison of row 1's approval flag.
            if ( context.localUtil.CToN( cgiGet( "GXH_vIV_HOMOLOGADO1"), ",", ".") != Convert.ToDecimal( AV124IV_Homologado1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The load time is compared as text.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vIV_CARGAHORA1"), AV123IV_CargaHora1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row 2 gets the same set of checks, starting with its selector.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR2"), AV21DynamicFiltersSelector2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR2"), ",", ".") != Convert.ToDecimal( AV22DynamicFiltersOperator2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY2"), AV152tbCountry2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID2"), AV125VELRANEXGrupoID2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vIV_CODIGODEALER2"), AV126IV_CodigoDealer2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vIV_CODIGOMARCA2"), AV153IV_CodigoMarca2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vIV_CODIGOMODELO2"), AV154IV_CodigoModelo2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vIV_CODIGOUNIDAD2"), ",", ".") != Convert.ToDecimal( AV155IV_CodigoUnidad2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vIV_VIN2"), AV127IV_VIN2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vIV_NOMBRECCS2"), AV156IV_NombreVELRANEX2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vIV_NOMBREEMPRESA2"), AV23IV_NombreEmpresa2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vIV_DOCUMENTOCOMPRA2"), AV157IV_DocumentoCompra2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vIV_HOMOLOGADO2"), ",", ".") != Convert.ToDecimal( AV131IV_Homologado2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vIV_CARGAHORA2"), AV130IV_CargaHora2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row 3 gets the same set of checks.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR3"), AV25DynamicFiltersSelector3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR3"), ",", ".") != Convert.ToDecimal( AV26DynamicFiltersOperator3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY3"), AV162tbCountry3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID3"), AV132VELRANEXGrupoID3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vIV_CODIGODEALER3"), AV133IV_CodigoDealer3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vIV_CODIGOMARCA3"), AV163IV_CodigoMarca3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vIV_CODIGOMODELO3"), AV164IV_CodigoModelo3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vIV_CODIGOUNIDAD3"), ",", ".") != Convert.ToDecimal( AV165IV_CodigoUnidad3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vIV_VIN3"), AV134IV_VIN3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vIV_NOMBRECCS3"), AV166IV_NombreVELRANEX3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vIV_NOMBREEMPRESA3"), AV27IV_NombreEmpresa3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vIV_DOCUMENTOCOMPRA3"), AV167IV_DocumentoCompra3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Numeric comparison of row 3's approval flag.
            if ( context.localUtil.CToN( cgiGet( "GXH_vIV_HOMOLOGADO3"), ",", ".") != Convert.ToDecimal( AV138IV_Homologado3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Last text check, on row 3's load time.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vIV_CARGAHORA3"), AV137IV_CargaHora3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Date checks parse the GXH_ copy with CToD format 2 and drop the time on both sides,
            // so only the calendar day decides whether the purchase start date changed.
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vIV_FECHACOMPRA1"), 2)) != DateTimeUtil.ResetTime( AV148IV_FechaCompra1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Same day-only comparison for row 1's entry start date.
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vIV_FECHAINGRESO1"), 2)) != DateTimeUtil.ResetTime( AV150IV_FechaIngreso1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Same day-only comparison for row 1's load start date.
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vIV_CARGAFECHA1"), 2)) != DateTimeUtil.ResetTime( AV121IV_CargaFecha1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row 2's start dates are checked the same way.
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vIV_FECHACOMPRA2"), 2)) != DateTimeUtil.ResetTime( AV158IV_FechaCompra2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vIV_FECHAINGRESO2"), 2)) != DateTimeUtil.ResetTime( AV160IV_FechaIngreso2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vIV_CARGAFECHA2"), 2)) != DateTimeUtil.ResetTime( AV128IV_CargaFecha2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row 3's start dates are checked the same way.
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vIV_FECHACOMPRA3"), 2)) != DateTimeUtil.ResetTime( AV168IV_FechaCompra3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vIV_FECHAINGRESO3"), 2)) != DateTimeUtil.ResetTime( AV170IV_FechaIngreso3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Last date check. After it, GRID_nFirstRecordOnPage is either its posted value or 0.
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vIV_CARGAFECHA3"), 2)) != DateTimeUtil.ResetTime( AV135IV_CargaFecha3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // With no posted form to read, dynload_actions takes the place of all the reads above.
            dynload_actions( ) ;
         }
      }
   }
}

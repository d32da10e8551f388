/*
 * Runs the start-up phase of a web grid page that lists records and offers up to three sets of
 * dynamic filters. It first evaluates stand-alone formulas and the Start event. On a POST it then
 * rebuilds page state from the posted form: serialized SDT variables, grid paging counters, date
 * filters, dropdown and panel control properties, event keys, and every field of the three filter
 * sets. Numeric filter fields are range-checked, and bad input is reported and zeroed. Each filter
 * value is then compared with its GXH_ copy from the previous render, and any change sends the
 * grid back to its first record. Any other request method only calls dynload_actions.
 */
using System;
using System.Web;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.GXNetCollection;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXusSecurity;
namespace GeneXus.Programs {
   public partial class renretia_cotizacion_vehiculoww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point of the start phase; every value it reads lands in fields of this partial
      /// class, which later phases use to fill the grid. The order matters: the Start event runs
      /// before any posted value is read, so values assigned by the Start event are overwritten by
      /// the form on a POST.
      /// </summary>
      protected void STRUP3S0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // The context flag is cleared before the Start event and set to 1 right after it returns,
         // so the flag reads 1 only once the Start event has finished.
         context.wbGlbDoneStart = 0 ;
         /* Execute user event: Start */
         E353S2 ();
         context.wbGlbDoneStart = 1;
         // Only a POST carries the form fields read below; for any other method the whole block is
         // skipped and the else branch runs instead.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved SDTs. */
            ajax_req_read_hidden_sdt(cgiGet( "vMANAGEFILTERSDATA"), AV37ManageFiltersData);
            // Each call fills the given SDT variable from the named hidden form field, so
            // collections such as the export options, title icons and column selector survive the
            // round trip to the browser.
            ajax_req_read_hidden_sdt(cgiGet( "vAGEXPORTDATA"), AV121AGExportData);
            ajax_req_read_hidden_sdt(cgiGet( "vDDO_TITLESETTINGSICONS"), AV109DDO_TitleSettingsIcons);
            ajax_req_read_hidden_sdt(cgiGet( "vCOLUMNSSELECTOR"), AV34ColumnsSelector);
            /* Read variables values. */
            nRC_GXsfl_267 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_267"), ",", "."));
            // Numeric hidden fields are parsed with CToN using the separator arguments shown and
            // then cast; a C# cast from decimal truncates toward zero, so a parsed 3.9 would
            // become page 3.
            AV113GridCurrentPage = (long)(context.localUtil.CToN( cgiGet( "vGRIDCURRENTPAGE"), ",", "."));
            AV114GridPageCount = (long)(context.localUtil.CToN( cgiGet( "vGRIDPAGECOUNT"), ",", "."));
            AV115GridAppliedFilters = cgiGet( "vGRIDAPPLIEDFILTERS");
            // Each filter set has a sale-date pair and a load-date pair, read with CToD format
            // argument 0; the GXH_ comparisons further down read their copies with argument 2 and
            // compare dates only.
            AV174OV_FechaVenta1 = context.localUtil.CToD( cgiGet( "vOV_FECHAVENTA1"), 0);
            AV175OV_FechaVenta_To1 = context.localUtil.CToD( cgiGet( "vOV_FECHAVENTA_TO1"), 0);
            AV140OV_CargaFecha1 = context.localUtil.CToD( cgiGet( "vOV_CARGAFECHA1"), 0);
            AV141OV_CargaFecha_To1 = context.localUtil.CToD( cgiGet( "vOV_CARGAFECHA_TO1"), 0);
            AV183OV_FechaVenta2 = context.localUtil.CToD( cgiGet( "vOV_FECHAVENTA2"), 0);
            AV184OV_FechaVenta_To2 = context.localUtil.CToD( cgiGet( "vOV_FECHAVENTA_TO2"), 0);
            AV147OV_CargaFecha2 = context.localUtil.CToD( cgiGet( "vOV_CARGAFECHA2"), 0);
            AV148OV_CargaFecha_To2 = context.localUtil.CToD( cgiGet( "vOV_CARGAFECHA_TO2"), 0);
            AV192OV_FechaVenta3 = context.localUtil.CToD( cgiGet( "vOV_FECHAVENTA3"), 0);
            AV193OV_FechaVenta_To3 = context.localUtil.CToD( cgiGet( "vOV_FECHAVENTA_TO3"), 0);
            AV154OV_CargaFecha3 = context.localUtil.CToD( cgiGet( "vOV_CARGAFECHA3"), 0);
            AV155OV_CargaFecha_To3 = context.localUtil.CToD( cgiGet( "vOV_CARGAFECHA_TO3"), 0);
            // Auxiliary from/to dates used by the grid column dropdown for the two date columns;
            // they are restored here but are not part of the change checks below.
            AV76DDO_OV_FechaVentaAuxDate = context.localUtil.CToD( cgiGet( "vDDO_OV_FECHAVENTAAUXDATE"), 0);
            AV77DDO_OV_FechaVentaAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_OV_FECHAVENTAAUXDATETO"), 0);
            AV130DDO_OV_CargaFechaAuxDate = context.localUtil.CToD( cgiGet( "vDDO_OV_CARGAFECHAAUXDATE"), 0);
            AV131DDO_OV_CargaFechaAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_OV_CARGAFECHAAUXDATETO"), 0);
            // Restores the offset of the first grid row shown; it stays as posted unless one of
            // the filter checks below finds a change and sets it to 0.
            GRID_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID_nFirstRecordOnPage"), ",", "."));
            GRID_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID_nEOF"), ",", "."));
            // The row count is read and immediately written back out as the hidden GRID_Rows
            // field, formatted by NToC with 6 digits and no decimals and then left-trimmed, so a
            // value of 10 is echoed as "10". The same read-and-echo pair is repeated twice more
            // below, each time from the same posted field.
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            /* Read saved values. */
            Ddo_managefilters_Icontype = cgiGet( "DDO_MANAGEFILTERS_Icontype");
            Ddo_managefilters_Icon = cgiGet( "DDO_MANAGEFILTERS_Icon");
            Ddo_managefilters_Tooltip = cgiGet( "DDO_MANAGEFILTERS_Tooltip");
            Ddo_managefilters_Cls = cgiGet( "DDO_MANAGEFILTERS_Cls");
            // Settings of the collapsible header panel: size, style, title, collapse state and
            // icon placement.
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
            // Pagination bar settings; Pagestoshow and the rows-per-page value are parsed as
            // numbers, the rest are kept as strings or booleans.
            Gridpaginationbar_Class = cgiGet( "GRIDPAGINATIONBAR_Class");
            Gridpaginationbar_Showfirst = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showfirst"));
            Gridpaginationbar_Showprevious = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showprevious"));
            Gridpaginationbar_Shownext = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Shownext"));
            Gridpaginationbar_Showlast = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showlast"));
            Gridpaginationbar_Pagestoshow = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Pagestoshow"), ",", "."));
            Gridpaginationbar_Pagingbuttonsposition = cgiGet( "GRIDPAGINATIONBAR_Pagingbuttonsposition");
            Gridpaginationbar_Pagingcaptionposition = cgiGet( "GRIDPAGINATIONBAR_Pagingcaptionposition");
            Gridpaginationbar_Emptygridclass = cgiGet( "GRIDPAGINATIONBAR_Emptygridclass");
            Gridpaginationbar_Rowsperpageselector = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselector"));
            // The rows-per-page value is read here and read again from the same field further
            // down, so the later read decides the final value.
            Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
            Gridpaginationbar_Rowsperpageoptions = cgiGet( "GRIDPAGINATIONBAR_Rowsperpageoptions");
            Gridpaginationbar_Previous = cgiGet( "GRIDPAGINATIONBAR_Previous");
            Gridpaginationbar_Next = cgiGet( "GRIDPAGINATIONBAR_Next");
            Gridpaginationbar_Caption = cgiGet( "GRIDPAGINATIONBAR_Caption");
            Gridpaginationbar_Emptygridcaption = cgiGet( "GRIDPAGINATIONBAR_Emptygridcaption");
            Gridpaginationbar_Rowsperpagecaption = cgiGet( "GRIDPAGINATIONBAR_Rowsperpagecaption");
            // Settings of the export dropdown; its fired event key is read separately among the
            // hidden variables.
            Ddo_agexport_Icontype = cgiGet( "DDO_AGEXPORT_Icontype");
            Ddo_agexport_Icon = cgiGet( "DDO_AGEXPORT_Icon");
            Ddo_agexport_Caption = cgiGet( "DDO_AGEXPORT_Caption");
            Ddo_agexport_Cls = cgiGet( "DDO_AGEXPORT_Cls");
            Ddo_agexport_Titlecontrolidtoreplace = cgiGet( "DDO_AGEXPORT_Titlecontrolidtoreplace");
            // Grid column dropdown settings; the _set values are those sent to the client, while
            // the matching _get values the user chose are read among the hidden variables below.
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
            // Column selector dropdown settings; the chosen columns arrive separately in
            // Columnsselectorvalues.
            Ddo_gridcolumnsselector_Caption = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Caption");
            Ddo_gridcolumnsselector_Tooltip = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Tooltip");
            Ddo_gridcolumnsselector_Cls = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Cls");
            Ddo_gridcolumnsselector_Dropdownoptionstype = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Dropdownoptionstype");
            Ddo_gridcolumnsselector_Gridinternalname = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Gridinternalname");
            Ddo_gridcolumnsselector_Titlecontrolidtoreplace = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Titlecontrolidtoreplace");
            // Settings of the grid enhancer that links title settings and the column selector to
            // the grid named in Gridinternalname.
            Grid_empowerer_Gridinternalname = cgiGet( "GRID_EMPOWERER_Gridinternalname");
            Grid_empowerer_Hastitlesettings = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hastitlesettings"));
            Grid_empowerer_Hascolumnsselector = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hascolumnsselector"));
            // Second read-and-echo of GRID_Rows; it parses the same posted field as the first.
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // The page picked in the pagination bar is kept as a string here.
            Gridpaginationbar_Selectedpage = cgiGet( "GRIDPAGINATIONBAR_Selectedpage");
            Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
            /* Read hidden variables. */
            Ddo_grid_Activeeventkey = cgiGet( "DDO_GRID_Activeeventkey");
            Ddo_grid_Selectedvalue_get = cgiGet( "DDO_GRID_Selectedvalue_get");
            Ddo_grid_Filteredtextto_get = cgiGet( "DDO_GRID_Filteredtextto_get");
            Ddo_grid_Filteredtext_get = cgiGet( "DDO_GRID_Filteredtext_get");
            Ddo_grid_Selectedcolumn = cgiGet( "DDO_GRID_Selectedcolumn");
            Ddo_gridcolumnsselector_Columnsselectorvalues = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Columnsselectorvalues");
            Ddo_managefilters_Activeeventkey = cgiGet( "DDO_MANAGEFILTERS_Activeeventkey");
            // Third read-and-echo of GRID_Rows, again from the same posted field, so subGrid_Rows
            // ends with the same value as after the first read.
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            Ddo_agexport_Activeeventkey = cgiGet( "DDO_AGEXPORT_Activeeventkey");
            /* Read variables values. */
            cmbavDynamicfiltersselector1.Name = cmbavDynamicfiltersselector1_Internalname;
            cmbavDynamicfiltersselector1.CurrentValue = cgiGet( cmbavDynamicfiltersselector1_Internalname);
            AV17DynamicFiltersSelector1 = cgiGet( cmbavDynamicfiltersselector1_Internalname);
            AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
            cmbavDynamicfiltersoperator1.Name = cmbavDynamicfiltersoperator1_Internalname;
            cmbavDynamicfiltersoperator1.CurrentValue = cgiGet( cmbavDynamicfiltersoperator1_Internalname);
            // The operator combo value is parsed with NumberUtil.Val using "." as separator and
            // cast to short; it is echoed with LTrimStr at a width of 4 digits.
            AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator1_Internalname), "."));
            AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
            // Country text is uppercased before it is stored, echoed, and later compared with its
            // GXH_ copy.
            AV161tbCountry1 = StringUtil.Upper( cgiGet( edtavTbcountry1_Internalname));
            AssignAttri("", false, "AV161tbCountry1", AV161tbCountry1);
            // The group id control edtavCcsgrupoid1 feeds AV137VELRANEXGrupoID1; the dealer code
            // is stored exactly as posted.
            AV137VELRANEXGrupoID1 = cgiGet( edtavCcsgrupoid1_Internalname);
            AssignAttri("", false, "AV137VELRANEXGrupoID1", AV137VELRANEXGrupoID1);
            AV138OV_CodigoDealer1 = cgiGet( edtavOv_codigodealer1_Internalname);
            AssignAttri("", false, "AV138OV_CodigoDealer1", AV138OV_CodigoDealer1);
            // The quote code must parse to a value from 0 to 9999999999, the largest ten-digit
            // number, matching the 10-digit echo format. For example, 12345678901 exceeds the
            // limit: a GXM_badnum message is added for vOV_CODIGOCOTIZACION1, focus moves to that
            // field, wbErr is set and the variable becomes 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavOv_codigocotizacion1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavOv_codigocotizacion1_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vOV_CODIGOCOTIZACION1");
               GX_FocusControl = edtavOv_codigocotizacion1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV139OV_CodigoCotizacion1 = 0;
               AssignAttri("", false, "AV139OV_CodigoCotizacion1", StringUtil.LTrimStr( (decimal)(AV139OV_CodigoCotizacion1), 10, 0));
            }
            else
            {
               // Only an in-range value reaches this cast to long, so the 10-digit LTrimStr echo
               // never overflows its width.
               AV139OV_CodigoCotizacion1 = (long)(context.localUtil.CToN( cgiGet( edtavOv_codigocotizacion1_Internalname), ",", "."));
               AssignAttri("", false, "AV139OV_CodigoCotizacion1", StringUtil.LTrimStr( (decimal)(AV139OV_CodigoCotizacion1), 10, 0));
            }
            // Brand, model and color codes are stored as posted, without the uppercasing applied
            // to version and names.
            AV162OV_CodigoMarca1 = cgiGet( edtavOv_codigomarca1_Internalname);
            AssignAttri("", false, "AV162OV_CodigoMarca1", AV162OV_CodigoMarca1);
            AV167OV_CodigoModelo1 = cgiGet( edtavOv_codigomodelo1_Internalname);
            AssignAttri("", false, "AV167OV_CodigoModelo1", AV167OV_CodigoModelo1);
            AV168OV_CodigoColor1 = cgiGet( edtavOv_codigocolor1_Internalname);
            AssignAttri("", false, "AV168OV_CodigoColor1", AV168OV_CodigoColor1);
            // Version, company name and the AV170OV_NombreVELRANEX1 name are uppercased before
            // being stored and echoed.
            AV169OV_Version1 = StringUtil.Upper( cgiGet( edtavOv_version1_Internalname));
            AssignAttri("", false, "AV169OV_Version1", AV169OV_Version1);
            AV19OV_NombreEmpresa1 = StringUtil.Upper( cgiGet( edtavOv_nombreempresa1_Internalname));
            AssignAttri("", false, "AV19OV_NombreEmpresa1", AV19OV_NombreEmpresa1);
            AV170OV_NombreVELRANEX1 = StringUtil.Upper( cgiGet( edtavOv_nombreccs1_Internalname));
            AssignAttri("", false, "AV170OV_NombreVELRANEX1", AV170OV_NombreVELRANEX1);
            // VIN, client RUT and the TDP authorization are kept exactly as posted.
            AV171OV_VIN1 = cgiGet( edtavOv_vin1_Internalname);
            AssignAttri("", false, "AV171OV_VIN1", AV171OV_VIN1);
            AV172OV_RutCliente1 = cgiGet( edtavOv_rutcliente1_Internalname);
            AssignAttri("", false, "AV172OV_RutCliente1", AV172OV_RutCliente1);
            AV173OV_AutorizacionTDP1 = cgiGet( edtavOv_autorizaciontdp1_Internalname);
            AssignAttri("", false, "AV173OV_AutorizacionTDP1", AV173OV_AutorizacionTDP1);
            // The homologated flag must lie between 0 and 9 because it is echoed with Str at width
            // 1; for example, 10 or -1 triggers GXM_badnum on vOV_HOMOLOGADO1, sets wbErr and
            // resets the variable to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavOv_homologado1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavOv_homologado1_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vOV_HOMOLOGADO1");
               GX_FocusControl = edtavOv_homologado1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV143OV_Homologado1 = 0;
               AssignAttri("", false, "AV143OV_Homologado1", StringUtil.Str( (decimal)(AV143OV_Homologado1), 1, 0));
            }
            else
            {
               // An in-range value is cast to short and echoed as one character, such as "7".
               AV143OV_Homologado1 = (short)(context.localUtil.CToN( cgiGet( edtavOv_homologado1_Internalname), ",", "."));
               AssignAttri("", false, "AV143OV_Homologado1", StringUtil.Str( (decimal)(AV143OV_Homologado1), 1, 0));
            }
            // The range texts are read and echoed as plain strings; they are not part of the GXH_
            // change checks.
            AV194OV_FechaVenta_RangeText1 = cgiGet( edtavOv_fechaventa_rangetext1_Internalname);
            AssignAttri("", false, "AV194OV_FechaVenta_RangeText1", AV194OV_FechaVenta_RangeText1);
            AV158OV_CargaFecha_RangeText1 = cgiGet( edtavOv_cargafecha_rangetext1_Internalname);
            AssignAttri("", false, "AV158OV_CargaFecha_RangeText1", AV158OV_CargaFecha_RangeText1);
            // Load hour is kept as text and is compared as a string with its GXH_ copy below.
            AV142OV_CargaHora1 = cgiGet( edtavOv_cargahora1_Internalname);
            AssignAttri("", false, "AV142OV_CargaHora1", AV142OV_CargaHora1);
            // The second filter set follows the same steps as the first, with its own combos, edit
            // controls and variables.
            cmbavDynamicfiltersselector2.Name = cmbavDynamicfiltersselector2_Internalname;
            cmbavDynamicfiltersselector2.CurrentValue = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            AV21DynamicFiltersSelector2 = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
            cmbavDynamicfiltersoperator2.Name = cmbavDynamicfiltersoperator2_Internalname;
            cmbavDynamicfiltersoperator2.CurrentValue = cgiGet( cmbavDynamicfiltersoperator2_Internalname);
            // Operator of the second set, parsed and echoed like the first.
            AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator2_Internalname), "."));
            AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
            AV163tbCountry2 = StringUtil.Upper( cgiGet( edtavTbcountry2_Internalname));
            AssignAttri("", false, "AV163tbCountry2", AV163tbCountry2);
            AV144VELRANEXGrupoID2 = cgiGet( edtavCcsgrupoid2_Internalname);
            AssignAttri("", false, "AV144VELRANEXGrupoID2", AV144VELRANEXGrupoID2);
            AV145OV_CodigoDealer2 = cgiGet( edtavOv_codigodealer2_Internalname);
            AssignAttri("", false, "AV145OV_CodigoDealer2", AV145OV_CodigoDealer2);
            // Same 0 to 9999999999 check for the second quote code; failure zeroes
            // AV146OV_CodigoCotizacion2 and reports on vOV_CODIGOCOTIZACION2.
            if ( ( context.localUtil.CToN( cgiGet( edtavOv_codigocotizacion2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavOv_codigocotizacion2_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vOV_CODIGOCOTIZACION2");
               GX_FocusControl = edtavOv_codigocotizacion2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV146OV_CodigoCotizacion2 = 0;
               AssignAttri("", false, "AV146OV_CodigoCotizacion2", StringUtil.LTrimStr( (decimal)(AV146OV_CodigoCotizacion2), 10, 0));
            }
            else
            {
               AV146OV_CodigoCotizacion2 = (long)(context.localUtil.CToN( cgiGet( edtavOv_codigocotizacion2_Internalname), ",", "."));
               AssignAttri("", false, "AV146OV_CodigoCotizacion2", StringUtil.LTrimStr( (decimal)(AV146OV_CodigoCotizacion2), 10, 0));
            }
            AV164OV_CodigoMarca2 = cgiGet( edtavOv_codigomarca2_Internalname);
            AssignAttri("", false, "AV164OV_CodigoMarca2", AV164OV_CodigoMarca2);
            AV176OV_CodigoModelo2 = cgiGet( edtavOv_codigomodelo2_Internalname);
            AssignAttri("", false, "AV176OV_CodigoModelo2", AV176OV_CodigoModelo2);
            AV177OV_CodigoColor2 = cgiGet( edtavOv_codigocolor2_Internalname);
            AssignAttri("", false, "AV177OV_CodigoColor2", AV177OV_CodigoColor2);
            AV178OV_Version2 = StringUtil.Upper( cgiGet( edtavOv_version2_Internalname));
            AssignAttri("", false, "AV178OV_Version2", AV178OV_Version2);
            AV23OV_NombreEmpresa2 = StringUtil.Upper( cgiGet( edtavOv_nombreempresa2_Internalname));
            AssignAttri("", false, "AV23OV_NombreEmpresa2", AV23OV_NombreEmpresa2);
            AV179OV_NombreVELRANEX2 = StringUtil.Upper( cgiGet( edtavOv_nombreccs2_Internalname));
            AssignAttri("", false, "AV179OV_NombreVELRANEX2", AV179OV_NombreVELRANEX2);
            AV180OV_VIN2 = cgiGet( edtavOv_vin2_Internalname);
            AssignAttri("", false, "AV180OV_VIN2", AV180OV_VIN2);
            AV181OV_RutCliente2 = cgiGet( edtavOv_rutcliente2_Internalname);
            AssignAttri("", false, "AV181OV_RutCliente2", AV181OV_RutCliente2);
            AV182OV_AutorizacionTDP2 = cgiGet( edtavOv_autorizaciontdp2_Internalname);
            AssignAttri("", false, "AV182OV_AutorizacionTDP2", AV182OV_AutorizacionTDP2);
            // Same 0 to 9 check for the second homologated flag.
            if ( ( context.localUtil.CToN( cgiGet( edtavOv_homologado2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavOv_homologado2_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vOV_HOMOLOGADO2");
               GX_FocusControl = edtavOv_homologado2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV150OV_Homologado2 = 0;
               AssignAttri("", false, "AV150OV_Homologado2", StringUtil.Str( (decimal)(AV150OV_Homologado2), 1, 0));
            }
            else
            {
               AV150OV_Homologado2 = (short)(context.localUtil.CToN( cgiGet( edtavOv_homologado2_Internalname), ",", "."));
               AssignAttri("", false, "AV150OV_Homologado2", StringUtil.Str( (decimal)(AV150OV_Homologado2), 1, 0));
            }
            AV195OV_FechaVenta_RangeText2 = cgiGet( edtavOv_fechaventa_rangetext2_Internalname);
            AssignAttri("", false, "AV195OV_FechaVenta_RangeText2", AV195OV_FechaVenta_RangeText2);
            AV159OV_CargaFecha_RangeText2 = cgiGet( edtavOv_cargafecha_rangetext2_Internalname);
            AssignAttri("", false, "AV159OV_CargaFecha_RangeText2", AV159OV_CargaFecha_RangeText2);
            AV149OV_CargaHora2 = cgiGet( edtavOv_cargahora2_Internalname);
            AssignAttri("", false, "AV149OV_CargaHora2", AV149OV_CargaHora2);
            // The third filter set repeats the same pattern.
            cmbavDynamicfiltersselector3.Name = cmbavDynamicfiltersselector3_Internalname;
            cmbavDynamicfiltersselector3.CurrentValue = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            AV25DynamicFiltersSelector3 = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
            cmbavDynamicfiltersoperator3.Name = cmbavDynamicfiltersoperator3_Internalname;
            cmbavDynamicfiltersoperator3.CurrentValue = cgiGet( cmbavDynamicfiltersoperator3_Internalname);
            AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator3_Internalname), "."));
            AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
            AV165tbCountry3 = StringUtil.Upper( cgiGet( edtavTbcountry3_Internalname));
            AssignAttri("", false, "AV165tbCountry3", AV165tbCountry3);
            AV151VELRANEXGrupoID3 = cgiGet( edtavCcsgrupoid3_Internalname);
            AssignAttri("", false, "AV151VELRANEXGrupoID3", AV151VELRANEXGrupoID3);
            AV152OV_CodigoDealer3 = cgiGet( edtavOv_codigodealer3_Internalname);
            AssignAttri("", false, "AV152OV_CodigoDealer3", AV152OV_CodigoDealer3);
            // Same ten-digit range check for the third quote code.
            if ( ( context.localUtil.CToN( cgiGet( edtavOv_codigocotizacion3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavOv_codigocotizacion3_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vOV_CODIGOCOTIZACION3");
               GX_FocusControl = edtavOv_codigocotizacion3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV153OV_CodigoCotizacion3 = 0;
               AssignAttri("", false, "AV153OV_CodigoCotizacion3", StringUtil.LTrimStr( (decimal)(AV153OV_CodigoCotizacion3), 10, 0));
            }
            else
            {
               AV153OV_CodigoCotizacion3 = (long)(context.localUtil.CToN( cgiGet( edtavOv_codigocotizacion3_Internalname), ",", "."));
               AssignAttri("", false, "AV153OV_CodigoCotizacion3", StringUtil.LTrimStr( (decimal)(AV153OV_CodigoCotizacion3), 10, 0));
            }
            AV166OV_CodigoMarca3 = cgiGet( edtavOv_codigomarca3_Internalname);
            AssignAttri("", false, "AV166OV_CodigoMarca3", AV166OV_CodigoMarca3);
            AV185OV_CodigoModelo3 = cgiGet( edtavOv_codigomodelo3_Internalname);
            AssignAttri("", false, "AV185OV_CodigoModelo3", AV185OV_CodigoModelo3);
            AV186OV_CodigoColor3 = cgiGet( edtavOv_codigocolor3_Internalname);
            AssignAttri("", false, "AV186OV_CodigoColor3", AV186OV_CodigoColor3);
            AV187OV_Version3 = StringUtil.Upper( cgiGet( edtavOv_version3_Internalname));
            AssignAttri("", false, "AV187OV_Version3", AV187OV_Version3);
            AV27OV_NombreEmpresa3 = StringUtil.Upper( cgiGet( edtavOv_nombreempresa3_Internalname));
            AssignAttri("", false, "AV27OV_NombreEmpresa3", AV27OV_NombreEmpresa3);
            AV188OV_NombreVELRANEX3 = StringUtil.Upper( cgiGet( edtavOv_nombreccs3_Internalname));
            AssignAttri("", false, "AV188OV_NombreVELRANEX3", AV188OV_NombreVELRANEX3);
            AV189OV_VIN3 = cgiGet( edtavOv_vin3_Internalname);
            AssignAttri("", false, "AV189OV_VIN3", AV189OV_VIN3);
            AV190OV_RutCliente3 = cgiGet( edtavOv_rutcliente3_Internalname);
            AssignAttri("", false, "AV190OV_RutCliente3", AV190OV_RutCliente3);
            AV191OV_AutorizacionTDP3 = cgiGet( edtavOv_autorizaciontdp3_Internalname);
            AssignAttri("", false, "AV191OV_AutorizacionTDP3", AV191OV_AutorizacionTDP3);
            // Same single-digit range check for the third homologated flag.
            if ( ( context.localUtil.CToN( cgiGet( edtavOv_homologado3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavOv_homologado3_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vOV_HOMOLOGADO3");
               GX_FocusControl = edtavOv_homologado3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV157OV_Homologado3 = 0;
               AssignAttri("", false, "AV157OV_Homologado3", StringUtil.Str( (decimal)(AV157OV_Homologado3), 1, 0));
            }
            else
            {
               AV157OV_Homologado3 = (short)(context.localUtil.CToN( cgiGet( edtavOv_homologado3_Internalname), ",", "."));
               AssignAttri("", false, "AV157OV_Homologado3", StringUtil.Str( (decimal)(AV157OV_Homologado3), 1, 0));
            }
            AV196OV_FechaVenta_RangeText3 = cgiGet( edtavOv_fechaventa_rangetext3_Internalname);
            AssignAttri("", false, "AV196OV_FechaVenta_RangeText3", AV196OV_FechaVenta_RangeText3);
            AV160OV_CargaFecha_RangeText3 = cgiGet( edtavOv_cargafecha_rangetext3_Internalname);
            AssignAttri("", false, "AV160OV_CargaFecha_RangeText3", AV160OV_CargaFecha_RangeText3);
            AV156OV_CargaHora3 = cgiGet( edtavOv_cargahora3_Internalname);
            AssignAttri("", false, "AV156OV_CargaHora3", AV156OV_CargaHora3);
            // Text forms of the dropdown auxiliary dates, kept as strings and echoed to the
            // client.
            AV78DDO_OV_FechaVentaAuxDateText = cgiGet( edtavDdo_ov_fechaventaauxdatetext_Internalname);
            AssignAttri("", false, "AV78DDO_OV_FechaVentaAuxDateText", AV78DDO_OV_FechaVentaAuxDateText);
            AV132DDO_OV_CargaFechaAuxDateText = cgiGet( edtavDdo_ov_cargafechaauxdatetext_Internalname);
            AssignAttri("", false, "AV132DDO_OV_CargaFechaAuxDateText", AV132DDO_OV_CargaFechaAuxDateText);
            // GXKey is obtained by Decrypt64 from the GX_SESSION_ID cookie using the key from
            // Crypto.GetServerKey.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            /* Check if conditions changed and reset current page numbers */
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR1"), AV17DynamicFiltersSelector1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Numeric filters are compared as decimals, so a previous text of "2" matches an
            // operator value of 2.
            if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR1"), ",", ".") != Convert.ToDecimal( AV18DynamicFiltersOperator1 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY1"), AV161tbCountry1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID1"), AV137VELRANEXGrupoID1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_CODIGODEALER1"), AV138OV_CodigoDealer1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Compares the parsed previous quote code with the current one. If the new input
            // failed the range check it was zeroed, so with a previous value of 0 no reset
            // happens.
            if ( context.localUtil.CToN( cgiGet( "GXH_vOV_CODIGOCOTIZACION1"), ",", ".") != Convert.ToDecimal( AV139OV_CodigoCotizacion1 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_CODIGOMARCA1"), AV162OV_CodigoMarca1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_CODIGOMODELO1"), AV167OV_CodigoModelo1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_CODIGOCOLOR1"), AV168OV_CodigoColor1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_VERSION1"), AV169OV_Version1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_NOMBREEMPRESA1"), AV19OV_NombreEmpresa1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_NOMBRECCS1"), AV170OV_NombreVELRANEX1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_VIN1"), AV171OV_VIN1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_RUTCLIENTE1"), AV172OV_RutCliente1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_AUTORIZACIONTDP1"), AV173OV_AutorizacionTDP1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The homologated flag is compared numerically in the same way as the quote code.
            if ( context.localUtil.CToN( cgiGet( "GXH_vOV_HOMOLOGADO1"), ",", ".") != Convert.ToDecimal( AV143OV_Homologado1 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_CARGAHORA1"), AV142OV_CargaHora1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Change checks for the second filter set, in the same order as the first.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR2"), AV21DynamicFiltersSelector2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR2"), ",", ".") != Convert.ToDecimal( AV22DynamicFiltersOperator2 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY2"), AV163tbCountry2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID2"), AV144VELRANEXGrupoID2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_CODIGODEALER2"), AV145OV_CodigoDealer2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vOV_CODIGOCOTIZACION2"), ",", ".") != Convert.ToDecimal( AV146OV_CodigoCotizacion2 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_CODIGOMARCA2"), AV164OV_CodigoMarca2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_CODIGOMODELO2"), AV176OV_CodigoModelo2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_CODIGOCOLOR2"), AV177OV_CodigoColor2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_VERSION2"), AV178OV_Version2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_NOMBREEMPRESA2"), AV23OV_NombreEmpresa2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_NOMBRECCS2"), AV179OV_NombreVELRANEX2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_VIN2"), AV180OV_VIN2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_RUTCLIENTE2"), AV181OV_RutCliente2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_AUTORIZACIONTDP2"), AV182OV_AutorizacionTDP2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vOV_HOMOLOGADO2"), ",", ".") != Convert.ToDecimal( AV150OV_Homologado2 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_CARGAHORA2"), AV149OV_CargaHora2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Change checks for the third filter set.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR3"), AV25DynamicFiltersSelector3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR3"), ",", ".") != Convert.ToDecimal( AV26DynamicFiltersOperator3 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY3"), AV165tbCountry3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID3"), AV151VELRANEXGrupoID3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_CODIGODEALER3"), AV152OV_CodigoDealer3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vOV_CODIGOCOTIZACION3"), ",", ".") != Convert.ToDecimal( AV153OV_CodigoCotizacion3 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_CODIGOMARCA3"), AV166OV_CodigoMarca3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_CODIGOMODELO3"), AV185OV_CodigoModelo3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_CODIGOCOLOR3"), AV186OV_CodigoColor3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_VERSION3"), AV187OV_Version3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_NOMBREEMPRESA3"), AV27OV_NombreEmpresa3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_NOMBRECCS3"), AV188OV_NombreVELRANEX3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_VIN3"), AV189OV_VIN3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_RUTCLIENTE3"), AV190OV_RutCliente3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_AUTORIZACIONTDP3"), AV191OV_AutorizacionTDP3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vOV_HOMOLOGADO3"), ",", ".") != Convert.ToDecimal( AV157OV_Homologado3 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vOV_CARGAHORA3"), AV156OV_CargaHora3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Date filters are compared after CToD with format argument 2 and ResetTime on both
            // sides, so only the calendar day counts. Only the sale-date and load-date start
            // values of each set are checked; the _To dates and range texts are not.
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vOV_FECHAVENTA1"), 2)) != DateTimeUtil.ResetTime(AV174OV_FechaVenta1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vOV_CARGAFECHA1"), 2)) != DateTimeUtil.ResetTime(AV140OV_CargaFecha1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Start dates of the second set, checked the same way.
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vOV_FECHAVENTA2"), 2)) != DateTimeUtil.ResetTime(AV183OV_FechaVenta2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vOV_CARGAFECHA2"), 2)) != DateTimeUtil.ResetTime(AV147OV_CargaFecha2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Start dates of the third set, checked the same way.
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vOV_FECHAVENTA3"), 2)) != DateTimeUtil.ResetTime(AV192OV_FechaVenta3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vOV_CARGAFECHA3"), 2)) != DateTimeUtil.ResetTime(AV154OV_CargaFecha3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // Outside a POST no form values are restored; dynload_actions runs instead, and
            // GRID_nFirstRecordOnPage and the filter variables keep whatever values they already
            // hold.
            dynload_actions( ) ;
         }
      }
   }
}

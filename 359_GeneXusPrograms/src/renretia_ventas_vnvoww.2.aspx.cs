/*
 * Restores the state of a page built around a paged grid with three rows of dynamic filters, at
 * the start of each request. STRUP3V0 first runs the start formulas and E353V2. Then, on a POST,
 * it reads everything the browser sent back: hidden structured data, paging counters, filter
 * dates, user-control properties and every filter field. Each restored variable is copied into its
 * AV field and echoed to the client through AssignAttri. Two numeric filter kinds are
 * range-checked, and each filter is compared with its GXH_ copy so that any change sends the grid
 * back to its first record; other request methods go to dynload_actions.
 */
using GeneXus;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;

namespace GeneXus.Programs {
   public partial class renretia_ventas_vnvoww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start step for the current request. The formulas and the E353V2 call run on every request,
      /// and only then is the form read, and only when the request is a POST. Everything read here
      /// feeds the fields that later request handling works with.
      /// </summary>
      protected void STRUP3V0( )
      {
         // Runs before any field is assigned from the request in this method, so whatever it
         // computes sees the values the fields held on entry, not the posted ones.
         this.before_start_formulas();
         // The flag stays at 0 for exactly the duration of the E353V2 call and is set to 1 right
         // after it, so anything that reads wbGlbDoneStart during that call sees 0 and anything
         // afterwards sees 1.
         context.wbGlbDoneStart = 0;
         this.E353V2 ();
         context.wbGlbDoneStart = 1;
         // The whole restore block depends on StrCmp reporting a match with "POST". A GET or any
         // other method takes the else branch at the bottom and reads nothing from the form.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Each call fills the given structured variable from the hidden field of the same
            // name. As a result, the manage-filters data, export data, title-settings icons and
            // columns selector hold what the previous response placed in the page and the browser
            // posted back.
            this.ajax_req_read_hidden_sdt(cgiGet( "vMANAGEFILTERSDATA"), AV37ManageFiltersData);
            this.ajax_req_read_hidden_sdt(cgiGet( "vAGEXPORTDATA"), AV121AGExportData);
            this.ajax_req_read_hidden_sdt(cgiGet( "vDDO_TITLESETTINGSICONS"), AV109DDO_TitleSettingsIcons);
            this.ajax_req_read_hidden_sdt(cgiGet( "vCOLUMNSSELECTOR"), AV34ColumnsSelector);
            // Numeric hidden fields arrive as text. CToN turns each one into a decimal using the
            // "," and "." separator arguments, and the cast then narrows it to the field's type:
            // int here, long for the current page and page count.
            nRC_GXsfl_249 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_249"), ",", "."));
            AV113GridCurrentPage = (long)(context.localUtil.CToN( cgiGet( "vGRIDCURRENTPAGE"), ",", "."));
            AV114GridPageCount = (long)(context.localUtil.CToN( cgiGet( "vGRIDPAGECOUNT"), ",", "."));
            // The applied-filters summary is kept as plain text, with no parsing.
            AV115GridAppliedFilters = cgiGet( "vGRIDAPPLIEDFILTERS");
            // Filter dates are parsed by CToD with format argument 0. Each of the three filter
            // rows has a VV_FechaVenta start and _To pair and a VV_CargaFecha start and _To pair,
            // suffixed 1, 2 and 3.
            AV168VV_FechaVenta1 = context.localUtil.CToD( cgiGet( "vVV_FECHAVENTA1"), 0);
            AV169VV_FechaVenta_To1 = context.localUtil.CToD( cgiGet( "vVV_FECHAVENTA_TO1"), 0);
            AV140VV_CargaFecha1 = context.localUtil.CToD( cgiGet( "vVV_CARGAFECHA1"), 0);
            AV141VV_CargaFecha_To1 = context.localUtil.CToD( cgiGet( "vVV_CARGAFECHA_TO1"), 0);
            AV177VV_FechaVenta2 = context.localUtil.CToD( cgiGet( "vVV_FECHAVENTA2"), 0);
            AV178VV_FechaVenta_To2 = context.localUtil.CToD( cgiGet( "vVV_FECHAVENTA_TO2"), 0);
            AV147VV_CargaFecha2 = context.localUtil.CToD( cgiGet( "vVV_CARGAFECHA2"), 0);
            AV148VV_CargaFecha_To2 = context.localUtil.CToD( cgiGet( "vVV_CARGAFECHA_TO2"), 0);
            AV186VV_FechaVenta3 = context.localUtil.CToD( cgiGet( "vVV_FECHAVENTA3"), 0);
            AV187VV_FechaVenta_To3 = context.localUtil.CToD( cgiGet( "vVV_FECHAVENTA_TO3"), 0);
            AV154VV_CargaFecha3 = context.localUtil.CToD( cgiGet( "vVV_CARGAFECHA3"), 0);
            AV155VV_CargaFecha_To3 = context.localUtil.CToD( cgiGet( "vVV_CARGAFECHA_TO3"), 0);
            // The DDO_ auxiliary date pairs for VV_FechaVenta and VV_CargaFecha are restored the
            // same way as the filter dates. Their text forms are read much further down.
            AV72DDO_VV_FechaVentaAuxDate = context.localUtil.CToD( cgiGet( "vDDO_VV_FECHAVENTAAUXDATE"), 0);
            AV73DDO_VV_FechaVentaAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_VV_FECHAVENTAAUXDATETO"), 0);
            AV130DDO_VV_CargaFechaAuxDate = context.localUtil.CToD( cgiGet( "vDDO_VV_CARGAFECHAAUXDATE"), 0);
            AV131DDO_VV_CargaFechaAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_VV_CARGAFECHAAUXDATETO"), 0);
            // Paging position and end-of-data flag as the page last wrote them.
            // GRID_nFirstRecordOnPage is only provisional here, because any changed filter found
            // by the GXH_ checks at the end resets it to 0.
            GRID_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID_nFirstRecordOnPage"), ",", "."));
            GRID_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID_nEOF"), ",", "."));
            // The row count is read and written straight back as a hidden field. NToC formats it
            // with 6 integer digits and no decimals, and LTrim drops the leading padding, so 10 is
            // sent as "10". This way the next response carries the same page size.
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // From here to the GRID_EMPOWERER fields, the code restores the configuration
            // properties of the user controls. These are the manage-filters dropdown, header
            // panel, pagination bar, export dropdown, grid dropdown, columns selector and grid
            // empowerer. Text properties stay text, and flags go through StrToBool.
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
            // Pagestoshow and Rowsperpageselectedvalue are the only numeric pagination properties
            // in this group and go through CToN. The remaining ones are classes, positions,
            // captions and flags.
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
            // The grid dropdown's _set values are the filter text, range end and selected value
            // the page sent out. The matching _get values, read further down, are what the browser
            // reports for this post.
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
            // The columns-selector and grid-empowerer properties name the grid they attach to
            // through their Gridinternalname values, posted like the rest.
            Ddo_gridcolumnsselector_Caption = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Caption");
            Ddo_gridcolumnsselector_Tooltip = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Tooltip");
            Ddo_gridcolumnsselector_Cls = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Cls");
            Ddo_gridcolumnsselector_Dropdownoptionstype = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Dropdownoptionstype");
            Ddo_gridcolumnsselector_Gridinternalname = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Gridinternalname");
            Ddo_gridcolumnsselector_Titlecontrolidtoreplace = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Titlecontrolidtoreplace");
            Grid_empowerer_Gridinternalname = cgiGet( "GRID_EMPOWERER_Gridinternalname");
            Grid_empowerer_Hastitlesettings = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hastitlesettings"));
            Grid_empowerer_Hascolumnsselector = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hascolumnsselector"));
            // GRID_Rows is read and rewritten again with the same 6-digit, no-decimal format as
            // above. The hidden field therefore ends up holding the posted row count.
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // This group holds what the client controls report for the current post. It covers the
            // page picked in the pagination bar, the rows-per-page choice, the grid dropdown's
            // active event key, selected column, value and filter texts, and the columns-selector
            // values.
            Gridpaginationbar_Selectedpage = cgiGet( "GRIDPAGINATIONBAR_Selectedpage");
            Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
            Ddo_grid_Activeeventkey = cgiGet( "DDO_GRID_Activeeventkey");
            Ddo_grid_Selectedvalue_get = cgiGet( "DDO_GRID_Selectedvalue_get");
            Ddo_grid_Filteredtextto_get = cgiGet( "DDO_GRID_Filteredtextto_get");
            Ddo_grid_Filteredtext_get = cgiGet( "DDO_GRID_Filteredtext_get");
            Ddo_grid_Selectedcolumn = cgiGet( "DDO_GRID_Selectedcolumn");
            Ddo_gridcolumnsselector_Columnsselectorvalues = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Columnsselectorvalues");
            // Active event keys of the manage-filters and export dropdowns, read as posted text,
            // one here and one after the next GRID_Rows echo.
            Ddo_managefilters_Activeeventkey = cgiGet( "DDO_MANAGEFILTERS_Activeeventkey");
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            Ddo_agexport_Activeeventkey = cgiGet( "DDO_AGEXPORT_Activeeventkey");
            // Filter row 1 starts here. The selector combo gets its Name and the posted text as
            // CurrentValue, and the same text goes into AV17DynamicFiltersSelector1. Every
            // restored filter variable is then passed to AssignAttri so its new value is sent to
            // the client.
            cmbavDynamicfiltersselector1.Name = cmbavDynamicfiltersselector1_Internalname;
            cmbavDynamicfiltersselector1.CurrentValue = cgiGet( cmbavDynamicfiltersselector1_Internalname);
            AV17DynamicFiltersSelector1 = cgiGet( cmbavDynamicfiltersselector1_Internalname);
            AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
            cmbavDynamicfiltersoperator1.Name = cmbavDynamicfiltersoperator1_Internalname;
            cmbavDynamicfiltersoperator1.CurrentValue = cgiGet( cmbavDynamicfiltersoperator1_Internalname);
            // The operator is parsed with NumberUtil.Val using "." as decimal point and narrowed
            // to short. It is echoed through LTrimStr with 4 digits and no decimals, so operator 2
            // is sent back as "2".
            AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator1_Internalname), "."));
            AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
            // The country filter is stored upper-cased, so "ab" posted becomes "AB". The GXH_
            // check further down compares the saved value with this upper-cased form.
            AV161tbCountry1 = StringUtil.Upper( cgiGet( edtavTbcountry1_Internalname));
            AssignAttri("", false, "AV161tbCountry1", AV161tbCountry1);
            // The grupo ID, dealer, marca and modelo codes are copied exactly as posted, with no
            // trimming or case change.
            AV137VELRANEXGrupoID1 = cgiGet( edtavCcsgrupoid1_Internalname);
            AssignAttri("", false, "AV137VELRANEXGrupoID1", AV137VELRANEXGrupoID1);
            AV138VV_CodigoDealer1 = cgiGet( edtavVv_codigodealer1_Internalname);
            AssignAttri("", false, "AV138VV_CodigoDealer1", AV138VV_CodigoDealer1);
            AV162VV_CodigoMarca1 = cgiGet( edtavVv_codigomarca1_Internalname);
            AssignAttri("", false, "AV162VV_CodigoMarca1", AV162VV_CodigoMarca1);
            AV163VV_CodigoModelo1 = cgiGet( edtavVv_codigomodelo1_Internalname);
            AssignAttri("", false, "AV163VV_CodigoModelo1", AV163VV_CodigoModelo1);
            // VV_CodigoCotizacion must lie between 0 and 9999999999, the largest 10-digit value,
            // after CToN has turned the text into a decimal. For example, "12345" passes, while
            // "-3" and "10000000000" both fail.
            if ( ( context.localUtil.CToN( cgiGet( edtavVv_codigocotizacion1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavVv_codigocotizacion1_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               // On failure, the GXM_badnum message is queued against vVV_CODIGOCOTIZACION1, focus
               // moves to that field, and wbErr records the error. The variable is then forced to
               // 0 rather than keeping the rejected number, and that 0 is what the client
               // receives.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVV_CODIGOCOTIZACION1");
               GX_FocusControl = edtavVv_codigocotizacion1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV164VV_CodigoCotizacion1 = 0;
               AssignAttri("", false, "AV164VV_CodigoCotizacion1", StringUtil.LTrimStr( (decimal)(AV164VV_CodigoCotizacion1), 10, 0));
            }
            else
            {
               // A value in range is cast to long and echoed through LTrimStr at width 10 with no
               // decimals, so 12345 goes back as "12345".
               AV164VV_CodigoCotizacion1 = (long)(context.localUtil.CToN( cgiGet( edtavVv_codigocotizacion1_Internalname), ",", "."));
               AssignAttri("", false, "AV164VV_CodigoCotizacion1", StringUtil.LTrimStr( (decimal)(AV164VV_CodigoCotizacion1), 10, 0));
            }
            // RUT, VIN, TDP authorisation and document filters are kept as posted; of this row's
            // text fields, only the country and the company name are upper-cased.
            AV165VV_RutCliente1 = cgiGet( edtavVv_rutcliente1_Internalname);
            AssignAttri("", false, "AV165VV_RutCliente1", AV165VV_RutCliente1);
            AV19VV_NombreEmpresa1 = StringUtil.Upper( cgiGet( edtavVv_nombreempresa1_Internalname));
            AssignAttri("", false, "AV19VV_NombreEmpresa1", AV19VV_NombreEmpresa1);
            AV139VV_VIN1 = cgiGet( edtavVv_vin1_Internalname);
            AssignAttri("", false, "AV139VV_VIN1", AV139VV_VIN1);
            AV166VV_AutorizacionTDP1 = cgiGet( edtavVv_autorizaciontdp1_Internalname);
            AssignAttri("", false, "AV166VV_AutorizacionTDP1", AV166VV_AutorizacionTDP1);
            // VV_Homologado accepts only 0 to 9. A value of 7 passes, while 10 or -1 gets the same
            // bad-number message, focus move, wbErr and reset to 0 as the cotización field.
            if ( ( context.localUtil.CToN( cgiGet( edtavVv_homologado1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavVv_homologado1_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVV_HOMOLOGADO1");
               GX_FocusControl = edtavVv_homologado1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV143VV_Homologado1 = 0;
               AssignAttri("", false, "AV143VV_Homologado1", StringUtil.Str( (decimal)(AV143VV_Homologado1), 1, 0));
            }
            else
            {
               // A value in range is cast to short and echoed through Str with length 1 and no
               // decimals, matching the one-digit limit.
               AV143VV_Homologado1 = (short)(context.localUtil.CToN( cgiGet( edtavVv_homologado1_Internalname), ",", "."));
               AssignAttri("", false, "AV143VV_Homologado1", StringUtil.Str( (decimal)(AV143VV_Homologado1), 1, 0));
            }
            AV167VV_DocumentoVenta1 = cgiGet( edtavVv_documentoventa1_Internalname);
            AssignAttri("", false, "AV167VV_DocumentoVenta1", AV167VV_DocumentoVenta1);
            // The date-range text fields are kept as posted strings. Unlike the filter dates read
            // near the top, they are not converted to dates here.
            AV188VV_FechaVenta_RangeText1 = cgiGet( edtavVv_fechaventa_rangetext1_Internalname);
            AssignAttri("", false, "AV188VV_FechaVenta_RangeText1", AV188VV_FechaVenta_RangeText1);
            AV158VV_CargaFecha_RangeText1 = cgiGet( edtavVv_cargafecha_rangetext1_Internalname);
            AssignAttri("", false, "AV158VV_CargaFecha_RangeText1", AV158VV_CargaFecha_RangeText1);
            // The load-time filter is plain text and is compared as text in the GXH_ checks.
            AV142VV_CargaHora1 = cgiGet( edtavVv_cargahora1_Internalname);
            AssignAttri("", false, "AV142VV_CargaHora1", AV142VV_CargaHora1);
            // Filter row 2 repeats row 1 step for step with its own combos, edit controls and AV
            // variables. A change to one row's handling has to be mirrored in the other two rows
            // and in their GXH_ checks below.
            cmbavDynamicfiltersselector2.Name = cmbavDynamicfiltersselector2_Internalname;
            cmbavDynamicfiltersselector2.CurrentValue = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            AV21DynamicFiltersSelector2 = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
            cmbavDynamicfiltersoperator2.Name = cmbavDynamicfiltersoperator2_Internalname;
            cmbavDynamicfiltersoperator2.CurrentValue = cgiGet( cmbavDynamicfiltersoperator2_Internalname);
            AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator2_Internalname), "."));
            AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
            AV170tbCountry2 = StringUtil.Upper( cgiGet( edtavTbcountry2_Internalname));
            AssignAttri("", false, "AV170tbCountry2", AV170tbCountry2);
            AV144VELRANEXGrupoID2 = cgiGet( edtavCcsgrupoid2_Internalname);
            AssignAttri("", false, "AV144VELRANEXGrupoID2", AV144VELRANEXGrupoID2);
            AV145VV_CodigoDealer2 = cgiGet( edtavVv_codigodealer2_Internalname);
            AssignAttri("", false, "AV145VV_CodigoDealer2", AV145VV_CodigoDealer2);
            AV171VV_CodigoMarca2 = cgiGet( edtavVv_codigomarca2_Internalname);
            AssignAttri("", false, "AV171VV_CodigoMarca2", AV171VV_CodigoMarca2);
            AV172VV_CodigoModelo2 = cgiGet( edtavVv_codigomodelo2_Internalname);
            AssignAttri("", false, "AV172VV_CodigoModelo2", AV172VV_CodigoModelo2);
            // Same 0 to 9999999999 bound as row 1, with the message and focus tied to
            // vVV_CODIGOCOTIZACION2.
            if ( ( context.localUtil.CToN( cgiGet( edtavVv_codigocotizacion2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavVv_codigocotizacion2_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVV_CODIGOCOTIZACION2");
               GX_FocusControl = edtavVv_codigocotizacion2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV173VV_CodigoCotizacion2 = 0;
               AssignAttri("", false, "AV173VV_CodigoCotizacion2", StringUtil.LTrimStr( (decimal)(AV173VV_CodigoCotizacion2), 10, 0));
            }
            else
            {
               AV173VV_CodigoCotizacion2 = (long)(context.localUtil.CToN( cgiGet( edtavVv_codigocotizacion2_Internalname), ",", "."));
               AssignAttri("", false, "AV173VV_CodigoCotizacion2", StringUtil.LTrimStr( (decimal)(AV173VV_CodigoCotizacion2), 10, 0));
            }
            AV174VV_RutCliente2 = cgiGet( edtavVv_rutcliente2_Internalname);
            AssignAttri("", false, "AV174VV_RutCliente2", AV174VV_RutCliente2);
            AV23VV_NombreEmpresa2 = StringUtil.Upper( cgiGet( edtavVv_nombreempresa2_Internalname));
            AssignAttri("", false, "AV23VV_NombreEmpresa2", AV23VV_NombreEmpresa2);
            AV146VV_VIN2 = cgiGet( edtavVv_vin2_Internalname);
            AssignAttri("", false, "AV146VV_VIN2", AV146VV_VIN2);
            AV175VV_AutorizacionTDP2 = cgiGet( edtavVv_autorizaciontdp2_Internalname);
            AssignAttri("", false, "AV175VV_AutorizacionTDP2", AV175VV_AutorizacionTDP2);
            // Same 0 to 9 one-digit bound as row 1, reported against vVV_HOMOLOGADO2.
            if ( ( context.localUtil.CToN( cgiGet( edtavVv_homologado2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavVv_homologado2_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVV_HOMOLOGADO2");
               GX_FocusControl = edtavVv_homologado2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV150VV_Homologado2 = 0;
               AssignAttri("", false, "AV150VV_Homologado2", StringUtil.Str( (decimal)(AV150VV_Homologado2), 1, 0));
            }
            else
            {
               AV150VV_Homologado2 = (short)(context.localUtil.CToN( cgiGet( edtavVv_homologado2_Internalname), ",", "."));
               AssignAttri("", false, "AV150VV_Homologado2", StringUtil.Str( (decimal)(AV150VV_Homologado2), 1, 0));
            }
            AV176VV_DocumentoVenta2 = cgiGet( edtavVv_documentoventa2_Internalname);
            AssignAttri("", false, "AV176VV_DocumentoVenta2", AV176VV_DocumentoVenta2);
            AV189VV_FechaVenta_RangeText2 = cgiGet( edtavVv_fechaventa_rangetext2_Internalname);
            AssignAttri("", false, "AV189VV_FechaVenta_RangeText2", AV189VV_FechaVenta_RangeText2);
            AV159VV_CargaFecha_RangeText2 = cgiGet( edtavVv_cargafecha_rangetext2_Internalname);
            AssignAttri("", false, "AV159VV_CargaFecha_RangeText2", AV159VV_CargaFecha_RangeText2);
            AV149VV_CargaHora2 = cgiGet( edtavVv_cargahora2_Internalname);
            AssignAttri("", false, "AV149VV_CargaHora2", AV149VV_CargaHora2);
            // Filter row 3, handled the same way as rows 1 and 2.
            cmbavDynamicfiltersselector3.Name = cmbavDynamicfiltersselector3_Internalname;
            cmbavDynamicfiltersselector3.CurrentValue = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            AV25DynamicFiltersSelector3 = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
            cmbavDynamicfiltersoperator3.Name = cmbavDynamicfiltersoperator3_Internalname;
            cmbavDynamicfiltersoperator3.CurrentValue = cgiGet( cmbavDynamicfiltersoperator3_Internalname);
            AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator3_Internalname), "."));
            AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
            AV179tbCountry3 = StringUtil.Upper( cgiGet( edtavTbcountry3_Internalname));
            AssignAttri("", false, "AV179tbCountry3", AV179tbCountry3);
            AV151VELRANEXGrupoID3 = cgiGet( edtavCcsgrupoid3_Internalname);
            AssignAttri("", false, "AV151VELRANEXGrupoID3", AV151VELRANEXGrupoID3);
            AV152VV_CodigoDealer3 = cgiGet( edtavVv_codigodealer3_Internalname);
            AssignAttri("", false, "AV152VV_CodigoDealer3", AV152VV_CodigoDealer3);
            AV180VV_CodigoMarca3 = cgiGet( edtavVv_codigomarca3_Internalname);
            AssignAttri("", false, "AV180VV_CodigoMarca3", AV180VV_CodigoMarca3);
            AV181VV_CodigoModelo3 = cgiGet( edtavVv_codigomodelo3_Internalname);
            AssignAttri("", false, "AV181VV_CodigoModelo3", AV181VV_CodigoModelo3);
            // Same cotización bound, with errors reported against vVV_CODIGOCOTIZACION3.
            if ( ( context.localUtil.CToN( cgiGet( edtavVv_codigocotizacion3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavVv_codigocotizacion3_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVV_CODIGOCOTIZACION3");
               GX_FocusControl = edtavVv_codigocotizacion3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV182VV_CodigoCotizacion3 = 0;
               AssignAttri("", false, "AV182VV_CodigoCotizacion3", StringUtil.LTrimStr( (decimal)(AV182VV_CodigoCotizacion3), 10, 0));
            }
            else
            {
               AV182VV_CodigoCotizacion3 = (long)(context.localUtil.CToN( cgiGet( edtavVv_codigocotizacion3_Internalname), ",", "."));
               AssignAttri("", false, "AV182VV_CodigoCotizacion3", StringUtil.LTrimStr( (decimal)(AV182VV_CodigoCotizacion3), 10, 0));
            }
            AV183VV_RutCliente3 = cgiGet( edtavVv_rutcliente3_Internalname);
            AssignAttri("", false, "AV183VV_RutCliente3", AV183VV_RutCliente3);
            AV27VV_NombreEmpresa3 = StringUtil.Upper( cgiGet( edtavVv_nombreempresa3_Internalname));
            AssignAttri("", false, "AV27VV_NombreEmpresa3", AV27VV_NombreEmpresa3);
            AV153VV_VIN3 = cgiGet( edtavVv_vin3_Internalname);
            AssignAttri("", false, "AV153VV_VIN3", AV153VV_VIN3);
            AV184VV_AutorizacionTDP3 = cgiGet( edtavVv_autorizaciontdp3_Internalname);
            AssignAttri("", false, "AV184VV_AutorizacionTDP3", AV184VV_AutorizacionTDP3);
            // Same homologado bound, with errors reported against vVV_HOMOLOGADO3.
            if ( ( context.localUtil.CToN( cgiGet( edtavVv_homologado3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavVv_homologado3_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVV_HOMOLOGADO3");
               GX_FocusControl = edtavVv_homologado3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV157VV_Homologado3 = 0;
               AssignAttri("", false, "AV157VV_Homologado3", StringUtil.Str( (decimal)(AV157VV_Homologado3), 1, 0));
            }
            else
            {
               AV157VV_Homologado3 = (short)(context.localUtil.CToN( cgiGet( edtavVv_homologado3_Internalname), ",", "."));
               AssignAttri("", false, "AV157VV_Homologado3", StringUtil.Str( (decimal)(AV157VV_Homologado3), 1, 0));
            }
            AV185VV_DocumentoVenta3 = cgiGet( edtavVv_documentoventa3_Internalname);
            AssignAttri("", false, "AV185VV_DocumentoVenta3", AV185VV_DocumentoVenta3);
            AV190VV_FechaVenta_RangeText3 = cgiGet( edtavVv_fechaventa_rangetext3_Internalname);
            AssignAttri("", false, "AV190VV_FechaVenta_RangeText3", AV190VV_FechaVenta_RangeText3);
            AV160VV_CargaFecha_RangeText3 = cgiGet( edtavVv_cargafecha_rangetext3_Internalname);
            AssignAttri("", false, "AV160VV_CargaFecha_RangeText3", AV160VV_CargaFecha_RangeText3);
            AV156VV_CargaHora3 = cgiGet( edtavVv_cargahora3_Internalname);
            AssignAttri("", false, "AV156VV_CargaHora3", AV156VV_CargaHora3);
            // Text forms of the two DDO_ auxiliary dates, read after the filter rows and echoed
            // back like them.
            AV74DDO_VV_FechaVentaAuxDateText = cgiGet( edtavDdo_vv_fechaventaauxdatetext_Internalname);
            AssignAttri("", false, "AV74DDO_VV_FechaVentaAuxDateText", AV74DDO_VV_FechaVentaAuxDateText);
            AV132DDO_VV_CargaFechaAuxDateText = cgiGet( edtavDdo_vv_cargafechaauxdatetext_Internalname);
            AssignAttri("", false, "AV132DDO_VV_CargaFechaAuxDateText", AV132DDO_VV_CargaFechaAuxDateText);
            /* Read saved values. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Each GXH_ field holds a filter's value from when the page was last sent out. If the
            // current value differs, the saved page position no longer fits the filtered result,
            // so GRID_nFirstRecordOnPage goes back to 0. For example, a post from the third page
            // of 10 rows starts at 20, and changing selector 1 makes this test true so the grid
            // restarts at record 0.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR1"), AV17DynamicFiltersSelector1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Numeric filters are compared as decimals: the GXH_ text goes through CToN and the
            // variable through Convert.ToDecimal, so a saved "3" matches an operator of 3.
            if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR1"), ",", ".") != Convert.ToDecimal( AV18DynamicFiltersOperator1 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The comparison uses the upper-cased country value, so a saved "AB" still matches
            // when "ab" is typed again.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY1"), AV161tbCountry1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID1"), AV137VELRANEXGrupoID1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVV_CODIGODEALER1"), AV138VV_CodigoDealer1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVV_CODIGOMARCA1"), AV162VV_CodigoMarca1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVV_CODIGOMODELO1"), AV163VV_CodigoModelo1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // A cotización rejected by the range check above was set to 0. It therefore differs
            // from any non-zero saved value, so a bad entry also returns the grid to record 0,
            // unless the saved value was itself 0.
            if ( context.localUtil.CToN( cgiGet( "GXH_vVV_CODIGOCOTIZACION1"), ",", ".") != Convert.ToDecimal( AV164VV_CodigoCotizacion1 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVV_RUTCLIENTE1"), AV165VV_RutCliente1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVV_NOMBREEMPRESA1"), AV19VV_NombreEmpresa1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVV_VIN1"), AV139VV_VIN1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVV_AUTORIZACIONTDP1"), AV166VV_AutorizacionTDP1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The homologado check works like the cotización one, including the case of a value
            // reset to 0 after failing the 0 to 9 bound.
            if ( context.localUtil.CToN( cgiGet( "GXH_vVV_HOMOLOGADO1"), ",", ".") != Convert.ToDecimal( AV143VV_Homologado1 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVV_DOCUMENTOVENTA1"), AV167VV_DocumentoVenta1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Load time is compared as raw text, so any textual change, even one that reads as the
            // same time, counts as a change.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVV_CARGAHORA1"), AV142VV_CargaHora1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row 2 checks mirror row 1, field for field, in the same order.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR2"), AV21DynamicFiltersSelector2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR2"), ",", ".") != Convert.ToDecimal( AV22DynamicFiltersOperator2 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY2"), AV170tbCountry2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID2"), AV144VELRANEXGrupoID2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVV_CODIGODEALER2"), AV145VV_CodigoDealer2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVV_CODIGOMARCA2"), AV171VV_CodigoMarca2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVV_CODIGOMODELO2"), AV172VV_CodigoModelo2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vVV_CODIGOCOTIZACION2"), ",", ".") != Convert.ToDecimal( AV173VV_CodigoCotizacion2 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVV_RUTCLIENTE2"), AV174VV_RutCliente2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVV_NOMBREEMPRESA2"), AV23VV_NombreEmpresa2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVV_VIN2"), AV146VV_VIN2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVV_AUTORIZACIONTDP2"), AV175VV_AutorizacionTDP2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vVV_HOMOLOGADO2"), ",", ".") != Convert.ToDecimal( AV150VV_Homologado2 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVV_DOCUMENTOVENTA2"), AV176VV_DocumentoVenta2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVV_CARGAHORA2"), AV149VV_CargaHora2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row 3 checks mirror rows 1 and 2.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR3"), AV25DynamicFiltersSelector3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR3"), ",", ".") != Convert.ToDecimal( AV26DynamicFiltersOperator3 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY3"), AV179tbCountry3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID3"), AV151VELRANEXGrupoID3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVV_CODIGODEALER3"), AV152VV_CodigoDealer3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVV_CODIGOMARCA3"), AV180VV_CodigoMarca3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVV_CODIGOMODELO3"), AV181VV_CodigoModelo3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vVV_CODIGOCOTIZACION3"), ",", ".") != Convert.ToDecimal( AV182VV_CodigoCotizacion3 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVV_RUTCLIENTE3"), AV183VV_RutCliente3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVV_NOMBREEMPRESA3"), AV27VV_NombreEmpresa3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVV_VIN3"), AV153VV_VIN3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVV_AUTORIZACIONTDP3"), AV184VV_AutorizacionTDP3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vVV_HOMOLOGADO3"), ",", ".") != Convert.ToDecimal( AV157VV_Homologado3 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVV_DOCUMENTOVENTA3"), AV185VV_DocumentoVenta3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVV_CARGAHORA3"), AV156VV_CargaHora3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Dates are compared after ResetTime on both sides, so only the calendar day counts.
            // The GXH_ text is parsed with CToD format 2, while the variable was read from the
            // form with format 0.
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vVV_FECHAVENTA1"), 2)) != DateTimeUtil.ResetTime(AV168VV_FechaVenta1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Same day-only comparison for the row 1 VV_CargaFecha start date.
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vVV_CARGAFECHA1"), 2)) != DateTimeUtil.ResetTime(AV140VV_CargaFecha1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Start dates of row 2, compared the same way.
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vVV_FECHAVENTA2"), 2)) != DateTimeUtil.ResetTime(AV177VV_FechaVenta2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vVV_CARGAFECHA2"), 2)) != DateTimeUtil.ResetTime(AV147VV_CargaFecha2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Start dates of row 3, compared the same way.
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vVV_FECHAVENTA3"), 2)) != DateTimeUtil.ResetTime(AV186VV_FechaVenta3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vVV_CARGAFECHA3"), 2)) != DateTimeUtil.ResetTime(AV154VV_CargaFecha3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // Requests that are not POST skip the whole restore. Every variable keeps the value it
            // had before this call, and dynload_actions runs instead.
            dynload_actions( ) ;
         }
      }
   }
}

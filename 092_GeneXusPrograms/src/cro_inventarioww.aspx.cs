/*
 * Rebuilds the server-side state of a paged, filterable inventory list at the start of each
 * request. STRUP6K0 first runs a start-up routine between two writes of context.wbGlbDoneStart. On
 * a POST it then copies posted hidden data, paging numbers, component properties and three rows of
 * dynamic filters into the class's fields. Numeric filter inputs are range-checked and set to zero
 * with a message when they fail. Each filter is then compared with a second posted copy under a
 * GXH_ name, and any difference sends the grid back to its first record. Requests that are not
 * POST skip all of this and go to dynload_actions.
 */
using System;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class cro_inventarioww : GXDataArea, System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// Reads the request in a fixed order: start-up first, then, for POST only, structured hidden
      /// values, saved paging numbers, component properties, the three filter rows, the session key
      /// and finally the change checks. The change checks have to come after the filter fields are
      /// read, because they compare the posted GXH_ copies against the values just assigned. Moved
      /// earlier, they would compare against whatever the fields held before this request's values
      /// arrived.
      /// </summary>
      protected void STRUP6K0( )
      {
         // Runs before the wbGlbDoneStart bracket below, so it executes while the flag still holds
         // whatever value it had on entry.
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 only for the length of the E376K2 call and is set to 1 right after.
         // Code that reads the flag during that call sees 0, and code later in the request sees 1.
         context.wbGlbDoneStart = 0;
         E376K2( ) ;
         // The flag is back at 1 before any request value is read. In the POST branch, every field
         // assigned below overwrites whatever E376K2 left in the same field.
         context.wbGlbDoneStart = 1;
         // Only a request whose method StrCmp matches "POST" reads the posted fields. Any other
         // method, for example GET, goes straight to the else branch.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Structured values come as hidden fields. Each one is handed to
            // ajax_req_read_hidden_sdt together with the object field that is to receive it. These
            // five are read before any plain value in the POST branch.
            ajax_req_read_hidden_sdt(cgiGet( "vMANAGEFILTERSDATA"), AV37ManageFiltersData);
            ajax_req_read_hidden_sdt(cgiGet( "vAGEXPORTDATA"), AV56AGExportData);
            ajax_req_read_hidden_sdt(cgiGet( "vAGIMPORTDATA"), AV58AGImportData);
            ajax_req_read_hidden_sdt(cgiGet( "vDDO_TITLESETTINGSICONS"), AV46DDO_TitleSettingsIcons);
            ajax_req_read_hidden_sdt(cgiGet( "vCOLUMNSSELECTOR"), AV34ColumnsSelector);
            /* Read saved values. */
            nRC_GXsfl_226 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_226"), ",", "."));
            // CToN yields a decimal, so the current page and page count are narrowed with a cast
            // to long. For example, a posted "3" becomes 3 for the current page.
            AV48GridCurrentPage = (long)(context.localUtil.CToN( cgiGet( "vGRIDCURRENTPAGE"), ",", "."));
            AV49GridPageCount = (long)(context.localUtil.CToN( cgiGet( "vGRIDPAGECOUNT"), ",", "."));
            // The applied-filters text is stored exactly as posted, with no conversion or
            // upper-casing.
            AV50GridAppliedFilters = cgiGet( "vGRIDAPPLIEDFILTERS");
            // Each of the three filter rows has a from/to pair for the reception date and another
            // for the load date. All of them are parsed by CToD with format argument 0, while the
            // GXH_ copies checked at the end use argument 2.
            AV109CROINV_FechaRecepSocio1 = context.localUtil.CToD( cgiGet( "vCROINV_FECHARECEPSOCIO1"), 0);
            AV110CROINV_FechaRecepSocio_To1 = context.localUtil.CToD( cgiGet( "vCROINV_FECHARECEPSOCIO_TO1"), 0);
            AV111CROINV_CargaFecha1 = context.localUtil.CToD( cgiGet( "vCROINV_CARGAFECHA1"), 0);
            AV112CROINV_CargaFecha_To1 = context.localUtil.CToD( cgiGet( "vCROINV_CARGAFECHA_TO1"), 0);
            AV116CROINV_FechaRecepSocio2 = context.localUtil.CToD( cgiGet( "vCROINV_FECHARECEPSOCIO2"), 0);
            AV117CROINV_FechaRecepSocio_To2 = context.localUtil.CToD( cgiGet( "vCROINV_FECHARECEPSOCIO_TO2"), 0);
            AV118CROINV_CargaFecha2 = context.localUtil.CToD( cgiGet( "vCROINV_CARGAFECHA2"), 0);
            AV119CROINV_CargaFecha_To2 = context.localUtil.CToD( cgiGet( "vCROINV_CARGAFECHA_TO2"), 0);
            // The third row's four dates follow the same pattern as rows one and two. They are
            // assigned here, well before the third row's other filter fields further down.
            AV123CROINV_FechaRecepSocio3 = context.localUtil.CToD( cgiGet( "vCROINV_FECHARECEPSOCIO3"), 0);
            AV124CROINV_FechaRecepSocio_To3 = context.localUtil.CToD( cgiGet( "vCROINV_FECHARECEPSOCIO_TO3"), 0);
            AV125CROINV_CargaFecha3 = context.localUtil.CToD( cgiGet( "vCROINV_CARGAFECHA3"), 0);
            AV126CROINV_CargaFecha_To3 = context.localUtil.CToD( cgiGet( "vCROINV_CARGAFECHA_TO3"), 0);
            // The two auxiliary dates for the grid drop-down's load-date filter are parsed the
            // same way as the filter dates. They take no part in the page-reset checks at the end.
            AV70DDO_CROINV_CargaFechaAuxDate = context.localUtil.CToD( cgiGet( "vDDO_CROINV_CARGAFECHAAUXDATE"), 0);
            AV71DDO_CROINV_CargaFechaAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_CROINV_CARGAFECHAAUXDATETO"), 0);
            // GRID_nFirstRecordOnPage is the offset of the grid's first shown record. It is
            // restored from the post here and may be set to 0 by the change checks below. Example:
            // a posted "40" stays 40 unless one of those checks fires.
            GRID_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID_nFirstRecordOnPage"), ",", "."));
            // The end-of-data marker arrives as text and is narrowed to short after CToN.
            GRID_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID_nEOF"), ",", "."));
            // Rows per page is read and immediately written back as hidden field GRID_Rows. NToC
            // formats it with 6 digits and no decimals, and LTrim strips the padding, so 25 is
            // sent as "25". The same read-and-write pair appears twice more below, and all three
            // read the same posted field.
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // From here down to the dynamic filters, component settings are copied from posted
            // fields named after the component and the property. Text settings are taken as is,
            // flags go through StrToBool, and counts go through CToN and a cast to int.
            Ddo_managefilters_Icontype = cgiGet( "DDO_MANAGEFILTERS_Icontype");
            Ddo_managefilters_Icon = cgiGet( "DDO_MANAGEFILTERS_Icon");
            Ddo_managefilters_Tooltip = cgiGet( "DDO_MANAGEFILTERS_Tooltip");
            Ddo_managefilters_Cls = cgiGet( "DDO_MANAGEFILTERS_Cls");
            Dvpanel_tableheader_Width = cgiGet( "DVPANEL_TABLEHEADER_Width");
            // Width is kept as text, while Autowidth and Autoheight become booleans through
            // StrToBool.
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
            // Pages to show is a count, so it is parsed and cast to int rather than kept as text
            // like the neighbouring class and position settings.
            Gridpaginationbar_Pagestoshow = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Pagestoshow"), ",", "."));
            Gridpaginationbar_Pagingbuttonsposition = cgiGet( "GRIDPAGINATIONBAR_Pagingbuttonsposition");
            Gridpaginationbar_Pagingcaptionposition = cgiGet( "GRIDPAGINATIONBAR_Pagingcaptionposition");
            Gridpaginationbar_Emptygridclass = cgiGet( "GRIDPAGINATIONBAR_Emptygridclass");
            Gridpaginationbar_Rowsperpageselector = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselector"));
            // The selected rows-per-page value is read here and again further down from the same
            // field with the same conversion. The later assignment is the one that stands.
            Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
            Gridpaginationbar_Rowsperpageoptions = cgiGet( "GRIDPAGINATIONBAR_Rowsperpageoptions");
            Gridpaginationbar_Previous = cgiGet( "GRIDPAGINATIONBAR_Previous");
            Gridpaginationbar_Next = cgiGet( "GRIDPAGINATIONBAR_Next");
            Gridpaginationbar_Caption = cgiGet( "GRIDPAGINATIONBAR_Caption");
            Gridpaginationbar_Emptygridcaption = cgiGet( "GRIDPAGINATIONBAR_Emptygridcaption");
            Gridpaginationbar_Rowsperpagecaption = cgiGet( "GRIDPAGINATIONBAR_Rowsperpagecaption");
            // The export and import drop-downs each get the same five settings: icon type, icon,
            // caption, class and the id of the title control they replace.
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
            // The grid drop-down's _set values (filtered text, upper bound of the filter, selected
            // value) are read here. The matching _get values the user produced come further down.
            Ddo_grid_Caption = cgiGet( "DDO_GRID_Caption");
            Ddo_grid_Filteredtext_set = cgiGet( "DDO_GRID_Filteredtext_set");
            Ddo_grid_Filteredtextto_set = cgiGet( "DDO_GRID_Filteredtextto_set");
            Ddo_grid_Selectedvalue_set = cgiGet( "DDO_GRID_Selectedvalue_set");
            Ddo_grid_Gamoauthtoken = cgiGet( "DDO_GRID_Gamoauthtoken");
            Ddo_grid_Gridinternalname = cgiGet( "DDO_GRID_Gridinternalname");
            // Column ids, sort values and the include, fixable, filter and data-list settings are
            // kept as posted text with no parsing. Any per-column structure inside them is left to
            // whatever reads these fields later.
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
            // The column-selector drop-down's settings are read as text. Its chosen values are
            // read separately from DDO_GRIDCOLUMNSSELECTOR_Columnsselectorvalues below.
            Ddo_gridcolumnsselector_Caption = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Caption");
            Ddo_gridcolumnsselector_Tooltip = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Tooltip");
            Ddo_gridcolumnsselector_Cls = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Cls");
            Ddo_gridcolumnsselector_Dropdownoptionstype = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Dropdownoptionstype");
            Ddo_gridcolumnsselector_Gridinternalname = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Gridinternalname");
            Ddo_gridcolumnsselector_Titlecontrolidtoreplace = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Titlecontrolidtoreplace");
            // Two of the grid helper's settings are flags and go through StrToBool. The internal
            // grid name stays text.
            Grid_empowerer_Gridinternalname = cgiGet( "GRID_EMPOWERER_Gridinternalname");
            Grid_empowerer_Hastitlesettings = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hastitlesettings"));
            Grid_empowerer_Hascolumnsselector = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hascolumnsselector"));
            // This repeats the GRID_Rows read and hidden write. The source field is unchanged, so
            // subGrid_Rows and the emitted text equal those from the first pair.
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // From here to the import key, the fields hold what the user chose on the page:
            // selected page, active event keys, filtered texts, the chosen column and the selected
            // columns. They are read after the static settings above.
            Gridpaginationbar_Selectedpage = cgiGet( "GRIDPAGINATIONBAR_Selectedpage");
            Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
            // The grid drop-down's active event key, selected value, filter bounds and chosen
            // column are read together. Together they describe the last interaction with that
            // drop-down.
            Ddo_grid_Activeeventkey = cgiGet( "DDO_GRID_Activeeventkey");
            Ddo_grid_Selectedvalue_get = cgiGet( "DDO_GRID_Selectedvalue_get");
            Ddo_grid_Filteredtextto_get = cgiGet( "DDO_GRID_Filteredtextto_get");
            Ddo_grid_Filteredtext_get = cgiGet( "DDO_GRID_Filteredtext_get");
            Ddo_grid_Selectedcolumn = cgiGet( "DDO_GRID_Selectedcolumn");
            Ddo_gridcolumnsselector_Columnsselectorvalues = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Columnsselectorvalues");
            Ddo_managefilters_Activeeventkey = cgiGet( "DDO_MANAGEFILTERS_Activeeventkey");
            // Third read of GRID_Rows with the same write-back. Because the posted field is the
            // same each time, the hidden value sent back is unchanged by the repetition.
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // The export and import event keys are read last among the component values and just
            // before the filter rows.
            Ddo_agexport_Activeeventkey = cgiGet( "DDO_AGEXPORT_Activeeventkey");
            Ddo_agimport_Activeeventkey = cgiGet( "DDO_AGIMPORT_Activeeventkey");
            // Each filter row begins with its selector combo. Name is set to the internal name
            // before CurrentValue is taken from the post, and the same posted text is then stored
            // in AV17DynamicFiltersSelector1.
            cmbavDynamicfiltersselector1.Name = cmbavDynamicfiltersselector1_Internalname;
            cmbavDynamicfiltersselector1.CurrentValue = cgiGet( cmbavDynamicfiltersselector1_Internalname);
            AV17DynamicFiltersSelector1 = cgiGet( cmbavDynamicfiltersselector1_Internalname);
            // AssignAttri receives the variable's name and its new value as text. Numeric
            // variables are formatted first, as the operator line below shows.
            AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
            cmbavDynamicfiltersoperator1.Name = cmbavDynamicfiltersoperator1_Internalname;
            cmbavDynamicfiltersoperator1.CurrentValue = cgiGet( cmbavDynamicfiltersoperator1_Internalname);
            // The operator is parsed by NumberUtil.Val with "." as separator and cast to short. It
            // is passed on formatted by LTrimStr with width 4, so 2 is sent as "2".
            AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator1_Internalname), "."));
            AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
            // Country text is upper-cased on read, so "ar" is stored as "AR". The GXH_vTBCOUNTRY1
            // check later compares the posted copy against this upper-cased value.
            AV107tbCountry1 = StringUtil.Upper( cgiGet( edtavTbcountry1_Internalname));
            AssignAttri("", false, "AV107tbCountry1", AV107tbCountry1);
            // The accepted range is 0 to 999999 inclusive, and the posted text is converted once
            // for each bound. "999999" passes, while "1000000" fails the upper bound and "-1"
            // fails the lower.
            if ( ( context.localUtil.CToN( cgiGet( edtavCroinv_velranex1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCroinv_velranex1_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               // On failure, a GXM_badnum message is queued against vCROINV_VELRANEX1, focus moves
               // to the field, and wbErr becomes true. wbErr is never set back to false in this
               // method, so one bad field leaves it true for the rest of the request.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROINV_VELRANEX1");
               GX_FocusControl = edtavCroinv_velranex1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // A rejected value is replaced by 0 rather than kept. The change check later
               // compares that 0 with the GXH_ copy, so if the copy held 15, the grid's first
               // record is reset as well.
               AV90CROINV_VELRANEX1 = 0;
               AssignAttri("", false, "AV90CROINV_VELRANEX1", StringUtil.LTrimStr( (decimal)(AV90CROINV_VELRANEX1), 6, 0));
            }
            else
            {
               // A valid value is cast to int and sent back through LTrimStr with width 6. For
               // example, "120" becomes 120 and is sent as "120".
               AV90CROINV_VELRANEX1 = (int)(context.localUtil.CToN( cgiGet( edtavCroinv_velranex1_Internalname), ",", "."));
               AssignAttri("", false, "AV90CROINV_VELRANEX1", StringUtil.LTrimStr( (decimal)(AV90CROINV_VELRANEX1), 6, 0));
            }
            // Mandante follows the same 0 to 999999 rule. An input of "500" is stored as 500,
            // while "1234567" is stored as 0 with an error on vCROINV_MANDANTE1.
            if ( ( context.localUtil.CToN( cgiGet( edtavCroinv_mandante1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCroinv_mandante1_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROINV_MANDANTE1");
               GX_FocusControl = edtavCroinv_mandante1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV19CROINV_Mandante1 = 0;
               AssignAttri("", false, "AV19CROINV_Mandante1", StringUtil.LTrimStr( (decimal)(AV19CROINV_Mandante1), 6, 0));
            }
            else
            {
               AV19CROINV_Mandante1 = (int)(context.localUtil.CToN( cgiGet( edtavCroinv_mandante1_Internalname), ",", "."));
               AssignAttri("", false, "AV19CROINV_Mandante1", StringUtil.LTrimStr( (decimal)(AV19CROINV_Mandante1), 6, 0));
            }
            // Each numeric field is checked on its own, so several GXM_badnum messages can be
            // queued in one request. GX_FocusControl ends on the last failing field in reading
            // order, because every failure overwrites it.
            if ( ( context.localUtil.CToN( cgiGet( edtavCroinv_modulo1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCroinv_modulo1_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROINV_MODULO1");
               GX_FocusControl = edtavCroinv_modulo1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV91CROINV_Modulo1 = 0;
               AssignAttri("", false, "AV91CROINV_Modulo1", StringUtil.LTrimStr( (decimal)(AV91CROINV_Modulo1), 6, 0));
            }
            else
            {
               AV91CROINV_Modulo1 = (int)(context.localUtil.CToN( cgiGet( edtavCroinv_modulo1_Internalname), ",", "."));
               AssignAttri("", false, "AV91CROINV_Modulo1", StringUtil.LTrimStr( (decimal)(AV91CROINV_Modulo1), 6, 0));
            }
            // The inventory number uses the same bounds and the same zero-on-failure handling as
            // the fields above.
            if ( ( context.localUtil.CToN( cgiGet( edtavCroinv_ninv1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCroinv_ninv1_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROINV_NINV1");
               GX_FocusControl = edtavCroinv_ninv1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV92CROINV_NINV1 = 0;
               AssignAttri("", false, "AV92CROINV_NINV1", StringUtil.LTrimStr( (decimal)(AV92CROINV_NINV1), 6, 0));
            }
            else
            {
               AV92CROINV_NINV1 = (int)(context.localUtil.CToN( cgiGet( edtavCroinv_ninv1_Internalname), ",", "."));
               AssignAttri("", false, "AV92CROINV_NINV1", StringUtil.LTrimStr( (decimal)(AV92CROINV_NINV1), 6, 0));
            }
            // Same check for NC. Its message is tied to vCROINV_NC1, so the error shows against
            // this field and not the previous ones.
            if ( ( context.localUtil.CToN( cgiGet( edtavCroinv_nc1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCroinv_nc1_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROINV_NC1");
               GX_FocusControl = edtavCroinv_nc1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV61CROINV_NC1 = 0;
               AssignAttri("", false, "AV61CROINV_NC1", StringUtil.LTrimStr( (decimal)(AV61CROINV_NC1), 6, 0));
            }
            else
            {
               AV61CROINV_NC1 = (int)(context.localUtil.CToN( cgiGet( edtavCroinv_nc1_Internalname), ",", "."));
               AssignAttri("", false, "AV61CROINV_NC1", StringUtil.LTrimStr( (decimal)(AV61CROINV_NC1), 6, 0));
            }
            // Empresa is stored as posted. Unlike country and user, it is not upper-cased, so its
            // change check compares the text as typed.
            AV93CROINV_Empresa1 = cgiGet( edtavCroinv_empresa1_Internalname);
            AssignAttri("", false, "AV93CROINV_Empresa1", AV93CROINV_Empresa1);
            // Homologado only accepts 0 to 9. "7" passes, "10" fails the upper bound, and a
            // failure stores 0 and queues GXM_badnum on vCROINV_HOMOLOGADO1.
            if ( ( context.localUtil.CToN( cgiGet( edtavCroinv_homologado1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCroinv_homologado1_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROINV_HOMOLOGADO1");
               GX_FocusControl = edtavCroinv_homologado1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV94CROINV_Homologado1 = 0;
               // Str with length 1 and no decimals renders the single digit, so the forced 0 is
               // sent as "0" rather than through LTrimStr like the six-digit fields.
               AssignAttri("", false, "AV94CROINV_Homologado1", StringUtil.Str( (decimal)(AV94CROINV_Homologado1), 1, 0));
            }
            else
            {
               // A valid digit is cast to short, a narrower type than the int used for the
               // six-digit fields.
               AV94CROINV_Homologado1 = (short)(context.localUtil.CToN( cgiGet( edtavCroinv_homologado1_Internalname), ",", "."));
               AssignAttri("", false, "AV94CROINV_Homologado1", StringUtil.Str( (decimal)(AV94CROINV_Homologado1), 1, 0));
            }
            // The loading user is upper-cased on read, the same as country. Both the stored value
            // and its later comparison use the upper-case form.
            AV108CROINV_CargaUsuario1 = StringUtil.Upper( cgiGet( edtavCroinv_cargausuario1_Internalname));
            AssignAttri("", false, "AV108CROINV_CargaUsuario1", AV108CROINV_CargaUsuario1);
            // Both range texts are kept exactly as typed. They are not parsed into the date fields
            // read earlier and are not part of the change checks.
            AV128CROINV_FechaRecepSocio_RangeText1 = cgiGet( edtavCroinv_fecharecepsocio_rangetext1_Internalname);
            AssignAttri("", false, "AV128CROINV_FechaRecepSocio_RangeText1", AV128CROINV_FechaRecepSocio_RangeText1);
            AV129CROINV_CargaFecha_RangeText1 = cgiGet( edtavCroinv_cargafecha_rangetext1_Internalname);
            AssignAttri("", false, "AV129CROINV_CargaFecha_RangeText1", AV129CROINV_CargaFecha_RangeText1);
            // The load hour is kept as text and later compared with StrCmp, not as a time value.
            AV113CROINV_CargaHora1 = cgiGet( edtavCroinv_cargahora1_Internalname);
            AssignAttri("", false, "AV113CROINV_CargaHora1", AV113CROINV_CargaHora1);
            // The second filter row repeats the first with its own combos and variables. Its
            // selector is read into AV21DynamicFiltersSelector2 in the same Name-then-CurrentValue
            // order.
            cmbavDynamicfiltersselector2.Name = cmbavDynamicfiltersselector2_Internalname;
            cmbavDynamicfiltersselector2.CurrentValue = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            AV21DynamicFiltersSelector2 = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
            cmbavDynamicfiltersoperator2.Name = cmbavDynamicfiltersoperator2_Internalname;
            cmbavDynamicfiltersoperator2.CurrentValue = cgiGet( cmbavDynamicfiltersoperator2_Internalname);
            // The second operator is parsed and formatted the same way as the first: Val with ".",
            // a cast to short, and LTrimStr width 4.
            AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator2_Internalname), "."));
            AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
            AV114tbCountry2 = StringUtil.Upper( cgiGet( edtavTbcountry2_Internalname));
            AssignAttri("", false, "AV114tbCountry2", AV114tbCountry2);
            // The second row's numeric fields keep the 0 to 999999 bounds and the zero-on-failure
            // rule. Their messages name fields ending in 2.
            if ( ( context.localUtil.CToN( cgiGet( edtavCroinv_velranex2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCroinv_velranex2_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROINV_VELRANEX2");
               GX_FocusControl = edtavCroinv_velranex2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV95CROINV_VELRANEX2 = 0;
               AssignAttri("", false, "AV95CROINV_VELRANEX2", StringUtil.LTrimStr( (decimal)(AV95CROINV_VELRANEX2), 6, 0));
            }
            else
            {
               AV95CROINV_VELRANEX2 = (int)(context.localUtil.CToN( cgiGet( edtavCroinv_velranex2_Internalname), ",", "."));
               AssignAttri("", false, "AV95CROINV_VELRANEX2", StringUtil.LTrimStr( (decimal)(AV95CROINV_VELRANEX2), 6, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavCroinv_mandante2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCroinv_mandante2_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROINV_MANDANTE2");
               GX_FocusControl = edtavCroinv_mandante2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV23CROINV_Mandante2 = 0;
               AssignAttri("", false, "AV23CROINV_Mandante2", StringUtil.LTrimStr( (decimal)(AV23CROINV_Mandante2), 6, 0));
            }
            else
            {
               AV23CROINV_Mandante2 = (int)(context.localUtil.CToN( cgiGet( edtavCroinv_mandante2_Internalname), ",", "."));
               AssignAttri("", false, "AV23CROINV_Mandante2", StringUtil.LTrimStr( (decimal)(AV23CROINV_Mandante2), 6, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavCroinv_modulo2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCroinv_modulo2_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROINV_MODULO2");
               GX_FocusControl = edtavCroinv_modulo2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV96CROINV_Modulo2 = 0;
               AssignAttri("", false, "AV96CROINV_Modulo2", StringUtil.LTrimStr( (decimal)(AV96CROINV_Modulo2), 6, 0));
            }
            else
            {
               AV96CROINV_Modulo2 = (int)(context.localUtil.CToN( cgiGet( edtavCroinv_modulo2_Internalname), ",", "."));
               AssignAttri("", false, "AV96CROINV_Modulo2", StringUtil.LTrimStr( (decimal)(AV96CROINV_Modulo2), 6, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavCroinv_ninv2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCroinv_ninv2_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROINV_NINV2");
               GX_FocusControl = edtavCroinv_ninv2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV97CROINV_NINV2 = 0;
               AssignAttri("", false, "AV97CROINV_NINV2", StringUtil.LTrimStr( (decimal)(AV97CROINV_NINV2), 6, 0));
            }
            else
            {
               AV97CROINV_NINV2 = (int)(context.localUtil.CToN( cgiGet( edtavCroinv_ninv2_Internalname), ",", "."));
               AssignAttri("", false, "AV97CROINV_NINV2", StringUtil.LTrimStr( (decimal)(AV97CROINV_NINV2), 6, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavCroinv_nc2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCroinv_nc2_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROINV_NC2");
               GX_FocusControl = edtavCroinv_nc2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV62CROINV_NC2 = 0;
               AssignAttri("", false, "AV62CROINV_NC2", StringUtil.LTrimStr( (decimal)(AV62CROINV_NC2), 6, 0));
            }
            else
            {
               AV62CROINV_NC2 = (int)(context.localUtil.CToN( cgiGet( edtavCroinv_nc2_Internalname), ",", "."));
               AssignAttri("", false, "AV62CROINV_NC2", StringUtil.LTrimStr( (decimal)(AV62CROINV_NC2), 6, 0));
            }
            // As in row one, the second company field is not upper-cased.
            AV98CROINV_Empresa2 = cgiGet( edtavCroinv_empresa2_Internalname);
            AssignAttri("", false, "AV98CROINV_Empresa2", AV98CROINV_Empresa2);
            // The second Homologado keeps the single-digit 0 to 9 bound and the Str length-1
            // formatting.
            if ( ( context.localUtil.CToN( cgiGet( edtavCroinv_homologado2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCroinv_homologado2_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROINV_HOMOLOGADO2");
               GX_FocusControl = edtavCroinv_homologado2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV99CROINV_Homologado2 = 0;
               AssignAttri("", false, "AV99CROINV_Homologado2", StringUtil.Str( (decimal)(AV99CROINV_Homologado2), 1, 0));
            }
            else
            {
               AV99CROINV_Homologado2 = (short)(context.localUtil.CToN( cgiGet( edtavCroinv_homologado2_Internalname), ",", "."));
               AssignAttri("", false, "AV99CROINV_Homologado2", StringUtil.Str( (decimal)(AV99CROINV_Homologado2), 1, 0));
            }
            // The second loading user is upper-cased like the first, so "abc" is stored as "ABC".
            AV115CROINV_CargaUsuario2 = StringUtil.Upper( cgiGet( edtavCroinv_cargausuario2_Internalname));
            AssignAttri("", false, "AV115CROINV_CargaUsuario2", AV115CROINV_CargaUsuario2);
            AV130CROINV_FechaRecepSocio_RangeText2 = cgiGet( edtavCroinv_fecharecepsocio_rangetext2_Internalname);
            AssignAttri("", false, "AV130CROINV_FechaRecepSocio_RangeText2", AV130CROINV_FechaRecepSocio_RangeText2);
            AV131CROINV_CargaFecha_RangeText2 = cgiGet( edtavCroinv_cargafecha_rangetext2_Internalname);
            AssignAttri("", false, "AV131CROINV_CargaFecha_RangeText2", AV131CROINV_CargaFecha_RangeText2);
            AV120CROINV_CargaHora2 = cgiGet( edtavCroinv_cargahora2_Internalname);
            AssignAttri("", false, "AV120CROINV_CargaHora2", AV120CROINV_CargaHora2);
            // The third row mirrors the first two with variables ending in 3. The same order
            // holds: selector, operator, country, five numeric fields, company, Homologado, user,
            // range texts, hour.
            cmbavDynamicfiltersselector3.Name = cmbavDynamicfiltersselector3_Internalname;
            cmbavDynamicfiltersselector3.CurrentValue = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            AV25DynamicFiltersSelector3 = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
            cmbavDynamicfiltersoperator3.Name = cmbavDynamicfiltersoperator3_Internalname;
            cmbavDynamicfiltersoperator3.CurrentValue = cgiGet( cmbavDynamicfiltersoperator3_Internalname);
            AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator3_Internalname), "."));
            AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
            AV121tbCountry3 = StringUtil.Upper( cgiGet( edtavTbcountry3_Internalname));
            AssignAttri("", false, "AV121tbCountry3", AV121tbCountry3);
            // The third row's range checks and failure handling are identical to rows one and two,
            // with messages naming fields ending in 3.
            if ( ( context.localUtil.CToN( cgiGet( edtavCroinv_velranex3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCroinv_velranex3_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROINV_VELRANEX3");
               GX_FocusControl = edtavCroinv_velranex3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV100CROINV_VELRANEX3 = 0;
               AssignAttri("", false, "AV100CROINV_VELRANEX3", StringUtil.LTrimStr( (decimal)(AV100CROINV_VELRANEX3), 6, 0));
            }
            else
            {
               AV100CROINV_VELRANEX3 = (int)(context.localUtil.CToN( cgiGet( edtavCroinv_velranex3_Internalname), ",", "."));
               AssignAttri("", false, "AV100CROINV_VELRANEX3", StringUtil.LTrimStr( (decimal)(AV100CROINV_VELRANEX3), 6, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavCroinv_mandante3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCroinv_mandante3_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROINV_MANDANTE3");
               GX_FocusControl = edtavCroinv_mandante3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV27CROINV_Mandante3 = 0;
               AssignAttri("", false, "AV27CROINV_Mandante3", StringUtil.LTrimStr( (decimal)(AV27CROINV_Mandante3), 6, 0));
            }
            else
            {
               AV27CROINV_Mandante3 = (int)(context.localUtil.CToN( cgiGet( edtavCroinv_mandante3_Internalname), ",", "."));
               AssignAttri("", false, "AV27CROINV_Mandante3", StringUtil.LTrimStr( (decimal)(AV27CROINV_Mandante3), 6, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavCroinv_modulo3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCroinv_modulo3_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROINV_MODULO3");
               GX_FocusControl = edtavCroinv_modulo3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV101CROINV_Modulo3 = 0;
               AssignAttri("", false, "AV101CROINV_Modulo3", StringUtil.LTrimStr( (decimal)(AV101CROINV_Modulo3), 6, 0));
            }
            else
            {
               AV101CROINV_Modulo3 = (int)(context.localUtil.CToN( cgiGet( edtavCroinv_modulo3_Internalname), ",", "."));
               AssignAttri("", false, "AV101CROINV_Modulo3", StringUtil.LTrimStr( (decimal)(AV101CROINV_Modulo3), 6, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavCroinv_ninv3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCroinv_ninv3_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROINV_NINV3");
               GX_FocusControl = edtavCroinv_ninv3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV102CROINV_NINV3 = 0;
               AssignAttri("", false, "AV102CROINV_NINV3", StringUtil.LTrimStr( (decimal)(AV102CROINV_NINV3), 6, 0));
            }
            else
            {
               AV102CROINV_NINV3 = (int)(context.localUtil.CToN( cgiGet( edtavCroinv_ninv3_Internalname), ",", "."));
               AssignAttri("", false, "AV102CROINV_NINV3", StringUtil.LTrimStr( (decimal)(AV102CROINV_NINV3), 6, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavCroinv_nc3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCroinv_nc3_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROINV_NC3");
               GX_FocusControl = edtavCroinv_nc3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV63CROINV_NC3 = 0;
               AssignAttri("", false, "AV63CROINV_NC3", StringUtil.LTrimStr( (decimal)(AV63CROINV_NC3), 6, 0));
            }
            else
            {
               AV63CROINV_NC3 = (int)(context.localUtil.CToN( cgiGet( edtavCroinv_nc3_Internalname), ",", "."));
               AssignAttri("", false, "AV63CROINV_NC3", StringUtil.LTrimStr( (decimal)(AV63CROINV_NC3), 6, 0));
            }
            AV103CROINV_Empresa3 = cgiGet( edtavCroinv_empresa3_Internalname);
            AssignAttri("", false, "AV103CROINV_Empresa3", AV103CROINV_Empresa3);
            // The third Homologado is held to the same single digit as the other two rows.
            if ( ( context.localUtil.CToN( cgiGet( edtavCroinv_homologado3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCroinv_homologado3_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROINV_HOMOLOGADO3");
               GX_FocusControl = edtavCroinv_homologado3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV104CROINV_Homologado3 = 0;
               AssignAttri("", false, "AV104CROINV_Homologado3", StringUtil.Str( (decimal)(AV104CROINV_Homologado3), 1, 0));
            }
            else
            {
               AV104CROINV_Homologado3 = (short)(context.localUtil.CToN( cgiGet( edtavCroinv_homologado3_Internalname), ",", "."));
               AssignAttri("", false, "AV104CROINV_Homologado3", StringUtil.Str( (decimal)(AV104CROINV_Homologado3), 1, 0));
            }
            // The third user is upper-cased before storing, like the others.
            AV122CROINV_CargaUsuario3 = StringUtil.Upper( cgiGet( edtavCroinv_cargausuario3_Internalname));
            AssignAttri("", false, "AV122CROINV_CargaUsuario3", AV122CROINV_CargaUsuario3);
            AV132CROINV_FechaRecepSocio_RangeText3 = cgiGet( edtavCroinv_fecharecepsocio_rangetext3_Internalname);
            AssignAttri("", false, "AV132CROINV_FechaRecepSocio_RangeText3", AV132CROINV_FechaRecepSocio_RangeText3);
            AV133CROINV_CargaFecha_RangeText3 = cgiGet( edtavCroinv_cargafecha_rangetext3_Internalname);
            AssignAttri("", false, "AV133CROINV_CargaFecha_RangeText3", AV133CROINV_CargaFecha_RangeText3);
            AV127CROINV_CargaHora3 = cgiGet( edtavCroinv_cargahora3_Internalname);
            AssignAttri("", false, "AV127CROINV_CargaHora3", AV127CROINV_CargaHora3);
            // The auxiliary date text for the grid drop-down is the last form value read. It is
            // not compared in the checks that follow.
            AV72DDO_CROINV_CargaFechaAuxDateText = cgiGet( edtavDdo_croinv_cargafechaauxdatetext_Internalname);
            AssignAttri("", false, "AV72DDO_CROINV_CargaFechaAuxDateText", AV72DDO_CROINV_CargaFechaAuxDateText);
            // GXKey is produced by Decrypt64 from the GX_SESSION_ID cookie and the key returned by
            // Crypto.GetServerKey. It is set after all form fields and before the change checks.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            /* Check if conditions changed and reset current page numbers */
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR1"), AV17DynamicFiltersSelector1) != 0 )
            {
               // Each GXH_ field is compared with the value just read into the matching variable.
               // A mismatch sets GRID_nFirstRecordOnPage to 0, so the grid starts again from its
               // first record. Example: a first record of 40 with a changed selector becomes 0.
               GRID_nFirstRecordOnPage = 0;
            }
            // Numeric filters are compared as decimals, with the GXH_ text going through CToN and
            // the variable through Convert.ToDecimal. A copy of "3" against operator 3 matches,
            // while "3" against 4 resets the offset.
            if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR1"), ",", ".") != Convert.ToDecimal( AV18DynamicFiltersOperator1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The country comparison uses the upper-cased variable, so a GXH_ copy must hold the
            // same upper-case text for the check to see no change.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY1"), AV107tbCountry1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Because rejected inputs were forced to 0 above, a rejected value counts as a change
            // whenever its GXH_ copy was not 0.
            if ( context.localUtil.CToN( cgiGet( "GXH_vCROINV_VELRANEX1"), ",", ".") != Convert.ToDecimal( AV90CROINV_VELRANEX1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vCROINV_MANDANTE1"), ",", ".") != Convert.ToDecimal( AV19CROINV_Mandante1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vCROINV_MODULO1"), ",", ".") != Convert.ToDecimal( AV91CROINV_Modulo1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vCROINV_NINV1"), ",", ".") != Convert.ToDecimal( AV92CROINV_NINV1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vCROINV_NC1"), ",", ".") != Convert.ToDecimal( AV61CROINV_NC1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The company comparison uses StrCmp on the text as posted, with no upper-casing on
            // either side.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCROINV_EMPRESA1"), AV93CROINV_Empresa1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Homologado is compared as a decimal like the six-digit fields, even though it holds
            // one digit.
            if ( context.localUtil.CToN( cgiGet( "GXH_vCROINV_HOMOLOGADO1"), ",", ".") != Convert.ToDecimal( AV94CROINV_Homologado1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCROINV_CARGAUSUARIO1"), AV108CROINV_CargaUsuario1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The hour is compared as text, so two spellings of the same time count as different.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCROINV_CARGAHORA1"), AV113CROINV_CargaHora1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The second row's checks repeat the first row's in the same field order, with the
            // same text or decimal comparison for each kind of field.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR2"), AV21DynamicFiltersSelector2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR2"), ",", ".") != Convert.ToDecimal( AV22DynamicFiltersOperator2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY2"), AV114tbCountry2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vCROINV_VELRANEX2"), ",", ".") != Convert.ToDecimal( AV95CROINV_VELRANEX2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vCROINV_MANDANTE2"), ",", ".") != Convert.ToDecimal( AV23CROINV_Mandante2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vCROINV_MODULO2"), ",", ".") != Convert.ToDecimal( AV96CROINV_Modulo2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vCROINV_NINV2"), ",", ".") != Convert.ToDecimal( AV97CROINV_NINV2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vCROINV_NC2"), ",", ".") != Convert.ToDecimal( AV62CROINV_NC2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCROINV_EMPRESA2"), AV98CROINV_Empresa2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vCROINV_HOMOLOGADO2"), ",", ".") != Convert.ToDecimal( AV99CROINV_Homologado2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCROINV_CARGAUSUARIO2"), AV115CROINV_CargaUsuario2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCROINV_CARGAHORA2"), AV120CROINV_CargaHora2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The third row's checks follow the same pattern. Each check only ever assigns 0, so
            // their order does not change the result.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR3"), AV25DynamicFiltersSelector3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR3"), ",", ".") != Convert.ToDecimal( AV26DynamicFiltersOperator3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY3"), AV121tbCountry3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vCROINV_VELRANEX3"), ",", ".") != Convert.ToDecimal( AV100CROINV_VELRANEX3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vCROINV_MANDANTE3"), ",", ".") != Convert.ToDecimal( AV27CROINV_Mandante3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vCROINV_MODULO3"), ",", ".") != Convert.ToDecimal( AV101CROINV_Modulo3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vCROINV_NINV3"), ",", ".") != Convert.ToDecimal( AV102CROINV_NINV3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vCROINV_NC3"), ",", ".") != Convert.ToDecimal( AV63CROINV_NC3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCROINV_EMPRESA3"), AV103CROINV_Empresa3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vCROINV_HOMOLOGADO3"), ",", ".") != Convert.ToDecimal( AV104CROINV_Homologado3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCROINV_CARGAUSUARIO3"), AV122CROINV_CargaUsuario3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCROINV_CARGAHORA3"), AV127CROINV_CargaHora3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Dates are compared after ResetTime on both sides, so only the day matters. The GXH_
            // copy is parsed with CToD format argument 2. Only the start date of each pair is
            // checked. The _To dates, range texts and auxiliary dates are not, so changing only
            // those leaves the posted offset as it was.
            if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vCROINV_FECHARECEPSOCIO1"), 2)) != DateTimeUtil.ResetTime( AV109CROINV_FechaRecepSocio1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Load-date start of row one, checked like the reception date with time-of-day removed
            // on both sides.
            if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vCROINV_CARGAFECHA1"), 2)) != DateTimeUtil.ResetTime( AV111CROINV_CargaFecha1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vCROINV_FECHARECEPSOCIO2"), 2)) != DateTimeUtil.ResetTime( AV116CROINV_FechaRecepSocio2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vCROINV_CARGAFECHA2"), 2)) != DateTimeUtil.ResetTime( AV118CROINV_CargaFecha2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The third row's two start dates close the checks. Any number of changed filters
            // leaves the offset at 0, never at another value.
            if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vCROINV_FECHARECEPSOCIO3"), 2)) != DateTimeUtil.ResetTime( AV123CROINV_FechaRecepSocio3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vCROINV_CARGAFECHA3"), 2)) != DateTimeUtil.ResetTime( AV125CROINV_CargaFecha3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // Non-POST requests skip every read and check. After start-up, only dynload_actions
            // runs, so the fields keep what E376K2 or their initial values gave them.
            dynload_actions( ) ;
         }
      }
   }
}

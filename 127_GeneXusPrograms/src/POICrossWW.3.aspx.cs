/*
 * Reads one posted request of a filterable, paged grid page back into its page variables. These
 * cover three rows of dynamic filters, column-menu date pickers, grid paging counters and the
 * settings of several client controls. STRUP8W0 first runs the start-up formulas and the start
 * event. On a POST, it copies every hidden field and visible input into its matching field,
 * validating the date and folio inputs as it goes. It then compares each filter value with its
 * posted GXH_-prefixed twin and zeroes the grid's first-record offset on any difference. Other
 * request methods skip all of this and only run the dynamic-load actions.
 */
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Storage;
namespace GeneXus.Programs
{
	public partial class poicrossww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Start-up step for a request. Its result is the page's fields, filled from the posted form,
      /// with wbErr raised when an input fails validation. Later steps read these fields, so it
      /// must run before them. Nothing is returned; the caller learns of problems only through
      /// wbErr and the message list.
      /// </summary>
      protected void STRUP8W0( )
      {
         // The start-up formulas run before the global start flag is touched, so they see the
         // state from before E388W2.
         before_start_formulas( ) ;
         // wbGlbDoneStart is held at 0 while E388W2 runs and set to 1 straight after. Anything
         // that checks the flag during that call sees start-up as still in progress.
         context.wbGlbDoneStart = 0 ;
         E388W2( ) ;
         context.wbGlbDoneStart = 1 ;
         // Only a POST carries form data to restore. The exact string "POST" is compared, and
         // every other method falls to dynload_actions at the end.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Variables */
            ajax_req_read_hidden_sdt(cgiGet( "vMANAGEFILTERSDATA"), AV94ManageFiltersData);
            // Serialized structures come back from hidden fields through ajax_req_read_hidden_sdt,
            // which fills the existing objects passed in. The manage-filters data is handled the
            // same way just above.
            ajax_req_read_hidden_sdt(cgiGet( "vAGEXPORTDATA"), AV227AGExportData);
            ajax_req_read_hidden_sdt(cgiGet( "vDDO_TITLESETTINGSICONS"), AV213DDO_TitleSettingsIcons);
            ajax_req_read_hidden_sdt(cgiGet( "vCOLUMNSSELECTOR"), AV91ColumnsSelector);
            // The grid's posted row count arrives as text and is converted with CToN. The decimal
            // result is cast to int, so a fraction such as "12.7" is truncated to 12.
            nRC_GXsfl_270 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_270"), ",", "."));
            // Current page and page count are kept as long. They are taken as posted, with no
            // check that the current page is within the page count.
            AV217GridCurrentPage = (long)(context.localUtil.CToN( cgiGet( "vGRIDCURRENTPAGE"), ",", "."));
            AV218GridPageCount = (long)(context.localUtil.CToN( cgiGet( "vGRIDPAGECOUNT"), ",", "."));
            // The applied-filters text is copied as a plain string with no parsing or validation.
            AV219GridAppliedFilters = cgiGet( "vGRIDAPPLIEDFILTERS");
            // Hidden from/to date pairs for the three filter rows (order date, upload date, SII
            // date) are parsed with CToD using format 0. The GXH_ comparisons near the end read
            // their dates with format 2 instead.
            AV19POI_order_date1 = context.localUtil.CToD( cgiGet( "vPOI_ORDER_DATE1"), 0);
            AV20POI_order_date_To1 = context.localUtil.CToD( cgiGet( "vPOI_ORDER_DATE_TO1"), 0);
            AV30POI_UploadFecha1 = context.localUtil.CToD( cgiGet( "vPOI_UPLOADFECHA1"), 0);
            AV31POI_UploadFecha_To1 = context.localUtil.CToD( cgiGet( "vPOI_UPLOADFECHA_TO1"), 0);
            AV35POI_Syvevel_FechaSII1 = context.localUtil.CToD( cgiGet( "vPOI_SYVEVEL_FECHASII1"), 0);
            AV36POI_Syvevel_FechaSII_To1 = context.localUtil.CToD( cgiGet( "vPOI_SYVEVEL_FECHASII_TO1"), 0);
            AV42POI_order_date2 = context.localUtil.CToD( cgiGet( "vPOI_ORDER_DATE2"), 0);
            AV43POI_order_date_To2 = context.localUtil.CToD( cgiGet( "vPOI_ORDER_DATE_TO2"), 0);
            AV53POI_UploadFecha2 = context.localUtil.CToD( cgiGet( "vPOI_UPLOADFECHA2"), 0);
            AV54POI_UploadFecha_To2 = context.localUtil.CToD( cgiGet( "vPOI_UPLOADFECHA_TO2"), 0);
            AV58POI_Syvevel_FechaSII2 = context.localUtil.CToD( cgiGet( "vPOI_SYVEVEL_FECHASII2"), 0);
            AV59POI_Syvevel_FechaSII_To2 = context.localUtil.CToD( cgiGet( "vPOI_SYVEVEL_FECHASII_TO2"), 0);
            AV65POI_order_date3 = context.localUtil.CToD( cgiGet( "vPOI_ORDER_DATE3"), 0);
            AV66POI_order_date_To3 = context.localUtil.CToD( cgiGet( "vPOI_ORDER_DATE_TO3"), 0);
            AV76POI_UploadFecha3 = context.localUtil.CToD( cgiGet( "vPOI_UPLOADFECHA3"), 0);
            AV77POI_UploadFecha_To3 = context.localUtil.CToD( cgiGet( "vPOI_UPLOADFECHA_TO3"), 0);
            AV81POI_Syvevel_FechaSII3 = context.localUtil.CToD( cgiGet( "vPOI_SYVEVEL_FECHASII3"), 0);
            AV82POI_Syvevel_FechaSII_To3 = context.localUtil.CToD( cgiGet( "vPOI_SYVEVEL_FECHASII_TO3"), 0);
            // Auxiliary from/to dates for the column-menu date filters (order, reception, receipt,
            // upload, SII) are restored from hidden fields in the same way as the row dates.
            AV105DDO_POI_order_dateAuxDate = context.localUtil.CToD( cgiGet( "vDDO_POI_ORDER_DATEAUXDATE"), 0);
            AV106DDO_POI_order_dateAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_POI_ORDER_DATEAUXDATETO"), 0);
            AV124DDO_POI_reception_dateAuxDate = context.localUtil.CToD( cgiGet( "vDDO_POI_RECEPTION_DATEAUXDATE"), 0);
            AV125DDO_POI_reception_dateAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_POI_RECEPTION_DATEAUXDATETO"), 0);
            AV129DDO_POI_recipt_dateAuxDate = context.localUtil.CToD( cgiGet( "vDDO_POI_RECIPT_DATEAUXDATE"), 0);
            AV130DDO_POI_recipt_dateAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_POI_RECIPT_DATEAUXDATETO"), 0);
            AV134DDO_POI_UploadFechaAuxDate = context.localUtil.CToD( cgiGet( "vDDO_POI_UPLOADFECHAAUXDATE"), 0);
            AV135DDO_POI_UploadFechaAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_POI_UPLOADFECHAAUXDATETO"), 0);
            AV174DDO_POI_Syvevel_FechaSIIAuxDate = context.localUtil.CToD( cgiGet( "vDDO_POI_SYVEVEL_FECHASIIAUXDATE"), 0);
            AV175DDO_POI_Syvevel_FechaSIIAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_POI_SYVEVEL_FECHASIIAUXDATETO"), 0);
            // These are the grid's paging position, end-of-data flag and rows per page.
            // GRID_nFirstRecordOnPage can still be forced to 0 further down if any filter changed.
            GRID_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID_nFirstRecordOnPage"), ",", "."));
            GRID_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID_nEOF"), ",", "."));
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            // The row count is written back into the GRID_Rows hidden field. NToC formats it with
            // width 6 and no decimals, and LTrim removes the padding, so 25 becomes "25".
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // Properties of the manage-filters drop-down and the header panel come back as
            // strings. The client posts them so the server can rebuild the controls with the same
            // settings.
            Ddo_managefilters_Icontype = cgiGet( "DDO_MANAGEFILTERS_Icontype");
            Ddo_managefilters_Icon = cgiGet( "DDO_MANAGEFILTERS_Icon");
            Ddo_managefilters_Tooltip = cgiGet( "DDO_MANAGEFILTERS_Tooltip");
            Ddo_managefilters_Cls = cgiGet( "DDO_MANAGEFILTERS_Cls");
            Dvpanel_tableheader_Width = cgiGet( "DVPANEL_TABLEHEADER_Width");
            // Boolean control flags are posted as text and converted with StrToBool before use.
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
            // Of the pagination-bar settings, only the pages-to-show count and the rows-per-page
            // value are numeric. The rest are kept as raw strings or booleans.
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
            // Grid column-menu settings arrive as delimited strings, such as column ids, sort
            // values, filter types and data-list options. They are stored untouched here, without
            // being split per column.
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
            Ddo_grid_Allowmultipleselection = cgiGet( "DDO_GRID_Allowmultipleselection");
            Ddo_grid_Datalistfixedvalues = cgiGet( "DDO_GRID_Datalistfixedvalues");
            Ddo_grid_Datalistproc = cgiGet( "DDO_GRID_Datalistproc");
            Ddo_grid_Format = cgiGet( "DDO_GRID_Format");
            Ddo_gridcolumnsselector_Caption = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Caption");
            Ddo_gridcolumnsselector_Tooltip = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Tooltip");
            Ddo_gridcolumnsselector_Cls = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Cls");
            Ddo_gridcolumnsselector_Dropdownoptionstype = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Dropdownoptionstype");
            Ddo_gridcolumnsselector_Gridinternalname = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Gridinternalname");
            Ddo_gridcolumnsselector_Titlecontrolidtoreplace = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Titlecontrolidtoreplace");
            // Grid enhancer settings: the internal grid name plus two flags, one for title
            // settings and one for the columns selector.
            Grid_empowerer_Gridinternalname = cgiGet( "GRID_EMPOWERER_Gridinternalname");
            Grid_empowerer_Hastitlesettings = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hastitlesettings"));
            Grid_empowerer_Hascolumnsselector = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hascolumnsselector"));
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // From here the fields describe what the user did on the client in this request. These
            // include the chosen page, the rows-per-page choice (read again over the earlier
            // value), and the active event key and get-side filter values of the column menu.
            Gridpaginationbar_Selectedpage = cgiGet( "GRIDPAGINATIONBAR_Selectedpage");
            Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
            // The active event key tells later event code which column-menu action fired. The
            // selected value and filtered text fields carry that action's input.
            Ddo_grid_Activeeventkey = cgiGet( "DDO_GRID_Activeeventkey");
            Ddo_grid_Selectedvalue_get = cgiGet( "DDO_GRID_Selectedvalue_get");
            Ddo_grid_Filteredtextto_get = cgiGet( "DDO_GRID_Filteredtextto_get");
            Ddo_grid_Filteredtext_get = cgiGet( "DDO_GRID_Filteredtext_get");
            Ddo_grid_Selectedcolumn = cgiGet( "DDO_GRID_Selectedcolumn");
            // Posted columns-selector choices, kept as the raw string that the client control
            // produced.
            Ddo_gridcolumnsselector_Columnsselectorvalues = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Columnsselectorvalues");
            Ddo_managefilters_Activeeventkey = cgiGet( "DDO_MANAGEFILTERS_Activeeventkey");
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // The export drop-down's active event key, kept as a string for the export handling to
            // act on.
            Ddo_agexport_Activeeventkey = cgiGet( "DDO_AGEXPORT_Activeeventkey");
            // VCDate returns 0 when the Fecha text cannot be read as a date in format 2. In that
            // case the field is reset and the error path runs instead of a parse.
            if ( context.localUtil.VCDate( cgiGet( edtavFecha_Internalname), 2) == 0 )
            {
               // Adds a date error to the message list at level 1, attached to vFECHA. The user
               // then sees the failure beside that input.
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha"}), 1, "vFECHA");
               GX_FocusControl = edtavFecha_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               // wbErr marks the request as having an input error. Processing still continues, so
               // later fields are read and checked too.
               wbErr = true;
               // An invalid date becomes DateTime.MinValue, which the formatted echo then shows in
               // the "99/99/9999" mask.
               AV247Fecha = DateTime.MinValue;
               AssignAttri("", false, "AV247Fecha", context.localUtil.Format(AV247Fecha, "99/99/9999"));
            }
            else
            {
               // Only after VCDate accepts the text is it converted, using the same format 2 as
               // the check.
               AV247Fecha = context.localUtil.CToD( cgiGet( edtavFecha_Internalname), 2);
               AssignAttri("", false, "AV247Fecha", context.localUtil.Format(AV247Fecha, "99/99/9999"));
            }
            // Dealer is copied as free text with no check and echoed back through AssignAttri
            // under its variable name.
            AV248Dealer = cgiGet( edtavDealer_Internalname);
            AssignAttri("", false, "AV248Dealer", AV248Dealer);
            /* Read variables values. */
            ((GXWebControl)cmbavDynamicfiltersselector1).Name = cmbavDynamicfiltersselector1_Internalname;
            ((GXWebListControl)cmbavDynamicfiltersselector1).CurrentValue = cgiGet( cmbavDynamicfiltersselector1_Internalname);
            // The row 1 selector value picks which filter that row applies. It is kept as the raw
            // posted string.
            AV17DynamicFiltersSelector1 = cgiGet( cmbavDynamicfiltersselector1_Internalname);
            AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
            ((GXWebControl)cmbavDynamicfiltersoperator1).Name = cmbavDynamicfiltersoperator1_Internalname;
            ((GXWebListControl)cmbavDynamicfiltersoperator1).CurrentValue = cgiGet( cmbavDynamicfiltersoperator1_Internalname);
            // The operator combo's value is read with NumberUtil.Val and narrowed to short. It is
            // echoed with LTrimStr at width 4 and no decimals, so 3 is sent back as "3".
            AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator1_Internalname), "."));
            AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
            // The row 1 text filters (order number, VIN, dealer, company, tax number, brand,
            // worker, upload time) and the range texts are copied as posted, with no validation.
            AV249POI_order_number1 = cgiGet( edtavPoi_order_number1_Internalname);
            AssignAttri("", false, "AV249POI_order_number1", AV249POI_order_number1);
            AV230POI_order_date_RangeText1 = cgiGet( edtavPoi_order_date_rangetext1_Internalname);
            AssignAttri("", false, "AV230POI_order_date_RangeText1", AV230POI_order_date_RangeText1);
            AV21POI_vin1 = cgiGet( edtavPoi_vin1_Internalname);
            AssignAttri("", false, "AV21POI_vin1", AV21POI_vin1);
            AV22POI_dealer_number1 = cgiGet( edtavPoi_dealer_number1_Internalname);
            AssignAttri("", false, "AV22POI_dealer_number1", AV22POI_dealer_number1);
            AV24POI_company_name1 = cgiGet( edtavPoi_company_name1_Internalname);
            AssignAttri("", false, "AV24POI_company_name1", AV24POI_company_name1);
            AV25POI_customer_tax_number_rut1 = cgiGet( edtavPoi_customer_tax_number_rut1_Internalname);
            AssignAttri("", false, "AV25POI_customer_tax_number_rut1", AV25POI_customer_tax_number_rut1);
            AV28POI_brand1 = cgiGet( edtavPoi_brand1_Internalname);
            AssignAttri("", false, "AV28POI_brand1", AV28POI_brand1);
            AV29POI_worker_name1 = cgiGet( edtavPoi_worker_name1_Internalname);
            AssignAttri("", false, "AV29POI_worker_name1", AV29POI_worker_name1);
            AV231POI_UploadFecha_RangeText1 = cgiGet( edtavPoi_uploadfecha_rangetext1_Internalname);
            AssignAttri("", false, "AV231POI_UploadFecha_RangeText1", AV231POI_UploadFecha_RangeText1);
            AV32POI_UploadHora1 = cgiGet( edtavPoi_uploadhora1_Internalname);
            AssignAttri("", false, "AV32POI_UploadHora1", AV32POI_UploadHora1);
            // The folio must lie from 0 to 9999999999. For example, "-5" and "12345678901" fail,
            // while "9999999999" passes. The posted text is converted twice, once for each bound.
            if ( ( context.localUtil.CToN( cgiGet( edtavPoi_syvevel_foliosii1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPoi_syvevel_foliosii1_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               // A failed folio adds a number error on vPOI_SYVEVEL_FOLIOSII1 and moves the focus
               // to that input.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPOI_SYVEVEL_FOLIOSII1");
               GX_FocusControl = edtavPoi_syvevel_foliosii1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // A rejected folio is stored as 0, so the grid filter and the GXH_ comparison below
               // both see 0 rather than the bad text.
               AV34POI_Syvevel_FolioSII1 = 0;
               AssignAttri("", false, "AV34POI_Syvevel_FolioSII1", StringUtil.LTrimStr( (decimal)(AV34POI_Syvevel_FolioSII1), 10, 0));
            }
            else
            {
               // A value inside the range is cast to long, since 9999999999 does not fit in an
               // int. The echo uses width 10 with no decimals.
               AV34POI_Syvevel_FolioSII1 = (long)(context.localUtil.CToN( cgiGet( edtavPoi_syvevel_foliosii1_Internalname), ",", "."));
               AssignAttri("", false, "AV34POI_Syvevel_FolioSII1", StringUtil.LTrimStr( (decimal)(AV34POI_Syvevel_FolioSII1), 10, 0));
            }
            // The SII date range text and the document-type and advisor text filters are copied
            // without checks.
            AV232POI_Syvevel_FechaSII_RangeText1 = cgiGet( edtavPoi_syvevel_fechasii_rangetext1_Internalname);
            AssignAttri("", false, "AV232POI_Syvevel_FechaSII_RangeText1", AV232POI_Syvevel_FechaSII_RangeText1);
            AV37POI_Syvevel_TipoDocto1 = cgiGet( edtavPoi_syvevel_tipodocto1_Internalname);
            AssignAttri("", false, "AV37POI_Syvevel_TipoDocto1", AV37POI_Syvevel_TipoDocto1);
            AV38POI_Syvevel_CarAdvisor1 = cgiGet( edtavPoi_syvevel_caradvisor1_Internalname);
            AssignAttri("", false, "AV38POI_Syvevel_CarAdvisor1", AV38POI_Syvevel_CarAdvisor1);
            ((GXWebControl)cmbavPoi_homologado1).Name = cmbavPoi_homologado1_Internalname;
            ((GXWebListControl)cmbavPoi_homologado1).CurrentValue = cgiGet( cmbavPoi_homologado1_Internalname);
            // The homologado combo value is parsed to short and echoed with Str at width 1. That
            // one-character width suits single-digit values such as 0 or 1.
            AV242POI_Homologado1 = (short)(NumberUtil.Val( cgiGet( cmbavPoi_homologado1_Internalname), "."));
            AssignAttri("", false, "AV242POI_Homologado1", StringUtil.Str( (decimal)(AV242POI_Homologado1), 1, 0));
            ((GXWebControl)cmbavDynamicfiltersselector2).Name = cmbavDynamicfiltersselector2_Internalname;
            ((GXWebListControl)cmbavDynamicfiltersselector2).CurrentValue = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            // Filter row 2 repeats row 1's steps field for field, including the folio range check
            // with the error attached to row 2's input.
            AV40DynamicFiltersSelector2 = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            AssignAttri("", false, "AV40DynamicFiltersSelector2", AV40DynamicFiltersSelector2);
            ((GXWebControl)cmbavDynamicfiltersoperator2).Name = cmbavDynamicfiltersoperator2_Internalname;
            ((GXWebListControl)cmbavDynamicfiltersoperator2).CurrentValue = cgiGet( cmbavDynamicfiltersoperator2_Internalname);
            AV41DynamicFiltersOperator2 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator2_Internalname), "."));
            AssignAttri("", false, "AV41DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
            AV250POI_order_number2 = cgiGet( edtavPoi_order_number2_Internalname);
            AssignAttri("", false, "AV250POI_order_number2", AV250POI_order_number2);
            AV233POI_order_date_RangeText2 = cgiGet( edtavPoi_order_date_rangetext2_Internalname);
            AssignAttri("", false, "AV233POI_order_date_RangeText2", AV233POI_order_date_RangeText2);
            AV44POI_vin2 = cgiGet( edtavPoi_vin2_Internalname);
            AssignAttri("", false, "AV44POI_vin2", AV44POI_vin2);
            AV45POI_dealer_number2 = cgiGet( edtavPoi_dealer_number2_Internalname);
            AssignAttri("", false, "AV45POI_dealer_number2", AV45POI_dealer_number2);
            AV47POI_company_name2 = cgiGet( edtavPoi_company_name2_Internalname);
            AssignAttri("", false, "AV47POI_company_name2", AV47POI_company_name2);
            AV48POI_customer_tax_number_rut2 = cgiGet( edtavPoi_customer_tax_number_rut2_Internalname);
            AssignAttri("", false, "AV48POI_customer_tax_number_rut2", AV48POI_customer_tax_number_rut2);
            AV51POI_brand2 = cgiGet( edtavPoi_brand2_Internalname);
            AssignAttri("", false, "AV51POI_brand2", AV51POI_brand2);
            AV52POI_worker_name2 = cgiGet( edtavPoi_worker_name2_Internalname);
            AssignAttri("", false, "AV52POI_worker_name2", AV52POI_worker_name2);
            AV234POI_UploadFecha_RangeText2 = cgiGet( edtavPoi_uploadfecha_rangetext2_Internalname);
            AssignAttri("", false, "AV234POI_UploadFecha_RangeText2", AV234POI_UploadFecha_RangeText2);
            AV55POI_UploadHora2 = cgiGet( edtavPoi_uploadhora2_Internalname);
            AssignAttri("", false, "AV55POI_UploadHora2", AV55POI_UploadHora2);
            // Row 2's folio gets the same 0 to 9999999999 check. On failure it adds a message on
            // vPOI_SYVEVEL_FOLIOSII2 and stores 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavPoi_syvevel_foliosii2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPoi_syvevel_foliosii2_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPOI_SYVEVEL_FOLIOSII2");
               GX_FocusControl = edtavPoi_syvevel_foliosii2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV57POI_Syvevel_FolioSII2 = 0;
               AssignAttri("", false, "AV57POI_Syvevel_FolioSII2", StringUtil.LTrimStr( (decimal)(AV57POI_Syvevel_FolioSII2), 10, 0));
            }
            else
            {
               AV57POI_Syvevel_FolioSII2 = (long)(context.localUtil.CToN( cgiGet( edtavPoi_syvevel_foliosii2_Internalname), ",", "."));
               AssignAttri("", false, "AV57POI_Syvevel_FolioSII2", StringUtil.LTrimStr( (decimal)(AV57POI_Syvevel_FolioSII2), 10, 0));
            }
            AV235POI_Syvevel_FechaSII_RangeText2 = cgiGet( edtavPoi_syvevel_fechasii_rangetext2_Internalname);
            AssignAttri("", false, "AV235POI_Syvevel_FechaSII_RangeText2", AV235POI_Syvevel_FechaSII_RangeText2);
            AV60POI_Syvevel_TipoDocto2 = cgiGet( edtavPoi_syvevel_tipodocto2_Internalname);
            AssignAttri("", false, "AV60POI_Syvevel_TipoDocto2", AV60POI_Syvevel_TipoDocto2);
            AV61POI_Syvevel_CarAdvisor2 = cgiGet( edtavPoi_syvevel_caradvisor2_Internalname);
            AssignAttri("", false, "AV61POI_Syvevel_CarAdvisor2", AV61POI_Syvevel_CarAdvisor2);
            ((GXWebControl)cmbavPoi_homologado2).Name = cmbavPoi_homologado2_Internalname;
            ((GXWebListControl)cmbavPoi_homologado2).CurrentValue = cgiGet( cmbavPoi_homologado2_Internalname);
            AV243POI_Homologado2 = (short)(NumberUtil.Val( cgiGet( cmbavPoi_homologado2_Internalname), "."));
            AssignAttri("", false, "AV243POI_Homologado2", StringUtil.Str( (decimal)(AV243POI_Homologado2), 1, 0));
            ((GXWebControl)cmbavDynamicfiltersselector3).Name = cmbavDynamicfiltersselector3_Internalname;
            ((GXWebListControl)cmbavDynamicfiltersselector3).CurrentValue = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            // Filter row 3 follows the same pattern as rows 1 and 2.
            AV63DynamicFiltersSelector3 = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            AssignAttri("", false, "AV63DynamicFiltersSelector3", AV63DynamicFiltersSelector3);
            ((GXWebControl)cmbavDynamicfiltersoperator3).Name = cmbavDynamicfiltersoperator3_Internalname;
            ((GXWebListControl)cmbavDynamicfiltersoperator3).CurrentValue = cgiGet( cmbavDynamicfiltersoperator3_Internalname);
            AV64DynamicFiltersOperator3 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator3_Internalname), "."));
            AssignAttri("", false, "AV64DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
            AV251POI_order_number3 = cgiGet( edtavPoi_order_number3_Internalname);
            AssignAttri("", false, "AV251POI_order_number3", AV251POI_order_number3);
            AV236POI_order_date_RangeText3 = cgiGet( edtavPoi_order_date_rangetext3_Internalname);
            AssignAttri("", false, "AV236POI_order_date_RangeText3", AV236POI_order_date_RangeText3);
            AV67POI_vin3 = cgiGet( edtavPoi_vin3_Internalname);
            AssignAttri("", false, "AV67POI_vin3", AV67POI_vin3);
            AV68POI_dealer_number3 = cgiGet( edtavPoi_dealer_number3_Internalname);
            AssignAttri("", false, "AV68POI_dealer_number3", AV68POI_dealer_number3);
            AV70POI_company_name3 = cgiGet( edtavPoi_company_name3_Internalname);
            AssignAttri("", false, "AV70POI_company_name3", AV70POI_company_name3);
            AV71POI_customer_tax_number_rut3 = cgiGet( edtavPoi_customer_tax_number_rut3_Internalname);
            AssignAttri("", false, "AV71POI_customer_tax_number_rut3", AV71POI_customer_tax_number_rut3);
            AV74POI_brand3 = cgiGet( edtavPoi_brand3_Internalname);
            AssignAttri("", false, "AV74POI_brand3", AV74POI_brand3);
            AV75POI_worker_name3 = cgiGet( edtavPoi_worker_name3_Internalname);
            AssignAttri("", false, "AV75POI_worker_name3", AV75POI_worker_name3);
            AV237POI_UploadFecha_RangeText3 = cgiGet( edtavPoi_uploadfecha_rangetext3_Internalname);
            AssignAttri("", false, "AV237POI_UploadFecha_RangeText3", AV237POI_UploadFecha_RangeText3);
            AV78POI_UploadHora3 = cgiGet( edtavPoi_uploadhora3_Internalname);
            AssignAttri("", false, "AV78POI_UploadHora3", AV78POI_UploadHora3);
            // Same range check as the other rows. Here the error is attached to
            // vPOI_SYVEVEL_FOLIOSII3, so the message points at this row.
            if ( ( context.localUtil.CToN( cgiGet( edtavPoi_syvevel_foliosii3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPoi_syvevel_foliosii3_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPOI_SYVEVEL_FOLIOSII3");
               GX_FocusControl = edtavPoi_syvevel_foliosii3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV80POI_Syvevel_FolioSII3 = 0;
               AssignAttri("", false, "AV80POI_Syvevel_FolioSII3", StringUtil.LTrimStr( (decimal)(AV80POI_Syvevel_FolioSII3), 10, 0));
            }
            else
            {
               // Accepted row 3 folios are cast to long and echoed at width 10, as in the other
               // rows.
               AV80POI_Syvevel_FolioSII3 = (long)(context.localUtil.CToN( cgiGet( edtavPoi_syvevel_foliosii3_Internalname), ",", "."));
               AssignAttri("", false, "AV80POI_Syvevel_FolioSII3", StringUtil.LTrimStr( (decimal)(AV80POI_Syvevel_FolioSII3), 10, 0));
            }
            AV238POI_Syvevel_FechaSII_RangeText3 = cgiGet( edtavPoi_syvevel_fechasii_rangetext3_Internalname);
            AssignAttri("", false, "AV238POI_Syvevel_FechaSII_RangeText3", AV238POI_Syvevel_FechaSII_RangeText3);
            AV83POI_Syvevel_TipoDocto3 = cgiGet( edtavPoi_syvevel_tipodocto3_Internalname);
            AssignAttri("", false, "AV83POI_Syvevel_TipoDocto3", AV83POI_Syvevel_TipoDocto3);
            AV84POI_Syvevel_CarAdvisor3 = cgiGet( edtavPoi_syvevel_caradvisor3_Internalname);
            AssignAttri("", false, "AV84POI_Syvevel_CarAdvisor3", AV84POI_Syvevel_CarAdvisor3);
            ((GXWebControl)cmbavPoi_homologado3).Name = cmbavPoi_homologado3_Internalname;
            ((GXWebListControl)cmbavPoi_homologado3).CurrentValue = cgiGet( cmbavPoi_homologado3_Internalname);
            AV244POI_Homologado3 = (short)(NumberUtil.Val( cgiGet( cmbavPoi_homologado3_Internalname), "."));
            AssignAttri("", false, "AV244POI_Homologado3", StringUtil.Str( (decimal)(AV244POI_Homologado3), 1, 0));
            // The typed text of each column-menu date picker is copied as posted, alongside the
            // date values read earlier from hidden fields.
            AV107DDO_POI_order_dateAuxDateText = cgiGet( edtavDdo_poi_order_dateauxdatetext_Internalname);
            AssignAttri("", false, "AV107DDO_POI_order_dateAuxDateText", AV107DDO_POI_order_dateAuxDateText);
            AV126DDO_POI_reception_dateAuxDateText = cgiGet( edtavDdo_poi_reception_dateauxdatetext_Internalname);
            AssignAttri("", false, "AV126DDO_POI_reception_dateAuxDateText", AV126DDO_POI_reception_dateAuxDateText);
            AV131DDO_POI_recipt_dateAuxDateText = cgiGet( edtavDdo_poi_recipt_dateauxdatetext_Internalname);
            AssignAttri("", false, "AV131DDO_POI_recipt_dateAuxDateText", AV131DDO_POI_recipt_dateAuxDateText);
            AV136DDO_POI_UploadFechaAuxDateText = cgiGet( edtavDdo_poi_uploadfechaauxdatetext_Internalname);
            AssignAttri("", false, "AV136DDO_POI_UploadFechaAuxDateText", AV136DDO_POI_UploadFechaAuxDateText);
            AV176DDO_POI_Syvevel_FechaSIIAuxDateText = cgiGet( edtavDdo_poi_syvevel_fechasiiauxdatetext_Internalname);
            AssignAttri("", false, "AV176DDO_POI_Syvevel_FechaSIIAuxDateText", AV176DDO_POI_Syvevel_FechaSIIAuxDateText);
            // GXKey is set by decoding the GX_SESSION_ID cookie with Decrypt64 and the server key
            // from Crypto.GetServerKey.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Each GXH_ hidden field is compared with the value just read for the same filter. Any
            // difference zeroes GRID_nFirstRecordOnPage, so paging restarts from the first record.
            // Several differences give the same result as one.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR1"), AV17DynamicFiltersSelector1) != 0 )
            {
               // Zeroing is the only effect. GRID_nEOF and the page counters are left as posted.
               GRID_nFirstRecordOnPage = 0;
            }
            // Numeric filters are compared as decimals. A posted "2" and an operator of 2 match,
            // so no reset happens even if the text differs in format.
            if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR1"), ",", ".") != Convert.ToDecimal( AV18DynamicFiltersOperator1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_ORDER_NUMBER1"), AV249POI_order_number1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_VIN1"), AV21POI_vin1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_DEALER_NUMBER1"), AV22POI_dealer_number1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_COMPANY_NAME1"), AV24POI_company_name1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_CUSTOMER_TAX_NUMBER_RUT1"), AV25POI_customer_tax_number_rut1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_BRAND1"), AV28POI_brand1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_WORKER_NAME1"), AV29POI_worker_name1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_UPLOADHORA1"), AV32POI_UploadHora1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The folio is compared after validation. If a rejected entry was stored as 0 and the
            // GXH_ value was 123, the offset resets.
            if ( context.localUtil.CToN( cgiGet( "GXH_vPOI_SYVEVEL_FOLIOSII1"), ",", ".") != Convert.ToDecimal( AV34POI_Syvevel_FolioSII1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_SYVEVEL_TIPODOCTO1"), AV37POI_Syvevel_TipoDocto1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_SYVEVEL_CARADVISOR1"), AV38POI_Syvevel_CarAdvisor1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The homologado value is compared numerically as well, using CToN on the GXH_ text
            // against the parsed short.
            if ( context.localUtil.CToN( cgiGet( "GXH_vPOI_HOMOLOGADO1"), ",", ".") != Convert.ToDecimal( AV242POI_Homologado1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row 2 filters get the same change checks as row 1, field for field.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR2"), AV40DynamicFiltersSelector2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR2"), ",", ".") != Convert.ToDecimal( AV41DynamicFiltersOperator2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_ORDER_NUMBER2"), AV250POI_order_number2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_VIN2"), AV44POI_vin2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_DEALER_NUMBER2"), AV45POI_dealer_number2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_COMPANY_NAME2"), AV47POI_company_name2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_CUSTOMER_TAX_NUMBER_RUT2"), AV48POI_customer_tax_number_rut2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_BRAND2"), AV51POI_brand2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_WORKER_NAME2"), AV52POI_worker_name2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_UPLOADHORA2"), AV55POI_UploadHora2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vPOI_SYVEVEL_FOLIOSII2"), ",", ".") != Convert.ToDecimal( AV57POI_Syvevel_FolioSII2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_SYVEVEL_TIPODOCTO2"), AV60POI_Syvevel_TipoDocto2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_SYVEVEL_CARADVISOR2"), AV61POI_Syvevel_CarAdvisor2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vPOI_HOMOLOGADO2"), ",", ".") != Convert.ToDecimal( AV243POI_Homologado2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row 3 filters get the same change checks, ending with the homologado value.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR3"), AV63DynamicFiltersSelector3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR3"), ",", ".") != Convert.ToDecimal( AV64DynamicFiltersOperator3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_ORDER_NUMBER3"), AV251POI_order_number3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_VIN3"), AV67POI_vin3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_DEALER_NUMBER3"), AV68POI_dealer_number3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_COMPANY_NAME3"), AV70POI_company_name3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_CUSTOMER_TAX_NUMBER_RUT3"), AV71POI_customer_tax_number_rut3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_BRAND3"), AV74POI_brand3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_WORKER_NAME3"), AV75POI_worker_name3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_UPLOADHORA3"), AV78POI_UploadHora3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vPOI_SYVEVEL_FOLIOSII3"), ",", ".") != Convert.ToDecimal( AV80POI_Syvevel_FolioSII3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_SYVEVEL_TIPODOCTO3"), AV83POI_Syvevel_TipoDocto3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_SYVEVEL_CARADVISOR3"), AV84POI_Syvevel_CarAdvisor3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vPOI_HOMOLOGADO3"), ",", ".") != Convert.ToDecimal( AV244POI_Homologado3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Date filters are compared with ResetTime on both sides, so only the calendar date
            // counts. The GXH_ text is parsed with format 2.
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vPOI_ORDER_DATE1"), 2) ) != DateTimeUtil.ResetTime ( AV19POI_order_date1 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vPOI_UPLOADFECHA1"), 2) ) != DateTimeUtil.ResetTime ( AV30POI_UploadFecha1 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vPOI_SYVEVEL_FECHASII1"), 2) ) != DateTimeUtil.ResetTime ( AV35POI_Syvevel_FechaSII1 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vPOI_ORDER_DATE2"), 2) ) != DateTimeUtil.ResetTime ( AV42POI_order_date2 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vPOI_UPLOADFECHA2"), 2) ) != DateTimeUtil.ResetTime ( AV53POI_UploadFecha2 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vPOI_SYVEVEL_FECHASII2"), 2) ) != DateTimeUtil.ResetTime ( AV58POI_Syvevel_FechaSII2 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vPOI_ORDER_DATE3"), 2) ) != DateTimeUtil.ResetTime ( AV65POI_order_date3 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vPOI_UPLOADFECHA3"), 2) ) != DateTimeUtil.ResetTime ( AV76POI_UploadFecha3 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // This is the last change check, row 3's SII date. After it the offset is either still
            // as posted or 0.
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vPOI_SYVEVEL_FECHASII3"), 2) ) != DateTimeUtil.ResetTime ( AV81POI_Syvevel_FechaSII3 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // Requests other than POST read no form fields. They only run dynload_actions.
            dynload_actions( ) ;
         }
      }
   }
}

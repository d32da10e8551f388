/*
 * Rebuilds a paged, filterable grid page's state from a posted request before its events run.
 * STRUP6X0 first evaluates the start formulas and the start event. On POST it copies hidden
 * fields, user-control properties and the three rows of dynamic filter inputs into the page's
 * fields. Numbers outside a field's range are rejected with a GXM_badnum message. It then compares
 * each restored filter value with the GXH_ copy posted beside it, and sends the grid back to its
 * first record when any of them differs. Requests with any other method skip all of this and run
 * dynload_actions.
 */
using System ;
using System.Web.UI ;
using System.Web.UI.WebControls ;
using System.Web.UI.HtmlControls ;
using System.Web.SessionState ;
using System.Web.Security ;
using System.Web ;
using GeneXus.Utils ;
using GeneXus.WebControls ;
using GeneXus.XMLSerialize ;
using System.Xml.Serialization ;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using GeneXus.Reorg;
using GeneXus.Postmessage;
using GeneXus.Search;
using GeneXus.Services;
namespace GeneXus.Programs
{
	public partial class garnerendetalleww : GXDataArea, IRequiresSessionState
	{
      /// <summary>
      /// Start formulas and E376X2 run before any posted value is read. On POST, every field that
      /// E376X2 assigns and that is also read below ends up holding the posted value, not the start
      /// event's value. Each accepted filter value is also passed to AssignAttri under its variable
      /// name, so the response carries what was read.
      /// </summary>
      protected void STRUP6X0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 only while E376X2 runs and becomes 1 once it returns. Code that
         // checks the flag can therefore tell whether the start event is still in progress. Moving
         // the event outside this bracket would change what that flag reports during it.
         context.wbGlbDoneStart = 0;
         E376X2 ();
         context.wbGlbDoneStart = 1;
         // StrCmp returns 0 only on an exact match with "POST". A GET, or any other method, goes
         // to the else branch and reads none of the posted fields below.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The four structured values (manage-filters data, export data, title-settings icons
            // and the column selector) arrive as serialized hidden fields.
            // ajax_req_read_hidden_sdt reads each one into the AV object passed to it, so the call
            // fills an existing object rather than assigning a new reference to the field.
            ajax_req_read_hidden_sdt(cgiGet( "vMANAGEFILTERSDATA"), AV49ManageFiltersData);
            ajax_req_read_hidden_sdt(cgiGet( "vAGEXPORTDATA"), AV66AGExportData);
            ajax_req_read_hidden_sdt(cgiGet( "vDDO_TITLESETTINGSICONS"), AV57DDO_TitleSettingsIcons);
            ajax_req_read_hidden_sdt(cgiGet( "vCOLUMNSSELECTOR"), AV46ColumnsSelector);
            // nRC_GXsfl_364 is the posted row count of the grid subfile. Numeric hidden fields are
            // parsed with CToN, using the separator arguments ',' and '.', and then cast. A
            // decimal-to-int cast truncates toward zero, so any fraction is dropped rather than
            // rounded.
            nRC_GXsfl_364 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_364"), ",", "."));
            // The current page and page count are kept as long values. No range check is applied
            // to them here, unlike the visible filter inputs further down.
            AV59GridCurrentPage = (long)(context.localUtil.CToN( cgiGet( "vGRIDCURRENTPAGE"), ",", "."));
            AV60GridPageCount = (long)(context.localUtil.CToN( cgiGet( "vGRIDPAGECOUNT"), ",", "."));
            // The applied-filters summary is kept as the raw posted string.
            AV61GridAppliedFilters = cgiGet( "vGRIDAPPLIEDFILTERS");
            // The filter dates for the three dynamic filter rows come from hidden fields, not from
            // the visible range text boxes read later. Each row has a from/to pair for creation
            // date, closing date and upload date. CToD is called here with format argument 0,
            // while the GXH_ comparisons at the end use 2.
            AV195INT_FechaCreacion1 = context.localUtil.CToD( cgiGet( "vINT_FECHACREACION1"), 0);
            AV196INT_FechaCreacion_To1 = context.localUtil.CToD( cgiGet( "vINT_FECHACREACION_TO1"), 0);
            AV22INT_OT_FechaCierre1 = context.localUtil.CToD( cgiGet( "vINT_OT_FECHACIERRE1"), 0);
            AV23INT_OT_FechaCierre_To1 = context.localUtil.CToD( cgiGet( "vINT_OT_FECHACIERRE_TO1"), 0);
            AV197INT_UploadFecha1 = context.localUtil.CToD( cgiGet( "vINT_UPLOADFECHA1"), 0);
            AV198INT_UploadFecha_To1 = context.localUtil.CToD( cgiGet( "vINT_UPLOADFECHA_TO1"), 0);
            AV200INT_FechaCreacion2 = context.localUtil.CToD( cgiGet( "vINT_FECHACREACION2"), 0);
            AV201INT_FechaCreacion_To2 = context.localUtil.CToD( cgiGet( "vINT_FECHACREACION_TO2"), 0);
            AV30INT_OT_FechaCierre2 = context.localUtil.CToD( cgiGet( "vINT_OT_FECHACIERRE2"), 0);
            AV31INT_OT_FechaCierre_To2 = context.localUtil.CToD( cgiGet( "vINT_OT_FECHACIERRE_TO2"), 0);
            AV202INT_UploadFecha2 = context.localUtil.CToD( cgiGet( "vINT_UPLOADFECHA2"), 0);
            AV203INT_UploadFecha_To2 = context.localUtil.CToD( cgiGet( "vINT_UPLOADFECHA_TO2"), 0);
            AV205INT_FechaCreacion3 = context.localUtil.CToD( cgiGet( "vINT_FECHACREACION3"), 0);
            AV206INT_FechaCreacion_To3 = context.localUtil.CToD( cgiGet( "vINT_FECHACREACION_TO3"), 0);
            AV38INT_OT_FechaCierre3 = context.localUtil.CToD( cgiGet( "vINT_OT_FECHACIERRE3"), 0);
            AV39INT_OT_FechaCierre_To3 = context.localUtil.CToD( cgiGet( "vINT_OT_FECHACIERRE_TO3"), 0);
            AV207INT_UploadFecha3 = context.localUtil.CToD( cgiGet( "vINT_UPLOADFECHA3"), 0);
            AV208INT_UploadFecha_To3 = context.localUtil.CToD( cgiGet( "vINT_UPLOADFECHA_TO3"), 0);
            // These are the from/to dates behind the date filters of the column drop-downs, read
            // the same way as the row dates. They are not part of the paging checks at the end of
            // the method.
            AV185DDO_INT_FechaCreacionAuxDate = context.localUtil.CToD( cgiGet( "vDDO_INT_FECHACREACIONAUXDATE"), 0);
            AV186DDO_INT_FechaCreacionAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_INT_FECHACREACIONAUXDATETO"), 0);
            AV54DDO_INT_OT_FechaCierreAuxDate = context.localUtil.CToD( cgiGet( "vDDO_INT_OT_FECHACIERREAUXDATE"), 0);
            AV55DDO_INT_OT_FechaCierreAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_INT_OT_FECHACIERREAUXDATETO"), 0);
            AV190DDO_INT_UploadFechaAuxDate = context.localUtil.CToD( cgiGet( "vDDO_INT_UPLOADFECHAAUXDATE"), 0);
            AV191DDO_INT_UploadFechaAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_INT_UPLOADFECHAAUXDATETO"), 0);
            // GRID_nFirstRecordOnPage is the offset of the first record shown. The GXH_ checks
            // below can only set it to 0, never move it forward. GRID_nEOF is restored as a short
            // flag from its own hidden field.
            GRID_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID_nFirstRecordOnPage"), ",", "."));
            GRID_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID_nEOF"), ",", "."));
            // The rows-per-page value is read and written straight back as a hidden field, so the
            // next response posts it again. NToC formats it with 6 digits and no decimals, and
            // LTrim strips any leading padding. A value of 20 is emitted as "20".
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // This block restores the properties of the user controls as the client last held
            // them: manage-filters menu, header panel, paging bar, export menu, grid column menu,
            // column selector and grid enhancer. Strings are stored as posted, booleans go through
            // StrToBool and numbers through CToN with a cast.
            Ddo_managefilters_Icontype = cgiGet( "DDO_MANAGEFILTERS_Icontype");
            Ddo_managefilters_Icon = cgiGet( "DDO_MANAGEFILTERS_Icon");
            Ddo_managefilters_Tooltip = cgiGet( "DDO_MANAGEFILTERS_Tooltip");
            Ddo_managefilters_Cls = cgiGet( "DDO_MANAGEFILTERS_Cls");
            Dvpanel_tableheader_Width = cgiGet( "DVPANEL_TABLEHEADER_Width");
            // Panel width settings, collapse state and icon options are restored as posted. The
            // collapsed flag therefore reflects the client's state and not the initial design
            // value.
            Dvpanel_tableheader_Autowidth = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Autowidth"));
            Dvpanel_tableheader_Autoheight = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Autoheight"));
            Dvpanel_tableheader_Cls = cgiGet( "DVPANEL_TABLEHEADER_Cls");
            Dvpanel_tableheader_Title = cgiGet( "DVPANEL_TABLEHEADER_Title");
            Dvpanel_tableheader_Collapsible = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Collapsible"));
            Dvpanel_tableheader_Collapsed = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Collapsed"));
            Dvpanel_tableheader_Showcollapseicon = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Showcollapseicon"));
            Dvpanel_tableheader_Iconposition = cgiGet( "DVPANEL_TABLEHEADER_Iconposition");
            Dvpanel_tableheader_Autoscroll = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Autoscroll"));
            // The paging-bar settings cover which navigation buttons show, how many page links to
            // list, where buttons and caption sit, and the rows-per-page selector with its
            // options. The texts it shows for empty grids and captions are also restored.
            Gridpaginationbar_Class = cgiGet( "GRIDPAGINATIONBAR_Class");
            Gridpaginationbar_Showfirst = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showfirst"));
            Gridpaginationbar_Showprevious = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showprevious"));
            Gridpaginationbar_Shownext = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Shownext"));
            Gridpaginationbar_Showlast = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showlast"));
            // Pagestoshow is parsed and cast to int with no bounds check. A value that is too
            // large for int is not filtered out here.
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
            // The export menu keeps the id of the title control it replaces, as a plain string.
            Ddo_agexport_Titlecontrolidtoreplace = cgiGet( "DDO_AGEXPORT_Titlecontrolidtoreplace");
            // The Ddo_grid values describe the column menu: column ids, sort values, sortable,
            // fixable and filter settings, data-list settings and format. They are kept as raw
            // strings; nothing here splits or validates them.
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
            // The column selector's caption, tooltip, class, option type, grid name and replaced
            // title id are restored as posted strings.
            Ddo_gridcolumnsselector_Caption = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Caption");
            Ddo_gridcolumnsselector_Tooltip = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Tooltip");
            Ddo_gridcolumnsselector_Cls = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Cls");
            Ddo_gridcolumnsselector_Dropdownoptionstype = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Dropdownoptionstype");
            Ddo_gridcolumnsselector_Gridinternalname = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Gridinternalname");
            Ddo_gridcolumnsselector_Titlecontrolidtoreplace = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Titlecontrolidtoreplace");
            // The grid enhancer's grid name and two feature switches are restored, the switches
            // through StrToBool.
            Grid_empowerer_Gridinternalname = cgiGet( "GRID_EMPOWERER_Gridinternalname");
            Grid_empowerer_Hastitlesettings = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hastitlesettings"));
            Grid_empowerer_Hascolumnsselector = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hascolumnsselector"));
            // GRID_Rows is read a second time from the same posted field and the hidden field is
            // written again. The number is the same as in the first read, and the third read
            // further down takes it from the same field as well.
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // From here the fields are ones the client sets when the user acts. They are the
            // selected page, the chosen rows per page, the column menu's active event key, its
            // filter values and selected column, the column-selector values, and the active keys
            // of the manage-filters and export menus. This method only stores them.
            Gridpaginationbar_Selectedpage = cgiGet( "GRIDPAGINATIONBAR_Selectedpage");
            // This is the second read of Rowsperpageselectedvalue from the same posted field, so
            // it holds the same number as the earlier read.
            Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
            Ddo_grid_Activeeventkey = cgiGet( "DDO_GRID_Activeeventkey");
            // The column menu posts a selected value and a from/to filtered text pair as separate
            // strings. Filteredtext_get and Filteredtextto_get are read into different fields from
            // the _set values restored earlier.
            Ddo_grid_Selectedvalue_get = cgiGet( "DDO_GRID_Selectedvalue_get");
            Ddo_grid_Filteredtextto_get = cgiGet( "DDO_GRID_Filteredtextto_get");
            Ddo_grid_Filteredtext_get = cgiGet( "DDO_GRID_Filteredtext_get");
            Ddo_grid_Selectedcolumn = cgiGet( "DDO_GRID_Selectedcolumn");
            Ddo_gridcolumnsselector_Columnsselectorvalues = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Columnsselectorvalues");
            Ddo_managefilters_Activeeventkey = cgiGet( "DDO_MANAGEFILTERS_Activeeventkey");
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // This is the last hidden value read before the visible filter controls. The export
            // menu's active key stays empty unless the client posted one.
            Ddo_agexport_Activeeventkey = cgiGet( "DDO_AGEXPORT_Activeeventkey");
            /* Read variables values. */
            cmbavDynamicfiltersselector1.Name = cmbavDynamicfiltersselector1_Internalname;
            cmbavDynamicfiltersselector1.CurrentValue = cgiGet( cmbavDynamicfiltersselector1_Internalname);
            AV17DynamicFiltersSelector1 = cgiGet( cmbavDynamicfiltersselector1_Internalname);
            AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
            cmbavDynamicfiltersoperator1.Name = cmbavDynamicfiltersoperator1_Internalname;
            cmbavDynamicfiltersoperator1.CurrentValue = cgiGet( cmbavDynamicfiltersoperator1_Internalname);
            // The operator goes through NumberUtil.Val and is cast to short with no range check,
            // unlike the numeric inputs that follow. AssignAttri receives it formatted with 4
            // digits and no decimals.
            AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator1_Internalname), "."));
            AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
            // The group id is stored as the posted text, with no trimming or case change.
            AV19VELRANEXGrupoID1 = cgiGet( edtavCcsgrupoid1_Internalname);
            AssignAttri("", false, "AV19VELRANEXGrupoID1", AV19VELRANEXGrupoID1);
            // This range check is the pattern used for every numeric filter input. The text is
            // parsed with CToN. If the result is below 0 or above the field's maximum, the
            // GXM_badnum message is queued under the variable's name, focus moves to the control,
            // wbErr is set and 0 is stored. The maximum here is 999999: 1000000 fails and 999999
            // passes. The text is parsed once for each bound.
            if ( ( context.localUtil.CToN( cgiGet( edtavCcscodigo1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCcscodigo1_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCCSCODIGO1");
               GX_FocusControl = edtavCcscodigo1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               // wbErr is set, but reading continues with every other field. Several bad inputs in
               // one post each add their own message, and GX_FocusControl ends on the last bad
               // control that was read.
               wbErr = true;
               // Because 0 is stored instead of the rejected text, the GXH_ comparison later sees
               // 0. If the previous value was not 0, the grid also goes back to its first record.
               AV20VELRANEXCodigo1 = 0;
               AssignAttri("", false, "AV20VELRANEXCodigo1", StringUtil.LTrimStr( (decimal)(AV20VELRANEXCodigo1), 6, 0));
            }
            else
            {
               // Only values inside the range reach the cast, so the int cast cannot overflow. A
               // fraction still passes the range test and is truncated: 12.7 becomes 12 and is
               // echoed as "12" by LTrimStr with 6 digits and 0 decimals.
               AV20VELRANEXCodigo1 = (int)(context.localUtil.CToN( cgiGet( edtavCcscodigo1_Internalname), ",", "."));
               AssignAttri("", false, "AV20VELRANEXCodigo1", StringUtil.LTrimStr( (decimal)(AV20VELRANEXCodigo1), 6, 0));
            }
            // The agent number follows the same 0 to 999999 rule, with its own message key and
            // focus control.
            if ( ( context.localUtil.CToN( cgiGet( edtavInt_agente1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavInt_agente1_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINT_AGENTE1");
               GX_FocusControl = edtavInt_agente1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV21INT_Agente1 = 0;
               AssignAttri("", false, "AV21INT_Agente1", StringUtil.LTrimStr( (decimal)(AV21INT_Agente1), 6, 0));
            }
            else
            {
               AV21INT_Agente1 = (int)(context.localUtil.CToN( cgiGet( edtavInt_agente1_Internalname), ",", "."));
               AssignAttri("", false, "AV21INT_Agente1", StringUtil.LTrimStr( (decimal)(AV21INT_Agente1), 6, 0));
            }
            // The text filters (document type, number, tax id, names, client, surnames) are stored
            // exactly as posted, with no length or format check.
            AV76INT_TipoDocto1 = cgiGet( edtavInt_tipodocto1_Internalname);
            AssignAttri("", false, "AV76INT_TipoDocto1", AV76INT_TipoDocto1);
            AV73INT_Numero1 = cgiGet( edtavInt_numero1_Internalname);
            AssignAttri("", false, "AV73INT_Numero1", AV73INT_Numero1);
            AV77INT_Rut1 = cgiGet( edtavInt_rut1_Internalname);
            AssignAttri("", false, "AV77INT_Rut1", AV77INT_Rut1);
            AV78INT_VELRANEXNombre1 = cgiGet( edtavInt_ccsnombre1_Internalname);
            AssignAttri("", false, "AV78INT_VELRANEXNombre1", AV78INT_VELRANEXNombre1);
            AV79INT_VELRANEXEmpresa1 = cgiGet( edtavInt_ccsempresa1_Internalname);
            AssignAttri("", false, "AV79INT_VELRANEXEmpresa1", AV79INT_VELRANEXEmpresa1);
            AV80INT_Nombres1 = cgiGet( edtavInt_nombres1_Internalname);
            AssignAttri("", false, "AV80INT_Nombres1", AV80INT_Nombres1);
            AV81INT_ClienteNORA1 = cgiGet( edtavInt_clientenora1_Internalname);
            AssignAttri("", false, "AV81INT_ClienteNORA1", AV81INT_ClienteNORA1);
            AV82INT_Apellidos1 = cgiGet( edtavInt_apellidos1_Internalname);
            AssignAttri("", false, "AV82INT_Apellidos1", AV82INT_Apellidos1);
            // The company name is upper-cased before it is stored. The value echoed by AssignAttri
            // and the one later compared with GXH_vINT_NOMBREEMPRESA1 are both the upper-case
            // form, so an input of "norte" is kept as "NORTE".
            AV83INT_NombreEmpresa1 = StringUtil.Upper( cgiGet( edtavInt_nombreempresa1_Internalname));
            AssignAttri("", false, "AV83INT_NombreEmpresa1", AV83INT_NombreEmpresa1);
            // The line number allows 0 to 9999. Every accepted value fits in a short, so the cast
            // cannot overflow; 10000 is rejected and stored as 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavInt_all_linea1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavInt_all_linea1_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINT_ALL_LINEA1");
               GX_FocusControl = edtavInt_all_linea1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV84INT_ALL_Linea1 = 0;
               AssignAttri("", false, "AV84INT_ALL_Linea1", StringUtil.LTrimStr( (decimal)(AV84INT_ALL_Linea1), 4, 0));
            }
            else
            {
               AV84INT_ALL_Linea1 = (short)(context.localUtil.CToN( cgiGet( edtavInt_all_linea1_Internalname), ",", "."));
               AssignAttri("", false, "AV84INT_ALL_Linea1", StringUtil.LTrimStr( (decimal)(AV84INT_ALL_Linea1), 4, 0));
            }
            // The item code is stored as posted text, while its description below is upper-cased
            // like the company name.
            AV85INT_ALL_Codigo1 = cgiGet( edtavInt_all_codigo1_Internalname);
            AssignAttri("", false, "AV85INT_ALL_Codigo1", AV85INT_ALL_Codigo1);
            AV86INT_ALL_Descripcion1 = StringUtil.Upper( cgiGet( edtavInt_all_descripcion1_Internalname));
            AssignAttri("", false, "AV86INT_ALL_Descripcion1", AV86INT_ALL_Descripcion1);
            // Quantity allows up to 9999.99, so 9999.99 passes and 10000 fails. The decimal is
            // stored without a cast and echoed by LTrimStr with length 7 and 2 decimals, which
            // fits that maximum.
            if ( ( context.localUtil.CToN( cgiGet( edtavInt_all_cantidad1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavInt_all_cantidad1_Internalname), ",", ".") > 9999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINT_ALL_CANTIDAD1");
               GX_FocusControl = edtavInt_all_cantidad1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV87INT_ALL_Cantidad1 = 0;
               AssignAttri("", false, "AV87INT_ALL_Cantidad1", StringUtil.LTrimStr( AV87INT_ALL_Cantidad1, 7, 2));
            }
            else
            {
               AV87INT_ALL_Cantidad1 = context.localUtil.CToN( cgiGet( edtavInt_all_cantidad1_Internalname), ",", ".");
               AssignAttri("", false, "AV87INT_ALL_Cantidad1", StringUtil.LTrimStr( AV87INT_ALL_Cantidad1, 7, 2));
            }
            // Price allows 0 to 999999999.99 and is echoed with length 12 and 2 decimals. A
            // negative value such as -5 is rejected and stored as 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavInt_all_precio1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavInt_all_precio1_Internalname), ",", ".") > 999999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINT_ALL_PRECIO1");
               GX_FocusControl = edtavInt_all_precio1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV88INT_ALL_Precio1 = 0;
               AssignAttri("", false, "AV88INT_ALL_Precio1", StringUtil.LTrimStr( AV88INT_ALL_Precio1, 12, 2));
            }
            else
            {
               AV88INT_ALL_Precio1 = context.localUtil.CToN( cgiGet( edtavInt_all_precio1_Internalname), ",", ".");
               AssignAttri("", false, "AV88INT_ALL_Precio1", StringUtil.LTrimStr( AV88INT_ALL_Precio1, 12, 2));
            }
            // Discount uses the same bounds as price. Price, discount and total are each checked
            // on their own; nothing here compares them with one another.
            if ( ( context.localUtil.CToN( cgiGet( edtavInt_all_descuento1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavInt_all_descuento1_Internalname), ",", ".") > 999999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINT_ALL_DESCUENTO1");
               GX_FocusControl = edtavInt_all_descuento1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV89INT_ALL_Descuento1 = 0;
               AssignAttri("", false, "AV89INT_ALL_Descuento1", StringUtil.LTrimStr( AV89INT_ALL_Descuento1, 12, 2));
            }
            else
            {
               AV89INT_ALL_Descuento1 = context.localUtil.CToN( cgiGet( edtavInt_all_descuento1_Internalname), ",", ".");
               AssignAttri("", false, "AV89INT_ALL_Descuento1", StringUtil.LTrimStr( AV89INT_ALL_Descuento1, 12, 2));
            }
            // Total follows the same 0 to 999999999.99 rule and the same zero-on-error handling.
            if ( ( context.localUtil.CToN( cgiGet( edtavInt_all_total1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavInt_all_total1_Internalname), ",", ".") > 999999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINT_ALL_TOTAL1");
               GX_FocusControl = edtavInt_all_total1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV90INT_ALL_Total1 = 0;
               AssignAttri("", false, "AV90INT_ALL_Total1", StringUtil.LTrimStr( AV90INT_ALL_Total1, 12, 2));
            }
            else
            {
               AV90INT_ALL_Total1 = context.localUtil.CToN( cgiGet( edtavInt_all_total1_Internalname), ",", ".");
               AssignAttri("", false, "AV90INT_ALL_Total1", StringUtil.LTrimStr( AV90INT_ALL_Total1, 12, 2));
            }
            // Part type, service, advisor and mechanic are stored as posted strings.
            AV91INT_ALL_TipoRepuesto1 = cgiGet( edtavInt_all_tiporepuesto1_Internalname);
            AssignAttri("", false, "AV91INT_ALL_TipoRepuesto1", AV91INT_ALL_TipoRepuesto1);
            AV92INT_ALL_Servicio1 = cgiGet( edtavInt_all_servicio1_Internalname);
            AssignAttri("", false, "AV92INT_ALL_Servicio1", AV92INT_ALL_Servicio1);
            AV93INT_ALL_Asesor1 = cgiGet( edtavInt_all_asesor1_Internalname);
            AssignAttri("", false, "AV93INT_ALL_Asesor1", AV93INT_ALL_Asesor1);
            AV94INT_ALL_Mecanico1 = cgiGet( edtavInt_all_mecanico1_Internalname);
            AssignAttri("", false, "AV94INT_ALL_Mecanico1", AV94INT_ALL_Mecanico1);
            // The date range text boxes are stored as typed and are not parsed here. The date
            // values used for the row come from the vINT_ hidden fields read at the start of the
            // POST branch.
            AV210INT_FechaCreacion_RangeText1 = cgiGet( edtavInt_fechacreacion_rangetext1_Internalname);
            AssignAttri("", false, "AV210INT_FechaCreacion_RangeText1", AV210INT_FechaCreacion_RangeText1);
            AV70INT_OT_FechaCierre_RangeText1 = cgiGet( edtavInt_ot_fechacierre_rangetext1_Internalname);
            AssignAttri("", false, "AV70INT_OT_FechaCierre_RangeText1", AV70INT_OT_FechaCierre_RangeText1);
            AV211INT_UploadFecha_RangeText1 = cgiGet( edtavInt_uploadfecha_rangetext1_Internalname);
            AssignAttri("", false, "AV211INT_UploadFecha_RangeText1", AV211INT_UploadFecha_RangeText1);
            // The upload hour is kept as text. It is compared as a string, not as a time, in the
            // paging checks.
            AV199INT_UploadHora1 = cgiGet( edtavInt_uploadhora1_Internalname);
            AssignAttri("", false, "AV199INT_UploadHora1", AV199INT_UploadHora1);
            // The second filter row repeats the first row's steps field for field, with the same
            // ranges, upper-casing and error handling. It writes into its own AV variables, whose
            // names end in 2.
            cmbavDynamicfiltersselector2.Name = cmbavDynamicfiltersselector2_Internalname;
            cmbavDynamicfiltersselector2.CurrentValue = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            AV25DynamicFiltersSelector2 = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            AssignAttri("", false, "AV25DynamicFiltersSelector2", AV25DynamicFiltersSelector2);
            cmbavDynamicfiltersoperator2.Name = cmbavDynamicfiltersoperator2_Internalname;
            cmbavDynamicfiltersoperator2.CurrentValue = cgiGet( cmbavDynamicfiltersoperator2_Internalname);
            AV26DynamicFiltersOperator2 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator2_Internalname), "."));
            AssignAttri("", false, "AV26DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator2), 4, 0));
            AV27VELRANEXGrupoID2 = cgiGet( edtavCcsgrupoid2_Internalname);
            AssignAttri("", false, "AV27VELRANEXGrupoID2", AV27VELRANEXGrupoID2);
            // The code in row 2 is limited to 0 to 999999. An error here queues the message under
            // vCCSCODIGO2, so each row's errors point at its own control.
            if ( ( context.localUtil.CToN( cgiGet( edtavCcscodigo2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCcscodigo2_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCCSCODIGO2");
               GX_FocusControl = edtavCcscodigo2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV28VELRANEXCodigo2 = 0;
               AssignAttri("", false, "AV28VELRANEXCodigo2", StringUtil.LTrimStr( (decimal)(AV28VELRANEXCodigo2), 6, 0));
            }
            else
            {
               AV28VELRANEXCodigo2 = (int)(context.localUtil.CToN( cgiGet( edtavCcscodigo2_Internalname), ",", "."));
               AssignAttri("", false, "AV28VELRANEXCodigo2", StringUtil.LTrimStr( (decimal)(AV28VELRANEXCodigo2), 6, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavInt_agente2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavInt_agente2_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINT_AGENTE2");
               GX_FocusControl = edtavInt_agente2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV29INT_Agente2 = 0;
               AssignAttri("", false, "AV29INT_Agente2", StringUtil.LTrimStr( (decimal)(AV29INT_Agente2), 6, 0));
            }
            else
            {
               AV29INT_Agente2 = (int)(context.localUtil.CToN( cgiGet( edtavInt_agente2_Internalname), ",", "."));
               AssignAttri("", false, "AV29INT_Agente2", StringUtil.LTrimStr( (decimal)(AV29INT_Agente2), 6, 0));
            }
            AV95INT_TipoDocto2 = cgiGet( edtavInt_tipodocto2_Internalname);
            AssignAttri("", false, "AV95INT_TipoDocto2", AV95INT_TipoDocto2);
            AV74INT_Numero2 = cgiGet( edtavInt_numero2_Internalname);
            AssignAttri("", false, "AV74INT_Numero2", AV74INT_Numero2);
            AV96INT_Rut2 = cgiGet( edtavInt_rut2_Internalname);
            AssignAttri("", false, "AV96INT_Rut2", AV96INT_Rut2);
            AV97INT_VELRANEXNombre2 = cgiGet( edtavInt_ccsnombre2_Internalname);
            AssignAttri("", false, "AV97INT_VELRANEXNombre2", AV97INT_VELRANEXNombre2);
            AV98INT_VELRANEXEmpresa2 = cgiGet( edtavInt_ccsempresa2_Internalname);
            AssignAttri("", false, "AV98INT_VELRANEXEmpresa2", AV98INT_VELRANEXEmpresa2);
            AV99INT_Nombres2 = cgiGet( edtavInt_nombres2_Internalname);
            AssignAttri("", false, "AV99INT_Nombres2", AV99INT_Nombres2);
            AV100INT_ClienteNORA2 = cgiGet( edtavInt_clientenora2_Internalname);
            AssignAttri("", false, "AV100INT_ClienteNORA2", AV100INT_ClienteNORA2);
            AV101INT_Apellidos2 = cgiGet( edtavInt_apellidos2_Internalname);
            AssignAttri("", false, "AV101INT_Apellidos2", AV101INT_Apellidos2);
            AV102INT_NombreEmpresa2 = StringUtil.Upper( cgiGet( edtavInt_nombreempresa2_Internalname));
            AssignAttri("", false, "AV102INT_NombreEmpresa2", AV102INT_NombreEmpresa2);
            // The line number in row 2 is limited to 0 to 9999 and cast to short after the check.
            if ( ( context.localUtil.CToN( cgiGet( edtavInt_all_linea2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavInt_all_linea2_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINT_ALL_LINEA2");
               GX_FocusControl = edtavInt_all_linea2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV103INT_ALL_Linea2 = 0;
               AssignAttri("", false, "AV103INT_ALL_Linea2", StringUtil.LTrimStr( (decimal)(AV103INT_ALL_Linea2), 4, 0));
            }
            else
            {
               AV103INT_ALL_Linea2 = (short)(context.localUtil.CToN( cgiGet( edtavInt_all_linea2_Internalname), ",", "."));
               AssignAttri("", false, "AV103INT_ALL_Linea2", StringUtil.LTrimStr( (decimal)(AV103INT_ALL_Linea2), 4, 0));
            }
            AV104INT_ALL_Codigo2 = cgiGet( edtavInt_all_codigo2_Internalname);
            AssignAttri("", false, "AV104INT_ALL_Codigo2", AV104INT_ALL_Codigo2);
            AV105INT_ALL_Descripcion2 = StringUtil.Upper( cgiGet( edtavInt_all_descripcion2_Internalname));
            AssignAttri("", false, "AV105INT_ALL_Descripcion2", AV105INT_ALL_Descripcion2);
            // Quantity, price, discount and total in row 2 keep the same bounds as in row 1:
            // 9999.99 for quantity and 999999999.99 for the other three.
            if ( ( context.localUtil.CToN( cgiGet( edtavInt_all_cantidad2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavInt_all_cantidad2_Internalname), ",", ".") > 9999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINT_ALL_CANTIDAD2");
               GX_FocusControl = edtavInt_all_cantidad2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV106INT_ALL_Cantidad2 = 0;
               AssignAttri("", false, "AV106INT_ALL_Cantidad2", StringUtil.LTrimStr( AV106INT_ALL_Cantidad2, 7, 2));
            }
            else
            {
               AV106INT_ALL_Cantidad2 = context.localUtil.CToN( cgiGet( edtavInt_all_cantidad2_Internalname), ",", ".");
               AssignAttri("", false, "AV106INT_ALL_Cantidad2", StringUtil.LTrimStr( AV106INT_ALL_Cantidad2, 7, 2));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavInt_all_precio2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavInt_all_precio2_Internalname), ",", ".") > 999999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINT_ALL_PRECIO2");
               GX_FocusControl = edtavInt_all_precio2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV107INT_ALL_Precio2 = 0;
               AssignAttri("", false, "AV107INT_ALL_Precio2", StringUtil.LTrimStr( AV107INT_ALL_Precio2, 12, 2));
            }
            else
            {
               AV107INT_ALL_Precio2 = context.localUtil.CToN( cgiGet( edtavInt_all_precio2_Internalname), ",", ".");
               AssignAttri("", false, "AV107INT_ALL_Precio2", StringUtil.LTrimStr( AV107INT_ALL_Precio2, 12, 2));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavInt_all_descuento2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavInt_all_descuento2_Internalname), ",", ".") > 999999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINT_ALL_DESCUENTO2");
               GX_FocusControl = edtavInt_all_descuento2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV108INT_ALL_Descuento2 = 0;
               AssignAttri("", false, "AV108INT_ALL_Descuento2", StringUtil.LTrimStr( AV108INT_ALL_Descuento2, 12, 2));
            }
            else
            {
               AV108INT_ALL_Descuento2 = context.localUtil.CToN( cgiGet( edtavInt_all_descuento2_Internalname), ",", ".");
               AssignAttri("", false, "AV108INT_ALL_Descuento2", StringUtil.LTrimStr( AV108INT_ALL_Descuento2, 12, 2));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavInt_all_total2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavInt_all_total2_Internalname), ",", ".") > 999999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINT_ALL_TOTAL2");
               GX_FocusControl = edtavInt_all_total2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV109INT_ALL_Total2 = 0;
               AssignAttri("", false, "AV109INT_ALL_Total2", StringUtil.LTrimStr( AV109INT_ALL_Total2, 12, 2));
            }
            else
            {
               AV109INT_ALL_Total2 = context.localUtil.CToN( cgiGet( edtavInt_all_total2_Internalname), ",", ".");
               AssignAttri("", false, "AV109INT_ALL_Total2", StringUtil.LTrimStr( AV109INT_ALL_Total2, 12, 2));
            }
            AV110INT_ALL_TipoRepuesto2 = cgiGet( edtavInt_all_tiporepuesto2_Internalname);
            AssignAttri("", false, "AV110INT_ALL_TipoRepuesto2", AV110INT_ALL_TipoRepuesto2);
            AV111INT_ALL_Servicio2 = cgiGet( edtavInt_all_servicio2_Internalname);
            AssignAttri("", false, "AV111INT_ALL_Servicio2", AV111INT_ALL_Servicio2);
            AV112INT_ALL_Asesor2 = cgiGet( edtavInt_all_asesor2_Internalname);
            AssignAttri("", false, "AV112INT_ALL_Asesor2", AV112INT_ALL_Asesor2);
            AV113INT_ALL_Mecanico2 = cgiGet( edtavInt_all_mecanico2_Internalname);
            AssignAttri("", false, "AV113INT_ALL_Mecanico2", AV113INT_ALL_Mecanico2);
            // The range texts and upload hour of row 2 are stored as typed, the same as in row 1.
            AV212INT_FechaCreacion_RangeText2 = cgiGet( edtavInt_fechacreacion_rangetext2_Internalname);
            AssignAttri("", false, "AV212INT_FechaCreacion_RangeText2", AV212INT_FechaCreacion_RangeText2);
            AV71INT_OT_FechaCierre_RangeText2 = cgiGet( edtavInt_ot_fechacierre_rangetext2_Internalname);
            AssignAttri("", false, "AV71INT_OT_FechaCierre_RangeText2", AV71INT_OT_FechaCierre_RangeText2);
            AV213INT_UploadFecha_RangeText2 = cgiGet( edtavInt_uploadfecha_rangetext2_Internalname);
            AssignAttri("", false, "AV213INT_UploadFecha_RangeText2", AV213INT_UploadFecha_RangeText2);
            AV204INT_UploadHora2 = cgiGet( edtavInt_uploadhora2_Internalname);
            AssignAttri("", false, "AV204INT_UploadHora2", AV204INT_UploadHora2);
            // The third filter row repeats the same steps again, writing into the variables whose
            // names end in 3.
            cmbavDynamicfiltersselector3.Name = cmbavDynamicfiltersselector3_Internalname;
            cmbavDynamicfiltersselector3.CurrentValue = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            AV33DynamicFiltersSelector3 = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            AssignAttri("", false, "AV33DynamicFiltersSelector3", AV33DynamicFiltersSelector3);
            cmbavDynamicfiltersoperator3.Name = cmbavDynamicfiltersoperator3_Internalname;
            cmbavDynamicfiltersoperator3.CurrentValue = cgiGet( cmbavDynamicfiltersoperator3_Internalname);
            AV34DynamicFiltersOperator3 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator3_Internalname), "."));
            AssignAttri("", false, "AV34DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV34DynamicFiltersOperator3), 4, 0));
            AV35VELRANEXGrupoID3 = cgiGet( edtavCcsgrupoid3_Internalname);
            AssignAttri("", false, "AV35VELRANEXGrupoID3", AV35VELRANEXGrupoID3);
            // The code in row 3 uses the same 0 to 999999 bound. A failure also resets the value
            // to 0 and moves focus to this row's control.
            if ( ( context.localUtil.CToN( cgiGet( edtavCcscodigo3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCcscodigo3_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCCSCODIGO3");
               GX_FocusControl = edtavCcscodigo3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV36VELRANEXCodigo3 = 0;
               AssignAttri("", false, "AV36VELRANEXCodigo3", StringUtil.LTrimStr( (decimal)(AV36VELRANEXCodigo3), 6, 0));
            }
            else
            {
               AV36VELRANEXCodigo3 = (int)(context.localUtil.CToN( cgiGet( edtavCcscodigo3_Internalname), ",", "."));
               AssignAttri("", false, "AV36VELRANEXCodigo3", StringUtil.LTrimStr( (decimal)(AV36VELRANEXCodigo3), 6, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavInt_agente3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavInt_agente3_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINT_AGENTE3");
               GX_FocusControl = edtavInt_agente3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV37INT_Agente3 = 0;
               AssignAttri("", false, "AV37INT_Agente3", StringUtil.LTrimStr( (decimal)(AV37INT_Agente3), 6, 0));
            }
            else
            {
               AV37INT_Agente3 = (int)(context.localUtil.CToN( cgiGet( edtavInt_agente3_Internalname), ",", "."));
               AssignAttri("", false, "AV37INT_Agente3", StringUtil.LTrimStr( (decimal)(AV37INT_Agente3), 6, 0));
            }
            AV114INT_TipoDocto3 = cgiGet( edtavInt_tipodocto3_Internalname);
            AssignAttri("", false, "AV114INT_TipoDocto3", AV114INT_TipoDocto3);
            AV75INT_Numero3 = cgiGet( edtavInt_numero3_Internalname);
            AssignAttri("", false, "AV75INT_Numero3", AV75INT_Numero3);
            AV115INT_Rut3 = cgiGet( edtavInt_rut3_Internalname);
            AssignAttri("", false, "AV115INT_Rut3", AV115INT_Rut3);
            AV116INT_VELRANEXNombre3 = cgiGet( edtavInt_ccsnombre3_Internalname);
            AssignAttri("", false, "AV116INT_VELRANEXNombre3", AV116INT_VELRANEXNombre3);
            AV117INT_VELRANEXEmpresa3 = cgiGet( edtavInt_ccsempresa3_Internalname);
            AssignAttri("", false, "AV117INT_VELRANEXEmpresa3", AV117INT_VELRANEXEmpresa3);
            AV118INT_Nombres3 = cgiGet( edtavInt_nombres3_Internalname);
            AssignAttri("", false, "AV118INT_Nombres3", AV118INT_Nombres3);
            AV119INT_ClienteNORA3 = cgiGet( edtavInt_clientenora3_Internalname);
            AssignAttri("", false, "AV119INT_ClienteNORA3", AV119INT_ClienteNORA3);
            AV120INT_Apellidos3 = cgiGet( edtavInt_apellidos3_Internalname);
            AssignAttri("", false, "AV120INT_Apellidos3", AV120INT_Apellidos3);
            AV121INT_NombreEmpresa3 = StringUtil.Upper( cgiGet( edtavInt_nombreempresa3_Internalname));
            AssignAttri("", false, "AV121INT_NombreEmpresa3", AV121INT_NombreEmpresa3);
            // The line number in row 3 is bounded 0 to 9999 before the short cast.
            if ( ( context.localUtil.CToN( cgiGet( edtavInt_all_linea3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavInt_all_linea3_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINT_ALL_LINEA3");
               GX_FocusControl = edtavInt_all_linea3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV122INT_ALL_Linea3 = 0;
               AssignAttri("", false, "AV122INT_ALL_Linea3", StringUtil.LTrimStr( (decimal)(AV122INT_ALL_Linea3), 4, 0));
            }
            else
            {
               AV122INT_ALL_Linea3 = (short)(context.localUtil.CToN( cgiGet( edtavInt_all_linea3_Internalname), ",", "."));
               AssignAttri("", false, "AV122INT_ALL_Linea3", StringUtil.LTrimStr( (decimal)(AV122INT_ALL_Linea3), 4, 0));
            }
            AV123INT_ALL_Codigo3 = cgiGet( edtavInt_all_codigo3_Internalname);
            AssignAttri("", false, "AV123INT_ALL_Codigo3", AV123INT_ALL_Codigo3);
            AV124INT_ALL_Descripcion3 = StringUtil.Upper( cgiGet( edtavInt_all_descripcion3_Internalname));
            AssignAttri("", false, "AV124INT_ALL_Descripcion3", AV124INT_ALL_Descripcion3);
            // Row 3 repeats the decimal bounds of the other rows for quantity, price, discount and
            // total.
            if ( ( context.localUtil.CToN( cgiGet( edtavInt_all_cantidad3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavInt_all_cantidad3_Internalname), ",", ".") > 9999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINT_ALL_CANTIDAD3");
               GX_FocusControl = edtavInt_all_cantidad3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV125INT_ALL_Cantidad3 = 0;
               AssignAttri("", false, "AV125INT_ALL_Cantidad3", StringUtil.LTrimStr( AV125INT_ALL_Cantidad3, 7, 2));
            }
            else
            {
               AV125INT_ALL_Cantidad3 = context.localUtil.CToN( cgiGet( edtavInt_all_cantidad3_Internalname), ",", ".");
               AssignAttri("", false, "AV125INT_ALL_Cantidad3", StringUtil.LTrimStr( AV125INT_ALL_Cantidad3, 7, 2));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavInt_all_precio3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavInt_all_precio3_Internalname), ",", ".") > 999999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINT_ALL_PRECIO3");
               GX_FocusControl = edtavInt_all_precio3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV126INT_ALL_Precio3 = 0;
               AssignAttri("", false, "AV126INT_ALL_Precio3", StringUtil.LTrimStr( AV126INT_ALL_Precio3, 12, 2));
            }
            else
            {
               AV126INT_ALL_Precio3 = context.localUtil.CToN( cgiGet( edtavInt_all_precio3_Internalname), ",", ".");
               AssignAttri("", false, "AV126INT_ALL_Precio3", StringUtil.LTrimStr( AV126INT_ALL_Precio3, 12, 2));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavInt_all_descuento3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavInt_all_descuento3_Internalname), ",", ".") > 999999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINT_ALL_DESCUENTO3");
               GX_FocusControl = edtavInt_all_descuento3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV127INT_ALL_Descuento3 = 0;
               AssignAttri("", false, "AV127INT_ALL_Descuento3", StringUtil.LTrimStr( AV127INT_ALL_Descuento3, 12, 2));
            }
            else
            {
               AV127INT_ALL_Descuento3 = context.localUtil.CToN( cgiGet( edtavInt_all_descuento3_Internalname), ",", ".");
               AssignAttri("", false, "AV127INT_ALL_Descuento3", StringUtil.LTrimStr( AV127INT_ALL_Descuento3, 12, 2));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavInt_all_total3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavInt_all_total3_Internalname), ",", ".") > 999999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINT_ALL_TOTAL3");
               GX_FocusControl = edtavInt_all_total3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV128INT_ALL_Total3 = 0;
               AssignAttri("", false, "AV128INT_ALL_Total3", StringUtil.LTrimStr( AV128INT_ALL_Total3, 12, 2));
            }
            else
            {
               AV128INT_ALL_Total3 = context.localUtil.CToN( cgiGet( edtavInt_all_total3_Internalname), ",", ".");
               AssignAttri("", false, "AV128INT_ALL_Total3", StringUtil.LTrimStr( AV128INT_ALL_Total3, 12, 2));
            }
            AV129INT_ALL_TipoRepuesto3 = cgiGet( edtavInt_all_tiporepuesto3_Internalname);
            AssignAttri("", false, "AV129INT_ALL_TipoRepuesto3", AV129INT_ALL_TipoRepuesto3);
            AV130INT_ALL_Servicio3 = cgiGet( edtavInt_all_servicio3_Internalname);
            AssignAttri("", false, "AV130INT_ALL_Servicio3", AV130INT_ALL_Servicio3);
            AV131INT_ALL_Asesor3 = cgiGet( edtavInt_all_asesor3_Internalname);
            AssignAttri("", false, "AV131INT_ALL_Asesor3", AV131INT_ALL_Asesor3);
            AV132INT_ALL_Mecanico3 = cgiGet( edtavInt_all_mecanico3_Internalname);
            AssignAttri("", false, "AV132INT_ALL_Mecanico3", AV132INT_ALL_Mecanico3);
            AV214INT_FechaCreacion_RangeText3 = cgiGet( edtavInt_fechacreacion_rangetext3_Internalname);
            AssignAttri("", false, "AV214INT_FechaCreacion_RangeText3", AV214INT_FechaCreacion_RangeText3);
            AV72INT_OT_FechaCierre_RangeText3 = cgiGet( edtavInt_ot_fechacierre_rangetext3_Internalname);
            AssignAttri("", false, "AV72INT_OT_FechaCierre_RangeText3", AV72INT_OT_FechaCierre_RangeText3);
            AV215INT_UploadFecha_RangeText3 = cgiGet( edtavInt_uploadfecha_rangetext3_Internalname);
            AssignAttri("", false, "AV215INT_UploadFecha_RangeText3", AV215INT_UploadFecha_RangeText3);
            AV209INT_UploadHora3 = cgiGet( edtavInt_uploadhora3_Internalname);
            AssignAttri("", false, "AV209INT_UploadHora3", AV209INT_UploadHora3);
            // The text boxes of the column menu's three date filters are stored as typed strings
            // next to the hidden aux dates read earlier.
            AV187DDO_INT_FechaCreacionAuxDateText = cgiGet( edtavDdo_int_fechacreacionauxdatetext_Internalname);
            AssignAttri("", false, "AV187DDO_INT_FechaCreacionAuxDateText", AV187DDO_INT_FechaCreacionAuxDateText);
            AV56DDO_INT_OT_FechaCierreAuxDateText = cgiGet( edtavDdo_int_ot_fechacierreauxdatetext_Internalname);
            AssignAttri("", false, "AV56DDO_INT_OT_FechaCierreAuxDateText", AV56DDO_INT_OT_FechaCierreAuxDateText);
            AV192DDO_INT_UploadFechaAuxDateText = cgiGet( edtavDdo_int_uploadfechaauxdatetext_Internalname);
            AssignAttri("", false, "AV192DDO_INT_UploadFechaAuxDateText", AV192DDO_INT_UploadFechaAuxDateText);
            // GXKey holds the GX_SESSION_ID cookie decrypted with the server key from
            // Crypto.GetServerKey. Nothing else in this method reads it.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Each GXH_ hidden field carries the value a filter had when the page was last sent.
            // If a current value differs, GRID_nFirstRecordOnPage becomes 0, so the grid restarts
            // at its first record instead of keeping an offset computed under the old filter. The
            // checks only ever set 0 and never restore the posted offset, so one changed filter is
            // enough.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR1"), AV17DynamicFiltersSelector1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Numeric filters are compared as decimals after the GXH_ text is parsed, so "05" and
            // "5" count as equal. Text filters use StrCmp and treat those two strings as
            // different.
            if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR1"), ",", ".") != Convert.ToDecimal( AV18DynamicFiltersOperator1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID1"), AV19VELRANEXGrupoID1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // When the code was rejected above, the value compared here is the stored 0, not the
            // text that was typed.
            if ( context.localUtil.CToN( cgiGet( "GXH_vCCSCODIGO1"), ",", ".") != Convert.ToDecimal( AV20VELRANEXCodigo1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vINT_AGENTE1"), ",", ".") != Convert.ToDecimal( AV21INT_Agente1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_TIPODOCTO1"), AV76INT_TipoDocto1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_NUMERO1"), AV73INT_Numero1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_RUT1"), AV77INT_Rut1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_CCSNOMBRE1"), AV78INT_VELRANEXNombre1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_CCSEMPRESA1"), AV79INT_VELRANEXEmpresa1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_NOMBRES1"), AV80INT_Nombres1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_CLIENTENORA1"), AV81INT_ClienteNORA1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_APELLIDOS1"), AV82INT_Apellidos1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The value compared here is the upper-cased company name stored above, not the raw
            // input.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_NOMBREEMPRESA1"), AV83INT_NombreEmpresa1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vINT_ALL_LINEA1"), ",", ".") != Convert.ToDecimal( AV84INT_ALL_Linea1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_ALL_CODIGO1"), AV85INT_ALL_Codigo1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_ALL_DESCRIPCION1"), AV86INT_ALL_Descripcion1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Quantity is compared as a decimal, so 10 and 10.00 count as equal and do not reset
            // the offset.
            if ( context.localUtil.CToN( cgiGet( "GXH_vINT_ALL_CANTIDAD1"), ",", ".") != Convert.ToDecimal( AV87INT_ALL_Cantidad1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vINT_ALL_PRECIO1"), ",", ".") != Convert.ToDecimal( AV88INT_ALL_Precio1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vINT_ALL_DESCUENTO1"), ",", ".") != Convert.ToDecimal( AV89INT_ALL_Descuento1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vINT_ALL_TOTAL1"), ",", ".") != Convert.ToDecimal( AV90INT_ALL_Total1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_ALL_TIPOREPUESTO1"), AV91INT_ALL_TipoRepuesto1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_ALL_SERVICIO1"), AV92INT_ALL_Servicio1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_ALL_ASESOR1"), AV93INT_ALL_Asesor1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_ALL_MECANICO1"), AV94INT_ALL_Mecanico1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The upload hour is compared as text, so two spellings of the same time still count
            // as a change.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_UPLOADHORA1"), AV199INT_UploadHora1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The row 2 comparisons follow the same pattern: selector and operator first, then
            // each filter in the same order as row 1.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR2"), AV25DynamicFiltersSelector2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR2"), ",", ".") != Convert.ToDecimal( AV26DynamicFiltersOperator2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID2"), AV27VELRANEXGrupoID2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vCCSCODIGO2"), ",", ".") != Convert.ToDecimal( AV28VELRANEXCodigo2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vINT_AGENTE2"), ",", ".") != Convert.ToDecimal( AV29INT_Agente2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_TIPODOCTO2"), AV95INT_TipoDocto2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_NUMERO2"), AV74INT_Numero2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_RUT2"), AV96INT_Rut2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_CCSNOMBRE2"), AV97INT_VELRANEXNombre2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_CCSEMPRESA2"), AV98INT_VELRANEXEmpresa2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_NOMBRES2"), AV99INT_Nombres2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_CLIENTENORA2"), AV100INT_ClienteNORA2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_APELLIDOS2"), AV101INT_Apellidos2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_NOMBREEMPRESA2"), AV102INT_NombreEmpresa2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The numeric fields of row 2 are compared through CToN, and its text fields through
            // StrCmp.
            if ( context.localUtil.CToN( cgiGet( "GXH_vINT_ALL_LINEA2"), ",", ".") != Convert.ToDecimal( AV103INT_ALL_Linea2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_ALL_CODIGO2"), AV104INT_ALL_Codigo2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_ALL_DESCRIPCION2"), AV105INT_ALL_Descripcion2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vINT_ALL_CANTIDAD2"), ",", ".") != Convert.ToDecimal( AV106INT_ALL_Cantidad2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vINT_ALL_PRECIO2"), ",", ".") != Convert.ToDecimal( AV107INT_ALL_Precio2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vINT_ALL_DESCUENTO2"), ",", ".") != Convert.ToDecimal( AV108INT_ALL_Descuento2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vINT_ALL_TOTAL2"), ",", ".") != Convert.ToDecimal( AV109INT_ALL_Total2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_ALL_TIPOREPUESTO2"), AV110INT_ALL_TipoRepuesto2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_ALL_SERVICIO2"), AV111INT_ALL_Servicio2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_ALL_ASESOR2"), AV112INT_ALL_Asesor2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_ALL_MECANICO2"), AV113INT_ALL_Mecanico2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_UPLOADHORA2"), AV204INT_UploadHora2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The row 3 comparisons repeat the pattern once more, against the variables whose
            // names end in 3.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR3"), AV33DynamicFiltersSelector3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR3"), ",", ".") != Convert.ToDecimal( AV34DynamicFiltersOperator3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID3"), AV35VELRANEXGrupoID3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vCCSCODIGO3"), ",", ".") != Convert.ToDecimal( AV36VELRANEXCodigo3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vINT_AGENTE3"), ",", ".") != Convert.ToDecimal( AV37INT_Agente3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_TIPODOCTO3"), AV114INT_TipoDocto3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_NUMERO3"), AV75INT_Numero3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_RUT3"), AV115INT_Rut3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_CCSNOMBRE3"), AV116INT_VELRANEXNombre3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_CCSEMPRESA3"), AV117INT_VELRANEXEmpresa3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_NOMBRES3"), AV118INT_Nombres3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_CLIENTENORA3"), AV119INT_ClienteNORA3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_APELLIDOS3"), AV120INT_Apellidos3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_NOMBREEMPRESA3"), AV121INT_NombreEmpresa3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // For row 3's numeric fields, a value zeroed by a failed range check is compared as 0
            // here.
            if ( context.localUtil.CToN( cgiGet( "GXH_vINT_ALL_LINEA3"), ",", ".") != Convert.ToDecimal( AV122INT_ALL_Linea3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_ALL_CODIGO3"), AV123INT_ALL_Codigo3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_ALL_DESCRIPCION3"), AV124INT_ALL_Descripcion3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vINT_ALL_CANTIDAD3"), ",", ".") != Convert.ToDecimal( AV125INT_ALL_Cantidad3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vINT_ALL_PRECIO3"), ",", ".") != Convert.ToDecimal( AV126INT_ALL_Precio3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vINT_ALL_DESCUENTO3"), ",", ".") != Convert.ToDecimal( AV127INT_ALL_Descuento3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vINT_ALL_TOTAL3"), ",", ".") != Convert.ToDecimal( AV128INT_ALL_Total3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_ALL_TIPOREPUESTO3"), AV129INT_ALL_TipoRepuesto3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_ALL_SERVICIO3"), AV130INT_ALL_Servicio3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_ALL_ASESOR3"), AV131INT_ALL_Asesor3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_ALL_MECANICO3"), AV132INT_ALL_Mecanico3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINT_UPLOADHORA3"), AV209INT_UploadHora3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Dates are compared after ResetTime on both sides, so only the day matters. The GXH_
            // text is parsed with CToD format argument 2, not the 0 used when the hidden dates
            // were read. Only the start date of each pair is compared; a change to a _To date, a
            // range text or a column-menu date alone leaves the offset as posted.
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vINT_FECHACREACION1"), 2)) != DateTimeUtil.ResetTime(AV195INT_FechaCreacion1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The closing date of row 1 is checked the same way, with ResetTime on both sides.
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vINT_OT_FECHACIERRE1"), 2)) != DateTimeUtil.ResetTime(AV22INT_OT_FechaCierre1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vINT_UPLOADFECHA1"), 2)) != DateTimeUtil.ResetTime(AV197INT_UploadFecha1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The three start dates of row 2 (creation, closing, upload) are compared in the same
            // way.
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vINT_FECHACREACION2"), 2)) != DateTimeUtil.ResetTime(AV200INT_FechaCreacion2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vINT_OT_FECHACIERRE2"), 2)) != DateTimeUtil.ResetTime(AV30INT_OT_FechaCierre2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vINT_UPLOADFECHA2"), 2)) != DateTimeUtil.ResetTime(AV202INT_UploadFecha2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The three start dates of row 3 complete the checks. After the last one,
            // GRID_nFirstRecordOnPage is 0 if any compared value changed, and otherwise keeps the
            // posted offset.
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vINT_FECHACREACION3"), 2)) != DateTimeUtil.ResetTime(AV205INT_FechaCreacion3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vINT_OT_FECHACIERRE3"), 2)) != DateTimeUtil.ResetTime(AV38INT_OT_FechaCierre3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vINT_UPLOADFECHA3"), 2)) != DateTimeUtil.ResetTime(AV207INT_UploadFecha3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // Requests that are not POST run dynload_actions instead. None of the fields above are
            // read, so they keep whatever before_start_formulas and E376X2 left in them.
            dynload_actions( ) ;
         }
      }
	}
}

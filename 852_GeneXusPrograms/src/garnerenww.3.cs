/*
 * Reads a posted request back into the page state of garnerenww before its events run. STRUP3D0
 * first runs before_start_formulas and E373D2 with context.wbGlbDoneStart held at 0. Then, only
 * for a POST, it copies hidden structured data, grid paging numbers, date bounds and control
 * properties out of the request, followed by three rows of dynamic filter inputs, where two
 * numeric inputs per row are range-checked and zeroed on error. Last, each current filter value is
 * compared with its GXH_ hidden counterpart, and any difference sets GRID_nFirstRecordOnPage to 0.
 * Any other request method goes to dynload_actions instead.
 */
using System;
using System.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Cryptography;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search ;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.WebControls;
using GeneXus.Encryption ;
using GeneXus.Http.Server ;
using GxClasses.Web ;
using GeneXus.XML.Schema ;
using GeneXus.Reports;
using GeneXus.Management;
namespace GeneXus.Programs
{
   public partial class garnerenww : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start-up step for a request, and the order of its steps matters. before_start_formulas and
      /// E373D2 run before any request value is read here, so E373D2 works with the fields as they
      /// stand on entry, not with the values a POST carries. The POST branch then overwrites those
      /// fields from the request. It ends with the checks that decide whether
      /// GRID_nFirstRecordOnPage is reset to 0.
      /// </summary>
      protected void STRUP3D0( )
      {
         before_start_formulas( ) ;
         // The flag is held at 0 for the duration of the single E373D2 call and switched to 1 once
         // that call returns; the two assignments bracket it.
         context.wbGlbDoneStart = 0;
         // E373D2 is called on every request that reaches this method, POST or not, because it
         // runs before the request method is checked.
         E373D2 ();
         context.wbGlbDoneStart = 1;
         // Only a POST carries the hidden fields and inputs read below. When GetRequestMethod
         // returns POST the branch is taken; any other method, GET included, falls to the else
         // branch and dynload_actions.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Four structured values arrive as hidden fields. Each call receives the posted text
            // together with the object that is to hold it, rather than returning a new value.
            ajax_req_read_hidden_sdt(cgiGet( "vMANAGEFILTERSDATA"), AV37ManageFiltersData);
            ajax_req_read_hidden_sdt(cgiGet( "vAGEXPORTDATA"), AV126AGExportData);
            ajax_req_read_hidden_sdt(cgiGet( "vDDO_TITLESETTINGSICONS"), AV114DDO_TitleSettingsIcons);
            ajax_req_read_hidden_sdt(cgiGet( "vCOLUMNSSELECTOR"), AV34ColumnsSelector);
            // Numeric hidden fields are parsed by CToN into a decimal and then narrowed by an
            // explicit cast. In C# that cast drops any fraction toward zero, so a posted 3.9
            // becomes 3. It throws OverflowException if the decimal lies outside the target type's
            // range, here int.
            nRC_GXsfl_292 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_292"), ",", "."));
            // Page number and page count are narrowed to long, so the same truncation applies: a
            // posted 2.5 yields 2.
            AV118GridCurrentPage = (long)(context.localUtil.CToN( cgiGet( "vGRIDCURRENTPAGE"), ",", "."));
            AV119GridPageCount = (long)(context.localUtil.CToN( cgiGet( "vGRIDPAGECOUNT"), ",", "."));
            // The applied-filters text is kept exactly as posted; unlike the counters above, it
            // goes through no CToN parse.
            AV120GridAppliedFilters = cgiGet( "vGRIDAPPLIEDFILTERS");
            // Each of the three filter rows has a from/to pair for three dates, eighteen values in
            // all, each converted by CToD with 0 as its second argument. The from dates become the
            // current side of the date checks at the end of this method; the to dates are read
            // here but take no part in those checks.
            AV235INT_FechaCreacion1 = context.localUtil.CToD( cgiGet( "vINT_FECHACREACION1"), 0);
            AV236INT_FechaCreacion_To1 = context.localUtil.CToD( cgiGet( "vINT_FECHACREACION_TO1"), 0);
            AV173INT_OT_FechaCierre1 = context.localUtil.CToD( cgiGet( "vINT_OT_FECHACIERRE1"), 0);
            AV174INT_OT_FechaCierre_To1 = context.localUtil.CToD( cgiGet( "vINT_OT_FECHACIERRE_TO1"), 0);
            AV203INT_UploadFecha1 = context.localUtil.CToD( cgiGet( "vINT_UPLOADFECHA1"), 0);
            AV204INT_UploadFecha_To1 = context.localUtil.CToD( cgiGet( "vINT_UPLOADFECHA_TO1"), 0);
            AV237INT_FechaCreacion2 = context.localUtil.CToD( cgiGet( "vINT_FECHACREACION2"), 0);
            AV238INT_FechaCreacion_To2 = context.localUtil.CToD( cgiGet( "vINT_FECHACREACION_TO2"), 0);
            AV175INT_OT_FechaCierre2 = context.localUtil.CToD( cgiGet( "vINT_OT_FECHACIERRE2"), 0);
            AV176INT_OT_FechaCierre_To2 = context.localUtil.CToD( cgiGet( "vINT_OT_FECHACIERRE_TO2"), 0);
            AV215INT_UploadFecha2 = context.localUtil.CToD( cgiGet( "vINT_UPLOADFECHA2"), 0);
            AV216INT_UploadFecha_To2 = context.localUtil.CToD( cgiGet( "vINT_UPLOADFECHA_TO2"), 0);
            AV239INT_FechaCreacion3 = context.localUtil.CToD( cgiGet( "vINT_FECHACREACION3"), 0);
            AV240INT_FechaCreacion_To3 = context.localUtil.CToD( cgiGet( "vINT_FECHACREACION_TO3"), 0);
            AV177INT_OT_FechaCierre3 = context.localUtil.CToD( cgiGet( "vINT_OT_FECHACIERRE3"), 0);
            AV178INT_OT_FechaCierre_To3 = context.localUtil.CToD( cgiGet( "vINT_OT_FECHACIERRE_TO3"), 0);
            AV227INT_UploadFecha3 = context.localUtil.CToD( cgiGet( "vINT_UPLOADFECHA3"), 0);
            AV228INT_UploadFecha_To3 = context.localUtil.CToD( cgiGet( "vINT_UPLOADFECHA_TO3"), 0);
            // Six more dates, a from and a to value for each of three DDO_ auxiliary variables,
            // are converted the same way as the filter dates above.
            AV92DDO_INT_FechaCreacionAuxDate = context.localUtil.CToD( cgiGet( "vDDO_INT_FECHACREACIONAUXDATE"), 0);
            AV93DDO_INT_FechaCreacionAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_INT_FECHACREACIONAUXDATETO"), 0);
            AV111DDO_INT_OT_FechaCierreAuxDate = context.localUtil.CToD( cgiGet( "vDDO_INT_OT_FECHACIERREAUXDATE"), 0);
            AV112DDO_INT_OT_FechaCierreAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_INT_OT_FECHACIERREAUXDATETO"), 0);
            AV166DDO_INT_UploadFechaAuxDate = context.localUtil.CToD( cgiGet( "vDDO_INT_UPLOADFECHAAUXDATE"), 0);
            AV167DDO_INT_UploadFechaAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_INT_UPLOADFECHAAUXDATETO"), 0);
            // GRID_nFirstRecordOnPage must be read before the change checks further down, because
            // those checks only ever set it to 0. If this read ran after them, the posted value
            // would overwrite the reset and the reset would be lost.
            GRID_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID_nFirstRecordOnPage"), ",", "."));
            // GRID_nEOF is narrowed to short; a posted value outside the short range makes the
            // cast throw OverflowException.
            GRID_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID_nEOF"), ",", "."));
            // GRID_Rows is parsed and at once written back as a hidden field. NToC formats it with
            // width 6 and no decimals, and LTrim removes any leading spaces, so 25 is written as
            // the text 25. The same read-and-write pair appears twice more below, each time from
            // the same key.
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // From here on the request also restores the properties of the page's user controls,
            // one hidden field per property, keyed as CONTROL_Property. Text properties are taken
            // exactly as posted.
            Ddo_managefilters_Icontype = cgiGet( "DDO_MANAGEFILTERS_Icontype");
            Ddo_managefilters_Icon = cgiGet( "DDO_MANAGEFILTERS_Icon");
            Ddo_managefilters_Tooltip = cgiGet( "DDO_MANAGEFILTERS_Tooltip");
            Ddo_managefilters_Cls = cgiGet( "DDO_MANAGEFILTERS_Cls");
            Dvpanel_tableheader_Width = cgiGet( "DVPANEL_TABLEHEADER_Width");
            // Flag properties go through StrToBool, so each is rebuilt from its posted text
            // instead of keeping the value it held before this method ran.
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
            // Numeric control properties such as Pagestoshow use the same CToN parse and int cast
            // as the grid counters, with the same truncation and overflow behaviour.
            Gridpaginationbar_Pagestoshow = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Pagestoshow"), ",", "."));
            Gridpaginationbar_Pagingbuttonsposition = cgiGet( "GRIDPAGINATIONBAR_Pagingbuttonsposition");
            Gridpaginationbar_Pagingcaptionposition = cgiGet( "GRIDPAGINATIONBAR_Pagingcaptionposition");
            Gridpaginationbar_Emptygridclass = cgiGet( "GRIDPAGINATIONBAR_Emptygridclass");
            Gridpaginationbar_Rowsperpageselector = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselector"));
            // Rowsperpageselectedvalue is read here and again after the second GRID_Rows read.
            // Both reads use the same key, so the second assigns the same number.
            Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
            Gridpaginationbar_Rowsperpageoptions = cgiGet( "GRIDPAGINATIONBAR_Rowsperpageoptions");
            Gridpaginationbar_Previous = cgiGet( "GRIDPAGINATIONBAR_Previous");
            Gridpaginationbar_Next = cgiGet( "GRIDPAGINATIONBAR_Next");
            Gridpaginationbar_Caption = cgiGet( "GRIDPAGINATIONBAR_Caption");
            Gridpaginationbar_Emptygridcaption = cgiGet( "GRIDPAGINATIONBAR_Emptygridcaption");
            Gridpaginationbar_Rowsperpagecaption = cgiGet( "GRIDPAGINATIONBAR_Rowsperpagecaption");
            // The export dropdown's properties, Titlecontrolidtoreplace included, are restored as
            // plain strings.
            Ddo_agexport_Icontype = cgiGet( "DDO_AGEXPORT_Icontype");
            Ddo_agexport_Icon = cgiGet( "DDO_AGEXPORT_Icon");
            Ddo_agexport_Caption = cgiGet( "DDO_AGEXPORT_Caption");
            Ddo_agexport_Cls = cgiGet( "DDO_AGEXPORT_Cls");
            Ddo_agexport_Titlecontrolidtoreplace = cgiGet( "DDO_AGEXPORT_Titlecontrolidtoreplace");
            // Every DDO_GRID property is kept as a plain string; none of them is parsed or
            // converted at this point.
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
            // The column selector's properties are likewise kept as posted strings.
            Ddo_gridcolumnsselector_Caption = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Caption");
            Ddo_gridcolumnsselector_Tooltip = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Tooltip");
            Ddo_gridcolumnsselector_Cls = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Cls");
            Ddo_gridcolumnsselector_Dropdownoptionstype = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Dropdownoptionstype");
            Ddo_gridcolumnsselector_Gridinternalname = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Gridinternalname");
            Ddo_gridcolumnsselector_Titlecontrolidtoreplace = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Titlecontrolidtoreplace");
            // Gridinternalname is kept as text, while the two Has flags below pass through
            // StrToBool.
            Grid_empowerer_Gridinternalname = cgiGet( "GRID_EMPOWERER_Gridinternalname");
            Grid_empowerer_Hastitlesettings = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hastitlesettings"));
            Grid_empowerer_Hascolumnsselector = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hascolumnsselector"));
            // This is the second GRID_Rows read and write, from the same key as the first.
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // After the static properties come the values the controls report back on this post:
            // the selected page, the chosen rows per page, and the _get and Activeeventkey fields
            // of the DDO controls. They are read after the _set fields, so both groups are loaded
            // by the time this block ends.
            Gridpaginationbar_Selectedpage = cgiGet( "GRIDPAGINATIONBAR_Selectedpage");
            Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
            // Ddo_grid_Activeeventkey is read next to the selected column and the filtered texts,
            // so all the values posted for DDO_GRID in this block are loaded together.
            Ddo_grid_Activeeventkey = cgiGet( "DDO_GRID_Activeeventkey");
            Ddo_grid_Selectedvalue_get = cgiGet( "DDO_GRID_Selectedvalue_get");
            Ddo_grid_Filteredtextto_get = cgiGet( "DDO_GRID_Filteredtextto_get");
            Ddo_grid_Filteredtext_get = cgiGet( "DDO_GRID_Filteredtext_get");
            Ddo_grid_Selectedcolumn = cgiGet( "DDO_GRID_Selectedcolumn");
            // The column selector's posted values stay one string here and are not split.
            Ddo_gridcolumnsselector_Columnsselectorvalues = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Columnsselectorvalues");
            Ddo_managefilters_Activeeventkey = cgiGet( "DDO_MANAGEFILTERS_Activeeventkey");
            // This is the third GRID_Rows read; like the first two, it rewrites the GRID_Rows
            // hidden field from the value just parsed.
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // Ddo_agexport_Activeeventkey is the last control value read before the visible filter
            // inputs.
            Ddo_agexport_Activeeventkey = cgiGet( "DDO_AGEXPORT_Activeeventkey");
            /* Read variables values. */
            cmbavDynamicfiltersselector1.Name = cmbavDynamicfiltersselector1_Internalname;
            // Each combo box is first given its internal name and the posted value as
            // CurrentValue. The matching variable is then set from the same field, so the control
            // and the variable hold the same text.
            cmbavDynamicfiltersselector1.CurrentValue = cgiGet( cmbavDynamicfiltersselector1_Internalname);
            AV17DynamicFiltersSelector1 = cgiGet( cmbavDynamicfiltersselector1_Internalname);
            // AssignAttri is called after each variable changes, with the variable's name and its
            // new value as text; numeric variables are formatted to a string first.
            AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
            cmbavDynamicfiltersoperator1.Name = cmbavDynamicfiltersoperator1_Internalname;
            cmbavDynamicfiltersoperator1.CurrentValue = cgiGet( cmbavDynamicfiltersoperator1_Internalname);
            // The operator arrives as text, and NumberUtil.Val turns it into a number with the
            // separator argument ".". The cast to short keeps the whole part. The value goes to
            // AssignAttri formatted by LTrimStr with width 4 and no decimals, so operator 2 goes
            // out as 2.
            AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator1_Internalname), "."));
            AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
            // The group id and most other text filters are copied as posted, with no trimming or
            // case change; only the NombreEmpresa fields are altered before use.
            AV185VELRANEXGrupoID1 = cgiGet( edtavCcsgrupoid1_Internalname);
            AssignAttri("", false, "AV185VELRANEXGrupoID1", AV185VELRANEXGrupoID1);
            // VELRANEXCodigo must lie between 0 and 999999 inclusive. An out-of-range value, for
            // example 1000000 or -1, adds the GXM_badnum message and moves focus to the field. It
            // also sets wbErr and stores 0 instead of the typed number, so later code never sees
            // the out-of-range figure.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavCcscodigo1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCcscodigo1_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCCSCODIGO1");
               GX_FocusControl = edtavCcscodigo1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV188VELRANEXCodigo1 = 0;
               AssignAttri("", false, "AV188VELRANEXCodigo1", StringUtil.LTrimStr( (decimal)(AV188VELRANEXCodigo1), 6, 0));
            }
            else
            {
               // In range, the decimal from CToN is cast to int, dropping any fraction: 1234.9
               // becomes 1234. The range check ran on the decimal before this cast, so 999999.5 is
               // rejected above, while 999999.4 passes and becomes 999999.
               AV188VELRANEXCodigo1 = (int)(context.localUtil.CToN( cgiGet( edtavCcscodigo1_Internalname), ",", "."));
               AssignAttri("", false, "AV188VELRANEXCodigo1", StringUtil.LTrimStr( (decimal)(AV188VELRANEXCodigo1), 6, 0));
            }
            // INT_Agente1 gets the same 0 to 999999 check as the code field; on failure the
            // message names vINT_AGENTE1 and focus moves to its field. Both checks can fail in one
            // post: each failure adds its own message, and GX_FocusControl ends on the last
            // failing field.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavInt_agente1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavInt_agente1_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINT_AGENTE1");
               GX_FocusControl = edtavInt_agente1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV189INT_Agente1 = 0;
               AssignAttri("", false, "AV189INT_Agente1", StringUtil.LTrimStr( (decimal)(AV189INT_Agente1), 6, 0));
            }
            else
            {
               AV189INT_Agente1 = (int)(context.localUtil.CToN( cgiGet( edtavInt_agente1_Internalname), ",", "."));
               AssignAttri("", false, "AV189INT_Agente1", StringUtil.LTrimStr( (decimal)(AV189INT_Agente1), 6, 0));
            }
            // TipoDocto, Numero and Rut are read as strings, so a number-like value keeps its
            // leading zeros. No range check applies to them, unlike the code and agent fields.
            AV194INT_TipoDocto1 = cgiGet( edtavInt_tipodocto1_Internalname);
            AssignAttri("", false, "AV194INT_TipoDocto1", AV194INT_TipoDocto1);
            AV182INT_Numero1 = cgiGet( edtavInt_numero1_Internalname);
            AssignAttri("", false, "AV182INT_Numero1", AV182INT_Numero1);
            AV195INT_Rut1 = cgiGet( edtavInt_rut1_Internalname);
            AssignAttri("", false, "AV195INT_Rut1", AV195INT_Rut1);
            AV133INT_VELRANEXNombre1 = cgiGet( edtavInt_ccsnombre1_Internalname);
            AssignAttri("", false, "AV133INT_VELRANEXNombre1", AV133INT_VELRANEXNombre1);
            AV196INT_VELRANEXEmpresa1 = cgiGet( edtavInt_ccsempresa1_Internalname);
            AssignAttri("", false, "AV196INT_VELRANEXEmpresa1", AV196INT_VELRANEXEmpresa1);
            AV19INT_Nombres1 = cgiGet( edtavInt_nombres1_Internalname);
            AssignAttri("", false, "AV19INT_Nombres1", AV19INT_Nombres1);
            AV198INT_Apellidos1 = cgiGet( edtavInt_apellidos1_Internalname);
            AssignAttri("", false, "AV198INT_Apellidos1", AV198INT_Apellidos1);
            // The company-name input is upper-cased before it is stored, so typing abc stores ABC.
            // The later check against GXH_vINT_NOMBREEMPRESA1 therefore compares the upper-cased
            // text with the posted hidden value.
            AV199INT_NombreEmpresa1 = StringUtil.Upper( cgiGet( edtavInt_nombreempresa1_Internalname));
            AssignAttri("", false, "AV199INT_NombreEmpresa1", AV199INT_NombreEmpresa1);
            AV201INT_Correo1 = cgiGet( edtavInt_correo1_Internalname);
            AssignAttri("", false, "AV201INT_Correo1", AV201INT_Correo1);
            cmbavInt_postcaradvisor1.Name = cmbavInt_postcaradvisor1_Internalname;
            cmbavInt_postcaradvisor1.CurrentValue = cgiGet( cmbavInt_postcaradvisor1_Internalname);
            // POSTCarAdvisor is a combo read like the operator combo, through NumberUtil.Val and a
            // cast to short. It goes to AssignAttri through Str with width 1 and no decimals, so a
            // value of 1 goes out as 1.
            AV202INT_POSTCarAdvisor1 = (short)(NumberUtil.Val( cgiGet( cmbavInt_postcaradvisor1_Internalname), "."));
            AssignAttri("", false, "AV202INT_POSTCarAdvisor1", StringUtil.Str( (decimal)(AV202INT_POSTCarAdvisor1), 1, 0));
            // The three range-text inputs per row are kept as posted strings. The from and to
            // dates read earlier are separate variables, and nothing in this method converts one
            // into the other.
            AV241INT_FechaCreacion_RangeText1 = cgiGet( edtavInt_fechacreacion_rangetext1_Internalname);
            AssignAttri("", false, "AV241INT_FechaCreacion_RangeText1", AV241INT_FechaCreacion_RangeText1);
            AV179INT_OT_FechaCierre_RangeText1 = cgiGet( edtavInt_ot_fechacierre_rangetext1_Internalname);
            AssignAttri("", false, "AV179INT_OT_FechaCierre_RangeText1", AV179INT_OT_FechaCierre_RangeText1);
            AV230INT_UploadFecha_RangeText1 = cgiGet( edtavInt_uploadfecha_rangetext1_Internalname);
            AssignAttri("", false, "AV230INT_UploadFecha_RangeText1", AV230INT_UploadFecha_RangeText1);
            // The UploadHora, SFID and VIN inputs are copied as raw strings, and each of them
            // takes part in the change checks below.
            AV205INT_UploadHora1 = cgiGet( edtavInt_uploadhora1_Internalname);
            AssignAttri("", false, "AV205INT_UploadHora1", AV205INT_UploadHora1);
            AV247INT_SFID1 = cgiGet( edtavInt_sfid1_Internalname);
            AssignAttri("", false, "AV247INT_SFID1", AV247INT_SFID1);
            AV250INT_VIN1 = cgiGet( edtavInt_vin1_Internalname);
            AssignAttri("", false, "AV250INT_VIN1", AV250INT_VIN1);
            // Row 2 repeats row 1 field for field, with its own controls and variables, including
            // the two 0 to 999999 checks and the upper-casing of the company name.
            cmbavDynamicfiltersselector2.Name = cmbavDynamicfiltersselector2_Internalname;
            cmbavDynamicfiltersselector2.CurrentValue = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            AV21DynamicFiltersSelector2 = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
            cmbavDynamicfiltersoperator2.Name = cmbavDynamicfiltersoperator2_Internalname;
            cmbavDynamicfiltersoperator2.CurrentValue = cgiGet( cmbavDynamicfiltersoperator2_Internalname);
            AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator2_Internalname), "."));
            AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
            AV186VELRANEXGrupoID2 = cgiGet( edtavCcsgrupoid2_Internalname);
            AssignAttri("", false, "AV186VELRANEXGrupoID2", AV186VELRANEXGrupoID2);
            // wbErr is only ever set to true in this method, never cleared. Any one bad number in
            // any of the three rows therefore leaves it true when the method returns.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavCcscodigo2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCcscodigo2_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCCSCODIGO2");
               GX_FocusControl = edtavCcscodigo2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV190VELRANEXCodigo2 = 0;
               AssignAttri("", false, "AV190VELRANEXCodigo2", StringUtil.LTrimStr( (decimal)(AV190VELRANEXCodigo2), 6, 0));
            }
            else
            {
               AV190VELRANEXCodigo2 = (int)(context.localUtil.CToN( cgiGet( edtavCcscodigo2_Internalname), ",", "."));
               AssignAttri("", false, "AV190VELRANEXCodigo2", StringUtil.LTrimStr( (decimal)(AV190VELRANEXCodigo2), 6, 0));
            }
            // This is the agent check for row 2. If row 2's code check also failed, this failure
            // moves focus from the code field to the agent field.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavInt_agente2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavInt_agente2_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINT_AGENTE2");
               GX_FocusControl = edtavInt_agente2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV191INT_Agente2 = 0;
               AssignAttri("", false, "AV191INT_Agente2", StringUtil.LTrimStr( (decimal)(AV191INT_Agente2), 6, 0));
            }
            else
            {
               AV191INT_Agente2 = (int)(context.localUtil.CToN( cgiGet( edtavInt_agente2_Internalname), ",", "."));
               AssignAttri("", false, "AV191INT_Agente2", StringUtil.LTrimStr( (decimal)(AV191INT_Agente2), 6, 0));
            }
            // Row 2 text filters are copied unchanged, as in row 1, apart from the company name.
            AV206INT_TipoDocto2 = cgiGet( edtavInt_tipodocto2_Internalname);
            AssignAttri("", false, "AV206INT_TipoDocto2", AV206INT_TipoDocto2);
            AV183INT_Numero2 = cgiGet( edtavInt_numero2_Internalname);
            AssignAttri("", false, "AV183INT_Numero2", AV183INT_Numero2);
            AV207INT_Rut2 = cgiGet( edtavInt_rut2_Internalname);
            AssignAttri("", false, "AV207INT_Rut2", AV207INT_Rut2);
            AV134INT_VELRANEXNombre2 = cgiGet( edtavInt_ccsnombre2_Internalname);
            AssignAttri("", false, "AV134INT_VELRANEXNombre2", AV134INT_VELRANEXNombre2);
            AV208INT_VELRANEXEmpresa2 = cgiGet( edtavInt_ccsempresa2_Internalname);
            AssignAttri("", false, "AV208INT_VELRANEXEmpresa2", AV208INT_VELRANEXEmpresa2);
            AV23INT_Nombres2 = cgiGet( edtavInt_nombres2_Internalname);
            AssignAttri("", false, "AV23INT_Nombres2", AV23INT_Nombres2);
            AV210INT_Apellidos2 = cgiGet( edtavInt_apellidos2_Internalname);
            AssignAttri("", false, "AV210INT_Apellidos2", AV210INT_Apellidos2);
            AV211INT_NombreEmpresa2 = StringUtil.Upper( cgiGet( edtavInt_nombreempresa2_Internalname));
            AssignAttri("", false, "AV211INT_NombreEmpresa2", AV211INT_NombreEmpresa2);
            AV213INT_Correo2 = cgiGet( edtavInt_correo2_Internalname);
            AssignAttri("", false, "AV213INT_Correo2", AV213INT_Correo2);
            cmbavInt_postcaradvisor2.Name = cmbavInt_postcaradvisor2_Internalname;
            cmbavInt_postcaradvisor2.CurrentValue = cgiGet( cmbavInt_postcaradvisor2_Internalname);
            AV214INT_POSTCarAdvisor2 = (short)(NumberUtil.Val( cgiGet( cmbavInt_postcaradvisor2_Internalname), "."));
            AssignAttri("", false, "AV214INT_POSTCarAdvisor2", StringUtil.Str( (decimal)(AV214INT_POSTCarAdvisor2), 1, 0));
            AV242INT_FechaCreacion_RangeText2 = cgiGet( edtavInt_fechacreacion_rangetext2_Internalname);
            AssignAttri("", false, "AV242INT_FechaCreacion_RangeText2", AV242INT_FechaCreacion_RangeText2);
            AV180INT_OT_FechaCierre_RangeText2 = cgiGet( edtavInt_ot_fechacierre_rangetext2_Internalname);
            AssignAttri("", false, "AV180INT_OT_FechaCierre_RangeText2", AV180INT_OT_FechaCierre_RangeText2);
            AV231INT_UploadFecha_RangeText2 = cgiGet( edtavInt_uploadfecha_rangetext2_Internalname);
            AssignAttri("", false, "AV231INT_UploadFecha_RangeText2", AV231INT_UploadFecha_RangeText2);
            AV217INT_UploadHora2 = cgiGet( edtavInt_uploadhora2_Internalname);
            AssignAttri("", false, "AV217INT_UploadHora2", AV217INT_UploadHora2);
            AV248INT_SFID2 = cgiGet( edtavInt_sfid2_Internalname);
            AssignAttri("", false, "AV248INT_SFID2", AV248INT_SFID2);
            AV251INT_VIN2 = cgiGet( edtavInt_vin2_Internalname);
            AssignAttri("", false, "AV251INT_VIN2", AV251INT_VIN2);
            // Row 3 follows the same pattern. The rows are read in order 1, 2, 3, so the last
            // failing numeric check among all six decides GX_FocusControl. For example, a bad row
            // 1 code and a bad row 3 agent leave focus on the row 3 agent field.
            cmbavDynamicfiltersselector3.Name = cmbavDynamicfiltersselector3_Internalname;
            cmbavDynamicfiltersselector3.CurrentValue = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            AV25DynamicFiltersSelector3 = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
            cmbavDynamicfiltersoperator3.Name = cmbavDynamicfiltersoperator3_Internalname;
            cmbavDynamicfiltersoperator3.CurrentValue = cgiGet( cmbavDynamicfiltersoperator3_Internalname);
            AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator3_Internalname), "."));
            AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
            AV187VELRANEXGrupoID3 = cgiGet( edtavCcsgrupoid3_Internalname);
            AssignAttri("", false, "AV187VELRANEXGrupoID3", AV187VELRANEXGrupoID3);
            if ( ( ( context.localUtil.CToN( cgiGet( edtavCcscodigo3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCcscodigo3_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCCSCODIGO3");
               GX_FocusControl = edtavCcscodigo3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV192VELRANEXCodigo3 = 0;
               AssignAttri("", false, "AV192VELRANEXCodigo3", StringUtil.LTrimStr( (decimal)(AV192VELRANEXCodigo3), 6, 0));
            }
            else
            {
               // A valid row 3 code is truncated by the int cast, as in rows 1 and 2.
               AV192VELRANEXCodigo3 = (int)(context.localUtil.CToN( cgiGet( edtavCcscodigo3_Internalname), ",", "."));
               AssignAttri("", false, "AV192VELRANEXCodigo3", StringUtil.LTrimStr( (decimal)(AV192VELRANEXCodigo3), 6, 0));
            }
            if ( ( ( context.localUtil.CToN( cgiGet( edtavInt_agente3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavInt_agente3_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINT_AGENTE3");
               GX_FocusControl = edtavInt_agente3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV193INT_Agente3 = 0;
               AssignAttri("", false, "AV193INT_Agente3", StringUtil.LTrimStr( (decimal)(AV193INT_Agente3), 6, 0));
            }
            else
            {
               AV193INT_Agente3 = (int)(context.localUtil.CToN( cgiGet( edtavInt_agente3_Internalname), ",", "."));
               AssignAttri("", false, "AV193INT_Agente3", StringUtil.LTrimStr( (decimal)(AV193INT_Agente3), 6, 0));
            }
            AV218INT_TipoDocto3 = cgiGet( edtavInt_tipodocto3_Internalname);
            AssignAttri("", false, "AV218INT_TipoDocto3", AV218INT_TipoDocto3);
            AV184INT_Numero3 = cgiGet( edtavInt_numero3_Internalname);
            AssignAttri("", false, "AV184INT_Numero3", AV184INT_Numero3);
            AV219INT_Rut3 = cgiGet( edtavInt_rut3_Internalname);
            AssignAttri("", false, "AV219INT_Rut3", AV219INT_Rut3);
            AV135INT_VELRANEXNombre3 = cgiGet( edtavInt_ccsnombre3_Internalname);
            AssignAttri("", false, "AV135INT_VELRANEXNombre3", AV135INT_VELRANEXNombre3);
            AV220INT_VELRANEXEmpresa3 = cgiGet( edtavInt_ccsempresa3_Internalname);
            AssignAttri("", false, "AV220INT_VELRANEXEmpresa3", AV220INT_VELRANEXEmpresa3);
            AV27INT_Nombres3 = cgiGet( edtavInt_nombres3_Internalname);
            AssignAttri("", false, "AV27INT_Nombres3", AV27INT_Nombres3);
            AV222INT_Apellidos3 = cgiGet( edtavInt_apellidos3_Internalname);
            AssignAttri("", false, "AV222INT_Apellidos3", AV222INT_Apellidos3);
            AV223INT_NombreEmpresa3 = StringUtil.Upper( cgiGet( edtavInt_nombreempresa3_Internalname));
            AssignAttri("", false, "AV223INT_NombreEmpresa3", AV223INT_NombreEmpresa3);
            AV225INT_Correo3 = cgiGet( edtavInt_correo3_Internalname);
            AssignAttri("", false, "AV225INT_Correo3", AV225INT_Correo3);
            cmbavInt_postcaradvisor3.Name = cmbavInt_postcaradvisor3_Internalname;
            cmbavInt_postcaradvisor3.CurrentValue = cgiGet( cmbavInt_postcaradvisor3_Internalname);
            // Like the others, the row 3 POSTCarAdvisor value is formatted with width 1 for
            // AssignAttri.
            AV226INT_POSTCarAdvisor3 = (short)(NumberUtil.Val( cgiGet( cmbavInt_postcaradvisor3_Internalname), "."));
            AssignAttri("", false, "AV226INT_POSTCarAdvisor3", StringUtil.Str( (decimal)(AV226INT_POSTCarAdvisor3), 1, 0));
            AV243INT_FechaCreacion_RangeText3 = cgiGet( edtavInt_fechacreacion_rangetext3_Internalname);
            AssignAttri("", false, "AV243INT_FechaCreacion_RangeText3", AV243INT_FechaCreacion_RangeText3);
            AV181INT_OT_FechaCierre_RangeText3 = cgiGet( edtavInt_ot_fechacierre_rangetext3_Internalname);
            AssignAttri("", false, "AV181INT_OT_FechaCierre_RangeText3", AV181INT_OT_FechaCierre_RangeText3);
            AV232INT_UploadFecha_RangeText3 = cgiGet( edtavInt_uploadfecha_rangetext3_Internalname);
            AssignAttri("", false, "AV232INT_UploadFecha_RangeText3", AV232INT_UploadFecha_RangeText3);
            AV229INT_UploadHora3 = cgiGet( edtavInt_uploadhora3_Internalname);
            AssignAttri("", false, "AV229INT_UploadHora3", AV229INT_UploadHora3);
            AV249INT_SFID3 = cgiGet( edtavInt_sfid3_Internalname);
            AssignAttri("", false, "AV249INT_SFID3", AV249INT_SFID3);
            AV252INT_VIN3 = cgiGet( edtavInt_vin3_Internalname);
            AssignAttri("", false, "AV252INT_VIN3", AV252INT_VIN3);
            // The three DDO auxiliary date texts are read as posted strings. They sit beside, but
            // apart from, the DDO auxiliary dates parsed earlier from their own hidden fields.
            AV94DDO_INT_FechaCreacionAuxDateText = cgiGet( edtavDdo_int_fechacreacionauxdatetext_Internalname);
            AssignAttri("", false, "AV94DDO_INT_FechaCreacionAuxDateText", AV94DDO_INT_FechaCreacionAuxDateText);
            AV113DDO_INT_OT_FechaCierreAuxDateText = cgiGet( edtavDdo_int_ot_fechacierreauxdatetext_Internalname);
            AssignAttri("", false, "AV113DDO_INT_OT_FechaCierreAuxDateText", AV113DDO_INT_OT_FechaCierreAuxDateText);
            AV168DDO_INT_UploadFechaAuxDateText = cgiGet( edtavDdo_int_uploadfechaauxdatetext_Internalname);
            AssignAttri("", false, "AV168DDO_INT_UploadFechaAuxDateText", AV168DDO_INT_UploadFechaAuxDateText);
            /* Read hidden variables. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // From here, each current filter value is compared with the posted GXH_ field of the
            // same name. Any single difference sets GRID_nFirstRecordOnPage to 0, and further
            // differences change nothing more. If every value matches, the number read from the
            // request stays. Text is compared with StrCmp, numbers through CToN and
            // Convert.ToDecimal, and dates after ResetTime.
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR1"), AV17DynamicFiltersSelector1) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Numeric checks parse the hidden text with CToN and compare it as a decimal. If the
            // hidden field holds 1 and operator 2 is now chosen, 1 differs from 2 and
            // GRID_nFirstRecordOnPage becomes 0.
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR1"), ",", ".") != Convert.ToDecimal( AV18DynamicFiltersOperator1 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID1"), AV185VELRANEXGrupoID1) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The code is compared after validation, so an out-of-range entry counts as 0. With 5
            // in GXH_vCCSCODIGO1 and 1000000 typed, the variable holds 0; 5 differs from 0, so
            // GRID_nFirstRecordOnPage is reset.
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vCCSCODIGO1"), ",", ".") != Convert.ToDecimal( AV188VELRANEXCodigo1 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The agent works the same way. A hidden value of 0 and a rejected entry, also stored
            // as 0, compare equal, so that case does not reset the first record.
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vINT_AGENTE1"), ",", ".") != Convert.ToDecimal( AV189INT_Agente1 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_TIPODOCTO1"), AV194INT_TipoDocto1) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // String checks use StrCmp against the posted hidden text, so a number-like field such
            // as Numero counts as changed if only its leading zeros differ, as with 007 against 7.
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_NUMERO1"), AV182INT_Numero1) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_RUT1"), AV195INT_Rut1) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_CCSNOMBRE1"), AV133INT_VELRANEXNombre1) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_CCSEMPRESA1"), AV196INT_VELRANEXEmpresa1) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_NOMBRES1"), AV19INT_Nombres1) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_APELLIDOS1"), AV198INT_Apellidos1) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_NOMBREEMPRESA1"), AV199INT_NombreEmpresa1) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_CORREO1"), AV201INT_Correo1) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // POSTCarAdvisor is checked as a number: the hidden text is parsed by CToN before it
            // is compared with the short value.
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vINT_POSTCARADVISOR1"), ",", ".") != Convert.ToDecimal( AV202INT_POSTCarAdvisor1 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_UPLOADHORA1"), AV205INT_UploadHora1) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_SFID1"), AV247INT_SFID1) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_VIN1"), AV250INT_VIN1) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row 2 checks follow in the same order and use the same kinds of comparison as row 1.
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR2"), AV21DynamicFiltersSelector2) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR2"), ",", ".") != Convert.ToDecimal( AV22DynamicFiltersOperator2 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID2"), AV186VELRANEXGrupoID2) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vCCSCODIGO2"), ",", ".") != Convert.ToDecimal( AV190VELRANEXCodigo2 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vINT_AGENTE2"), ",", ".") != Convert.ToDecimal( AV191INT_Agente2 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_TIPODOCTO2"), AV206INT_TipoDocto2) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_NUMERO2"), AV183INT_Numero2) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_RUT2"), AV207INT_Rut2) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_CCSNOMBRE2"), AV134INT_VELRANEXNombre2) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_CCSEMPRESA2"), AV208INT_VELRANEXEmpresa2) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_NOMBRES2"), AV23INT_Nombres2) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_APELLIDOS2"), AV210INT_Apellidos2) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_NOMBREEMPRESA2"), AV211INT_NombreEmpresa2) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_CORREO2"), AV213INT_Correo2) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vINT_POSTCARADVISOR2"), ",", ".") != Convert.ToDecimal( AV214INT_POSTCarAdvisor2 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_UPLOADHORA2"), AV217INT_UploadHora2) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_SFID2"), AV248INT_SFID2) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_VIN2"), AV251INT_VIN2) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // These are the row 3 checks; like all the others, each only ever writes 0.
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR3"), AV25DynamicFiltersSelector3) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR3"), ",", ".") != Convert.ToDecimal( AV26DynamicFiltersOperator3 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID3"), AV187VELRANEXGrupoID3) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vCCSCODIGO3"), ",", ".") != Convert.ToDecimal( AV192VELRANEXCodigo3 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The row 3 agent is compared after validation, as in rows 1 and 2.
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vINT_AGENTE3"), ",", ".") != Convert.ToDecimal( AV193INT_Agente3 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_TIPODOCTO3"), AV218INT_TipoDocto3) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_NUMERO3"), AV184INT_Numero3) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_RUT3"), AV219INT_Rut3) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_CCSNOMBRE3"), AV135INT_VELRANEXNombre3) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_CCSEMPRESA3"), AV220INT_VELRANEXEmpresa3) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_NOMBRES3"), AV27INT_Nombres3) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_APELLIDOS3"), AV222INT_Apellidos3) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_NOMBREEMPRESA3"), AV223INT_NombreEmpresa3) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_CORREO3"), AV225INT_Correo3) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vINT_POSTCARADVISOR3"), ",", ".") != Convert.ToDecimal( AV226INT_POSTCarAdvisor3 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_UPLOADHORA3"), AV229INT_UploadHora3) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_SFID3"), AV249INT_SFID3) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vINT_VIN3"), AV252INT_VIN3) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Date checks come last and cover only the from date of each of the three dates per
            // row, nine checks in all. The hidden text is converted with CToD and 2 as the second
            // argument, unlike the 0 used for the posted dates. Both sides pass through ResetTime
            // before != compares them.
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vINT_FECHACREACION1"), 2)) != DateTimeUtil.ResetTime(AV235INT_FechaCreacion1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vINT_OT_FECHACIERRE1"), 2)) != DateTimeUtil.ResetTime(AV173INT_OT_FechaCierre1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vINT_UPLOADFECHA1"), 2)) != DateTimeUtil.ResetTime(AV203INT_UploadFecha1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vINT_FECHACREACION2"), 2)) != DateTimeUtil.ResetTime(AV237INT_FechaCreacion2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vINT_OT_FECHACIERRE2"), 2)) != DateTimeUtil.ResetTime(AV175INT_OT_FechaCierre2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vINT_UPLOADFECHA2"), 2)) != DateTimeUtil.ResetTime(AV215INT_UploadFecha2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // All three row 3 date checks use CToD with 2, like the row 1 and 2 checks before
            // them.
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vINT_FECHACREACION3"), 2)) != DateTimeUtil.ResetTime(AV239INT_FechaCreacion3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vINT_OT_FECHACIERRE3"), 2)) != DateTimeUtil.ResetTime(AV177INT_OT_FechaCierre3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // After this last date check, GRID_nFirstRecordOnPage is either the posted number or
            // 0, and the POST branch is done.
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vINT_UPLOADFECHA3"), 2)) != DateTimeUtil.ResetTime(AV227INT_UploadFecha3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // Any request that is not a POST skips all of the reading and checks above and calls
            // dynload_actions instead; in that case this method reads nothing from the request.
            dynload_actions( ) ;
         }
      }
   }
}

/*
 * Rebuilds the vehicle stock grid page's state from the incoming request before the page's events
 * run. STRUP5Z0 first runs the stand-alone formulas and the E405Z2 event. Then, only for a POST,
 * it copies the posted hidden fields and input controls into the page's AV variables and into the
 * properties of its grid, pagination bar, panel and drop-down components. Numeric filter inputs
 * are range-checked and reported through GX_msglist. Each filter's current value is compared with
 * its posted GXH_ copy, so any change sends the grid back to its first record. Any other request
 * method only calls dynload_actions.
 */
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using GeneXus.Core;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class jsonstockvehicleww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Runs the start phase of a request and returns nothing; its results live in fields such as
      /// the AV variables, wbErr, GXKey and GRID_nFirstRecordOnPage. The order matters: formulas
      /// and E405Z2 run before any posted value is read. If E405Z2 sets a variable that is also
      /// read from the request below, the posted value is the one that remains on a POST.
      /// </summary>
      protected void STRUP5Z0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 while E405Z2 runs and is set to 1 straight after it returns, so
         // code that checks the flag can tell whether the start event has finished.
         context.wbGlbDoneStart = 0 ;
         /* Execute user event: E405Z2 */
         E405Z2 ();
         context.wbGlbDoneStart = 1;
         /* Read variables values. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The four structured values are rebuilt from their hidden fields by
            // ajax_req_read_hidden_sdt. The existing AV objects are passed in as targets instead
            // of being reassigned here. This happens only inside the POST branch, so a non-POST
            // request never reads them.
            ajax_req_read_hidden_sdt(cgiGet( "vMANAGEFILTERSDATA"), AV37ManageFiltersData);
            ajax_req_read_hidden_sdt(cgiGet( "vAGEXPORTDATA"), AV118AGExportData);
            ajax_req_read_hidden_sdt(cgiGet( "vDDO_TITLESETTINGSICONS"), AV106DDO_TitleSettingsIcons);
            ajax_req_read_hidden_sdt(cgiGet( "vCOLUMNSSELECTOR"), AV34ColumnsSelector);
            // Numeric hidden fields are parsed with CToN, using the same separator arguments as
            // every other numeric read in this method, and then cast to the field's type. For
            // example, a posted "12" makes nRC_GXsfl_274 equal to 12.
            nRC_GXsfl_274 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_274"), ",", "."));
            // AV110GridCurrentPage and AV111GridPageCount keep whatever the client posted; nothing
            // in this method recalculates them from the grid.
            AV110GridCurrentPage = (long)(context.localUtil.CToN( cgiGet( "vGRIDCURRENTPAGE"), ",", "."));
            AV111GridPageCount = (long)(context.localUtil.CToN( cgiGet( "vGRIDPAGECOUNT"), ",", "."));
            // AV112GridAppliedFilters is kept as the raw posted string with no parsing or
            // trimming.
            AV112GridAppliedFilters = cgiGet( "vGRIDAPPLIEDFILTERS");
            // The three dynamic filter rows each hold four from/to date pairs (Fecha_Documento,
            // Fecha_Ingreso, FechaProceso and SVVehCargaFecha), which makes 24 dates in all. The
            // trailing 1, 2 or 3 in each name identifies the row, and every date is read with CToD
            // and format argument 0.
            AV164SVvehiFecha_Documento1 = context.localUtil.CToD( cgiGet( "vSVVEHIFECHA_DOCUMENTO1"), 0);
            AV165SVvehiFecha_Documento_To1 = context.localUtil.CToD( cgiGet( "vSVVEHIFECHA_DOCUMENTO_TO1"), 0);
            AV166SVvehiFecha_Ingreso1 = context.localUtil.CToD( cgiGet( "vSVVEHIFECHA_INGRESO1"), 0);
            AV167SVvehiFecha_Ingreso_To1 = context.localUtil.CToD( cgiGet( "vSVVEHIFECHA_INGRESO_TO1"), 0);
            AV168SVvehiFechaProceso1 = context.localUtil.CToD( cgiGet( "vSVVEHIFECHAPROCESO1"), 0);
            AV169SVvehiFechaProceso_To1 = context.localUtil.CToD( cgiGet( "vSVVEHIFECHAPROCESO_TO1"), 0);
            AV133SVVehCargaFecha1 = context.localUtil.CToD( cgiGet( "vSVVEHCARGAFECHA1"), 0);
            AV134SVVehCargaFecha_To1 = context.localUtil.CToD( cgiGet( "vSVVEHCARGAFECHA_TO1"), 0);
            AV175SVvehiFecha_Documento2 = context.localUtil.CToD( cgiGet( "vSVVEHIFECHA_DOCUMENTO2"), 0);
            AV176SVvehiFecha_Documento_To2 = context.localUtil.CToD( cgiGet( "vSVVEHIFECHA_DOCUMENTO_TO2"), 0);
            AV177SVvehiFecha_Ingreso2 = context.localUtil.CToD( cgiGet( "vSVVEHIFECHA_INGRESO2"), 0);
            AV178SVvehiFecha_Ingreso_To2 = context.localUtil.CToD( cgiGet( "vSVVEHIFECHA_INGRESO_TO2"), 0);
            AV179SVvehiFechaProceso2 = context.localUtil.CToD( cgiGet( "vSVVEHIFECHAPROCESO2"), 0);
            AV180SVvehiFechaProceso_To2 = context.localUtil.CToD( cgiGet( "vSVVEHIFECHAPROCESO_TO2"), 0);
            AV140SVVehCargaFecha2 = context.localUtil.CToD( cgiGet( "vSVVEHCARGAFECHA2"), 0);
            AV141SVVehCargaFecha_To2 = context.localUtil.CToD( cgiGet( "vSVVEHCARGAFECHA_TO2"), 0);
            AV186SVvehiFecha_Documento3 = context.localUtil.CToD( cgiGet( "vSVVEHIFECHA_DOCUMENTO3"), 0);
            AV187SVvehiFecha_Documento_To3 = context.localUtil.CToD( cgiGet( "vSVVEHIFECHA_DOCUMENTO_TO3"), 0);
            AV188SVvehiFecha_Ingreso3 = context.localUtil.CToD( cgiGet( "vSVVEHIFECHA_INGRESO3"), 0);
            AV189SVvehiFecha_Ingreso_To3 = context.localUtil.CToD( cgiGet( "vSVVEHIFECHA_INGRESO_TO3"), 0);
            AV190SVvehiFechaProceso3 = context.localUtil.CToD( cgiGet( "vSVVEHIFECHAPROCESO3"), 0);
            AV191SVvehiFechaProceso_To3 = context.localUtil.CToD( cgiGet( "vSVVEHIFECHAPROCESO_TO3"), 0);
            AV147SVVehCargaFecha3 = context.localUtil.CToD( cgiGet( "vSVVEHCARGAFECHA3"), 0);
            AV148SVVehCargaFecha_To3 = context.localUtil.CToD( cgiGet( "vSVVEHCARGAFECHA_TO3"), 0);
            // Four more from/to date pairs, one per date column, are read the same way for the
            // DDO_ aux variables. Their text forms come later in the method from their own input
            // controls, not from these hidden fields.
            AV89DDO_SVvehiFecha_DocumentoAuxDate = context.localUtil.CToD( cgiGet( "vDDO_SVVEHIFECHA_DOCUMENTOAUXDATE"), 0);
            AV90DDO_SVvehiFecha_DocumentoAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_SVVEHIFECHA_DOCUMENTOAUXDATETO"), 0);
            AV94DDO_SVvehiFecha_IngresoAuxDate = context.localUtil.CToD( cgiGet( "vDDO_SVVEHIFECHA_INGRESOAUXDATE"), 0);
            AV95DDO_SVvehiFecha_IngresoAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_SVVEHIFECHA_INGRESOAUXDATETO"), 0);
            AV99DDO_SVvehiFechaProcesoAuxDate = context.localUtil.CToD( cgiGet( "vDDO_SVVEHIFECHAPROCESOAUXDATE"), 0);
            AV100DDO_SVvehiFechaProcesoAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_SVVEHIFECHAPROCESOAUXDATETO"), 0);
            AV123DDO_SVVehCargaFechaAuxDate = context.localUtil.CToD( cgiGet( "vDDO_SVVEHCARGAFECHAAUXDATE"), 0);
            AV124DDO_SVVehCargaFechaAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_SVVEHCARGAFECHAAUXDATETO"), 0);
            // GRID_nFirstRecordOnPage is restored from the request first. The GXH_ comparisons at
            // the end of the method may then zero it.
            GRID_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID_nFirstRecordOnPage"), ",", "."));
            // GRID_nEOF is parsed with CToN and narrowed to short, the same as the other numeric
            // hidden fields.
            GRID_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID_nEOF"), ",", "."));
            // subGrid_Rows is parsed from GRID_Rows and immediately written back as a hidden
            // field, so the next response carries the value forward. NToC formats it six wide with
            // no decimals and LTrim strips the padding; for example, a posted "25" is emitted
            // again as "25".
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // The manage-filters drop-down, the header panel and the pagination bar get their
            // properties back from the posted values, so each component keeps its setup across the
            // round trip. String properties are copied exactly as posted.
            Ddo_managefilters_Icontype = cgiGet( "DDO_MANAGEFILTERS_Icontype");
            Ddo_managefilters_Icon = cgiGet( "DDO_MANAGEFILTERS_Icon");
            Ddo_managefilters_Tooltip = cgiGet( "DDO_MANAGEFILTERS_Tooltip");
            Ddo_managefilters_Cls = cgiGet( "DDO_MANAGEFILTERS_Cls");
            Dvpanel_tableheader_Width = cgiGet( "DVPANEL_TABLEHEADER_Width");
            // Boolean properties go through StringUtil.StrToBool, and that library call decides
            // which posted strings count as true.
            Dvpanel_tableheader_Autowidth = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Autowidth"));
            Dvpanel_tableheader_Autoheight = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Autoheight"));
            Dvpanel_tableheader_Cls = cgiGet( "DVPANEL_TABLEHEADER_Cls");
            Dvpanel_tableheader_Title = cgiGet( "DVPANEL_TABLEHEADER_Title");
            Dvpanel_tableheader_Collapsible = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Collapsible"));
            Dvpanel_tableheader_Collapsed = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Collapsed"));
            Dvpanel_tableheader_Showcollapseicon = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Showcollapseicon"));
            Dvpanel_tableheader_Iconposition = cgiGet( "DVPANEL_TABLEHEADER_Iconposition");
            Dvpanel_tableheader_Autoscroll = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Autoscroll"));
            // The pagination bar's captions, classes and positions are restored as plain strings.
            // Its numeric settings are parsed with CToN like the grid counters.
            Gridpaginationbar_Class = cgiGet( "GRIDPAGINATIONBAR_Class");
            Gridpaginationbar_Showfirst = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showfirst"));
            Gridpaginationbar_Showprevious = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showprevious"));
            Gridpaginationbar_Shownext = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Shownext"));
            Gridpaginationbar_Showlast = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showlast"));
            // Gridpaginationbar_Pagestoshow is cast to int. A fractional posted value such as
            // "5.8" becomes 5, because C# truncates when it converts a decimal to int.
            Gridpaginationbar_Pagestoshow = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Pagestoshow"), ",", "."));
            Gridpaginationbar_Pagingbuttonsposition = cgiGet( "GRIDPAGINATIONBAR_Pagingbuttonsposition");
            Gridpaginationbar_Pagingcaptionposition = cgiGet( "GRIDPAGINATIONBAR_Pagingcaptionposition");
            Gridpaginationbar_Emptygridclass = cgiGet( "GRIDPAGINATIONBAR_Emptygridclass");
            Gridpaginationbar_Rowsperpageselector = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselector"));
            // Gridpaginationbar_Rowsperpageselectedvalue is read here and again in the next group.
            // Both reads take the same posted field, so they give the same number.
            Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
            Gridpaginationbar_Rowsperpageoptions = cgiGet( "GRIDPAGINATIONBAR_Rowsperpageoptions");
            Gridpaginationbar_Previous = cgiGet( "GRIDPAGINATIONBAR_Previous");
            Gridpaginationbar_Next = cgiGet( "GRIDPAGINATIONBAR_Next");
            Gridpaginationbar_Caption = cgiGet( "GRIDPAGINATIONBAR_Caption");
            Gridpaginationbar_Emptygridcaption = cgiGet( "GRIDPAGINATIONBAR_Emptygridcaption");
            Gridpaginationbar_Rowsperpagecaption = cgiGet( "GRIDPAGINATIONBAR_Rowsperpagecaption");
            // Properties of the Ddo_agexport drop-down are restored as raw strings, with no
            // parsing.
            Ddo_agexport_Icontype = cgiGet( "DDO_AGEXPORT_Icontype");
            Ddo_agexport_Icon = cgiGet( "DDO_AGEXPORT_Icon");
            Ddo_agexport_Caption = cgiGet( "DDO_AGEXPORT_Caption");
            Ddo_agexport_Cls = cgiGet( "DDO_AGEXPORT_Cls");
            Ddo_agexport_Titlecontrolidtoreplace = cgiGet( "DDO_AGEXPORT_Titlecontrolidtoreplace");
            // The Ddo_grid settings, including the _set values for filter text and selected value,
            // are kept as unparsed strings. Their _get counterparts are read separately, after all
            // the component settings.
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
            // The column-selector drop-down and the grid empowerer follow the same pattern.
            // Strings are copied as posted, and the two empowerer flags go through StrToBool.
            Ddo_gridcolumnsselector_Caption = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Caption");
            Ddo_gridcolumnsselector_Tooltip = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Tooltip");
            Ddo_gridcolumnsselector_Cls = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Cls");
            Ddo_gridcolumnsselector_Dropdownoptionstype = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Dropdownoptionstype");
            Ddo_gridcolumnsselector_Gridinternalname = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Gridinternalname");
            Ddo_gridcolumnsselector_Titlecontrolidtoreplace = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Titlecontrolidtoreplace");
            Grid_empowerer_Gridinternalname = cgiGet( "GRID_EMPOWERER_Gridinternalname");
            Grid_empowerer_Hastitlesettings = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hastitlesettings"));
            Grid_empowerer_Hascolumnsselector = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hascolumnsselector"));
            // A second group starts here, made of the values the components report back. GRID_Rows
            // is parsed and written out again, and the posted field has not changed, so the result
            // matches the first read.
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // Gridpaginationbar_Selectedpage stays a string. This method does not convert it into
            // a page number or apply it to GRID_nFirstRecordOnPage.
            Gridpaginationbar_Selectedpage = cgiGet( "GRIDPAGINATIONBAR_Selectedpage");
            Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
            // Each *_Activeeventkey field, here and for the manage-filters and export drop-downs,
            // is only stored. This method does not act on any of them.
            Ddo_grid_Activeeventkey = cgiGet( "DDO_GRID_Activeeventkey");
            // The Ddo_grid _get values (selected value, filter texts and selected column) are
            // taken exactly as posted, with no range or format check.
            Ddo_grid_Selectedvalue_get = cgiGet( "DDO_GRID_Selectedvalue_get");
            Ddo_grid_Filteredtextto_get = cgiGet( "DDO_GRID_Filteredtextto_get");
            Ddo_grid_Filteredtext_get = cgiGet( "DDO_GRID_Filteredtext_get");
            Ddo_grid_Selectedcolumn = cgiGet( "DDO_GRID_Selectedcolumn");
            // Ddo_gridcolumnsselector_Columnsselectorvalues is stored as the raw posted string,
            // and this method does not split or validate it.
            Ddo_gridcolumnsselector_Columnsselectorvalues = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Columnsselectorvalues");
            Ddo_managefilters_Activeeventkey = cgiGet( "DDO_MANAGEFILTERS_Activeeventkey");
            // This third parse of GRID_Rows writes the same hidden field once more. Because the
            // request value is unchanged, subGrid_Rows keeps the same number.
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            Ddo_agexport_Activeeventkey = cgiGet( "DDO_AGEXPORT_Activeeventkey");
            /* Read variables values. */
            cmbavDynamicfiltersselector1.Name = cmbavDynamicfiltersselector1_Internalname;
            // For each of the three filter rows, the selector combo first gets its internal name
            // and the posted current value, so the control shows the posted choice. The same
            // posted string is then stored in the row's selector variable.
            cmbavDynamicfiltersselector1.CurrentValue = cgiGet( cmbavDynamicfiltersselector1_Internalname);
            AV17DynamicFiltersSelector1 = cgiGet( cmbavDynamicfiltersselector1_Internalname);
            // Each assignment is followed by AssignAttri, which gets the variable's name and its
            // value as a string. Numbers are formatted first; for example, an operator of 2
            // becomes "2" through LTrimStr with width 4 and no decimals.
            AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
            cmbavDynamicfiltersoperator1.Name = cmbavDynamicfiltersoperator1_Internalname;
            cmbavDynamicfiltersoperator1.CurrentValue = cgiGet( cmbavDynamicfiltersoperator1_Internalname);
            // The operator is parsed with NumberUtil.Val using "." and then cast to short, so a
            // posted "1" gives 1.
            AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator1_Internalname), "."));
            AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
            // tbCountry is upper-cased on read, so a posted "ar" is stored and registered as "AR".
            // The later GXH_vTBCOUNTRY1 comparison also uses the upper-cased value.
            AV156tbCountry1 = StringUtil.Upper( cgiGet( edtavTbcountry1_Internalname));
            AssignAttri("", false, "AV156tbCountry1", AV156tbCountry1);
            // AV130VELRANEXGrupoID1 takes the raw text of the edtavCcsgrupoid1 control, and the
            // shown code applies no length or content check.
            AV130VELRANEXGrupoID1 = cgiGet( edtavCcsgrupoid1_Internalname);
            AssignAttri("", false, "AV130VELRANEXGrupoID1", AV130VELRANEXGrupoID1);
            // A ten-digit ID is accepted when its parsed value lies between 0 and 9999999999
            // inclusive. The check calls CToN twice, once per bound. For example, "-3" fails the
            // lower bound and "12345678901" fails the upper bound.
            if ( ( context.localUtil.CToN( cgiGet( edtavSvvehisucursalid1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSvvehisucursalid1_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               // The localized GXM_badnum message is tied to the field's variable name at level 1,
               // so the message is linked to the failing input.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSVVEHISUCURSALID1");
               // Focus moves to the failing control, and GX_FocusControl is registered through
               // AssignAttri. When several fields fail, each failure overwrites GX_FocusControl,
               // so focus lands on the last one checked.
               GX_FocusControl = edtavSvvehisucursalid1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               // wbErr becomes true but the method keeps reading the other fields. The variable is
               // then set to 0 instead of the bad number, so any later comparison or use in this
               // request sees 0.
               wbErr = true;
               AV131SVvehiSucursalId1 = 0;
               AssignAttri("", false, "AV131SVvehiSucursalId1", StringUtil.LTrimStr( (decimal)(AV131SVvehiSucursalId1), 10, 0));
            }
            else
            {
               // A valid value is cast to long, which drops any fraction. For example, "1500"
               // gives 1500 and "12.7" gives 12, and the stored value is echoed through LTrimStr
               // at width 10.
               AV131SVvehiSucursalId1 = (long)(context.localUtil.CToN( cgiGet( edtavSvvehisucursalid1_Internalname), ",", "."));
               AssignAttri("", false, "AV131SVvehiSucursalId1", StringUtil.LTrimStr( (decimal)(AV131SVvehiSucursalId1), 10, 0));
            }
            // SVvehiSucursal1 and SVRecordId1 are free-text filters taken exactly as posted.
            AV159SVvehiSucursal1 = cgiGet( edtavSvvehisucursal1_Internalname);
            AssignAttri("", false, "AV159SVvehiSucursal1", AV159SVvehiSucursal1);
            AV132SVRecordId1 = cgiGet( edtavSvrecordid1_Internalname);
            AssignAttri("", false, "AV132SVRecordId1", AV132SVRecordId1);
            // SVvehiEmpresaId1 uses the same 0 to 9999999999 check, message, focus and fall-back
            // to 0 as the branch ID above.
            if ( ( context.localUtil.CToN( cgiGet( edtavSvvehiempresaid1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSvvehiempresaid1_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSVVEHIEMPRESAID1");
               GX_FocusControl = edtavSvvehiempresaid1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV19SVvehiEmpresaId1 = 0;
               AssignAttri("", false, "AV19SVvehiEmpresaId1", StringUtil.LTrimStr( (decimal)(AV19SVvehiEmpresaId1), 10, 0));
            }
            else
            {
               AV19SVvehiEmpresaId1 = (long)(context.localUtil.CToN( cgiGet( edtavSvvehiempresaid1_Internalname), ",", "."));
               AssignAttri("", false, "AV19SVvehiEmpresaId1", StringUtil.LTrimStr( (decimal)(AV19SVvehiEmpresaId1), 10, 0));
            }
            // SVvehiCondicionId1 is checked the same way. An out-of-range value sets wbErr and
            // leaves 0 in AV160SVvehiCondicionId1.
            if ( ( context.localUtil.CToN( cgiGet( edtavSvvehicondicionid1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSvvehicondicionid1_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSVVEHICONDICIONID1");
               GX_FocusControl = edtavSvvehicondicionid1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV160SVvehiCondicionId1 = 0;
               AssignAttri("", false, "AV160SVvehiCondicionId1", StringUtil.LTrimStr( (decimal)(AV160SVvehiCondicionId1), 10, 0));
            }
            else
            {
               AV160SVvehiCondicionId1 = (long)(context.localUtil.CToN( cgiGet( edtavSvvehicondicionid1_Internalname), ",", "."));
               AssignAttri("", false, "AV160SVvehiCondicionId1", StringUtil.LTrimStr( (decimal)(AV160SVvehiCondicionId1), 10, 0));
            }
            // The VIN and Codigo_Interno filters are stored as typed, and the shown code applies
            // no format or length check to them.
            AV161SVvehiNumero_VIN1 = cgiGet( edtavSvvehinumero_vin1_Internalname);
            AssignAttri("", false, "AV161SVvehiNumero_VIN1", AV161SVvehiNumero_VIN1);
            AV162SVvehiCodigo_Interno1 = cgiGet( edtavSvvehicodigo_interno1_Internalname);
            AssignAttri("", false, "AV162SVvehiCodigo_Interno1", AV162SVvehiCodigo_Interno1);
            // SvvehHomologado accepts a single digit, from 0 to 9 inclusive. A posted "10" fails,
            // gets the GXM_badnum message and is replaced by 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavSvvehhomologado1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSvvehhomologado1_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSVVEHHOMOLOGADO1");
               GX_FocusControl = edtavSvvehhomologado1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV136SvvehHomologado1 = 0;
               // Homologado values are echoed with StringUtil.Str at width 1 instead of LTrimStr.
               // For one digit the text is the same, so 0 is registered as "0".
               AssignAttri("", false, "AV136SvvehHomologado1", StringUtil.Str( (decimal)(AV136SvvehHomologado1), 1, 0));
            }
            else
            {
               // A valid homologado value is cast to short. For example, a posted "7" becomes 7
               // and is registered as "7".
               AV136SvvehHomologado1 = (short)(context.localUtil.CToN( cgiGet( edtavSvvehhomologado1_Internalname), ",", "."));
               AssignAttri("", false, "AV136SvvehHomologado1", StringUtil.Str( (decimal)(AV136SvvehHomologado1), 1, 0));
            }
            // Documento_Compra is kept as a raw string, with no numeric parsing.
            AV163SVvehiDocumento_Compra1 = cgiGet( edtavSvvehidocumento_compra1_Internalname);
            AssignAttri("", false, "AV163SVvehiDocumento_Compra1", AV163SVvehiDocumento_Compra1);
            // The four range-text fields of the row are stored as typed. This method does not
            // parse them into the from/to date variables read at the top.
            AV192SVvehiFecha_Documento_RangeText1 = cgiGet( edtavSvvehifecha_documento_rangetext1_Internalname);
            AssignAttri("", false, "AV192SVvehiFecha_Documento_RangeText1", AV192SVvehiFecha_Documento_RangeText1);
            AV193SVvehiFecha_Ingreso_RangeText1 = cgiGet( edtavSvvehifecha_ingreso_rangetext1_Internalname);
            AssignAttri("", false, "AV193SVvehiFecha_Ingreso_RangeText1", AV193SVvehiFecha_Ingreso_RangeText1);
            AV194SVvehiFechaProceso_RangeText1 = cgiGet( edtavSvvehifechaproceso_rangetext1_Internalname);
            AssignAttri("", false, "AV194SVvehiFechaProceso_RangeText1", AV194SVvehiFechaProceso_RangeText1);
            AV153SVVehCargaFecha_RangeText1 = cgiGet( edtavSvvehcargafecha_rangetext1_Internalname);
            AssignAttri("", false, "AV153SVVehCargaFecha_RangeText1", AV153SVVehCargaFecha_RangeText1);
            // SVvehCargaHora1 stays a string and is neither parsed nor range-checked here. Its
            // change check later is an exact string comparison.
            AV135SVvehCargaHora1 = cgiGet( edtavSvvehcargahora1_Internalname);
            AssignAttri("", false, "AV135SVvehCargaHora1", AV135SVvehCargaHora1);
            // Row 2 repeats the steps and checks of row 1 with the suffix 2. The AV numbers do not
            // follow a pattern across rows, so match each row's variables by their suffix, not by
            // their number.
            cmbavDynamicfiltersselector2.Name = cmbavDynamicfiltersselector2_Internalname;
            cmbavDynamicfiltersselector2.CurrentValue = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            AV21DynamicFiltersSelector2 = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
            cmbavDynamicfiltersoperator2.Name = cmbavDynamicfiltersoperator2_Internalname;
            cmbavDynamicfiltersoperator2.CurrentValue = cgiGet( cmbavDynamicfiltersoperator2_Internalname);
            AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator2_Internalname), "."));
            AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
            AV157tbCountry2 = StringUtil.Upper( cgiGet( edtavTbcountry2_Internalname));
            AssignAttri("", false, "AV157tbCountry2", AV157tbCountry2);
            AV137VELRANEXGrupoID2 = cgiGet( edtavCcsgrupoid2_Internalname);
            AssignAttri("", false, "AV137VELRANEXGrupoID2", AV137VELRANEXGrupoID2);
            // The row 2 branch ID has the same 0 to 9999999999 bounds, error handling and
            // fall-back to 0 as in row 1.
            if ( ( context.localUtil.CToN( cgiGet( edtavSvvehisucursalid2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSvvehisucursalid2_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSVVEHISUCURSALID2");
               GX_FocusControl = edtavSvvehisucursalid2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV138SVvehiSucursalId2 = 0;
               AssignAttri("", false, "AV138SVvehiSucursalId2", StringUtil.LTrimStr( (decimal)(AV138SVvehiSucursalId2), 10, 0));
            }
            else
            {
               AV138SVvehiSucursalId2 = (long)(context.localUtil.CToN( cgiGet( edtavSvvehisucursalid2_Internalname), ",", "."));
               AssignAttri("", false, "AV138SVvehiSucursalId2", StringUtil.LTrimStr( (decimal)(AV138SVvehiSucursalId2), 10, 0));
            }
            AV170SVvehiSucursal2 = cgiGet( edtavSvvehisucursal2_Internalname);
            AssignAttri("", false, "AV170SVvehiSucursal2", AV170SVvehiSucursal2);
            AV139SVRecordId2 = cgiGet( edtavSvrecordid2_Internalname);
            AssignAttri("", false, "AV139SVRecordId2", AV139SVRecordId2);
            // EmpresaId2 and CondicionId2 below each repeat the ten-digit check. A failure in
            // either sets wbErr and moves focus to that control.
            if ( ( context.localUtil.CToN( cgiGet( edtavSvvehiempresaid2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSvvehiempresaid2_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSVVEHIEMPRESAID2");
               GX_FocusControl = edtavSvvehiempresaid2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV23SVvehiEmpresaId2 = 0;
               AssignAttri("", false, "AV23SVvehiEmpresaId2", StringUtil.LTrimStr( (decimal)(AV23SVvehiEmpresaId2), 10, 0));
            }
            else
            {
               AV23SVvehiEmpresaId2 = (long)(context.localUtil.CToN( cgiGet( edtavSvvehiempresaid2_Internalname), ",", "."));
               AssignAttri("", false, "AV23SVvehiEmpresaId2", StringUtil.LTrimStr( (decimal)(AV23SVvehiEmpresaId2), 10, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavSvvehicondicionid2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSvvehicondicionid2_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSVVEHICONDICIONID2");
               GX_FocusControl = edtavSvvehicondicionid2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV171SVvehiCondicionId2 = 0;
               AssignAttri("", false, "AV171SVvehiCondicionId2", StringUtil.LTrimStr( (decimal)(AV171SVvehiCondicionId2), 10, 0));
            }
            else
            {
               AV171SVvehiCondicionId2 = (long)(context.localUtil.CToN( cgiGet( edtavSvvehicondicionid2_Internalname), ",", "."));
               AssignAttri("", false, "AV171SVvehiCondicionId2", StringUtil.LTrimStr( (decimal)(AV171SVvehiCondicionId2), 10, 0));
            }
            AV172SVvehiNumero_VIN2 = cgiGet( edtavSvvehinumero_vin2_Internalname);
            AssignAttri("", false, "AV172SVvehiNumero_VIN2", AV172SVvehiNumero_VIN2);
            AV173SVvehiCodigo_Interno2 = cgiGet( edtavSvvehicodigo_interno2_Internalname);
            AssignAttri("", false, "AV173SVvehiCodigo_Interno2", AV173SVvehiCodigo_Interno2);
            // The row 2 homologado accepts only 0 to 9 and is cast to short when valid.
            if ( ( context.localUtil.CToN( cgiGet( edtavSvvehhomologado2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSvvehhomologado2_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSVVEHHOMOLOGADO2");
               GX_FocusControl = edtavSvvehhomologado2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV143SvvehHomologado2 = 0;
               AssignAttri("", false, "AV143SvvehHomologado2", StringUtil.Str( (decimal)(AV143SvvehHomologado2), 1, 0));
            }
            else
            {
               AV143SvvehHomologado2 = (short)(context.localUtil.CToN( cgiGet( edtavSvvehhomologado2_Internalname), ",", "."));
               AssignAttri("", false, "AV143SvvehHomologado2", StringUtil.Str( (decimal)(AV143SvvehHomologado2), 1, 0));
            }
            AV174SVvehiDocumento_Compra2 = cgiGet( edtavSvvehidocumento_compra2_Internalname);
            AssignAttri("", false, "AV174SVvehiDocumento_Compra2", AV174SVvehiDocumento_Compra2);
            AV195SVvehiFecha_Documento_RangeText2 = cgiGet( edtavSvvehifecha_documento_rangetext2_Internalname);
            AssignAttri("", false, "AV195SVvehiFecha_Documento_RangeText2", AV195SVvehiFecha_Documento_RangeText2);
            AV196SVvehiFecha_Ingreso_RangeText2 = cgiGet( edtavSvvehifecha_ingreso_rangetext2_Internalname);
            AssignAttri("", false, "AV196SVvehiFecha_Ingreso_RangeText2", AV196SVvehiFecha_Ingreso_RangeText2);
            AV197SVvehiFechaProceso_RangeText2 = cgiGet( edtavSvvehifechaproceso_rangetext2_Internalname);
            AssignAttri("", false, "AV197SVvehiFechaProceso_RangeText2", AV197SVvehiFechaProceso_RangeText2);
            AV154SVVehCargaFecha_RangeText2 = cgiGet( edtavSvvehcargafecha_rangetext2_Internalname);
            AssignAttri("", false, "AV154SVVehCargaFecha_RangeText2", AV154SVVehCargaFecha_RangeText2);
            AV142SVvehCargaHora2 = cgiGet( edtavSvvehcargahora2_Internalname);
            AssignAttri("", false, "AV142SVvehCargaHora2", AV142SVvehCargaHora2);
            // Row 3 is the last filter row and follows the row 1 pattern with the suffix 3. Its
            // selector combo is named and loaded before its variable is assigned.
            cmbavDynamicfiltersselector3.Name = cmbavDynamicfiltersselector3_Internalname;
            cmbavDynamicfiltersselector3.CurrentValue = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            AV25DynamicFiltersSelector3 = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
            cmbavDynamicfiltersoperator3.Name = cmbavDynamicfiltersoperator3_Internalname;
            cmbavDynamicfiltersoperator3.CurrentValue = cgiGet( cmbavDynamicfiltersoperator3_Internalname);
            AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator3_Internalname), "."));
            AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
            AV158tbCountry3 = StringUtil.Upper( cgiGet( edtavTbcountry3_Internalname));
            AssignAttri("", false, "AV158tbCountry3", AV158tbCountry3);
            AV144VELRANEXGrupoID3 = cgiGet( edtavCcsgrupoid3_Internalname);
            AssignAttri("", false, "AV144VELRANEXGrupoID3", AV144VELRANEXGrupoID3);
            // The row 3 branch ID is range-checked the same way, and an invalid value leaves
            // AV145SVvehiSucursalId3 at 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavSvvehisucursalid3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSvvehisucursalid3_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSVVEHISUCURSALID3");
               GX_FocusControl = edtavSvvehisucursalid3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV145SVvehiSucursalId3 = 0;
               AssignAttri("", false, "AV145SVvehiSucursalId3", StringUtil.LTrimStr( (decimal)(AV145SVvehiSucursalId3), 10, 0));
            }
            else
            {
               AV145SVvehiSucursalId3 = (long)(context.localUtil.CToN( cgiGet( edtavSvvehisucursalid3_Internalname), ",", "."));
               AssignAttri("", false, "AV145SVvehiSucursalId3", StringUtil.LTrimStr( (decimal)(AV145SVvehiSucursalId3), 10, 0));
            }
            AV181SVvehiSucursal3 = cgiGet( edtavSvvehisucursal3_Internalname);
            AssignAttri("", false, "AV181SVvehiSucursal3", AV181SVvehiSucursal3);
            AV146SVRecordId3 = cgiGet( edtavSvrecordid3_Internalname);
            AssignAttri("", false, "AV146SVRecordId3", AV146SVRecordId3);
            if ( ( context.localUtil.CToN( cgiGet( edtavSvvehiempresaid3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSvvehiempresaid3_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSVVEHIEMPRESAID3");
               GX_FocusControl = edtavSvvehiempresaid3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV27SVvehiEmpresaId3 = 0;
               AssignAttri("", false, "AV27SVvehiEmpresaId3", StringUtil.LTrimStr( (decimal)(AV27SVvehiEmpresaId3), 10, 0));
            }
            else
            {
               AV27SVvehiEmpresaId3 = (long)(context.localUtil.CToN( cgiGet( edtavSvvehiempresaid3_Internalname), ",", "."));
               AssignAttri("", false, "AV27SVvehiEmpresaId3", StringUtil.LTrimStr( (decimal)(AV27SVvehiEmpresaId3), 10, 0));
            }
            // CondicionId3 uses the same bounds. Since the checks run in order, focus ends on this
            // control unless the homologado check below also fails.
            if ( ( context.localUtil.CToN( cgiGet( edtavSvvehicondicionid3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSvvehicondicionid3_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSVVEHICONDICIONID3");
               GX_FocusControl = edtavSvvehicondicionid3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV182SVvehiCondicionId3 = 0;
               AssignAttri("", false, "AV182SVvehiCondicionId3", StringUtil.LTrimStr( (decimal)(AV182SVvehiCondicionId3), 10, 0));
            }
            else
            {
               AV182SVvehiCondicionId3 = (long)(context.localUtil.CToN( cgiGet( edtavSvvehicondicionid3_Internalname), ",", "."));
               AssignAttri("", false, "AV182SVvehiCondicionId3", StringUtil.LTrimStr( (decimal)(AV182SVvehiCondicionId3), 10, 0));
            }
            AV183SVvehiNumero_VIN3 = cgiGet( edtavSvvehinumero_vin3_Internalname);
            AssignAttri("", false, "AV183SVvehiNumero_VIN3", AV183SVvehiNumero_VIN3);
            AV184SVvehiCodigo_Interno3 = cgiGet( edtavSvvehicodigo_interno3_Internalname);
            AssignAttri("", false, "AV184SVvehiCodigo_Interno3", AV184SVvehiCodigo_Interno3);
            // The row 3 homologado is the last numeric check in the method, so if it fails it owns
            // GX_FocusControl.
            if ( ( context.localUtil.CToN( cgiGet( edtavSvvehhomologado3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSvvehhomologado3_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSVVEHHOMOLOGADO3");
               GX_FocusControl = edtavSvvehhomologado3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV150SvvehHomologado3 = 0;
               AssignAttri("", false, "AV150SvvehHomologado3", StringUtil.Str( (decimal)(AV150SvvehHomologado3), 1, 0));
            }
            else
            {
               AV150SvvehHomologado3 = (short)(context.localUtil.CToN( cgiGet( edtavSvvehhomologado3_Internalname), ",", "."));
               AssignAttri("", false, "AV150SvvehHomologado3", StringUtil.Str( (decimal)(AV150SvvehHomologado3), 1, 0));
            }
            // The remaining row 3 text and range-text fields are stored without parsing, the same
            // as in the other rows.
            AV185SVvehiDocumento_Compra3 = cgiGet( edtavSvvehidocumento_compra3_Internalname);
            AssignAttri("", false, "AV185SVvehiDocumento_Compra3", AV185SVvehiDocumento_Compra3);
            AV198SVvehiFecha_Documento_RangeText3 = cgiGet( edtavSvvehifecha_documento_rangetext3_Internalname);
            AssignAttri("", false, "AV198SVvehiFecha_Documento_RangeText3", AV198SVvehiFecha_Documento_RangeText3);
            AV199SVvehiFecha_Ingreso_RangeText3 = cgiGet( edtavSvvehifecha_ingreso_rangetext3_Internalname);
            AssignAttri("", false, "AV199SVvehiFecha_Ingreso_RangeText3", AV199SVvehiFecha_Ingreso_RangeText3);
            AV200SVvehiFechaProceso_RangeText3 = cgiGet( edtavSvvehifechaproceso_rangetext3_Internalname);
            AssignAttri("", false, "AV200SVvehiFechaProceso_RangeText3", AV200SVvehiFechaProceso_RangeText3);
            AV155SVVehCargaFecha_RangeText3 = cgiGet( edtavSvvehcargafecha_rangetext3_Internalname);
            AssignAttri("", false, "AV155SVVehCargaFecha_RangeText3", AV155SVVehCargaFecha_RangeText3);
            AV149SVvehCargaHora3 = cgiGet( edtavSvvehcargahora3_Internalname);
            AssignAttri("", false, "AV149SVvehCargaHora3", AV149SVvehCargaHora3);
            // The text forms of the four DDO aux dates are read from their input controls and kept
            // separate from the aux date values parsed at the top.
            AV91DDO_SVvehiFecha_DocumentoAuxDateText = cgiGet( edtavDdo_svvehifecha_documentoauxdatetext_Internalname);
            AssignAttri("", false, "AV91DDO_SVvehiFecha_DocumentoAuxDateText", AV91DDO_SVvehiFecha_DocumentoAuxDateText);
            AV96DDO_SVvehiFecha_IngresoAuxDateText = cgiGet( edtavDdo_svvehifecha_ingresoauxdatetext_Internalname);
            AssignAttri("", false, "AV96DDO_SVvehiFecha_IngresoAuxDateText", AV96DDO_SVvehiFecha_IngresoAuxDateText);
            AV101DDO_SVvehiFechaProcesoAuxDateText = cgiGet( edtavDdo_svvehifechaprocesoauxdatetext_Internalname);
            AssignAttri("", false, "AV101DDO_SVvehiFechaProcesoAuxDateText", AV101DDO_SVvehiFechaProcesoAuxDateText);
            AV125DDO_SVVehCargaFechaAuxDateText = cgiGet( edtavDdo_svvehcargafechaauxdatetext_Internalname);
            AssignAttri("", false, "AV125DDO_SVVehCargaFechaAuxDateText", AV125DDO_SVVehCargaFechaAuxDateText);
            // GXKey is decrypted from the GX_SESSION_ID cookie using the server key returned by
            // Crypto.GetServerKey. This happens only on the POST path, and the method does not use
            // GXKey again after storing it.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Change detection: each GXH_ hidden field holds an earlier value of a filter, and if
            // it differs from the value just read, the grid restarts at its first record. For
            // example, on page 3 with 10 rows the position might be 20, and changing tbCountry1
            // from "AR" to "CL" sets it to 0. These checks must follow the reads above, or they
            // would compare against stale values.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR1"), AV17DynamicFiltersSelector1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Numeric GXH_ values are parsed with CToN and compared as decimals, so formatting
            // differences do not matter. A posted "1.0" against an operator of 1 counts as
            // unchanged.
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR1"), ",", ".") != Convert.ToDecimal( AV18DynamicFiltersOperator1 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Text comparisons use StrCmp, so only an exact match keeps the current position.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY1"), AV156tbCountry1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID1"), AV130VELRANEXGrupoID1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The numeric check compares against the value after validation. If the range check
            // replaced bad input with 0, the comparison is made against 0.
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vSVVEHISUCURSALID1"), ",", ".") != Convert.ToDecimal( AV131SVvehiSucursalId1 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vSVVEHISUCURSAL1"), AV159SVvehiSucursal1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vSVRECORDID1"), AV132SVRecordId1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vSVVEHIEMPRESAID1"), ",", ".") != Convert.ToDecimal( AV19SVvehiEmpresaId1 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vSVVEHICONDICIONID1"), ",", ".") != Convert.ToDecimal( AV160SVvehiCondicionId1 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vSVVEHINUMERO_VIN1"), AV161SVvehiNumero_VIN1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vSVVEHICODIGO_INTERNO1"), AV162SVvehiCodigo_Interno1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vSVVEHHOMOLOGADO1"), ",", ".") != Convert.ToDecimal( AV136SvvehHomologado1 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vSVVEHIDOCUMENTO_COMPRA1"), AV163SVvehiDocumento_Compra1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // SVvehCargaHora is compared as text. For example, "08:00" and "8:00" count as a
            // change and reset the position.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vSVVEHCARGAHORA1"), AV135SVvehCargaHora1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row 2's GXH_ checks mirror row 1's, covering selector, operator, text and numeric
            // fields. Any single difference sets the position to 0, and a second difference sets
            // it to 0 again with no further effect.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR2"), AV21DynamicFiltersSelector2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR2"), ",", ".") != Convert.ToDecimal( AV22DynamicFiltersOperator2 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY2"), AV157tbCountry2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID2"), AV137VELRANEXGrupoID2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vSVVEHISUCURSALID2"), ",", ".") != Convert.ToDecimal( AV138SVvehiSucursalId2 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vSVVEHISUCURSAL2"), AV170SVvehiSucursal2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vSVRECORDID2"), AV139SVRecordId2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vSVVEHIEMPRESAID2"), ",", ".") != Convert.ToDecimal( AV23SVvehiEmpresaId2 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vSVVEHICONDICIONID2"), ",", ".") != Convert.ToDecimal( AV171SVvehiCondicionId2 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vSVVEHINUMERO_VIN2"), AV172SVvehiNumero_VIN2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vSVVEHICODIGO_INTERNO2"), AV173SVvehiCodigo_Interno2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vSVVEHHOMOLOGADO2"), ",", ".") != Convert.ToDecimal( AV143SvvehHomologado2 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vSVVEHIDOCUMENTO_COMPRA2"), AV174SVvehiDocumento_Compra2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vSVVEHCARGAHORA2"), AV142SVvehCargaHora2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row 3's checks finish the non-date comparisons. The result does not depend on the
            // order of the checks, since each one can only set the position to 0.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR3"), AV25DynamicFiltersSelector3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR3"), ",", ".") != Convert.ToDecimal( AV26DynamicFiltersOperator3 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY3"), AV158tbCountry3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID3"), AV144VELRANEXGrupoID3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vSVVEHISUCURSALID3"), ",", ".") != Convert.ToDecimal( AV145SVvehiSucursalId3 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vSVVEHISUCURSAL3"), AV181SVvehiSucursal3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vSVRECORDID3"), AV146SVRecordId3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vSVVEHIEMPRESAID3"), ",", ".") != Convert.ToDecimal( AV27SVvehiEmpresaId3 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vSVVEHICONDICIONID3"), ",", ".") != Convert.ToDecimal( AV182SVvehiCondicionId3 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vSVVEHINUMERO_VIN3"), AV183SVvehiNumero_VIN3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vSVVEHICODIGO_INTERNO3"), AV184SVvehiCodigo_Interno3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vSVVEHHOMOLOGADO3"), ",", ".") != Convert.ToDecimal( AV150SvvehHomologado3 )) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vSVVEHIDOCUMENTO_COMPRA3"), AV185SVvehiDocumento_Compra3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vSVVEHCARGAHORA3"), AV149SVvehCargaHora3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Date checks apply ResetTime to both sides, so only the calendar day matters. The
            // GXH_ value is parsed with CToD and format argument 2, unlike the 0 used for the
            // values read at the top. Here the from date of each pair is compared.
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vSVVEHIFECHA_DOCUMENTO1"), 2) ) != DateTimeUtil.ResetTime ( AV164SVvehiFecha_Documento1 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vSVVEHIFECHA_INGRESO1"), 2) ) != DateTimeUtil.ResetTime ( AV166SVvehiFecha_Ingreso1 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vSVVEHIFECHAPROCESO1"), 2) ) != DateTimeUtil.ResetTime ( AV168SVvehiFechaProceso1 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The SVVehCargaFecha check for row 1 works the same way. A change of day resets the
            // position, but a change in time of day alone does not.
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vSVVEHCARGAFECHA1"), 2) ) != DateTimeUtil.ResetTime ( AV133SVVehCargaFecha1 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row 2's four date checks follow the row 1 pattern with the suffix 2 variables.
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vSVVEHIFECHA_DOCUMENTO2"), 2) ) != DateTimeUtil.ResetTime ( AV175SVvehiFecha_Documento2 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vSVVEHIFECHA_INGRESO2"), 2) ) != DateTimeUtil.ResetTime ( AV177SVvehiFecha_Ingreso2 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vSVVEHIFECHAPROCESO2"), 2) ) != DateTimeUtil.ResetTime ( AV179SVvehiFechaProceso2 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vSVVEHCARGAFECHA2"), 2) ) != DateTimeUtil.ResetTime ( AV140SVVehCargaFecha2 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row 3's date checks are the last GXH_ comparisons, and they complete the set of
            // conditions that can zero GRID_nFirstRecordOnPage.
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vSVVEHIFECHA_DOCUMENTO3"), 2) ) != DateTimeUtil.ResetTime ( AV186SVvehiFecha_Documento3 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vSVVEHIFECHA_INGRESO3"), 2) ) != DateTimeUtil.ResetTime ( AV188SVvehiFecha_Ingreso3 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vSVVEHIFECHAPROCESO3"), 2) ) != DateTimeUtil.ResetTime ( AV190SVvehiFechaProceso3 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vSVVEHCARGAFECHA3"), 2) ) != DateTimeUtil.ResetTime ( AV147SVVehCargaFecha3 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // A request that is not a POST skips every read, check and reset above, and only
            // dynload_actions runs after the start event.
            dynload_actions( ) ;
         }
      }
   }
}

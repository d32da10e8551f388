/*
 * Runs the start phase of a grid page whose records are narrowed by up to three dynamic filter
 * rows plus several column-level date filters. STRUP3L0 first evaluates stand-alone formulas and
 * the Start event E403L2, with the shared context's wbGlbDoneStart flag marking when that event
 * has finished. On a POST it then restores state from the posted form in a fixed order: serialized
 * hidden objects, paging counters and dates, control properties, and finally the visible filter
 * inputs, which get range checks. Last, it compares every filter value with its GXH_ hidden
 * counterpart and sets GRID_nFirstRecordOnPage to 0 when any differs. A non-POST request calls
 * dynload_actions instead of reading the form.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Expiration;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.Mail.Core;
using GeneXus.Programs;
using System.Web.SessionState;
using GeneXus.Procedure;

namespace GeneXus.Programs {
	public partial class jsonservicesalesww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Start phase for one request: stand-alone formulas, then the Start event, then, only on a
		/// POST, the restoration of filter, paging and control values from the posted form. The
		/// order matters because the posted values are read after E403L2 returns. Any field that
		/// E403L2 sets and that is also read below therefore ends up holding the posted value on a
		/// POST, and keeps the Start event's value only on other requests.
		/// </summary>
		protected void STRUP3L0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			/* Execute Start event if defined. */
			context.wbGlbDoneStart = 0;
			/* Execute user event: E403L2 */
			E403L2 ();
			// Set to 1 only after E403L2 returns. While that event ran, the flag on the shared
			// context stayed 0, marking the Start event as not yet done.
			context.wbGlbDoneStart = 1;
			/* After Start, stand alone formulas. */
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// The four structured values arrive as serialized hidden fields. Each is passed as
				// an argument and the variable itself is not reassigned, so AV37ManageFiltersData,
				// AV205AGExportData, AV193DDO_TitleSettingsIcons and AV34ColumnsSelector must
				// already hold objects before this step.
				ajax_req_read_hidden_sdt(cgiGet( "vMANAGEFILTERSDATA"), AV37ManageFiltersData);
				ajax_req_read_hidden_sdt(cgiGet( "vAGEXPORTDATA"), AV205AGExportData);
				ajax_req_read_hidden_sdt(cgiGet( "vDDO_TITLESETTINGSICONS"), AV193DDO_TitleSettingsIcons);
				ajax_req_read_hidden_sdt(cgiGet( "vCOLUMNSSELECTOR"), AV34ColumnsSelector);
				// Numeric hidden fields are parsed with CToN using the separator characters given
				// and then narrowed by an explicit cast. A decimal-to-integer cast truncates
				// toward zero, so a posted 2.7 becomes 2. A value beyond the target type's range
				// makes the cast throw OverflowException.
				nRC_GXsfl_238 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_238"), ",", "."));
				AV197GridCurrentPage = (long)(context.localUtil.CToN( cgiGet( "vGRIDCURRENTPAGE"), ",", "."));
				AV198GridPageCount = (long)(context.localUtil.CToN( cgiGet( "vGRIDPAGECOUNT"), ",", "."));
				// Kept as raw text; unlike the counters around it, no parsing is applied.
				AV199GridAppliedFilters = cgiGet( "vGRIDAPPLIEDFILTERS");
				// Each of the three filter rows carries four from/to date pairs, read from hidden
				// fields with CToD and format argument 0. The row number is the last digit of each
				// variable and field name.
				AV246SSotProcesoFechaEnvio1 = context.localUtil.CToD( cgiGet( "vSSOTPROCESOFECHAENVIO1"), 0);
				AV247SSotProcesoFechaEnvio_To1 = context.localUtil.CToD( cgiGet( "vSSOTPROCESOFECHAENVIO_TO1"), 0);
				AV248SSotFechaIngresoTaller1 = context.localUtil.CToD( cgiGet( "vSSOTFECHAINGRESOTALLER1"), 0);
				AV249SSotFechaIngresoTaller_To1 = context.localUtil.CToD( cgiGet( "vSSOTFECHAINGRESOTALLER_TO1"), 0);
				AV250SSotFechaDocumento1 = context.localUtil.CToD( cgiGet( "vSSOTFECHADOCUMENTO1"), 0);
				AV251SSotFechaDocumento_To1 = context.localUtil.CToD( cgiGet( "vSSOTFECHADOCUMENTO_TO1"), 0);
				AV225SSotCargaFecha1 = context.localUtil.CToD( cgiGet( "vSSOTCARGAFECHA1"), 0);
				AV226SSotCargaFecha_To1 = context.localUtil.CToD( cgiGet( "vSSOTCARGAFECHA_TO1"), 0);
				AV253SSotProcesoFechaEnvio2 = context.localUtil.CToD( cgiGet( "vSSOTPROCESOFECHAENVIO2"), 0);
				AV254SSotProcesoFechaEnvio_To2 = context.localUtil.CToD( cgiGet( "vSSOTPROCESOFECHAENVIO_TO2"), 0);
				AV255SSotFechaIngresoTaller2 = context.localUtil.CToD( cgiGet( "vSSOTFECHAINGRESOTALLER2"), 0);
				AV256SSotFechaIngresoTaller_To2 = context.localUtil.CToD( cgiGet( "vSSOTFECHAINGRESOTALLER_TO2"), 0);
				AV257SSotFechaDocumento2 = context.localUtil.CToD( cgiGet( "vSSOTFECHADOCUMENTO2"), 0);
				AV258SSotFechaDocumento_To2 = context.localUtil.CToD( cgiGet( "vSSOTFECHADOCUMENTO_TO2"), 0);
				AV232SSotCargaFecha2 = context.localUtil.CToD( cgiGet( "vSSOTCARGAFECHA2"), 0);
				AV233SSotCargaFecha_To2 = context.localUtil.CToD( cgiGet( "vSSOTCARGAFECHA_TO2"), 0);
				AV260SSotProcesoFechaEnvio3 = context.localUtil.CToD( cgiGet( "vSSOTPROCESOFECHAENVIO3"), 0);
				AV261SSotProcesoFechaEnvio_To3 = context.localUtil.CToD( cgiGet( "vSSOTPROCESOFECHAENVIO_TO3"), 0);
				AV262SSotFechaIngresoTaller3 = context.localUtil.CToD( cgiGet( "vSSOTFECHAINGRESOTALLER3"), 0);
				AV263SSotFechaIngresoTaller_To3 = context.localUtil.CToD( cgiGet( "vSSOTFECHAINGRESOTALLER_TO3"), 0);
				AV264SSotFechaDocumento3 = context.localUtil.CToD( cgiGet( "vSSOTFECHADOCUMENTO3"), 0);
				AV265SSotFechaDocumento_To3 = context.localUtil.CToD( cgiGet( "vSSOTFECHADOCUMENTO_TO3"), 0);
				AV239SSotCargaFecha3 = context.localUtil.CToD( cgiGet( "vSSOTCARGAFECHA3"), 0);
				AV240SSotCargaFecha_To3 = context.localUtil.CToD( cgiGet( "vSSOTCARGAFECHA_TO3"), 0);
				// Six DDO_ from/to date pairs are read the same way as the filter-row dates above.
				// Their text forms come from separate edit controls near the end of this block.
				AV52DDO_SSotProcesoFechaEnvioAuxDate = context.localUtil.CToD( cgiGet( "vDDO_SSOTPROCESOFECHAENVIOAUXDATE"), 0);
				AV53DDO_SSotProcesoFechaEnvioAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_SSOTPROCESOFECHAENVIOAUXDATETO"), 0);
				AV75DDO_SSotFechaIngresoTallerAuxDate = context.localUtil.CToD( cgiGet( "vDDO_SSOTFECHAINGRESOTALLERAUXDATE"), 0);
				AV76DDO_SSotFechaIngresoTallerAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_SSOTFECHAINGRESOTALLERAUXDATETO"), 0);
				AV180DDO_SSotFechaDocumentoAuxDate = context.localUtil.CToD( cgiGet( "vDDO_SSOTFECHADOCUMENTOAUXDATE"), 0);
				AV181DDO_SSotFechaDocumentoAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_SSOTFECHADOCUMENTOAUXDATETO"), 0);
				AV138DDO_SSotClienteFechaNacimientoAuxDate = context.localUtil.CToD( cgiGet( "vDDO_SSOTCLIENTEFECHANACIMIENTOAUXDATE"), 0);
				AV139DDO_SSotClienteFechaNacimientoAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_SSOTCLIENTEFECHANACIMIENTOAUXDATETO"), 0);
				AV173DDO_SSotReversaFechaDocumentoAuxDate = context.localUtil.CToD( cgiGet( "vDDO_SSOTREVERSAFECHADOCUMENTOAUXDATE"), 0);
				AV174DDO_SSotReversaFechaDocumentoAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_SSOTREVERSAFECHADOCUMENTOAUXDATETO"), 0);
				AV216DDO_SSotCargaFechaAuxDate = context.localUtil.CToD( cgiGet( "vDDO_SSOTCARGAFECHAAUXDATE"), 0);
				AV217DDO_SSotCargaFechaAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_SSOTCARGAFECHAAUXDATETO"), 0);
				// GRID_nFirstRecordOnPage is taken from the form here. The change checks at the
				// end of this method may later overwrite it with 0, so this posted value survives
				// only if every filter is unchanged.
				GRID_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID_nFirstRecordOnPage"), ",", "."));
				GRID_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID_nEOF"), ",", "."));
				// The row count is read and immediately written back as the GRID_Rows hidden
				// field. NToC formats it with 6 integer digits and no decimals, then LTrim removes
				// the padding, so 25 is emitted as "25". The same read-and-emit pair appears twice
				// more below with the same posted field, so all three produce the same value.
				subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
				GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
				/* Read variables values. */
				Ddo_managefilters_Icontype = cgiGet( "DDO_MANAGEFILTERS_Icontype");
				// Control properties posted with the form are restored from here on. Strings are
				// copied as sent, flags go through StrToBool, and the two numeric settings go
				// through CToN with an int cast.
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
				// Narrowed to int after CToN, with the same truncation and overflow behaviour as
				// the hidden numeric fields.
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
				// The DDO_GRID filtered-text and selected-value properties come in _set and _get
				// variants that are separate posted fields. The _set ones are read here, and the
				// _get ones are read further down together with Activeeventkey and Selectedcolumn.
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
				Ddo_gridcolumnsselector_Caption = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Caption");
				Ddo_gridcolumnsselector_Tooltip = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Tooltip");
				Ddo_gridcolumnsselector_Cls = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Cls");
				Ddo_gridcolumnsselector_Dropdownoptionstype = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Dropdownoptionstype");
				Ddo_gridcolumnsselector_Gridinternalname = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Gridinternalname");
				Ddo_gridcolumnsselector_Titlecontrolidtoreplace = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Titlecontrolidtoreplace");
				Grid_empowerer_Gridinternalname = cgiGet( "GRID_EMPOWERER_Gridinternalname");
				Grid_empowerer_Hastitlesettings = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hastitlesettings"));
				Grid_empowerer_Hascolumnsselector = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hascolumnsselector"));
				subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
				GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
				// Event-related values follow. Rowsperpageselectedvalue is read a second time from
				// the same posted field, so it keeps the value already parsed above.
				Gridpaginationbar_Selectedpage = cgiGet( "GRIDPAGINATIONBAR_Selectedpage");
				Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
				Ddo_grid_Activeeventkey = cgiGet( "DDO_GRID_Activeeventkey");
				Ddo_grid_Selectedvalue_get = cgiGet( "DDO_GRID_Selectedvalue_get");
				Ddo_grid_Filteredtextto_get = cgiGet( "DDO_GRID_Filteredtextto_get");
				Ddo_grid_Filteredtext_get = cgiGet( "DDO_GRID_Filteredtext_get");
				Ddo_grid_Selectedcolumn = cgiGet( "DDO_GRID_Selectedcolumn");
				Ddo_gridcolumnsselector_Columnsselectorvalues = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Columnsselectorvalues");
				Ddo_managefilters_Activeeventkey = cgiGet( "DDO_MANAGEFILTERS_Activeeventkey");
				// Third read-and-emit of GRID_Rows. subGrid_Rows ends with the same posted value
				// as after the first two reads.
				subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
				GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
				Ddo_agexport_Activeeventkey = cgiGet( "DDO_AGEXPORT_Activeeventkey");
				// Filter row 1 begins. Each combo box gets its Name and CurrentValue from the
				// posted form before its variable is read from the same field, so the control and
				// the variable hold the same text.
				cmbavDynamicfiltersselector1.Name = cmbavDynamicfiltersselector1_Internalname;
				cmbavDynamicfiltersselector1.CurrentValue = cgiGet( cmbavDynamicfiltersselector1_Internalname);
				AV17DynamicFiltersSelector1 = cgiGet( cmbavDynamicfiltersselector1_Internalname);
				AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
				cmbavDynamicfiltersoperator1.Name = cmbavDynamicfiltersoperator1_Internalname;
				cmbavDynamicfiltersoperator1.CurrentValue = cgiGet( cmbavDynamicfiltersoperator1_Internalname);
				// The operator is parsed with NumberUtil.Val, using '.' as the decimal separator,
				// and cast to short. It is then published through AssignAttri as text left-trimmed
				// by LTrimStr to 4 digits with no decimals.
				AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator1_Internalname), "."));
				AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
				// The country value is upper-cased on read, so a posted "ar" is stored as "AR".
				// The later StrCmp with GXH_vTBCOUNTRY1 compares against this upper-cased value.
				AV245tbCountry1 = StringUtil.Upper( cgiGet( edtavTbcountry1_Internalname));
				AssignAttri("", false, "AV245tbCountry1", AV245tbCountry1);
				// Read from edtavCcsgrupoid1 but stored in AV221VELRANEXGrupoID1. The matching
				// change check below compares GXH_vCCSGRUPOID1 with this variable.
				AV221VELRANEXGrupoID1 = cgiGet( edtavCcsgrupoid1_Internalname);
				AssignAttri("", false, "AV221VELRANEXGrupoID1", AV221VELRANEXGrupoID1);
				// Range check for a value that must lie between 0 and 9999999999 inclusive. The
				// posted text is parsed by CToN twice for the bounds and once more when valid. For
				// example, "-3" fails the lower bound: an error is queued for vSSOTEMPRESAID1,
				// focus moves to that field, wbErr is set and the variable becomes 0. By contrast,
				// "123" passes and is stored as 123.
				if ( ( context.localUtil.CToN( cgiGet( edtavSsotempresaid1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSsotempresaid1_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					// GXM_badnum is a message key resolved through GetMessage. It is queued with
					// the posted variable name, so the message refers to the field that failed.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSSOTEMPRESAID1");
					GX_FocusControl = edtavSsotempresaid1_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// Nothing in this method sets wbErr back to false, so once any range check
					// fails it stays true for the rest of the request.
					wbErr = true;
					// The rejected input is replaced by 0, so the variable never keeps an
					// out-of-range number. AssignAttri publishes that 0 left-trimmed to at most 10
					// digits.
					AV275SSotEmpresaId1 = 0;
					AssignAttri("", false, "AV275SSotEmpresaId1", StringUtil.LTrimStr( (decimal)(AV275SSotEmpresaId1), 10, 0));
				}
				else
				{
					AV275SSotEmpresaId1 = (long)(context.localUtil.CToN( cgiGet( edtavSsotempresaid1_Internalname), ",", "."));
					AssignAttri("", false, "AV275SSotEmpresaId1", StringUtil.LTrimStr( (decimal)(AV275SSotEmpresaId1), 10, 0));
				}
				// Same 0 to 9999999999 bounds and error handling for AV222SSotSucursalId1,
				// reported against vSSOTSUCURSALID1.
				if ( ( context.localUtil.CToN( cgiGet( edtavSsotsucursalid1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSsotsucursalid1_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSSOTSUCURSALID1");
					GX_FocusControl = edtavSsotsucursalid1_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV222SSotSucursalId1 = 0;
					AssignAttri("", false, "AV222SSotSucursalId1", StringUtil.LTrimStr( (decimal)(AV222SSotSucursalId1), 10, 0));
				}
				else
				{
					AV222SSotSucursalId1 = (long)(context.localUtil.CToN( cgiGet( edtavSsotsucursalid1_Internalname), ",", "."));
					AssignAttri("", false, "AV222SSotSucursalId1", StringUtil.LTrimStr( (decimal)(AV222SSotSucursalId1), 10, 0));
				}
				// The record id and number are taken as plain text, with no range or format check.
				AV223SSotRecordId1 = cgiGet( edtavSsotrecordid1_Internalname);
				AssignAttri("", false, "AV223SSotRecordId1", AV223SSotRecordId1);
				AV19SSotNumero1 = cgiGet( edtavSsotnumero1_Internalname);
				AssignAttri("", false, "AV19SSotNumero1", AV19SSotNumero1);
				// This field accepts only 0 to 9. A posted "7" is stored as 7, while "12" or "-1"
				// queues GXM_badnum for vSSOT_HOMOLOGADO1 and sets the variable to 0.
				// StringUtil.Str then formats the value with width 1 and no decimals.
				if ( ( context.localUtil.CToN( cgiGet( edtavSsot_homologado1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSsot_homologado1_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSSOT_HOMOLOGADO1");
					GX_FocusControl = edtavSsot_homologado1_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV224SSot_Homologado1 = 0;
					AssignAttri("", false, "AV224SSot_Homologado1", StringUtil.Str( (decimal)(AV224SSot_Homologado1), 1, 0));
				}
				else
				{
					AV224SSot_Homologado1 = (short)(context.localUtil.CToN( cgiGet( edtavSsot_homologado1_Internalname), ",", "."));
					AssignAttri("", false, "AV224SSot_Homologado1", StringUtil.Str( (decimal)(AV224SSot_Homologado1), 1, 0));
				}
				// The four range-text fields are stored exactly as entered. The from/to date
				// variables for this row were filled earlier from hidden fields and are not
				// derived from these texts in this method.
				AV266SSotProcesoFechaEnvio_RangeText1 = cgiGet( edtavSsotprocesofechaenvio_rangetext1_Internalname);
				AssignAttri("", false, "AV266SSotProcesoFechaEnvio_RangeText1", AV266SSotProcesoFechaEnvio_RangeText1);
				AV267SSotFechaIngresoTaller_RangeText1 = cgiGet( edtavSsotfechaingresotaller_rangetext1_Internalname);
				AssignAttri("", false, "AV267SSotFechaIngresoTaller_RangeText1", AV267SSotFechaIngresoTaller_RangeText1);
				AV268SSotFechaDocumento_RangeText1 = cgiGet( edtavSsotfechadocumento_rangetext1_Internalname);
				AssignAttri("", false, "AV268SSotFechaDocumento_RangeText1", AV268SSotFechaDocumento_RangeText1);
				AV242SSotCargaFecha_RangeText1 = cgiGet( edtavSsotcargafecha_rangetext1_Internalname);
				AssignAttri("", false, "AV242SSotCargaFecha_RangeText1", AV242SSotCargaFecha_RangeText1);
				// The time filter is kept as text, and the later change check compares it with
				// GXH_vSSOTCARGAHORA1 as a string.
				AV227SSotCargaHora1 = cgiGet( edtavSsotcargahora1_Internalname);
				AssignAttri("", false, "AV227SSotCargaHora1", AV227SSotCargaHora1);
				// Filter row 2 repeats row 1 step for step with variables numbered 2. The bounds,
				// messages and formatting are identical, and only the suffix digit differs.
				cmbavDynamicfiltersselector2.Name = cmbavDynamicfiltersselector2_Internalname;
				cmbavDynamicfiltersselector2.CurrentValue = cgiGet( cmbavDynamicfiltersselector2_Internalname);
				AV21DynamicFiltersSelector2 = cgiGet( cmbavDynamicfiltersselector2_Internalname);
				AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
				cmbavDynamicfiltersoperator2.Name = cmbavDynamicfiltersoperator2_Internalname;
				cmbavDynamicfiltersoperator2.CurrentValue = cgiGet( cmbavDynamicfiltersoperator2_Internalname);
				AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator2_Internalname), "."));
				AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
				AV252tbCountry2 = StringUtil.Upper( cgiGet( edtavTbcountry2_Internalname));
				AssignAttri("", false, "AV252tbCountry2", AV252tbCountry2);
				AV228VELRANEXGrupoID2 = cgiGet( edtavCcsgrupoid2_Internalname);
				AssignAttri("", false, "AV228VELRANEXGrupoID2", AV228VELRANEXGrupoID2);
				// Row 2 uses the same 0 to 9999999999 bounds. A failure zeroes AV276SSotEmpresaId2
				// and sets wbErr, even if every row 1 field passed.
				if ( ( context.localUtil.CToN( cgiGet( edtavSsotempresaid2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSsotempresaid2_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSSOTEMPRESAID2");
					GX_FocusControl = edtavSsotempresaid2_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV276SSotEmpresaId2 = 0;
					AssignAttri("", false, "AV276SSotEmpresaId2", StringUtil.LTrimStr( (decimal)(AV276SSotEmpresaId2), 10, 0));
				}
				else
				{
					AV276SSotEmpresaId2 = (long)(context.localUtil.CToN( cgiGet( edtavSsotempresaid2_Internalname), ",", "."));
					AssignAttri("", false, "AV276SSotEmpresaId2", StringUtil.LTrimStr( (decimal)(AV276SSotEmpresaId2), 10, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavSsotsucursalid2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSsotsucursalid2_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSSOTSUCURSALID2");
					GX_FocusControl = edtavSsotsucursalid2_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV229SSotSucursalId2 = 0;
					AssignAttri("", false, "AV229SSotSucursalId2", StringUtil.LTrimStr( (decimal)(AV229SSotSucursalId2), 10, 0));
				}
				else
				{
					AV229SSotSucursalId2 = (long)(context.localUtil.CToN( cgiGet( edtavSsotsucursalid2_Internalname), ",", "."));
					AssignAttri("", false, "AV229SSotSucursalId2", StringUtil.LTrimStr( (decimal)(AV229SSotSucursalId2), 10, 0));
				}
				AV230SSotRecordId2 = cgiGet( edtavSsotrecordid2_Internalname);
				AssignAttri("", false, "AV230SSotRecordId2", AV230SSotRecordId2);
				AV23SSotNumero2 = cgiGet( edtavSsotnumero2_Internalname);
				AssignAttri("", false, "AV23SSotNumero2", AV23SSotNumero2);
				// Row 2 single-digit check: 0 to 9, handled the same way as in row 1.
				if ( ( context.localUtil.CToN( cgiGet( edtavSsot_homologado2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSsot_homologado2_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSSOT_HOMOLOGADO2");
					GX_FocusControl = edtavSsot_homologado2_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV231SSot_Homologado2 = 0;
					AssignAttri("", false, "AV231SSot_Homologado2", StringUtil.Str( (decimal)(AV231SSot_Homologado2), 1, 0));
				}
				else
				{
					AV231SSot_Homologado2 = (short)(context.localUtil.CToN( cgiGet( edtavSsot_homologado2_Internalname), ",", "."));
					AssignAttri("", false, "AV231SSot_Homologado2", StringUtil.Str( (decimal)(AV231SSot_Homologado2), 1, 0));
				}
				AV269SSotProcesoFechaEnvio_RangeText2 = cgiGet( edtavSsotprocesofechaenvio_rangetext2_Internalname);
				AssignAttri("", false, "AV269SSotProcesoFechaEnvio_RangeText2", AV269SSotProcesoFechaEnvio_RangeText2);
				AV270SSotFechaIngresoTaller_RangeText2 = cgiGet( edtavSsotfechaingresotaller_rangetext2_Internalname);
				AssignAttri("", false, "AV270SSotFechaIngresoTaller_RangeText2", AV270SSotFechaIngresoTaller_RangeText2);
				AV271SSotFechaDocumento_RangeText2 = cgiGet( edtavSsotfechadocumento_rangetext2_Internalname);
				AssignAttri("", false, "AV271SSotFechaDocumento_RangeText2", AV271SSotFechaDocumento_RangeText2);
				AV243SSotCargaFecha_RangeText2 = cgiGet( edtavSsotcargafecha_rangetext2_Internalname);
				AssignAttri("", false, "AV243SSotCargaFecha_RangeText2", AV243SSotCargaFecha_RangeText2);
				AV234SSotCargaHora2 = cgiGet( edtavSsotcargahora2_Internalname);
				AssignAttri("", false, "AV234SSotCargaHora2", AV234SSotCargaHora2);
				// Filter row 3 follows the same layout as rows 1 and 2.
				cmbavDynamicfiltersselector3.Name = cmbavDynamicfiltersselector3_Internalname;
				cmbavDynamicfiltersselector3.CurrentValue = cgiGet( cmbavDynamicfiltersselector3_Internalname);
				AV25DynamicFiltersSelector3 = cgiGet( cmbavDynamicfiltersselector3_Internalname);
				AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
				cmbavDynamicfiltersoperator3.Name = cmbavDynamicfiltersoperator3_Internalname;
				cmbavDynamicfiltersoperator3.CurrentValue = cgiGet( cmbavDynamicfiltersoperator3_Internalname);
				AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator3_Internalname), "."));
				AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
				AV259tbCountry3 = StringUtil.Upper( cgiGet( edtavTbcountry3_Internalname));
				AssignAttri("", false, "AV259tbCountry3", AV259tbCountry3);
				AV235VELRANEXGrupoID3 = cgiGet( edtavCcsgrupoid3_Internalname);
				AssignAttri("", false, "AV235VELRANEXGrupoID3", AV235VELRANEXGrupoID3);
				// Row 3 uses the same id bounds. Since wbErr is only ever set to true in this
				// method, one bad field in any row leaves it true.
				if ( ( context.localUtil.CToN( cgiGet( edtavSsotempresaid3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSsotempresaid3_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSSOTEMPRESAID3");
					GX_FocusControl = edtavSsotempresaid3_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV277SSotEmpresaId3 = 0;
					AssignAttri("", false, "AV277SSotEmpresaId3", StringUtil.LTrimStr( (decimal)(AV277SSotEmpresaId3), 10, 0));
				}
				else
				{
					AV277SSotEmpresaId3 = (long)(context.localUtil.CToN( cgiGet( edtavSsotempresaid3_Internalname), ",", "."));
					AssignAttri("", false, "AV277SSotEmpresaId3", StringUtil.LTrimStr( (decimal)(AV277SSotEmpresaId3), 10, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavSsotsucursalid3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSsotsucursalid3_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSSOTSUCURSALID3");
					GX_FocusControl = edtavSsotsucursalid3_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV236SSotSucursalId3 = 0;
					AssignAttri("", false, "AV236SSotSucursalId3", StringUtil.LTrimStr( (decimal)(AV236SSotSucursalId3), 10, 0));
				}
				else
				{
					AV236SSotSucursalId3 = (long)(context.localUtil.CToN( cgiGet( edtavSsotsucursalid3_Internalname), ",", "."));
					AssignAttri("", false, "AV236SSotSucursalId3", StringUtil.LTrimStr( (decimal)(AV236SSotSucursalId3), 10, 0));
				}
				AV237SSotRecordId3 = cgiGet( edtavSsotrecordid3_Internalname);
				AssignAttri("", false, "AV237SSotRecordId3", AV237SSotRecordId3);
				AV27SSotNumero3 = cgiGet( edtavSsotnumero3_Internalname);
				AssignAttri("", false, "AV27SSotNumero3", AV27SSotNumero3);
				// Row 3 single-digit check: 0 to 9, with out-of-range input replaced by 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavSsot_homologado3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSsot_homologado3_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSSOT_HOMOLOGADO3");
					GX_FocusControl = edtavSsot_homologado3_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV238SSot_Homologado3 = 0;
					AssignAttri("", false, "AV238SSot_Homologado3", StringUtil.Str( (decimal)(AV238SSot_Homologado3), 1, 0));
				}
				else
				{
					AV238SSot_Homologado3 = (short)(context.localUtil.CToN( cgiGet( edtavSsot_homologado3_Internalname), ",", "."));
					AssignAttri("", false, "AV238SSot_Homologado3", StringUtil.Str( (decimal)(AV238SSot_Homologado3), 1, 0));
				}
				AV272SSotProcesoFechaEnvio_RangeText3 = cgiGet( edtavSsotprocesofechaenvio_rangetext3_Internalname);
				AssignAttri("", false, "AV272SSotProcesoFechaEnvio_RangeText3", AV272SSotProcesoFechaEnvio_RangeText3);
				AV273SSotFechaIngresoTaller_RangeText3 = cgiGet( edtavSsotfechaingresotaller_rangetext3_Internalname);
				AssignAttri("", false, "AV273SSotFechaIngresoTaller_RangeText3", AV273SSotFechaIngresoTaller_RangeText3);
				AV274SSotFechaDocumento_RangeText3 = cgiGet( edtavSsotfechadocumento_rangetext3_Internalname);
				AssignAttri("", false, "AV274SSotFechaDocumento_RangeText3", AV274SSotFechaDocumento_RangeText3);
				AV244SSotCargaFecha_RangeText3 = cgiGet( edtavSsotcargafecha_rangetext3_Internalname);
				AssignAttri("", false, "AV244SSotCargaFecha_RangeText3", AV244SSotCargaFecha_RangeText3);
				AV241SSotCargaHora3 = cgiGet( edtavSsotcargahora3_Internalname);
				AssignAttri("", false, "AV241SSotCargaHora3", AV241SSotCargaHora3);
				// Text forms of the six DDO_ auxiliary dates are copied as typed. The date values
				// for these pairs were read earlier from hidden fields with CToD and are not
				// recomputed from this text here.
				AV54DDO_SSotProcesoFechaEnvioAuxDateText = cgiGet( edtavDdo_ssotprocesofechaenvioauxdatetext_Internalname);
				AssignAttri("", false, "AV54DDO_SSotProcesoFechaEnvioAuxDateText", AV54DDO_SSotProcesoFechaEnvioAuxDateText);
				AV77DDO_SSotFechaIngresoTallerAuxDateText = cgiGet( edtavDdo_ssotfechaingresotallerauxdatetext_Internalname);
				AssignAttri("", false, "AV77DDO_SSotFechaIngresoTallerAuxDateText", AV77DDO_SSotFechaIngresoTallerAuxDateText);
				AV182DDO_SSotFechaDocumentoAuxDateText = cgiGet( edtavDdo_ssotfechadocumentoauxdatetext_Internalname);
				AssignAttri("", false, "AV182DDO_SSotFechaDocumentoAuxDateText", AV182DDO_SSotFechaDocumentoAuxDateText);
				AV140DDO_SSotClienteFechaNacimientoAuxDateText = cgiGet( edtavDdo_ssotclientefechanacimientoauxdatetext_Internalname);
				AssignAttri("", false, "AV140DDO_SSotClienteFechaNacimientoAuxDateText", AV140DDO_SSotClienteFechaNacimientoAuxDateText);
				AV175DDO_SSotReversaFechaDocumentoAuxDateText = cgiGet( edtavDdo_ssotreversafechadocumentoauxdatetext_Internalname);
				AssignAttri("", false, "AV175DDO_SSotReversaFechaDocumentoAuxDateText", AV175DDO_SSotReversaFechaDocumentoAuxDateText);
				AV218DDO_SSotCargaFechaAuxDateText = cgiGet( edtavDdo_ssotcargafechaauxdatetext_Internalname);
				AssignAttri("", false, "AV218DDO_SSotCargaFechaAuxDateText", AV218DDO_SSotCargaFechaAuxDateText);
				// GXKey is obtained by decrypting the GX_SESSION_ID cookie with the server key.
				// The rest of this method does not use it.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// Change detection begins. Each GXH_ hidden field is compared with the variable
				// just read, and any mismatch sets GRID_nFirstRecordOnPage to 0. For example, if
				// GXH_vDYNAMICFILTERSSELECTOR1 is posted as "X" and the combo now holds "Y", the
				// offset becomes 0. If every check matches, the posted offset read earlier is
				// kept.
				if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR1"), AV17DynamicFiltersSelector1) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				// Numeric checks compare the CToN-parsed GXH_ text with the variable converted to
				// decimal. A rejected input has already been replaced by 0, so it counts as a
				// change unless the GXH_ value was also 0.
				if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR1"), ",", ".") != Convert.ToDecimal( AV18DynamicFiltersOperator1) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				// StrCmp is case-sensitive and the country was upper-cased on read. A GXH_ value
				// of "ar" therefore differs from the stored "AR" and resets the offset.
				if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY1"), AV245tbCountry1) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID1"), AV221VELRANEXGrupoID1) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vSSOTEMPRESAID1"), ",", ".") != Convert.ToDecimal( AV275SSotEmpresaId1) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vSSOTSUCURSALID1"), ",", ".") != Convert.ToDecimal( AV222SSotSucursalId1) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vSSOTRECORDID1"), AV223SSotRecordId1) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vSSOTNUMERO1"), AV19SSotNumero1) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				// The single-digit field is compared numerically after CToN, so a GXH_ text of
				// "05" and a current value of 5 count as equal.
				if ( context.localUtil.CToN( cgiGet( "GXH_vSSOT_HOMOLOGADO1"), ",", ".") != Convert.ToDecimal( AV224SSot_Homologado1) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				// The time filter is compared as text, so "9:00" and "09:00" count as different
				// and reset the offset.
				if ( StringUtil.StrCmp(cgiGet( "GXH_vSSOTCARGAHORA1"), AV227SSotCargaHora1) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				// The row 2 checks mirror row 1. Every check can only set the offset to 0, so
				// their order does not affect the result, and no later check can bring back the
				// posted offset.
				if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR2"), AV21DynamicFiltersSelector2) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR2"), ",", ".") != Convert.ToDecimal( AV22DynamicFiltersOperator2) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY2"), AV252tbCountry2) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID2"), AV228VELRANEXGrupoID2) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vSSOTEMPRESAID2"), ",", ".") != Convert.ToDecimal( AV276SSotEmpresaId2) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vSSOTSUCURSALID2"), ",", ".") != Convert.ToDecimal( AV229SSotSucursalId2) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vSSOTRECORDID2"), AV230SSotRecordId2) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vSSOTNUMERO2"), AV23SSotNumero2) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vSSOT_HOMOLOGADO2"), ",", ".") != Convert.ToDecimal( AV231SSot_Homologado2) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vSSOTCARGAHORA2"), AV234SSotCargaHora2) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				// The row 3 checks follow the same rules as rows 1 and 2.
				if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR3"), AV25DynamicFiltersSelector3) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR3"), ",", ".") != Convert.ToDecimal( AV26DynamicFiltersOperator3) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY3"), AV259tbCountry3) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID3"), AV235VELRANEXGrupoID3) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vSSOTEMPRESAID3"), ",", ".") != Convert.ToDecimal( AV277SSotEmpresaId3) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vSSOTSUCURSALID3"), ",", ".") != Convert.ToDecimal( AV236SSotSucursalId3) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vSSOTRECORDID3"), AV237SSotRecordId3) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vSSOTNUMERO3"), AV27SSotNumero3) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vSSOT_HOMOLOGADO3"), ",", ".") != Convert.ToDecimal( AV238SSot_Homologado3) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vSSOTCARGAHORA3"), AV241SSotCargaHora3) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				// Date checks parse the GXH_ text with CToD format argument 2, unlike the 0 used
				// for the hidden dates earlier. ResetTime clears the time part on both sides, so
				// only the date decides a change. Per row, SSotProcesoFechaEnvio,
				// SSotFechaIngresoTaller, SSotFechaDocumento and SSotCargaFecha are checked, while
				// the _To dates have no GXH_ check here.
				if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vSSOTPROCESOFECHAENVIO1"), 2)) != DateTimeUtil.ResetTime ( AV246SSotProcesoFechaEnvio1 ) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vSSOTFECHAINGRESOTALLER1"), 2)) != DateTimeUtil.ResetTime ( AV248SSotFechaIngresoTaller1 ) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vSSOTFECHADOCUMENTO1"), 2)) != DateTimeUtil.ResetTime ( AV250SSotFechaDocumento1 ) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vSSOTCARGAFECHA1"), 2)) != DateTimeUtil.ResetTime ( AV225SSotCargaFecha1 ) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				// The row 2 date checks use the same parsing and ResetTime comparison as row 1.
				if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vSSOTPROCESOFECHAENVIO2"), 2)) != DateTimeUtil.ResetTime ( AV253SSotProcesoFechaEnvio2 ) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vSSOTFECHAINGRESOTALLER2"), 2)) != DateTimeUtil.ResetTime ( AV255SSotFechaIngresoTaller2 ) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vSSOTFECHADOCUMENTO2"), 2)) != DateTimeUtil.ResetTime ( AV257SSotFechaDocumento2 ) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vSSOTCARGAFECHA2"), 2)) != DateTimeUtil.ResetTime ( AV232SSotCargaFecha2 ) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				// The row 3 date checks use the same parsing and ResetTime comparison.
				if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vSSOTPROCESOFECHAENVIO3"), 2)) != DateTimeUtil.ResetTime ( AV260SSotProcesoFechaEnvio3 ) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vSSOTFECHAINGRESOTALLER3"), 2)) != DateTimeUtil.ResetTime ( AV262SSotFechaIngresoTaller3 ) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vSSOTFECHADOCUMENTO3"), 2)) != DateTimeUtil.ResetTime ( AV264SSotFechaDocumento3 ) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				// After this last check, GRID_nFirstRecordOnPage holds either the posted value or
				// 0.
				if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vSSOTCARGAFECHA3"), 2)) != DateTimeUtil.ResetTime ( AV239SSotCargaFecha3 ) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
			}
			else
			{
				// On a non-POST request none of the posted fields are read. dynload_actions runs
				// instead, after the stand-alone formulas and E403L2 have already executed above.
				dynload_actions( ) ;
			}
		}
	}
}

/*
 * Prepares each request for a work-with page that lists spare-part sales detail records. It first
 * evaluates stand-alone formulas, then runs E375T2 while context.wbGlbDoneStart is 0, and sets
 * that flag to 1 afterwards. On a POST it rebuilds the page state from the posted form in a fixed
 * order: hidden structured fields, grid paging counters, date filters, control properties, saved
 * control values, and then the three blocks of dynamic filters, with range checks on the numeric
 * inputs. Each filter value is then compared with its posted GXH_ counterpart, and any difference
 * sends the grid back to its first record. Any other request method only runs dynload_actions.
 */
using System;
using System.Web.UI;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Mail;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   public partial class jsonsparepartssalesdetailww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start-up step for the page. Stand-alone formulas are evaluated before E375T2 runs, so that
      /// event sees their results. The posted values are read only after E375T2 has run and the
      /// flag is set to 1, so they replace any value E375T2 left in the same variables.
      /// </summary>
      protected void STRUP5T0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // The flag stays 0 only while E375T2 runs and is set to 1 right after it. Code that reads
         // context.wbGlbDoneStart can use it to tell whether the start event has finished.
         context.wbGlbDoneStart = 0;
         E375T2 ();
         context.wbGlbDoneStart = 1;
         // Only a POST carries the form fields read below. On a GET none of these assignments run,
         // and the variables keep whatever E375T2 and the formulas set.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // These four hidden fields hold structured variables for the manage-filters menu, the
            // export menu, the title-settings icons and the column selector.
            // ajax_req_read_hidden_sdt fills each target variable from the posted text.
            ajax_req_read_hidden_sdt(cgiGet( "vMANAGEFILTERSDATA"), AV40ManageFiltersData);
            ajax_req_read_hidden_sdt(cgiGet( "vAGEXPORTDATA"), AV97AGExportData);
            ajax_req_read_hidden_sdt(cgiGet( "vDDO_TITLESETTINGSICONS"), AV85DDO_TitleSettingsIcons);
            ajax_req_read_hidden_sdt(cgiGet( "vCOLUMNSSELECTOR"), AV37ColumnsSelector);
            // Numeric hidden fields are parsed with CToN and then narrowed by a cast to int, long
            // or short. A value too large for the target type is cut down by the cast; nothing
            // here checks it.
            nRC_GXsfl_238 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_238"), ",", "."));
            // The current page and the page count come back from the client as posted. They are
            // not recomputed here.
            AV89GridCurrentPage = (long)(context.localUtil.CToN( cgiGet( "vGRIDCURRENTPAGE"), ",", "."));
            AV90GridPageCount = (long)(context.localUtil.CToN( cgiGet( "vGRIDPAGECOUNT"), ",", "."));
            AV91GridAppliedFilters = cgiGet( "vGRIDAPPLIEDFILTERS");
            AV147SPSDvtaFechaFacturacion1 = context.localUtil.CToD( cgiGet( "vSPSDVTAFECHAFACTURACION1"), 0);
            AV148SPSDvtaFechaFacturacion_To1 = context.localUtil.CToD( cgiGet( "vSPSDVTAFECHAFACTURACION_TO1"), 0);
            AV19SPSDvtaProcesoFechaEnvio1 = context.localUtil.CToD( cgiGet( "vSPSDVTAPROCESOFECHAENVIO1"), 0);
            AV20SPSDvtaProcesoFechaEnvio_To1 = context.localUtil.CToD( cgiGet( "vSPSDVTAPROCESOFECHAENVIO_TO1"), 0);
            AV116SPSDCargaFecha1 = context.localUtil.CToD( cgiGet( "vSPSDCARGAFECHA1"), 0);
            AV117SPSDCargaFecha_To1 = context.localUtil.CToD( cgiGet( "vSPSDCARGAFECHA_TO1"), 0);
            AV152SPSDvtaFechaFacturacion2 = context.localUtil.CToD( cgiGet( "vSPSDVTAFECHAFACTURACION2"), 0);
            AV153SPSDvtaFechaFacturacion_To2 = context.localUtil.CToD( cgiGet( "vSPSDVTAFECHAFACTURACION_TO2"), 0);
            AV24SPSDvtaProcesoFechaEnvio2 = context.localUtil.CToD( cgiGet( "vSPSDVTAPROCESOFECHAENVIO2"), 0);
            AV25SPSDvtaProcesoFechaEnvio_To2 = context.localUtil.CToD( cgiGet( "vSPSDVTAPROCESOFECHAENVIO_TO2"), 0);
            AV124SPSDCargaFecha2 = context.localUtil.CToD( cgiGet( "vSPSDCARGAFECHA2"), 0);
            AV125SPSDCargaFecha_To2 = context.localUtil.CToD( cgiGet( "vSPSDCARGAFECHA_TO2"), 0);
            AV157SPSDvtaFechaFacturacion3 = context.localUtil.CToD( cgiGet( "vSPSDVTAFECHAFACTURACION3"), 0);
            AV158SPSDvtaFechaFacturacion_To3 = context.localUtil.CToD( cgiGet( "vSPSDVTAFECHAFACTURACION_TO3"), 0);
            AV29SPSDvtaProcesoFechaEnvio3 = context.localUtil.CToD( cgiGet( "vSPSDVTAPROCESOFECHAENVIO3"), 0);
            AV30SPSDvtaProcesoFechaEnvio_To3 = context.localUtil.CToD( cgiGet( "vSPSDVTAPROCESOFECHAENVIO_TO3"), 0);
            AV132SPSDCargaFecha3 = context.localUtil.CToD( cgiGet( "vSPSDCARGAFECHA3"), 0);
            AV133SPSDCargaFecha_To3 = context.localUtil.CToD( cgiGet( "vSPSDCARGAFECHA_TO3"), 0);
            AV64DDO_SPSDvtaFechaFacturacionAuxDate = context.localUtil.CToD( cgiGet( "vDDO_SPSDVTAFECHAFACTURACIONAUXDATE"), 0);
            AV65DDO_SPSDvtaFechaFacturacionAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_SPSDVTAFECHAFACTURACIONAUXDATETO"), 0);
            AV55DDO_SPSDvtaProcesoFechaEnvioAuxDate = context.localUtil.CToD( cgiGet( "vDDO_SPSDVTAPROCESOFECHAENVIOAUXDATE"), 0);
            AV56DDO_SPSDvtaProcesoFechaEnvioAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_SPSDVTAPROCESOFECHAENVIOAUXDATETO"), 0);
            AV105DDO_SPSDCargaFechaAuxDate = context.localUtil.CToD( cgiGet( "vDDO_SPSDCARGAFECHAAUXDATE"), 0);
            AV106DDO_SPSDCargaFechaAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_SPSDCARGAFECHAAUXDATETO"), 0);
            // Offset of the first grid record as posted. It must be read before the change checks
            // below, which may overwrite it with 0. If this line ran after them, the posted offset
            // would undo the reset.
            GRID_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID_nFirstRecordOnPage"), ",", "."));
            // GRID_nEOF is cast to short, so only a small end-of-data marker is expected in this
            // field.
            GRID_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID_nEOF"), ",", "."));
            // The rows-per-page value is read here and written straight back to the GRID_Rows
            // hidden field. It is formatted with six integer digits and no decimals, then
            // left-trimmed. For example, a posted 10 is written back as "10".
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            /* Read variables values. */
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
            // Number of page buttons the pagination bar shows, cast to int.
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
            Ddo_grid_Caption = cgiGet( "DDO_GRID_Caption");
            Ddo_grid_Filteredtext_set = cgiGet( "DDO_GRID_Filteredtext_set");
            Ddo_grid_Filteredtextto_set = cgiGet( "DDO_GRID_Filteredtextto_set");
            Ddo_grid_Selectedvalue_set = cgiGet( "DDO_GRID_Selectedvalue_set");
            // The posted value is copied into Ddo_grid_Gamoauthtoken with no further handling in
            // this method.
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
            // Settings for the grid helper control: which grid it acts on, and whether title
            // settings and the column selector are on.
            Grid_empowerer_Gridinternalname = cgiGet( "GRID_EMPOWERER_Gridinternalname");
            Grid_empowerer_Hastitlesettings = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hastitlesettings"));
            Grid_empowerer_Hascolumnsselector = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hascolumnsselector"));
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            /* Read saved values. */
            Gridpaginationbar_Selectedpage = cgiGet( "GRIDPAGINATIONBAR_Selectedpage");
            Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
            Ddo_grid_Activeeventkey = cgiGet( "DDO_GRID_Activeeventkey");
            Ddo_grid_Selectedvalue_get = cgiGet( "DDO_GRID_Selectedvalue_get");
            Ddo_grid_Filteredtextto_get = cgiGet( "DDO_GRID_Filteredtextto_get");
            Ddo_grid_Filteredtext_get = cgiGet( "DDO_GRID_Filteredtext_get");
            Ddo_grid_Selectedcolumn = cgiGet( "DDO_GRID_Selectedcolumn");
            // The column selector's chosen columns come back as one posted string, copied without
            // parsing.
            Ddo_gridcolumnsselector_Columnsselectorvalues = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Columnsselectorvalues");
            Ddo_managefilters_Activeeventkey = cgiGet( "DDO_MANAGEFILTERS_Activeeventkey");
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
            // The operator combo value is parsed with NumberUtil.Val using "." as the decimal
            // point and cast to short. It is echoed back with LTrimStr at width 4 with no
            // decimals; for example, "2" gives 2 and is sent back as "2".
            AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator1_Internalname), "."));
            AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
            AV141tbCountry1 = StringUtil.Upper( cgiGet( edtavTbcountry1_Internalname));
            AssignAttri("", false, "AV141tbCountry1", AV141tbCountry1);
            // The value from the Ccsgrupoid1 input goes into AV112VELRANEXGrupoID1; the input and
            // the variable have different names but are paired here.
            AV112VELRANEXGrupoID1 = cgiGet( edtavCcsgrupoid1_Internalname);
            AssignAttri("", false, "AV112VELRANEXGrupoID1", AV112VELRANEXGrupoID1);
            AV113SPSDRecordId1 = cgiGet( edtavSpsdrecordid1_Internalname);
            AssignAttri("", false, "AV113SPSDRecordId1", AV113SPSDRecordId1);
            AV115SPSRecordId1 = cgiGet( edtavSpsrecordid1_Internalname);
            AssignAttri("", false, "AV115SPSRecordId1", AV115SPSRecordId1);
            // The branch id must lie between 0 and 9999999999 inclusive. For example, "-5" parses
            // to -5, which is below 0, so the error branch runs. "12345678901" exceeds the upper
            // limit and also fails. "42" passes and is stored as 42.
            if ( ( context.localUtil.CToN( cgiGet( edtavSpsvtasucursalid1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSpsvtasucursalid1_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               // On a failed range check, a GXM_badnum message is queued against the field and
               // focus moves to that input. wbErr is set to true, and the variable is forced to 0
               // and echoed as "0", so later steps always see a number in range.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSPSVTASUCURSALID1");
               GX_FocusControl = edtavSpsvtasucursalid1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV114SPSvtaSucursalId1 = 0;
               AssignAttri("", false, "AV114SPSvtaSucursalId1", StringUtil.LTrimStr( (decimal)(AV114SPSvtaSucursalId1), 10, 0));
            }
            else
            {
               // In range, the parsed value is cast to long and echoed at width 10 with no
               // decimals.
               AV114SPSvtaSucursalId1 = (long)(context.localUtil.CToN( cgiGet( edtavSpsvtasucursalid1_Internalname), ",", "."));
               AssignAttri("", false, "AV114SPSvtaSucursalId1", StringUtil.LTrimStr( (decimal)(AV114SPSvtaSucursalId1), 10, 0));
            }
            // Document type, part code and part description are plain text filters. They are
            // copied without trimming or case changes.
            AV144SPSDvtaTipoDocumento1 = cgiGet( edtavSpsdvtatipodocumento1_Internalname);
            AssignAttri("", false, "AV144SPSDvtaTipoDocumento1", AV144SPSDvtaTipoDocumento1);
            AV145SPSDCodigo_Repuesto1 = cgiGet( edtavSpsdcodigo_repuesto1_Internalname);
            AssignAttri("", false, "AV145SPSDCodigo_Repuesto1", AV145SPSDCodigo_Repuesto1);
            AV146SPSDDescripcion_Repuesto1 = cgiGet( edtavSpsddescripcion_repuesto1_Internalname);
            AssignAttri("", false, "AV146SPSDDescripcion_Repuesto1", AV146SPSDDescripcion_Repuesto1);
            // Homologado must be a single digit from 0 to 9. A posted "12" fails and becomes 0
            // with an error message. A posted "7" is kept as 7 and echoed with Str at width 1.
            if ( ( context.localUtil.CToN( cgiGet( edtavSpsdhomologado1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSpsdhomologado1_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSPSDHOMOLOGADO1");
               GX_FocusControl = edtavSpsdhomologado1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV119SPSDHomologado1 = 0;
               AssignAttri("", false, "AV119SPSDHomologado1", StringUtil.Str( (decimal)(AV119SPSDHomologado1), 1, 0));
            }
            else
            {
               AV119SPSDHomologado1 = (short)(context.localUtil.CToN( cgiGet( edtavSpsdhomologado1_Internalname), ",", "."));
               AssignAttri("", false, "AV119SPSDHomologado1", StringUtil.Str( (decimal)(AV119SPSDHomologado1), 1, 0));
            }
            AV159SPSDvtaFechaFacturacion_RangeText1 = cgiGet( edtavSpsdvtafechafacturacion_rangetext1_Internalname);
            AssignAttri("", false, "AV159SPSDvtaFechaFacturacion_RangeText1", AV159SPSDvtaFechaFacturacion_RangeText1);
            AV100SPSDvtaProcesoFechaEnvio_RangeText1 = cgiGet( edtavSpsdvtaprocesofechaenvio_rangetext1_Internalname);
            AssignAttri("", false, "AV100SPSDvtaProcesoFechaEnvio_RangeText1", AV100SPSDvtaProcesoFechaEnvio_RangeText1);
            AV138SPSDCargaFecha_RangeText1 = cgiGet( edtavSpsdcargafecha_rangetext1_Internalname);
            AssignAttri("", false, "AV138SPSDCargaFecha_RangeText1", AV138SPSDCargaFecha_RangeText1);
            AV118SPSDCargaHora1 = cgiGet( edtavSpsdcargahora1_Internalname);
            AssignAttri("", false, "AV118SPSDCargaHora1", AV118SPSDCargaHora1);
            // Filter block 2 repeats block 1 step for step on the *2 controls and variables. That
            // includes the same ranges: 0 to 9999999999 for the branch id and 0 to 9 for
            // homologado.
            cmbavDynamicfiltersselector2.Name = cmbavDynamicfiltersselector2_Internalname;
            cmbavDynamicfiltersselector2.CurrentValue = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            AV22DynamicFiltersSelector2 = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            AssignAttri("", false, "AV22DynamicFiltersSelector2", AV22DynamicFiltersSelector2);
            cmbavDynamicfiltersoperator2.Name = cmbavDynamicfiltersoperator2_Internalname;
            cmbavDynamicfiltersoperator2.CurrentValue = cgiGet( cmbavDynamicfiltersoperator2_Internalname);
            AV23DynamicFiltersOperator2 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator2_Internalname), "."));
            AssignAttri("", false, "AV23DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
            AV142tbCountry2 = StringUtil.Upper( cgiGet( edtavTbcountry2_Internalname));
            AssignAttri("", false, "AV142tbCountry2", AV142tbCountry2);
            AV120VELRANEXGrupoID2 = cgiGet( edtavCcsgrupoid2_Internalname);
            AssignAttri("", false, "AV120VELRANEXGrupoID2", AV120VELRANEXGrupoID2);
            AV121SPSDRecordId2 = cgiGet( edtavSpsdrecordid2_Internalname);
            AssignAttri("", false, "AV121SPSDRecordId2", AV121SPSDRecordId2);
            AV123SPSRecordId2 = cgiGet( edtavSpsrecordid2_Internalname);
            AssignAttri("", false, "AV123SPSRecordId2", AV123SPSRecordId2);
            if ( ( context.localUtil.CToN( cgiGet( edtavSpsvtasucursalid2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSpsvtasucursalid2_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSPSVTASUCURSALID2");
               GX_FocusControl = edtavSpsvtasucursalid2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV122SPSvtaSucursalId2 = 0;
               AssignAttri("", false, "AV122SPSvtaSucursalId2", StringUtil.LTrimStr( (decimal)(AV122SPSvtaSucursalId2), 10, 0));
            }
            else
            {
               AV122SPSvtaSucursalId2 = (long)(context.localUtil.CToN( cgiGet( edtavSpsvtasucursalid2_Internalname), ",", "."));
               AssignAttri("", false, "AV122SPSvtaSucursalId2", StringUtil.LTrimStr( (decimal)(AV122SPSvtaSucursalId2), 10, 0));
            }
            AV149SPSDvtaTipoDocumento2 = cgiGet( edtavSpsdvtatipodocumento2_Internalname);
            AssignAttri("", false, "AV149SPSDvtaTipoDocumento2", AV149SPSDvtaTipoDocumento2);
            AV150SPSDCodigo_Repuesto2 = cgiGet( edtavSpsdcodigo_repuesto2_Internalname);
            AssignAttri("", false, "AV150SPSDCodigo_Repuesto2", AV150SPSDCodigo_Repuesto2);
            AV151SPSDDescripcion_Repuesto2 = cgiGet( edtavSpsddescripcion_repuesto2_Internalname);
            AssignAttri("", false, "AV151SPSDDescripcion_Repuesto2", AV151SPSDDescripcion_Repuesto2);
            if ( ( context.localUtil.CToN( cgiGet( edtavSpsdhomologado2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSpsdhomologado2_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSPSDHOMOLOGADO2");
               GX_FocusControl = edtavSpsdhomologado2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV127SPSDHomologado2 = 0;
               AssignAttri("", false, "AV127SPSDHomologado2", StringUtil.Str( (decimal)(AV127SPSDHomologado2), 1, 0));
            }
            else
            {
               AV127SPSDHomologado2 = (short)(context.localUtil.CToN( cgiGet( edtavSpsdhomologado2_Internalname), ",", "."));
               AssignAttri("", false, "AV127SPSDHomologado2", StringUtil.Str( (decimal)(AV127SPSDHomologado2), 1, 0));
            }
            AV160SPSDvtaFechaFacturacion_RangeText2 = cgiGet( edtavSpsdvtafechafacturacion_rangetext2_Internalname);
            AssignAttri("", false, "AV160SPSDvtaFechaFacturacion_RangeText2", AV160SPSDvtaFechaFacturacion_RangeText2);
            AV101SPSDvtaProcesoFechaEnvio_RangeText2 = cgiGet( edtavSpsdvtaprocesofechaenvio_rangetext2_Internalname);
            AssignAttri("", false, "AV101SPSDvtaProcesoFechaEnvio_RangeText2", AV101SPSDvtaProcesoFechaEnvio_RangeText2);
            AV139SPSDCargaFecha_RangeText2 = cgiGet( edtavSpsdcargafecha_rangetext2_Internalname);
            AssignAttri("", false, "AV139SPSDCargaFecha_RangeText2", AV139SPSDCargaFecha_RangeText2);
            AV126SPSDCargaHora2 = cgiGet( edtavSpsdcargahora2_Internalname);
            AssignAttri("", false, "AV126SPSDCargaHora2", AV126SPSDCargaHora2);
            // Filter block 3 repeats the same read and validation sequence on the *3 controls.
            cmbavDynamicfiltersselector3.Name = cmbavDynamicfiltersselector3_Internalname;
            cmbavDynamicfiltersselector3.CurrentValue = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            AV27DynamicFiltersSelector3 = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            AssignAttri("", false, "AV27DynamicFiltersSelector3", AV27DynamicFiltersSelector3);
            cmbavDynamicfiltersoperator3.Name = cmbavDynamicfiltersoperator3_Internalname;
            cmbavDynamicfiltersoperator3.CurrentValue = cgiGet( cmbavDynamicfiltersoperator3_Internalname);
            AV28DynamicFiltersOperator3 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator3_Internalname), "."));
            AssignAttri("", false, "AV28DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
            AV143tbCountry3 = StringUtil.Upper( cgiGet( edtavTbcountry3_Internalname));
            AssignAttri("", false, "AV143tbCountry3", AV143tbCountry3);
            AV128VELRANEXGrupoID3 = cgiGet( edtavCcsgrupoid3_Internalname);
            AssignAttri("", false, "AV128VELRANEXGrupoID3", AV128VELRANEXGrupoID3);
            AV129SPSDRecordId3 = cgiGet( edtavSpsdrecordid3_Internalname);
            AssignAttri("", false, "AV129SPSDRecordId3", AV129SPSDRecordId3);
            AV131SPSRecordId3 = cgiGet( edtavSpsrecordid3_Internalname);
            AssignAttri("", false, "AV131SPSRecordId3", AV131SPSRecordId3);
            // Same branch id range check for block 3. A value out of range leaves
            // AV130SPSvtaSucursalId3 at 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavSpsvtasucursalid3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSpsvtasucursalid3_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSPSVTASUCURSALID3");
               GX_FocusControl = edtavSpsvtasucursalid3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV130SPSvtaSucursalId3 = 0;
               AssignAttri("", false, "AV130SPSvtaSucursalId3", StringUtil.LTrimStr( (decimal)(AV130SPSvtaSucursalId3), 10, 0));
            }
            else
            {
               AV130SPSvtaSucursalId3 = (long)(context.localUtil.CToN( cgiGet( edtavSpsvtasucursalid3_Internalname), ",", "."));
               AssignAttri("", false, "AV130SPSvtaSucursalId3", StringUtil.LTrimStr( (decimal)(AV130SPSvtaSucursalId3), 10, 0));
            }
            AV154SPSDvtaTipoDocumento3 = cgiGet( edtavSpsdvtatipodocumento3_Internalname);
            AssignAttri("", false, "AV154SPSDvtaTipoDocumento3", AV154SPSDvtaTipoDocumento3);
            AV155SPSDCodigo_Repuesto3 = cgiGet( edtavSpsdcodigo_repuesto3_Internalname);
            AssignAttri("", false, "AV155SPSDCodigo_Repuesto3", AV155SPSDCodigo_Repuesto3);
            AV156SPSDDescripcion_Repuesto3 = cgiGet( edtavSpsddescripcion_repuesto3_Internalname);
            AssignAttri("", false, "AV156SPSDDescripcion_Repuesto3", AV156SPSDDescripcion_Repuesto3);
            // Same single-digit check for block 3 homologado.
            if ( ( context.localUtil.CToN( cgiGet( edtavSpsdhomologado3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSpsdhomologado3_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSPSDHOMOLOGADO3");
               GX_FocusControl = edtavSpsdhomologado3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV135SPSDHomologado3 = 0;
               AssignAttri("", false, "AV135SPSDHomologado3", StringUtil.Str( (decimal)(AV135SPSDHomologado3), 1, 0));
            }
            else
            {
               AV135SPSDHomologado3 = (short)(context.localUtil.CToN( cgiGet( edtavSpsdhomologado3_Internalname), ",", "."));
               AssignAttri("", false, "AV135SPSDHomologado3", StringUtil.Str( (decimal)(AV135SPSDHomologado3), 1, 0));
            }
            AV161SPSDvtaFechaFacturacion_RangeText3 = cgiGet( edtavSpsdvtafechafacturacion_rangetext3_Internalname);
            AssignAttri("", false, "AV161SPSDvtaFechaFacturacion_RangeText3", AV161SPSDvtaFechaFacturacion_RangeText3);
            AV102SPSDvtaProcesoFechaEnvio_RangeText3 = cgiGet( edtavSpsdvtaprocesofechaenvio_rangetext3_Internalname);
            AssignAttri("", false, "AV102SPSDvtaProcesoFechaEnvio_RangeText3", AV102SPSDvtaProcesoFechaEnvio_RangeText3);
            AV140SPSDCargaFecha_RangeText3 = cgiGet( edtavSpsdcargafecha_rangetext3_Internalname);
            AssignAttri("", false, "AV140SPSDCargaFecha_RangeText3", AV140SPSDCargaFecha_RangeText3);
            AV134SPSDCargaHora3 = cgiGet( edtavSpsdcargahora3_Internalname);
            AssignAttri("", false, "AV134SPSDCargaHora3", AV134SPSDCargaHora3);
            AV66DDO_SPSDvtaFechaFacturacionAuxDateText = cgiGet( edtavDdo_spsdvtafechafacturacionauxdatetext_Internalname);
            AssignAttri("", false, "AV66DDO_SPSDvtaFechaFacturacionAuxDateText", AV66DDO_SPSDvtaFechaFacturacionAuxDateText);
            AV57DDO_SPSDvtaProcesoFechaEnvioAuxDateText = cgiGet( edtavDdo_spsdvtaprocesofechaenvioauxdatetext_Internalname);
            AssignAttri("", false, "AV57DDO_SPSDvtaProcesoFechaEnvioAuxDateText", AV57DDO_SPSDvtaProcesoFechaEnvioAuxDateText);
            AV107DDO_SPSDCargaFechaAuxDateText = cgiGet( edtavDdo_spsdcargafechaauxdatetext_Internalname);
            AssignAttri("", false, "AV107DDO_SPSDCargaFechaAuxDateText", AV107DDO_SPSDCargaFechaAuxDateText);
            // GXKey is taken from the GX_SESSION_ID cookie, decoded with Decrypt64 using the
            // server key from Crypto.GetServerKey.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            /* Check if conditions changed and reset current page numbers */
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR1"), AV17DynamicFiltersSelector1) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Numeric filters are compared as decimals. The posted text goes through CToN and the
            // variable through Convert.ToDecimal, so "3" and "3.0" count as equal.
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR1"), ",", ".") != Convert.ToDecimal( AV18DynamicFiltersOperator1) ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY1"), AV141tbCountry1) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID1"), AV112VELRANEXGrupoID1) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vSPSDRECORDID1"), AV113SPSDRecordId1) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vSPSRECORDID1"), AV115SPSRecordId1) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The comparison uses the variable after validation. If an out-of-range branch id was
            // forced to 0 and the GXH_ copy held 15, then 0 differs from 15 and the offset is
            // reset as well.
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vSPSVTASUCURSALID1"), ",", ".") != Convert.ToDecimal( AV114SPSvtaSucursalId1) ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vSPSDVTATIPODOCUMENTO1"), AV144SPSDvtaTipoDocumento1) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vSPSDCODIGO_REPUESTO1"), AV145SPSDCodigo_Repuesto1) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vSPSDDESCRIPCION_REPUESTO1"), AV146SPSDDescripcion_Repuesto1) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Homologado uses the same decimal comparison. A rejected entry compares as 0 here.
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vSPSDHOMOLOGADO1"), ",", ".") != Convert.ToDecimal( AV119SPSDHomologado1) ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vSPSDCARGAHORA1"), AV118SPSDCargaHora1) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Block 2 checks follow the same order and rules as block 1: text by StrCmp, numbers
            // by decimal value.
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR2"), AV22DynamicFiltersSelector2) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR2"), ",", ".") != Convert.ToDecimal( AV23DynamicFiltersOperator2) ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY2"), AV142tbCountry2) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID2"), AV120VELRANEXGrupoID2) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vSPSDRECORDID2"), AV121SPSDRecordId2) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vSPSRECORDID2"), AV123SPSRecordId2) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vSPSVTASUCURSALID2"), ",", ".") != Convert.ToDecimal( AV122SPSvtaSucursalId2) ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vSPSDVTATIPODOCUMENTO2"), AV149SPSDvtaTipoDocumento2) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vSPSDCODIGO_REPUESTO2"), AV150SPSDCodigo_Repuesto2) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vSPSDDESCRIPCION_REPUESTO2"), AV151SPSDDescripcion_Repuesto2) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vSPSDHOMOLOGADO2"), ",", ".") != Convert.ToDecimal( AV127SPSDHomologado2) ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vSPSDCARGAHORA2"), AV126SPSDCargaHora2) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Block 3 checks, again in the same order as block 1.
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR3"), AV27DynamicFiltersSelector3) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR3"), ",", ".") != Convert.ToDecimal( AV28DynamicFiltersOperator3) ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY3"), AV143tbCountry3) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID3"), AV128VELRANEXGrupoID3) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vSPSDRECORDID3"), AV129SPSDRecordId3) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vSPSRECORDID3"), AV131SPSRecordId3) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vSPSVTASUCURSALID3"), ",", ".") != Convert.ToDecimal( AV130SPSvtaSucursalId3) ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vSPSDVTATIPODOCUMENTO3"), AV154SPSDvtaTipoDocumento3) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vSPSDCODIGO_REPUESTO3"), AV155SPSDCodigo_Repuesto3) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vSPSDDESCRIPCION_REPUESTO3"), AV156SPSDDescripcion_Repuesto3) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vSPSDHOMOLOGADO3"), ",", ".") != Convert.ToDecimal( AV135SPSDHomologado3) ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vSPSDCARGAHORA3"), AV134SPSDCargaHora3) != 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vSPSDVTAFECHAFACTURACION1"), 2)) != DateTimeUtil.ResetTime(AV147SPSDvtaFechaFacturacion1) ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vSPSDVTAPROCESOFECHAENVIO1"), 2)) != DateTimeUtil.ResetTime(AV19SPSDvtaProcesoFechaEnvio1) ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vSPSDCARGAFECHA1"), 2)) != DateTimeUtil.ResetTime(AV116SPSDCargaFecha1) ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vSPSDVTAFECHAFACTURACION2"), 2)) != DateTimeUtil.ResetTime(AV152SPSDvtaFechaFacturacion2) ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vSPSDVTAPROCESOFECHAENVIO2"), 2)) != DateTimeUtil.ResetTime(AV24SPSDvtaProcesoFechaEnvio2) ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vSPSDCARGAFECHA2"), 2)) != DateTimeUtil.ResetTime(AV124SPSDCargaFecha2) ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Last group of date checks, for block 3. After them, GRID_nFirstRecordOnPage is
            // either the posted offset or 0 if any compared filter changed.
            if ( ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vSPSDVTAFECHAFACTURACION3"), 2)) != DateTimeUtil.ResetTime(AV157SPSDvtaFechaFacturacion3) ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vSPSDVTAPROCESOFECHAENVIO3"), 2)) != DateTimeUtil.ResetTime(AV29SPSDvtaProcesoFechaEnvio3) ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vSPSDCARGAFECHA3"), 2)) != DateTimeUtil.ResetTime(AV132SPSDCargaFecha3) ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // Requests that are not POST skip all form reading and change detection, so the grid
            // offset keeps whatever value it had before this method.
            dynload_actions( ) ;
         }
      }
   }
}

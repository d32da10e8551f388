/*
 * Resets every field of the otabiertasww page to a known starting value and then binds query
 * result buffers to the data layer. Strings become empty, dates become DateTime.MinValue, and
 * structured objects, collections, grids and user controls are created fresh against the current
 * context. The H008Z2 and H008Z3 arrays are passed to a DataStoreProvider built with
 * otabiertasww__default, so rows fetched by its cursors land in those arrays. The method finishes
 * by fixing today's date and the program name, clearing the error code and disabling the Display
 * edit column.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs.genexussecurity;
namespace GeneXus.Programs {
   public partial class otabiertasww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Every statement overwrites its field unconditionally, so calling this again throws away
      /// all filter, grid and dropdown state and builds a new data provider with new empty buffers.
      /// </summary>
      public override void initialize( )
      {
         // Pagination and grid dropdown event fields start as empty strings, so code that compares
         // or parses them sees "" rather than null.
         Gridpaginationbar_Selectedpage = "";
         Ddo_grid_Activeeventkey = "";
         Ddo_grid_Selectedvalue_get = "";
         Ddo_grid_Filteredtextto_get = "";
         Ddo_grid_Filteredtext_get = "";
         Ddo_grid_Selectedcolumn = "";
         Ddo_gridcolumnsselector_Columnsselectorvalues = "";
         Ddo_managefilters_Activeeventkey = "";
         Ddo_agexport_Activeeventkey = "";
         Ddo_agimport_Activeeventkey = "";
         // The first web parameter and its _bkp copy both start empty, so the two agree until one
         // is assigned.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // The three dynamic filter rows share one layout, marked by the suffixes 1, 2 and 3: a
         // selector string followed by one value per filterable column. Row 1 is
         // AV17DynamicFiltersSelector1 with AV160 through AV141, row 2 is AV29 with AV161 through
         // AV143, and row 3 is AV41 with AV162 through AV145.
         AV17DynamicFiltersSelector1 = "";
         AV160VELRANEXGrupoID1 = "";
         AV20OTAgente1 = "";
         AV21OTNumero1 = "";
         AV24OTTipo1 = "";
         AV25OTMarca1 = "";
         AV26OTVIN1 = "";
         AV27OTPatente1 = "";
         AV140OTRutCliente1 = "";
         AV141OTNombreCliente1 = "";
         AV29DynamicFiltersSelector2 = "";
         AV161VELRANEXGrupoID2 = "";
         AV32OTAgente2 = "";
         AV33OTNumero2 = "";
         AV36OTTipo2 = "";
         AV37OTMarca2 = "";
         AV38OTVIN2 = "";
         AV39OTPatente2 = "";
         AV142OTRutCliente2 = "";
         AV143OTNombreCliente2 = "";
         AV41DynamicFiltersSelector3 = "";
         AV162VELRANEXGrupoID3 = "";
         AV44OTAgente3 = "";
         AV45OTNumero3 = "";
         AV48OTTipo3 = "";
         AV49OTMarca3 = "";
         AV50OTVIN3 = "";
         AV51OTPatente3 = "";
         AV144OTRutCliente3 = "";
         AV145OTNombreCliente3 = "";
         // Each row's date filter starts at DateTime.MinValue, and its _To bound is set to the
         // same value a few lines below, so every row's range begins as MinValue to MinValue.
         AV151OT_FechaCarga1 = DateTime.MinValue;
         AV153OT_FechaCarga2 = DateTime.MinValue;
         AV155OT_FechaCarga3 = DateTime.MinValue;
         // The columns selector and, further down, AV11GridState are built with the page context
         // rather than left null, so members can be read on them right after initialization.
         AV58ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         // The empty program name is temporary; the end of this method replaces it with the fixed
         // name.
         AV167Pgmname = "";
         AV152OT_FechaCarga_To1 = DateTime.MinValue;
         AV154OT_FechaCarga_To2 = DateTime.MinValue;
         AV156OT_FechaCarga_To3 = DateTime.MinValue;
         // Text columns of the grid filter come in pairs, a free text value and a _Sel value, both
         // empty; for example AV66TFOTAgente with AV67TFOTAgente_Sel. Date columns use a from/to
         // pair instead, such as AV70TFOTFechaEnvio with AV71TFOTFechaEnvio_To.
         AV163TFCCSGrupoID = "";
         AV164TFCCSGrupoID_Sel = "";
         AV66TFOTAgente = "";
         AV67TFOTAgente_Sel = "";
         AV68TFOTNumero = "";
         AV69TFOTNumero_Sel = "";
         AV70TFOTFechaEnvio = DateTime.MinValue;
         AV71TFOTFechaEnvio_To = DateTime.MinValue;
         AV75TFOTFechaIngreso = DateTime.MinValue;
         AV76TFOTFechaIngreso_To = DateTime.MinValue;
         AV80TFOTNombreTaller = "";
         AV81TFOTNombreTaller_Sel = "";
         AV82TFOTMarca = "";
         AV83TFOTMarca_Sel = "";
         AV84TFOTVIN = "";
         AV85TFOTVIN_Sel = "";
         AV86TFOTPatente = "";
         AV87TFOTPatente_Sel = "";
         AV90TFOTTipo = "";
         AV91TFOTTipo_Sel = "";
         AV92TFOTRutCliente = "";
         AV93TFOTRutCliente_Sel = "";
         AV146TFOTNombreCliente = "";
         AV147TFOTNombreCliente_Sel = "";
         AV94TFOTNombreAsesor = "";
         AV95TFOTNombreAsesor_Sel = "";
         // AV96TFOT_TGT_AaK is a date column, so it gets a from/to pair of DateTime.MinValue
         // values instead of a text and _Sel pair.
         AV96TFOT_TGT_AaK = DateTime.MinValue;
         AV97TFOT_TGT_AaK_To = DateTime.MinValue;
         AV101TFOT_TGT_Motor = "";
         AV102TFOT_TGT_Motor_Sel = "";
         AV103TFOT_TGT_Modelo = "";
         AV104TFOT_TGT_Modelo_Sel = "";
         AV105TFOT_TGT_CodigoModelo = "";
         AV106TFOT_TGT_CodigoModelo_Sel = "";
         AV107TFOT_TGT_Color = "";
         AV108TFOT_TGT_Color_Sel = "";
         AV109TFOT_TGT_Comision = "";
         AV110TFOT_TGT_Comision_Sel = "";
         AV111TFOT_TGT_Grupo = "";
         AV112TFOT_TGT_Grupo_Sel = "";
         AV113TFOT_TGT_Version = "";
         AV114TFOT_TGT_Version_Sel = "";
         AV115TFOT_TGT_VFABFAB = "";
         AV116TFOT_TGT_VFABFAB_Sel = "";
         // OT_FechaCarga is filtered as a date range, while OT_HoraCarga is held as a string and
         // uses the text and _Sel pair like the other text columns.
         AV117TFOT_FechaCarga = DateTime.MinValue;
         AV118TFOT_FechaCarga_To = DateTime.MinValue;
         AV122TFOT_HoraCarga = "";
         AV123TFOT_HoraCarga_Sel = "";
         AV11GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
         // Gx_date holds DateTime.MinValue only until the end of this method, where it is set to
         // today's date.
         Gx_date = DateTime.MinValue;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         // The manage filters, export and import option lists start empty; all three are
         // collections of the same item type with element name "Item".
         AV61ManageFiltersData = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         AV130GridAppliedFilters = "";
         AV134AGExportData = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         AV149AGImportData = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         // A second object of this title settings icons type is created later as
         // GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons2, so the two start as separate
         // instances.
         AV124DDO_TitleSettingsIcons = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
         // Four date-range dropdowns, for OTFechaEnvio, OTFechaIngreso, OT_TGT_AaK and
         // OT_FechaCarga, each get an auxiliary from date and to date here; each also gets a text
         // string and a range picker control further down.
         AV73DDO_OTFechaEnvioAuxDateTo = DateTime.MinValue;
         AV78DDO_OTFechaIngresoAuxDateTo = DateTime.MinValue;
         AV99DDO_OT_TGT_AaKAuxDateTo = DateTime.MinValue;
         AV120DDO_OT_FechaCargaAuxDateTo = DateTime.MinValue;
         AV72DDO_OTFechaEnvioAuxDate = DateTime.MinValue;
         AV77DDO_OTFechaIngresoAuxDate = DateTime.MinValue;
         AV98DDO_OT_TGT_AaKAuxDate = DateTime.MinValue;
         AV119DDO_OT_FechaCargaAuxDate = DateTime.MinValue;
         // Captions and outgoing values of the dropdown controls start empty, as do the grid
         // internal names given to the columns selector and the grid empowerer.
         Ddo_agexport_Caption = "";
         Ddo_agimport_Caption = "";
         Ddo_grid_Caption = "";
         Ddo_grid_Filteredtext_set = "";
         Ddo_grid_Filteredtextto_set = "";
         Ddo_grid_Selectedvalue_set = "";
         Ddo_grid_Gamoauthtoken = "";
         Ddo_grid_Sortedstatus = "";
         Ddo_gridcolumnsselector_Gridinternalname = "";
         Grid_empowerer_Gridinternalname = "";
         GX_FocusControl = "";
         // The web form and the header panel control are created before the toolbar button click
         // strings are cleared below.
         Form = new GXWebForm();
         sPrefix = "";
         ucDvpanel_tableheader = new GXUserControl();
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtninsert_Jsonclick = "";
         bttBtnagexport_Jsonclick = "";
         bttBtnagimport_Jsonclick = "";
         bttBtneditcolumns_Jsonclick = "";
         ucDdo_managefilters = new GXUserControl();
         Ddo_managefilters_Caption = "";
         // The grid container is created with the context; its row and column objects, GridRow and
         // GridColumn, are created separately later in this method.
         GridContainer = new GXWebGrid( context);
         sStyleString = "";
         ucGridpaginationbar = new GXUserControl();
         ucDdo_agexport = new GXUserControl();
         ucDdo_agimport = new GXUserControl();
         // There is one range picker control per dynamic filter row, matching the three
         // OT_FechaCarga from/to pairs declared above.
         ucOt_fechacarga_rangepicker1 = new GXUserControl();
         ucOt_fechacarga_rangepicker2 = new GXUserControl();
         ucOt_fechacarga_rangepicker3 = new GXUserControl();
         lblJsdynamicfilters_Jsonclick = "";
         ucDdo_grid = new GXUserControl();
         ucDdo_gridcolumnsselector = new GXUserControl();
         ucGrid_empowerer = new GXUserControl();
         // Each of the four grid-filter date ranges pairs a text string with its own range picker:
         // OTFechaEnvio, OTFechaIngreso, OT_TGT_AaK and OT_FechaCarga in that order.
         AV74DDO_OTFechaEnvioAuxDateText = "";
         ucTfotfechaenvio_rangepicker = new GXUserControl();
         AV79DDO_OTFechaIngresoAuxDateText = "";
         ucTfotfechaingreso_rangepicker = new GXUserControl();
         AV100DDO_OT_TGT_AaKAuxDateText = "";
         ucTfot_tgt_aak_rangepicker = new GXUserControl();
         AV121DDO_OT_FechaCargaAuxDateText = "";
         ucTfot_fechacarga_rangepicker = new GXUserControl();
         // Event name, grid id, row id and event type strings start empty before any incoming
         // event is read.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV131Display = "";
         // The A-prefixed fields hold the column values of one grid row; strings start empty and
         // dates start at DateTime.MinValue, matching the defaults of the H008Z2 buffers below.
         A2VELRANEXGrupoID = "";
         A1381OTAgente = "";
         A1382OTNumero = "";
         A1383OTFechaEnvio = DateTime.MinValue;
         A1384OTFechaIngreso = DateTime.MinValue;
         A1385OTNombreTaller = "";
         A1386OTMarca = "";
         A1387OTVIN = "";
         A1388OTPatente = "";
         A1390OTTipo = "";
         A1391OTRutCliente = "";
         A1404OTNombreCliente = "";
         A1392OTNombreAsesor = "";
         A1393OT_TGT_AaK = DateTime.MinValue;
         A1394OT_TGT_Motor = "";
         A1395OT_TGT_Modelo = "";
         A1396OT_TGT_CodigoModelo = "";
         A1397OT_TGT_Color = "";
         A1398OT_TGT_Comision = "";
         A1399OT_TGT_Grupo = "";
         A1400OT_TGT_Version = "";
         A1401OT_TGT_VFABFAB = "";
         A1402OT_FechaCarga = DateTime.MinValue;
         A1403OT_HoraCarga = "";
         // The command buffer starts empty.
         scmdbuf = "";
         // There is one lV-prefixed string for each text filter in the three dynamic rows and for
         // each grid text filter; selectors and date filters have no lV counterpart. Each lV name
         // carries the same wwds index as the AV copy it sits beside.
         lV170Otabiertaswwds_3_ccsgrupoid1 = "";
         lV171Otabiertaswwds_4_otagente1 = "";
         lV173Otabiertaswwds_6_otnumero1 = "";
         lV174Otabiertaswwds_7_ottipo1 = "";
         lV175Otabiertaswwds_8_otmarca1 = "";
         lV176Otabiertaswwds_9_otvin1 = "";
         lV177Otabiertaswwds_10_otpatente1 = "";
         lV178Otabiertaswwds_11_otrutcliente1 = "";
         lV179Otabiertaswwds_12_otnombrecliente1 = "";
         lV185Otabiertaswwds_18_ccsgrupoid2 = "";
         lV186Otabiertaswwds_19_otagente2 = "";
         lV188Otabiertaswwds_21_otnumero2 = "";
         lV189Otabiertaswwds_22_ottipo2 = "";
         lV190Otabiertaswwds_23_otmarca2 = "";
         lV191Otabiertaswwds_24_otvin2 = "";
         lV192Otabiertaswwds_25_otpatente2 = "";
         lV193Otabiertaswwds_26_otrutcliente2 = "";
         lV194Otabiertaswwds_27_otnombrecliente2 = "";
         lV200Otabiertaswwds_33_ccsgrupoid3 = "";
         lV201Otabiertaswwds_34_otagente3 = "";
         lV203Otabiertaswwds_36_otnumero3 = "";
         lV204Otabiertaswwds_37_ottipo3 = "";
         lV205Otabiertaswwds_38_otmarca3 = "";
         lV206Otabiertaswwds_39_otvin3 = "";
         lV207Otabiertaswwds_40_otpatente3 = "";
         lV208Otabiertaswwds_41_otrutcliente3 = "";
         lV209Otabiertaswwds_42_otnombrecliente3 = "";
         lV212Otabiertaswwds_45_tfccsgrupoid = "";
         lV216Otabiertaswwds_49_tfotagente = "";
         lV218Otabiertaswwds_51_tfotnumero = "";
         lV224Otabiertaswwds_57_tfotnombretaller = "";
         lV226Otabiertaswwds_59_tfotmarca = "";
         lV228Otabiertaswwds_61_tfotvin = "";
         lV230Otabiertaswwds_63_tfotpatente = "";
         lV234Otabiertaswwds_67_tfottipo = "";
         lV236Otabiertaswwds_69_tfotrutcliente = "";
         lV238Otabiertaswwds_71_tfotnombrecliente = "";
         lV240Otabiertaswwds_73_tfotnombreasesor = "";
         lV244Otabiertaswwds_77_tfot_tgt_motor = "";
         lV246Otabiertaswwds_79_tfot_tgt_modelo = "";
         lV248Otabiertaswwds_81_tfot_tgt_codigomodelo = "";
         lV250Otabiertaswwds_83_tfot_tgt_color = "";
         lV252Otabiertaswwds_85_tfot_tgt_comision = "";
         lV254Otabiertaswwds_87_tfot_tgt_grupo = "";
         lV256Otabiertaswwds_89_tfot_tgt_version = "";
         lV258Otabiertaswwds_91_tfot_tgt_vfabfab = "";
         lV262Otabiertaswwds_95_tfot_horacarga = "";
         // The AV...Otabiertaswwds fields mirror the filter variables and are numbered so that the
         // index after "wwds_" equals the AV number minus 167. For example,
         // AV212Otabiertaswwds_45_tfccsgrupoid gives 212 − 167 = 45, and AV263 gives 96.
         AV168Otabiertaswwds_1_dynamicfiltersselector1 = "";
         AV170Otabiertaswwds_3_ccsgrupoid1 = "";
         AV171Otabiertaswwds_4_otagente1 = "";
         AV173Otabiertaswwds_6_otnumero1 = "";
         AV174Otabiertaswwds_7_ottipo1 = "";
         AV175Otabiertaswwds_8_otmarca1 = "";
         AV176Otabiertaswwds_9_otvin1 = "";
         AV177Otabiertaswwds_10_otpatente1 = "";
         AV178Otabiertaswwds_11_otrutcliente1 = "";
         AV179Otabiertaswwds_12_otnombrecliente1 = "";
         AV180Otabiertaswwds_13_ot_fechacarga1 = DateTime.MinValue;
         AV181Otabiertaswwds_14_ot_fechacarga_to1 = DateTime.MinValue;
         AV183Otabiertaswwds_16_dynamicfiltersselector2 = "";
         AV185Otabiertaswwds_18_ccsgrupoid2 = "";
         AV186Otabiertaswwds_19_otagente2 = "";
         AV188Otabiertaswwds_21_otnumero2 = "";
         AV189Otabiertaswwds_22_ottipo2 = "";
         AV190Otabiertaswwds_23_otmarca2 = "";
         AV191Otabiertaswwds_24_otvin2 = "";
         AV192Otabiertaswwds_25_otpatente2 = "";
         AV193Otabiertaswwds_26_otrutcliente2 = "";
         AV194Otabiertaswwds_27_otnombrecliente2 = "";
         AV195Otabiertaswwds_28_ot_fechacarga2 = DateTime.MinValue;
         AV196Otabiertaswwds_29_ot_fechacarga_to2 = DateTime.MinValue;
         AV198Otabiertaswwds_31_dynamicfiltersselector3 = "";
         AV200Otabiertaswwds_33_ccsgrupoid3 = "";
         AV201Otabiertaswwds_34_otagente3 = "";
         AV203Otabiertaswwds_36_otnumero3 = "";
         AV204Otabiertaswwds_37_ottipo3 = "";
         AV205Otabiertaswwds_38_otmarca3 = "";
         AV206Otabiertaswwds_39_otvin3 = "";
         AV207Otabiertaswwds_40_otpatente3 = "";
         AV208Otabiertaswwds_41_otrutcliente3 = "";
         AV209Otabiertaswwds_42_otnombrecliente3 = "";
         AV210Otabiertaswwds_43_ot_fechacarga3 = DateTime.MinValue;
         AV211Otabiertaswwds_44_ot_fechacarga_to3 = DateTime.MinValue;
         AV213Otabiertaswwds_46_tfccsgrupoid_sel = "";
         AV212Otabiertaswwds_45_tfccsgrupoid = "";
         AV217Otabiertaswwds_50_tfotagente_sel = "";
         AV216Otabiertaswwds_49_tfotagente = "";
         AV219Otabiertaswwds_52_tfotnumero_sel = "";
         AV218Otabiertaswwds_51_tfotnumero = "";
         // Date filters in the wwds copies keep the from/to pairing and start at
         // DateTime.MinValue, the same as the originals.
         AV220Otabiertaswwds_53_tfotfechaenvio = DateTime.MinValue;
         AV221Otabiertaswwds_54_tfotfechaenvio_to = DateTime.MinValue;
         AV222Otabiertaswwds_55_tfotfechaingreso = DateTime.MinValue;
         AV223Otabiertaswwds_56_tfotfechaingreso_to = DateTime.MinValue;
         AV225Otabiertaswwds_58_tfotnombretaller_sel = "";
         AV224Otabiertaswwds_57_tfotnombretaller = "";
         AV227Otabiertaswwds_60_tfotmarca_sel = "";
         AV226Otabiertaswwds_59_tfotmarca = "";
         AV229Otabiertaswwds_62_tfotvin_sel = "";
         AV228Otabiertaswwds_61_tfotvin = "";
         AV231Otabiertaswwds_64_tfotpatente_sel = "";
         AV230Otabiertaswwds_63_tfotpatente = "";
         AV235Otabiertaswwds_68_tfottipo_sel = "";
         AV234Otabiertaswwds_67_tfottipo = "";
         AV237Otabiertaswwds_70_tfotrutcliente_sel = "";
         AV236Otabiertaswwds_69_tfotrutcliente = "";
         AV239Otabiertaswwds_72_tfotnombrecliente_sel = "";
         AV238Otabiertaswwds_71_tfotnombrecliente = "";
         AV241Otabiertaswwds_74_tfotnombreasesor_sel = "";
         AV240Otabiertaswwds_73_tfotnombreasesor = "";
         AV242Otabiertaswwds_75_tfot_tgt_aak = DateTime.MinValue;
         AV243Otabiertaswwds_76_tfot_tgt_aak_to = DateTime.MinValue;
         AV245Otabiertaswwds_78_tfot_tgt_motor_sel = "";
         AV244Otabiertaswwds_77_tfot_tgt_motor = "";
         AV247Otabiertaswwds_80_tfot_tgt_modelo_sel = "";
         AV246Otabiertaswwds_79_tfot_tgt_modelo = "";
         AV249Otabiertaswwds_82_tfot_tgt_codigomodelo_sel = "";
         AV248Otabiertaswwds_81_tfot_tgt_codigomodelo = "";
         AV251Otabiertaswwds_84_tfot_tgt_color_sel = "";
         AV250Otabiertaswwds_83_tfot_tgt_color = "";
         AV253Otabiertaswwds_86_tfot_tgt_comision_sel = "";
         AV252Otabiertaswwds_85_tfot_tgt_comision = "";
         AV255Otabiertaswwds_88_tfot_tgt_grupo_sel = "";
         AV254Otabiertaswwds_87_tfot_tgt_grupo = "";
         AV257Otabiertaswwds_90_tfot_tgt_version_sel = "";
         AV256Otabiertaswwds_89_tfot_tgt_version = "";
         AV259Otabiertaswwds_92_tfot_tgt_vfabfab_sel = "";
         AV258Otabiertaswwds_91_tfot_tgt_vfabfab = "";
         AV260Otabiertaswwds_93_tfot_fechacarga = DateTime.MinValue;
         AV261Otabiertaswwds_94_tfot_fechacarga_to = DateTime.MinValue;
         AV263Otabiertaswwds_96_tfot_horacarga_sel = "";
         AV262Otabiertaswwds_95_tfot_horacarga = "";
         // Each H008Z2 buffer is a one-element array for one column of the row query. A bool array
         // beside a value array carries that column's null indicator, so both members of a pair
         // must be added or removed together.
         H008Z2_A1403OT_HoraCarga = new string[] {""} ;
         H008Z2_n1403OT_HoraCarga = new bool[] {false} ;
         H008Z2_A1402OT_FechaCarga = new DateTime[] {DateTime.MinValue} ;
         H008Z2_n1402OT_FechaCarga = new bool[] {false} ;
         H008Z2_A1401OT_TGT_VFABFAB = new string[] {""} ;
         H008Z2_n1401OT_TGT_VFABFAB = new bool[] {false} ;
         H008Z2_A1400OT_TGT_Version = new string[] {""} ;
         H008Z2_n1400OT_TGT_Version = new bool[] {false} ;
         H008Z2_A1399OT_TGT_Grupo = new string[] {""} ;
         H008Z2_n1399OT_TGT_Grupo = new bool[] {false} ;
         H008Z2_A1398OT_TGT_Comision = new string[] {""} ;
         H008Z2_n1398OT_TGT_Comision = new bool[] {false} ;
         H008Z2_A1397OT_TGT_Color = new string[] {""} ;
         H008Z2_n1397OT_TGT_Color = new bool[] {false} ;
         H008Z2_A1396OT_TGT_CodigoModelo = new string[] {""} ;
         H008Z2_n1396OT_TGT_CodigoModelo = new bool[] {false} ;
         H008Z2_A1395OT_TGT_Modelo = new string[] {""} ;
         H008Z2_n1395OT_TGT_Modelo = new bool[] {false} ;
         H008Z2_A1394OT_TGT_Motor = new string[] {""} ;
         H008Z2_n1394OT_TGT_Motor = new bool[] {false} ;
         H008Z2_A1393OT_TGT_AaK = new DateTime[] {DateTime.MinValue} ;
         H008Z2_n1393OT_TGT_AaK = new bool[] {false} ;
         H008Z2_A1392OTNombreAsesor = new string[] {""} ;
         H008Z2_n1392OTNombreAsesor = new bool[] {false} ;
         H008Z2_A1404OTNombreCliente = new string[] {""} ;
         H008Z2_n1404OTNombreCliente = new bool[] {false} ;
         H008Z2_A1391OTRutCliente = new string[] {""} ;
         H008Z2_n1391OTRutCliente = new bool[] {false} ;
         H008Z2_A1390OTTipo = new string[] {""} ;
         H008Z2_n1390OTTipo = new bool[] {false} ;
         // OTKilometraje is the only long column in the row buffers; new long[1] leaves its single
         // element at 0 until a fetch fills it.
         H008Z2_A1389OTKilometraje = new long[1] ;
         H008Z2_n1389OTKilometraje = new bool[] {false} ;
         H008Z2_A1388OTPatente = new string[] {""} ;
         H008Z2_n1388OTPatente = new bool[] {false} ;
         H008Z2_A1387OTVIN = new string[] {""} ;
         H008Z2_n1387OTVIN = new bool[] {false} ;
         H008Z2_A1386OTMarca = new string[] {""} ;
         H008Z2_n1386OTMarca = new bool[] {false} ;
         H008Z2_A1385OTNombreTaller = new string[] {""} ;
         H008Z2_n1385OTNombreTaller = new bool[] {false} ;
         H008Z2_A1384OTFechaIngreso = new DateTime[] {DateTime.MinValue} ;
         H008Z2_n1384OTFechaIngreso = new bool[] {false} ;
         H008Z2_A1383OTFechaEnvio = new DateTime[] {DateTime.MinValue} ;
         H008Z2_n1383OTFechaEnvio = new bool[] {false} ;
         // OTNumero, OTAgente and OTHDL get no bool partner, so in the provider list below they
         // follow one another directly with no null indicator between them.
         H008Z2_A1382OTNumero = new string[] {""} ;
         H008Z2_A1381OTAgente = new string[] {""} ;
         H008Z2_A1380OTHDL = new int[1] ;
         H008Z2_A2VELRANEXGrupoID = new string[] {""} ;
         H008Z2_n2VELRANEXGrupoID = new bool[] {false} ;
         // H008Z3 holds a single long, the grid's record count, and is the only buffer bound to
         // the second cursor.
         H008Z3_AGRID_nRecordCount = new long[1] ;
         // Each dynamic filter row has a range text string to go with its range picker and date
         // pair.
         AV157OT_FechaCarga_RangeText1 = "";
         AV158OT_FechaCarga_RangeText2 = "";
         AV159OT_FechaCarga_RangeText3 = "";
         // The HTTP request wrapper is built from the current context, unlike the plain defaults
         // around it.
         AV8HTTPRequest = new GxHttpRequest( context);
         // Rows 1 and 2 each have add and remove click strings, while row 3 has only a remove
         // string.
         imgAdddynamicfilters1_Jsonclick = "";
         imgRemovedynamicfilters1_Jsonclick = "";
         imgAdddynamicfilters2_Jsonclick = "";
         imgRemovedynamicfilters2_Jsonclick = "";
         imgRemovedynamicfilters3_Jsonclick = "";
         // Single export and import items are created apart from the export and import collections
         // above, so they are separate objects.
         AV135AGExportDataItem = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
         AV150AGImportDataItem = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
         // The GAM error collection is created with its element type and namespace given as
         // strings.
         AV125GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context);
         AV126GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GeneXus.Programs");
         GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons2 = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
         AV6WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
         // The session comes from the context, so AV60Session refers to the request's session
         // rather than to a new empty object.
         AV60Session = context.GetSession();
         // Columns selector XML, manage filters XML and the user custom value start empty;
         // AV59ColumnsSelectorAux is a second selector kept apart from AV58ColumnsSelector.
         AV56ColumnsSelectorXML = "";
         GridRow = new GXWebRow();
         AV62ManageFiltersXml = "";
         AV57UserCustomValue = "";
         AV59ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         AV12GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
         // The GXt_char fields are scratch strings, all reset to empty so none carries a value
         // from an earlier call.
         GXt_char23 = "";
         GXt_char22 = "";
         GXt_char21 = "";
         GXt_char20 = "";
         GXt_char19 = "";
         GXt_char18 = "";
         GXt_char17 = "";
         GXt_char16 = "";
         GXt_char15 = "";
         GXt_char14 = "";
         GXt_char13 = "";
         GXt_char12 = "";
         GXt_char11 = "";
         GXt_char10 = "";
         GXt_char9 = "";
         GXt_char8 = "";
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char3 = "";
         // A fresh dynamic filter entry and a fresh transaction context are built here, separate
         // from AV12GridStateFilterValue created above.
         AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
         AV9TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
         // The Excel filename and error message start empty, and so do the click strings of the
         // dynamic filter prefix and middle labels.
         AV54ExcelFilename = "";
         AV55ErrorMessage = "";
         lblDynamicfiltersprefix1_Jsonclick = "";
         lblDynamicfiltersmiddle1_Jsonclick = "";
         lblDynamicfiltersprefix2_Jsonclick = "";
         lblDynamicfiltersmiddle2_Jsonclick = "";
         lblDynamicfiltersprefix3_Jsonclick = "";
         lblDynamicfiltersmiddle3_Jsonclick = "";
         sImgUrl = "";
         // Two separate message lists are created, so messages added to one do not appear in the
         // other.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         subGrid_Linesclass = "";
         ROClassString = "";
         GridColumn = new GXWebColumn();
         // The outer array has one entry per cursor, in order: the first holds the 49 H008Z2
         // buffers and the second holds only the H008Z3 count. Binding is by position, so a change
         // to a column needs the buffer fields, this list and the cursor definitions in
         // otabiertasww__default changed together in the same order.
         pr_default = new DataStoreProvider(context, new otabiertasww__default(),
            new Object[][ ]
            {
                new Object[] {
               H008Z2_A1403OT_HoraCarga, H008Z2_n1403OT_HoraCarga, H008Z2_A1402OT_FechaCarga, H008Z2_n1402OT_FechaCarga, H008Z2_A1401OT_TGT_VFABFAB, H008Z2_n1401OT_TGT_VFABFAB, H008Z2_A1400OT_TGT_Version, H008Z2_n1400OT_TGT_Version, H008Z2_A1399OT_TGT_Grupo, H008Z2_n1399OT_TGT_Grupo,
               H008Z2_A1398OT_TGT_Comision, H008Z2_n1398OT_TGT_Comision, H008Z2_A1397OT_TGT_Color, H008Z2_n1397OT_TGT_Color, H008Z2_A1396OT_TGT_CodigoModelo, H008Z2_n1396OT_TGT_CodigoModelo, H008Z2_A1395OT_TGT_Modelo, H008Z2_n1395OT_TGT_Modelo, H008Z2_A1394OT_TGT_Motor, H008Z2_n1394OT_TGT_Motor,
               H008Z2_A1393OT_TGT_AaK, H008Z2_n1393OT_TGT_AaK, H008Z2_A1392OTNombreAsesor, H008Z2_n1392OTNombreAsesor, H008Z2_A1404OTNombreCliente, H008Z2_n1404OTNombreCliente, H008Z2_A1391OTRutCliente, H008Z2_n1391OTRutCliente, H008Z2_A1390OTTipo, H008Z2_n1390OTTipo,
               H008Z2_A1389OTKilometraje, H008Z2_n1389OTKilometraje, H008Z2_A1388OTPatente, H008Z2_n1388OTPatente, H008Z2_A1387OTVIN, H008Z2_n1387OTVIN, H008Z2_A1386OTMarca, H008Z2_n1386OTMarca, H008Z2_A1385OTNombreTaller, H008Z2_n1385OTNombreTaller,
               H008Z2_A1384OTFechaIngreso, H008Z2_n1384OTFechaIngreso, H008Z2_A1383OTFechaEnvio, H008Z2_n1383OTFechaEnvio, H008Z2_A1382OTNumero, H008Z2_A1381OTAgente, H008Z2_A1380OTHDL, H008Z2_A2VELRANEXGrupoID, H008Z2_n2VELRANEXGrupoID
               }
               , new Object[] {
               H008Z3_AGRID_nRecordCount
               }
            }
         );
         // Gx_date is set from DateTimeUtil.Today with the context, and AV167Pgmname gets its
         // fixed value "OTAbiertasWW".
         Gx_date = GeneXus.Utils.DateTimeUtil.Today( context) ;
         AV167Pgmname = "OTAbiertasWW";
         /* GeneXus formulas. */
         Gx_date = GeneXus.Utils.DateTimeUtil.Today( context) ;
         AV167Pgmname = "OTAbiertasWW";
         // The context error code is cleared, so a later check of Gx_err does not see a value left
         // from before initialization.
         context.Gx_err = 0;
         // The Display edit column is disabled, with its enabled flag set to 0.
         edtavDisplay_Enabled = 0;
      }
   }

}

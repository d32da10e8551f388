/*
 * Gives every field of the cro_otww page a known starting value: strings become empty, dates
 * become DateTime.MinValue, the Homologado filters become 0, and object fields become new
 * instances built on the shared context. The fields come in families that mirror each other: three
 * numbered rows of dynamic filter values, per-column TF values with _Sel or _To partners,
 * AV…Cro_otwwds copies with matching lV strings, A-prefixed attribute fields, and one-element
 * H006N2 and H006N3 buffers. The buffers are passed by reference to a DataStoreProvider built
 * around cro_otww__default, so each must be allocated before that constructor runs. After the
 * provider is built, the method sets today's date, the program name, the context error code and
 * edtavDisplay_Enabled.
 */
using System;
using GeneXus;
using GeneXus.Reorg;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs
{
   public partial class cro_otww:GXDataArea,System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs as one straight sequence with no branches or loops, so the only points where it can
      /// stop early are the constructors and calls it makes. If one of them throws, every field
      /// after that point keeps whatever it held before, and that includes pr_default. A field
      /// added to the page needs a starting value here. If the new field is an H006N2 or H006N3
      /// buffer, it also has to be allocated above the provider construction.
      /// </summary>
      public override void initialize( )
      {
         // Values that come back from the client controls start as empty strings. These are the
         // fields ending in _get, Activeeventkey, Selectedpage, Selectedcolumn and
         // Columnsselectorvalues. Without these lines, C# would leave these string fields null,
         // and code that reads them before any value is posted would see null instead of "".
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
         // gxfirstwebparm and its _bkp partner both start empty, so the two compare equal until
         // one of them is assigned a different value.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // First dynamic filter row. It holds a selector string, twelve text values and one short,
         // AV71CRO_Homologado1, and its six start dates and six _To dates are set at 72 and 94.
         // Rows 2 and 3 at 44 and 58 repeat the same columns with suffixes 2 and 3, so a column
         // added to one row needs matching fields in the other two.
         AV17DynamicFiltersSelector1 = "";
         AV62CRO_VELRANEX1 = "";
         AV63CRO_NumOT1 = "";
         AV64CRO_TipoOT1 = "";
         AV19CRO_Cliente1 = "";
         AV65CRO_Patente1 = "";
         AV66CRO_MarcaComp1 = "";
         AV67CRO_ModeloCod1 = "";
         AV68CRO_TotalREB1 = "";
         AV69CRO_TotalREN1 = "";
         AV70CRO_FolioInterno1 = "";
         // The only numeric value in each filter row starts at 0. AV85CRO_Homologado2 and
         // AV99CRO_Homologado3 get the same 0, and so do the AV125 and AV126 TFCRO_Homologado from
         // and to values at 90.
         AV71CRO_Homologado1 = 0;
         AV75CRO_CargaHora1 = "";
         AV72CRO_CargaUsuario1 = "";
         // Second filter row, laid out like the first: a selector, twelve strings and
         // AV85CRO_Homologado2 at 0. Its start dates begin at 78 and its _To dates at 100.
         AV21DynamicFiltersSelector2 = "";
         AV76CRO_VELRANEX2 = "";
         AV77CRO_NumOT2 = "";
         AV78CRO_TipoOT2 = "";
         AV23CRO_Cliente2 = "";
         AV79CRO_Patente2 = "";
         AV80CRO_MarcaComp2 = "";
         AV81CRO_ModeloCod2 = "";
         AV82CRO_TotalREB2 = "";
         AV83CRO_TotalREN2 = "";
         AV84CRO_FolioInterno2 = "";
         AV85CRO_Homologado2 = 0;
         AV89CRO_CargaHora2 = "";
         AV86CRO_CargaUsuario2 = "";
         // Third filter row, with the same layout as rows 1 and 2. Its start dates begin at 84 and
         // its _To dates at 106.
         AV25DynamicFiltersSelector3 = "";
         AV90CRO_VELRANEX3 = "";
         AV91CRO_NumOT3 = "";
         AV92CRO_TipoOT3 = "";
         AV27CRO_Cliente3 = "";
         AV93CRO_Patente3 = "";
         AV94CRO_MarcaComp3 = "";
         AV95CRO_ModeloCod3 = "";
         AV96CRO_TotalREB3 = "";
         AV97CRO_TotalREN3 = "";
         AV98CRO_FolioInterno3 = "";
         AV99CRO_Homologado3 = 0;
         AV103CRO_CargaHora3 = "";
         AV100CRO_CargaUsuario3 = "";
         // Start dates of the three filter rows, six per row in the order FechaDev, FechaFact,
         // FechaFactGar, FechaGdd, FechaOrden, CargaFecha. That makes 6 × 3 = 18 fields. With the
         // 18 _To ends from 94, the filter rows hold 36 DateTime.MinValue dates.
         AV161CRO_FechaDev1 = DateTime.MinValue;
         AV170CRO_FechaFact1 = DateTime.MinValue;
         AV172CRO_FechaFactGar1 = DateTime.MinValue;
         AV174CRO_FechaGdd1 = DateTime.MinValue;
         AV176CRO_FechaOrden1 = DateTime.MinValue;
         AV73CRO_CargaFecha1 = DateTime.MinValue;
         AV163CRO_FechaDev2 = DateTime.MinValue;
         AV178CRO_FechaFact2 = DateTime.MinValue;
         AV180CRO_FechaFactGar2 = DateTime.MinValue;
         AV182CRO_FechaGdd2 = DateTime.MinValue;
         AV184CRO_FechaOrden2 = DateTime.MinValue;
         AV87CRO_CargaFecha2 = DateTime.MinValue;
         AV165CRO_FechaDev3 = DateTime.MinValue;
         AV186CRO_FechaFact3 = DateTime.MinValue;
         AV188CRO_FechaFactGar3 = DateTime.MinValue;
         AV190CRO_FechaGdd3 = DateTime.MinValue;
         AV192CRO_FechaOrden3 = DateTime.MinValue;
         AV101CRO_CargaFecha3 = DateTime.MinValue;
         // The TFCRO_Homologado from and to values both start at 0, so the pair spans 0 to 0 until
         // one end is assigned.
         AV125TFCRO_Homologado = 0;
         AV126TFCRO_Homologado_To = 0;
         // AV34ColumnsSelector is built on the same context as the other objects here.
         // AV35ColumnsSelectorAux at 895 is a separate instance of the same type, so the two do
         // not share contents when this method finishes.
         AV34ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         // Set to empty here and overwritten with "CRO_OTWW" at 977 and 980. Any code running
         // between this line and those lines would see "".
         AV208Pgmname = "";
         // _To ends of the filter row dates, in the same column order as 72 to 89: row 1 starts
         // here, row 2 at 100 and row 3 at 106. Each start date at 72 to 89 has exactly one _To
         // partner in this block.
         AV162CRO_FechaDev_To1 = DateTime.MinValue;
         AV171CRO_FechaFact_To1 = DateTime.MinValue;
         AV173CRO_FechaFactGar_To1 = DateTime.MinValue;
         AV175CRO_FechaGdd_To1 = DateTime.MinValue;
         AV177CRO_FechaOrden_To1 = DateTime.MinValue;
         AV74CRO_CargaFecha_To1 = DateTime.MinValue;
         AV164CRO_FechaDev_To2 = DateTime.MinValue;
         AV179CRO_FechaFact_To2 = DateTime.MinValue;
         AV181CRO_FechaFactGar_To2 = DateTime.MinValue;
         AV183CRO_FechaGdd_To2 = DateTime.MinValue;
         AV185CRO_FechaOrden_To2 = DateTime.MinValue;
         AV88CRO_CargaFecha_To2 = DateTime.MinValue;
         AV166CRO_FechaDev_To3 = DateTime.MinValue;
         AV187CRO_FechaFact_To3 = DateTime.MinValue;
         AV189CRO_FechaFactGar_To3 = DateTime.MinValue;
         AV191CRO_FechaGdd_To3 = DateTime.MinValue;
         AV193CRO_FechaOrden_To3 = DateTime.MinValue;
         AV102CRO_CargaFecha_To3 = DateTime.MinValue;
         // Per-column text filters. Each text column has a value and a _Sel partner, and both
         // start empty. Ten pairs are set here and two more, CargaHora and CargaUsuario, at 144
         // after the date pairs, which gives the same twelve text columns as a filter row.
         AV40TFCRO_VELRANEX = "";
         AV41TFCRO_VELRANEX_Sel = "";
         AV107TFCRO_NumOT = "";
         AV108TFCRO_NumOT_Sel = "";
         AV109TFCRO_TipoOT = "";
         AV110TFCRO_TipoOT_Sel = "";
         AV111TFCRO_Cliente = "";
         AV112TFCRO_Cliente_Sel = "";
         AV113TFCRO_Patente = "";
         AV114TFCRO_Patente_Sel = "";
         AV115TFCRO_MarcaComp = "";
         AV116TFCRO_MarcaComp_Sel = "";
         AV117TFCRO_ModeloCod = "";
         AV118TFCRO_ModeloCod_Sel = "";
         AV119TFCRO_TotalREB = "";
         AV120TFCRO_TotalREB_Sel = "";
         AV121TFCRO_TotalREN = "";
         AV122TFCRO_TotalREN_Sel = "";
         AV123TFCRO_FolioInterno = "";
         AV124TFCRO_FolioInterno_Sel = "";
         // Per-column date filters, each a from/_To pair: six pairs, twelve fields in all, over
         // the same six date columns used by the filter rows.
         AV136TFCRO_FechaDev = DateTime.MinValue;
         AV137TFCRO_FechaDev_To = DateTime.MinValue;
         AV141TFCRO_FechaFact = DateTime.MinValue;
         AV142TFCRO_FechaFact_To = DateTime.MinValue;
         AV146TFCRO_FechaFactGar = DateTime.MinValue;
         AV147TFCRO_FechaFactGar_To = DateTime.MinValue;
         AV151TFCRO_FechaGdd = DateTime.MinValue;
         AV152TFCRO_FechaGdd_To = DateTime.MinValue;
         AV156TFCRO_FechaOrden = DateTime.MinValue;
         AV157TFCRO_FechaOrden_To = DateTime.MinValue;
         AV129TFCRO_CargaFecha = DateTime.MinValue;
         AV130TFCRO_CargaFecha_To = DateTime.MinValue;
         AV134TFCRO_CargaHora = "";
         AV135TFCRO_CargaHora_Sel = "";
         AV127TFCRO_CargaUsuario = "";
         AV128TFCRO_CargaUsuario_Sel = "";
         // AV11GridState starts as a new object built on context rather than null. Code after this
         // method can call members on it without a null check.
         AV11GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
         // Reset to DateTime.MinValue here. It is replaced with today's date at 976, after the
         // data provider exists.
         Gx_date = DateTime.MinValue;
         // Page-level strings (dynamic URL, form process, body style, key) all start as "".
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         // The manage-filters, export and import option lists at 154, 156 and 157 are three
         // separate collections built with the same "Item" and "" arguments. An option added to
         // one of them does not appear in the other two.
         AV37ManageFiltersData = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         AV48GridAppliedFilters = "";
         AV54AGExportData = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         AV56AGImportData = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         // AV42DDO_TitleSettingsIcons is one instance.
         // GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1 at 888 is another instance of the same
         // type, built separately.
         AV42DDO_TitleSettingsIcons = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
         // Auxiliary dates for the six column date filters: the To set runs from 159 to 164 and
         // the from set from 165 to 170. Both sets use the order FechaDev, FechaFact,
         // FechaFactGar, FechaGdd, FechaOrden, CargaFecha, and their text companions are set from
         // 222 onward.
         AV139DDO_CRO_FechaDevAuxDateTo = DateTime.MinValue;
         AV144DDO_CRO_FechaFactAuxDateTo = DateTime.MinValue;
         AV149DDO_CRO_FechaFactGarAuxDateTo = DateTime.MinValue;
         AV154DDO_CRO_FechaGddAuxDateTo = DateTime.MinValue;
         AV159DDO_CRO_FechaOrdenAuxDateTo = DateTime.MinValue;
         AV132DDO_CRO_CargaFechaAuxDateTo = DateTime.MinValue;
         AV138DDO_CRO_FechaDevAuxDate = DateTime.MinValue;
         AV143DDO_CRO_FechaFactAuxDate = DateTime.MinValue;
         AV148DDO_CRO_FechaFactGarAuxDate = DateTime.MinValue;
         AV153DDO_CRO_FechaGddAuxDate = DateTime.MinValue;
         AV158DDO_CRO_FechaOrdenAuxDate = DateTime.MinValue;
         AV131DDO_CRO_CargaFechaAuxDate = DateTime.MinValue;
         // Captions, filtered-text and selected-value setters, the sort status and the internal
         // grid names of the dropdown controls all start empty.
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
         // GX_FocusControl starts empty.
         GX_FocusControl = "";
         // The form object is created without a context argument, unlike GridContainer at 195.
         Form = new GXWebForm();
         sPrefix = "";
         // Each user control is created as its own GXUserControl with no arguments.
         // ucDvpanel_tableheader, ucDdo_managefilters, ucGridpaginationbar and the rest never
         // share an instance.
         ucDvpanel_tableheader = new GXUserControl();
         // Scratch strings for tags, classes and styles start empty.
         TempTags = "";
         ClassString = "";
         StyleString = "";
         // Click strings for the five toolbar buttons (insert, export, import, edit columns and
         // the homologar button) all start empty.
         bttBtninsert_Jsonclick = "";
         bttBtnagexport_Jsonclick = "";
         bttBtnagimport_Jsonclick = "";
         bttBtneditcolumns_Jsonclick = "";
         bttBtnbtnhomologarcro_ot_Jsonclick = "";
         ucDdo_managefilters = new GXUserControl();
         Ddo_managefilters_Caption = "";
         // GridContainer is the one grid container object, built on context.
         GridContainer = new GXWebGrid( context);
         sStyleString = "";
         // The pagination bar, export and import user controls are created here.
         ucGridpaginationbar = new GXUserControl();
         ucDdo_agexport = new GXUserControl();
         ucDdo_agimport = new GXUserControl();
         // Eighteen range picker controls, one for each start date of the three filter rows at 72
         // to 89, in the same column order. Six belong to row 1 (200 to 205), six to row 2 (206 to
         // 211) and six to row 3 (212 to 217).
         ucCro_fechadev_rangepicker1 = new GXUserControl();
         ucCro_fechafact_rangepicker1 = new GXUserControl();
         ucCro_fechafactgar_rangepicker1 = new GXUserControl();
         ucCro_fechagdd_rangepicker1 = new GXUserControl();
         ucCro_fechaorden_rangepicker1 = new GXUserControl();
         ucCro_cargafecha_rangepicker1 = new GXUserControl();
         ucCro_fechadev_rangepicker2 = new GXUserControl();
         ucCro_fechafact_rangepicker2 = new GXUserControl();
         ucCro_fechafactgar_rangepicker2 = new GXUserControl();
         ucCro_fechagdd_rangepicker2 = new GXUserControl();
         ucCro_fechaorden_rangepicker2 = new GXUserControl();
         ucCro_cargafecha_rangepicker2 = new GXUserControl();
         ucCro_fechadev_rangepicker3 = new GXUserControl();
         ucCro_fechafact_rangepicker3 = new GXUserControl();
         ucCro_fechafactgar_rangepicker3 = new GXUserControl();
         ucCro_fechagdd_rangepicker3 = new GXUserControl();
         ucCro_fechaorden_rangepicker3 = new GXUserControl();
         ucCro_cargafecha_rangepicker3 = new GXUserControl();
         // Click string for the dynamic filters label starts empty.
         lblJsdynamicfilters_Jsonclick = "";
         // The three controls for the grid dropdown, the column selector and the grid empowerer
         // are created here. Their internal grid names at 179 and 180 start empty.
         ucDdo_grid = new GXUserControl();
         ucDdo_gridcolumnsselector = new GXUserControl();
         ucGrid_empowerer = new GXUserControl();
         // Each column date filter's text field is set just before the range picker control for
         // the same column. There are six text/control pairs from here to 233, and their columns
         // match the auxiliary dates at 159 to 170.
         AV140DDO_CRO_FechaDevAuxDateText = "";
         ucTfcro_fechadev_rangepicker = new GXUserControl();
         AV145DDO_CRO_FechaFactAuxDateText = "";
         ucTfcro_fechafact_rangepicker = new GXUserControl();
         AV150DDO_CRO_FechaFactGarAuxDateText = "";
         ucTfcro_fechafactgar_rangepicker = new GXUserControl();
         AV155DDO_CRO_FechaGddAuxDateText = "";
         ucTfcro_fechagdd_rangepicker = new GXUserControl();
         AV160DDO_CRO_FechaOrdenAuxDateText = "";
         ucTfcro_fechaorden_rangepicker = new GXUserControl();
         AV133DDO_CRO_CargaFechaAuxDateText = "";
         ucTfcro_cargafecha_rangepicker = new GXUserControl();
         // Event strings (event name, grid id, row id, event type) start empty.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // AV60Display starts empty.
         AV60Display = "";
         // Attribute fields start here: strings are "" and dates are DateTime.MinValue. Each field
         // in this block has an H006N2_ buffer, from 551 on, with the same A-number and name.
         A582CRO_VELRANEX = "";
         A583CRO_NumOT = "";
         A584CRO_TipoOT = "";
         A585CRO_Cliente = "";
         A586CRO_Patente = "";
         A587CRO_MarcaComp = "";
         A819CRO_ModeloCod = "";
         A589CRO_TotalREB = "";
         A590CRO_TotalREN = "";
         A963CRO_FolioInterno = "";
         // The six date attributes match the six date columns of the filters. They get the same
         // DateTime.MinValue start as the filter dates.
         A858CRO_FechaDev = DateTime.MinValue;
         A859CRO_FechaFact = DateTime.MinValue;
         A860CRO_FechaFactGar = DateTime.MinValue;
         A861CRO_FechaGdd = DateTime.MinValue;
         A862CRO_FechaOrden = DateTime.MinValue;
         A1003CRO_CargaFecha = DateTime.MinValue;
         A1004CRO_CargaHora = "";
         A1002CRO_CargaUsuario = "";
         A591CRO_AAIC = "";
         A592CRO_Agente = "";
         A593CRO_Agregado = "";
         A820CRO_ASRec = "";
         A821CRO_ASDev = "";
         A822CRO_ASInt = "";
         A597CRO_Cant = "";
         A823CRO_CantEntrega = "";
         A824CRO_CarpNum = "";
         A825CRO_CasoPres = "";
         A826CRO_CatOrden = "";
         A827CRO_CHRACLI = "";
         A924CRO_CHRAINT = "";
         A828CRO_CLTrab = "";
         A829CRO_TasaComp = "";
         A605CRO_Departamento = "";
         A606CRO_Descripcion = "";
         A830CRO_SistemaAnt = "";
         A831CRO_DsctoEncabCL = "";
         A832CRO_DsctoEncabGar = "";
         A833CRO_DsctoEncabInt = "";
         A834CRO_DsctoEncabTotal = "";
         A835CRO_DsctoPosCL = "";
         A836CRO_DsctoPosGarl = "";
         A837CRO_DsctoPosInt = "";
         A838CRO_DsctoPosTotal = "";
         A839CRO_DsctoSubTotal = "";
         A840CRO_DsctoSubCL = "";
         A841CRO_DsctoSubGar = "";
         A842CRO_DsctoSubInt = "";
         A843CRO_EmpLeasing = "";
         A844CRO_EncabCostoVenta = "";
         A845CRO_EncabSumaFacInt = "";
         A846CRO_EncabSumaRepCLBruta = "";
         A847CRO_EncabSumaRepCLNeta = "";
         A848CRO_EncabSumaRepGar = "";
         A849CRO_EnvioGrpCliente = "";
         A850CRO_EstadoGDD = "";
         A851CRO_EstadoFact = "";
         A926CRO_EstadoImprGar = "";
         A853CRO_EstadoRep = "";
         A854CRO_EstadoSub = "";
         A855CRO_EstadoOrden = "";
         A856CRO_FacColecSN = "";
         // A857CRO_FechadeFact, A876CRO_ListoHasta, A704CRO_Recepcion and A707CRO_Registro are the
         // other date attributes in this block, and they also start at DateTime.MinValue.
         A857CRO_FechadeFact = DateTime.MinValue;
         A863CRO_FormaPago = "";
         A864CRO_GarTrab = "";
         A642CRO_GM = "";
         A865CRO_GrpCLFact = "";
         A866CRO_GrpCliente = "";
         A867CRO_GrpDscto = "";
         A868CRO_GrpCLEfectivo = "";
         A647CRO_ID = "";
         A869CRO_IDIVA = "";
         A870CRO_InformeCF = "";
         A871CRO_InformeNora = "";
         A872CRO_IVACL = "";
         A652CRO_Leas = "";
         A873CRO_LeasGrpCliente = "";
         A875CRO_LimitePedido = "";
         A925CRO_LimiteInt = "";
         A876CRO_ListoHasta = DateTime.MinValue;
         A877CRO_MandanteVNVU = "";
         A878CRO_ManejoImp = "";
         A879CRO_MarcaDesc = "";
         A880CRO_MarcaCod = "";
         A881CRO_MatCL = "";
         A882CRO_MatGar = "";
         A883CRO_MatInt = "";
         A884CRO_MatPintura = "";
         A666CRO_Mecanico = "";
         A667CRO_MKB = "";
         A885CRO_ModeloDesc = "";
         A886CRO_ModoOrden = "";
         A887CRO_ModoTipoOrden = "";
         A888CRO_ModuloVNVU = "";
         A889CRO_NumAS = "";
         A890CRO_NumCF = "";
         A891CRO_NumComisVN = "";
         A892CRO_NumChasis = "";
         A893CRO_NumFactCL = "";
         A894CRO_NumFactGar = "";
         A895CRO_NumGDD = "";
         A896CRO_NumOrdenVU = "";
         A897CRO_NumPedido = "";
         A898CRO_NumPTExterno = "";
         A899CRO_NumRepExterno = "";
         A900CRO_NumSolicGar = "";
         A901CRO_NoNumeros = "";
         A902CRO_NombreAs = "";
         A903CRO_NumFactInt = "";
         A904CRO_OrigenOrden = "";
         A905CRO_PaqAhorro = "";
         A689CRO_PC = "";
         A690CRO_Pos = "";
         A906CRO_PosBruta = "";
         A907CRO_PosNeta = "";
         A908CRO_PosSumaFacInt = "";
         A909CRO_PosCostoVenta = "";
         A910CRO_PosTablaPT = "";
         A911CRO_PosSumREPCLBruta = "";
         A912CRO_PosSumREPCLNeta = "";
         A913CRO_PosSumREPGar = "";
         A914CRO_PrecioPrestPTIG = "";
         A700CRO_Proveedor = "";
         A701CRO_PV = "";
         A927CRO_PVOrigen = "";
         A915CRO_RazonTransfHist = "";
         A704CRO_Recepcion = DateTime.MinValue;
         A916CRO_ReceptorFact = "";
         A706CRO_Reclamo = "";
         A707CRO_Registro = DateTime.MinValue;
         A708CRO_SE = "";
         A709CRO_Seguro = "";
         A710CRO_SUB = "";
         A928CRO_SubCostoVenta = "";
         A929CRO_SubSumaFacInt = "";
         A930CRO_SubSumaRepCLBruta = "";
         A931CRO_SubSumaRepCLNeta = "";
         A932CRO_SubSumaRepGAR = "";
         A933CRO_SumaMat = "";
         A934CRO_SumaTrab = "";
         A935CRO_SumaTotalRepSubBruta = "";
         A936CRO_SumaTotalRepSubNeta = "";
         A720CRO_Texto = "";
         A922CRO_TiempoObj = "";
         A937CRO_TipoAcc = "";
         A938CRO_TipoRecep = "";
         A939CRO_TipoDev = "";
         A940CRO_TipoMov = "";
         A941CRO_TipoProd = "";
         A942CRO_TrabINT = "";
         A728CRO_Usuario = "";
         A923CRO_ValoracionREPPVS = "";
         // scmdbuf starts empty.
         scmdbuf = "";
         // The lV strings come in two groups. There are 36 for the three filter rows, twelve text
         // columns each, and 12 for the column filters starting at 428. Each lV field shares its
         // number and name with an AV field further down; for example,
         // lV211Cro_otwwds_3_cro_velranex1 pairs with AV211Cro_otwwds_3_cro_velranex1 at 441.
         lV211Cro_otwwds_3_cro_velranex1 = "";
         lV212Cro_otwwds_4_cro_numot1 = "";
         lV213Cro_otwwds_5_cro_tipoot1 = "";
         lV214Cro_otwwds_6_cro_cliente1 = "";
         lV215Cro_otwwds_7_cro_patente1 = "";
         lV216Cro_otwwds_8_cro_marcacomp1 = "";
         lV217Cro_otwwds_9_cro_modelocod1 = "";
         lV218Cro_otwwds_10_cro_totalreb1 = "";
         lV219Cro_otwwds_11_cro_totalren1 = "";
         lV220Cro_otwwds_12_cro_foliointerno1 = "";
         lV234Cro_otwwds_26_cro_cargahora1 = "";
         lV235Cro_otwwds_27_cro_cargausuario1 = "";
         // Row 2 lV strings run from lV239 to lV263. Each number is 28 above its row 1
         // counterpart; for example, 211 + 28 = 239 for velranex.
         lV239Cro_otwwds_31_cro_velranex2 = "";
         lV240Cro_otwwds_32_cro_numot2 = "";
         lV241Cro_otwwds_33_cro_tipoot2 = "";
         lV242Cro_otwwds_34_cro_cliente2 = "";
         lV243Cro_otwwds_35_cro_patente2 = "";
         lV244Cro_otwwds_36_cro_marcacomp2 = "";
         lV245Cro_otwwds_37_cro_modelocod2 = "";
         lV246Cro_otwwds_38_cro_totalreb2 = "";
         lV247Cro_otwwds_39_cro_totalren2 = "";
         lV248Cro_otwwds_40_cro_foliointerno2 = "";
         lV262Cro_otwwds_54_cro_cargahora2 = "";
         lV263Cro_otwwds_55_cro_cargausuario2 = "";
         // Row 3 lV strings, another 28 on from row 2: lV239 + 28 = lV267 for velranex.
         lV267Cro_otwwds_59_cro_velranex3 = "";
         lV268Cro_otwwds_60_cro_numot3 = "";
         lV269Cro_otwwds_61_cro_tipoot3 = "";
         lV270Cro_otwwds_62_cro_cliente3 = "";
         lV271Cro_otwwds_63_cro_patente3 = "";
         lV272Cro_otwwds_64_cro_marcacomp3 = "";
         lV273Cro_otwwds_65_cro_modelocod3 = "";
         lV274Cro_otwwds_66_cro_totalreb3 = "";
         lV275Cro_otwwds_67_cro_totalren3 = "";
         lV276Cro_otwwds_68_cro_foliointerno3 = "";
         lV290Cro_otwwds_82_cro_cargahora3 = "";
         lV291Cro_otwwds_83_cro_cargausuario3 = "";
         // Column filter lV strings. They step by 2 from lV292 to lV310, then lV326 and lV328,
         // which skips the numbers used by the _sel fields and the date fields.
         lV292Cro_otwwds_84_tfcro_velranex = "";
         lV294Cro_otwwds_86_tfcro_numot = "";
         lV296Cro_otwwds_88_tfcro_tipoot = "";
         lV298Cro_otwwds_90_tfcro_cliente = "";
         lV300Cro_otwwds_92_tfcro_patente = "";
         lV302Cro_otwwds_94_tfcro_marcacomp = "";
         lV304Cro_otwwds_96_tfcro_modelocod = "";
         lV306Cro_otwwds_98_tfcro_totalreb = "";
         lV308Cro_otwwds_100_tfcro_totalren = "";
         lV310Cro_otwwds_102_tfcro_foliointerno = "";
         lV326Cro_otwwds_118_tfcro_cargahora = "";
         lV328Cro_otwwds_120_tfcro_cargausuario = "";
         // For AV fields numbered 209 to 329, the index after Cro_otwwds_ equals the field number
         // minus 208. AV209 is _1, AV262 is 262 − 208 = 54 (_54_cro_cargahora2), and AV329 is
         // _121. A field added to this family should keep both numbers in step.
         AV209Cro_otwwds_1_dynamicfiltersselector1 = "";
         // Row 1 text values start at _3 (AV211). The matching row 2 field is 28 further on at _31
         // (AV239), and the row 3 field is at _59 (AV267). The selectors AV209, AV237 and AV265
         // use the same step of 28.
         AV211Cro_otwwds_3_cro_velranex1 = "";
         AV212Cro_otwwds_4_cro_numot1 = "";
         AV213Cro_otwwds_5_cro_tipoot1 = "";
         AV214Cro_otwwds_6_cro_cliente1 = "";
         AV215Cro_otwwds_7_cro_patente1 = "";
         AV216Cro_otwwds_8_cro_marcacomp1 = "";
         AV217Cro_otwwds_9_cro_modelocod1 = "";
         AV218Cro_otwwds_10_cro_totalreb1 = "";
         AV219Cro_otwwds_11_cro_totalren1 = "";
         AV220Cro_otwwds_12_cro_foliointerno1 = "";
         // In this family, each row 1 start date is followed directly by its _To partner. In the
         // AV161 to AV177 fields, start dates and _To dates sit in separate blocks.
         AV222Cro_otwwds_14_cro_fechadev1 = DateTime.MinValue;
         AV223Cro_otwwds_15_cro_fechadev_to1 = DateTime.MinValue;
         AV224Cro_otwwds_16_cro_fechafact1 = DateTime.MinValue;
         AV225Cro_otwwds_17_cro_fechafact_to1 = DateTime.MinValue;
         AV226Cro_otwwds_18_cro_fechafactgar1 = DateTime.MinValue;
         AV227Cro_otwwds_19_cro_fechafactgar_to1 = DateTime.MinValue;
         AV228Cro_otwwds_20_cro_fechagdd1 = DateTime.MinValue;
         AV229Cro_otwwds_21_cro_fechagdd_to1 = DateTime.MinValue;
         AV230Cro_otwwds_22_cro_fechaorden1 = DateTime.MinValue;
         AV231Cro_otwwds_23_cro_fechaorden_to1 = DateTime.MinValue;
         AV232Cro_otwwds_24_cro_cargafecha1 = DateTime.MinValue;
         AV233Cro_otwwds_25_cro_cargafecha_to1 = DateTime.MinValue;
         AV234Cro_otwwds_26_cro_cargahora1 = "";
         AV235Cro_otwwds_27_cro_cargausuario1 = "";
         // Row 2 selector, AV237 (_29), 28 after AV209.
         AV237Cro_otwwds_29_dynamicfiltersselector2 = "";
         AV239Cro_otwwds_31_cro_velranex2 = "";
         AV240Cro_otwwds_32_cro_numot2 = "";
         AV241Cro_otwwds_33_cro_tipoot2 = "";
         AV242Cro_otwwds_34_cro_cliente2 = "";
         AV243Cro_otwwds_35_cro_patente2 = "";
         AV244Cro_otwwds_36_cro_marcacomp2 = "";
         AV245Cro_otwwds_37_cro_modelocod2 = "";
         AV246Cro_otwwds_38_cro_totalreb2 = "";
         AV247Cro_otwwds_39_cro_totalren2 = "";
         AV248Cro_otwwds_40_cro_foliointerno2 = "";
         AV250Cro_otwwds_42_cro_fechadev2 = DateTime.MinValue;
         AV251Cro_otwwds_43_cro_fechadev_to2 = DateTime.MinValue;
         AV252Cro_otwwds_44_cro_fechafact2 = DateTime.MinValue;
         AV253Cro_otwwds_45_cro_fechafact_to2 = DateTime.MinValue;
         AV254Cro_otwwds_46_cro_fechafactgar2 = DateTime.MinValue;
         AV255Cro_otwwds_47_cro_fechafactgar_to2 = DateTime.MinValue;
         AV256Cro_otwwds_48_cro_fechagdd2 = DateTime.MinValue;
         AV257Cro_otwwds_49_cro_fechagdd_to2 = DateTime.MinValue;
         AV258Cro_otwwds_50_cro_fechaorden2 = DateTime.MinValue;
         AV259Cro_otwwds_51_cro_fechaorden_to2 = DateTime.MinValue;
         AV260Cro_otwwds_52_cro_cargafecha2 = DateTime.MinValue;
         AV261Cro_otwwds_53_cro_cargafecha_to2 = DateTime.MinValue;
         AV262Cro_otwwds_54_cro_cargahora2 = "";
         AV263Cro_otwwds_55_cro_cargausuario2 = "";
         // Row 3 selector, AV265 (_57), 28 after AV237.
         AV265Cro_otwwds_57_dynamicfiltersselector3 = "";
         AV267Cro_otwwds_59_cro_velranex3 = "";
         AV268Cro_otwwds_60_cro_numot3 = "";
         AV269Cro_otwwds_61_cro_tipoot3 = "";
         AV270Cro_otwwds_62_cro_cliente3 = "";
         AV271Cro_otwwds_63_cro_patente3 = "";
         AV272Cro_otwwds_64_cro_marcacomp3 = "";
         AV273Cro_otwwds_65_cro_modelocod3 = "";
         AV274Cro_otwwds_66_cro_totalreb3 = "";
         AV275Cro_otwwds_67_cro_totalren3 = "";
         AV276Cro_otwwds_68_cro_foliointerno3 = "";
         AV278Cro_otwwds_70_cro_fechadev3 = DateTime.MinValue;
         AV279Cro_otwwds_71_cro_fechadev_to3 = DateTime.MinValue;
         AV280Cro_otwwds_72_cro_fechafact3 = DateTime.MinValue;
         AV281Cro_otwwds_73_cro_fechafact_to3 = DateTime.MinValue;
         AV282Cro_otwwds_74_cro_fechafactgar3 = DateTime.MinValue;
         AV283Cro_otwwds_75_cro_fechafactgar_to3 = DateTime.MinValue;
         AV284Cro_otwwds_76_cro_fechagdd3 = DateTime.MinValue;
         AV285Cro_otwwds_77_cro_fechagdd_to3 = DateTime.MinValue;
         AV286Cro_otwwds_78_cro_fechaorden3 = DateTime.MinValue;
         AV287Cro_otwwds_79_cro_fechaorden_to3 = DateTime.MinValue;
         AV288Cro_otwwds_80_cro_cargafecha3 = DateTime.MinValue;
         AV289Cro_otwwds_81_cro_cargafecha_to3 = DateTime.MinValue;
         AV290Cro_otwwds_82_cro_cargahora3 = "";
         AV291Cro_otwwds_83_cro_cargausuario3 = "";
         // For each text column filter, the _sel field is set before its base value (AV293 before
         // AV292). The assignments do not depend on each other, so the order has no effect.
         AV293Cro_otwwds_85_tfcro_velranex_sel = "";
         AV292Cro_otwwds_84_tfcro_velranex = "";
         AV295Cro_otwwds_87_tfcro_numot_sel = "";
         AV294Cro_otwwds_86_tfcro_numot = "";
         AV297Cro_otwwds_89_tfcro_tipoot_sel = "";
         AV296Cro_otwwds_88_tfcro_tipoot = "";
         AV299Cro_otwwds_91_tfcro_cliente_sel = "";
         AV298Cro_otwwds_90_tfcro_cliente = "";
         AV301Cro_otwwds_93_tfcro_patente_sel = "";
         AV300Cro_otwwds_92_tfcro_patente = "";
         AV303Cro_otwwds_95_tfcro_marcacomp_sel = "";
         AV302Cro_otwwds_94_tfcro_marcacomp = "";
         AV305Cro_otwwds_97_tfcro_modelocod_sel = "";
         AV304Cro_otwwds_96_tfcro_modelocod = "";
         AV307Cro_otwwds_99_tfcro_totalreb_sel = "";
         AV306Cro_otwwds_98_tfcro_totalreb = "";
         AV309Cro_otwwds_101_tfcro_totalren_sel = "";
         AV308Cro_otwwds_100_tfcro_totalren = "";
         AV311Cro_otwwds_103_tfcro_foliointerno_sel = "";
         AV310Cro_otwwds_102_tfcro_foliointerno = "";
         // Column date filters in this family run from AV314 (_106) to AV325 (_117), six from/to
         // pairs in the same column order as the originals at 132.
         AV314Cro_otwwds_106_tfcro_fechadev = DateTime.MinValue;
         AV315Cro_otwwds_107_tfcro_fechadev_to = DateTime.MinValue;
         AV316Cro_otwwds_108_tfcro_fechafact = DateTime.MinValue;
         AV317Cro_otwwds_109_tfcro_fechafact_to = DateTime.MinValue;
         AV318Cro_otwwds_110_tfcro_fechafactgar = DateTime.MinValue;
         AV319Cro_otwwds_111_tfcro_fechafactgar_to = DateTime.MinValue;
         AV320Cro_otwwds_112_tfcro_fechagdd = DateTime.MinValue;
         AV321Cro_otwwds_113_tfcro_fechagdd_to = DateTime.MinValue;
         AV322Cro_otwwds_114_tfcro_fechaorden = DateTime.MinValue;
         AV323Cro_otwwds_115_tfcro_fechaorden_to = DateTime.MinValue;
         AV324Cro_otwwds_116_tfcro_cargafecha = DateTime.MinValue;
         AV325Cro_otwwds_117_tfcro_cargafecha_to = DateTime.MinValue;
         // CargaHora and CargaUsuario use the same _sel-first order as the other text column
         // filters, and they end this family at AV329 (_121).
         AV327Cro_otwwds_119_tfcro_cargahora_sel = "";
         AV326Cro_otwwds_118_tfcro_cargahora = "";
         AV329Cro_otwwds_121_tfcro_cargausuario_sel = "";
         AV328Cro_otwwds_120_tfcro_cargausuario = "";
         // Row buffers for the H006N2 statement. Each value buffer is a one-element array whose
         // element starts as "" or DateTime.MinValue, and it is followed by an n-prefixed
         // one-element bool array that starts false. The declaration order here matches the order
         // of these buffers in the provider list below.
         H006N2_A847CRO_EncabSumaRepCLNeta = new string[] {""} ;
         H006N2_n847CRO_EncabSumaRepCLNeta = new bool[] {false} ;
         H006N2_A846CRO_EncabSumaRepCLBruta = new string[] {""} ;
         H006N2_n846CRO_EncabSumaRepCLBruta = new bool[] {false} ;
         H006N2_A845CRO_EncabSumaFacInt = new string[] {""} ;
         H006N2_n845CRO_EncabSumaFacInt = new bool[] {false} ;
         H006N2_A844CRO_EncabCostoVenta = new string[] {""} ;
         H006N2_n844CRO_EncabCostoVenta = new bool[] {false} ;
         H006N2_A843CRO_EmpLeasing = new string[] {""} ;
         H006N2_n843CRO_EmpLeasing = new bool[] {false} ;
         H006N2_A842CRO_DsctoSubInt = new string[] {""} ;
         H006N2_n842CRO_DsctoSubInt = new bool[] {false} ;
         H006N2_A841CRO_DsctoSubGar = new string[] {""} ;
         H006N2_n841CRO_DsctoSubGar = new bool[] {false} ;
         H006N2_A840CRO_DsctoSubCL = new string[] {""} ;
         H006N2_n840CRO_DsctoSubCL = new bool[] {false} ;
         H006N2_A839CRO_DsctoSubTotal = new string[] {""} ;
         H006N2_n839CRO_DsctoSubTotal = new bool[] {false} ;
         H006N2_A838CRO_DsctoPosTotal = new string[] {""} ;
         H006N2_n838CRO_DsctoPosTotal = new bool[] {false} ;
         H006N2_A837CRO_DsctoPosInt = new string[] {""} ;
         H006N2_n837CRO_DsctoPosInt = new bool[] {false} ;
         H006N2_A836CRO_DsctoPosGarl = new string[] {""} ;
         H006N2_n836CRO_DsctoPosGarl = new bool[] {false} ;
         H006N2_A835CRO_DsctoPosCL = new string[] {""} ;
         H006N2_n835CRO_DsctoPosCL = new bool[] {false} ;
         H006N2_A834CRO_DsctoEncabTotal = new string[] {""} ;
         H006N2_n834CRO_DsctoEncabTotal = new bool[] {false} ;
         H006N2_A833CRO_DsctoEncabInt = new string[] {""} ;
         H006N2_n833CRO_DsctoEncabInt = new bool[] {false} ;
         H006N2_A832CRO_DsctoEncabGar = new string[] {""} ;
         H006N2_n832CRO_DsctoEncabGar = new bool[] {false} ;
         H006N2_A831CRO_DsctoEncabCL = new string[] {""} ;
         H006N2_n831CRO_DsctoEncabCL = new bool[] {false} ;
         H006N2_A830CRO_SistemaAnt = new string[] {""} ;
         H006N2_n830CRO_SistemaAnt = new bool[] {false} ;
         H006N2_A606CRO_Descripcion = new string[] {""} ;
         H006N2_n606CRO_Descripcion = new bool[] {false} ;
         H006N2_A605CRO_Departamento = new string[] {""} ;
         H006N2_n605CRO_Departamento = new bool[] {false} ;
         H006N2_A829CRO_TasaComp = new string[] {""} ;
         H006N2_n829CRO_TasaComp = new bool[] {false} ;
         H006N2_A828CRO_CLTrab = new string[] {""} ;
         H006N2_n828CRO_CLTrab = new bool[] {false} ;
         H006N2_A924CRO_CHRAINT = new string[] {""} ;
         H006N2_n924CRO_CHRAINT = new bool[] {false} ;
         H006N2_A827CRO_CHRACLI = new string[] {""} ;
         H006N2_n827CRO_CHRACLI = new bool[] {false} ;
         H006N2_A826CRO_CatOrden = new string[] {""} ;
         H006N2_n826CRO_CatOrden = new bool[] {false} ;
         H006N2_A825CRO_CasoPres = new string[] {""} ;
         H006N2_n825CRO_CasoPres = new bool[] {false} ;
         H006N2_A824CRO_CarpNum = new string[] {""} ;
         H006N2_n824CRO_CarpNum = new bool[] {false} ;
         H006N2_A823CRO_CantEntrega = new string[] {""} ;
         H006N2_n823CRO_CantEntrega = new bool[] {false} ;
         H006N2_A597CRO_Cant = new string[] {""} ;
         H006N2_n597CRO_Cant = new bool[] {false} ;
         H006N2_A822CRO_ASInt = new string[] {""} ;
         H006N2_n822CRO_ASInt = new bool[] {false} ;
         H006N2_A821CRO_ASDev = new string[] {""} ;
         H006N2_n821CRO_ASDev = new bool[] {false} ;
         H006N2_A820CRO_ASRec = new string[] {""} ;
         H006N2_n820CRO_ASRec = new bool[] {false} ;
         H006N2_A593CRO_Agregado = new string[] {""} ;
         H006N2_n593CRO_Agregado = new bool[] {false} ;
         H006N2_A592CRO_Agente = new string[] {""} ;
         H006N2_n592CRO_Agente = new bool[] {false} ;
         H006N2_A591CRO_AAIC = new string[] {""} ;
         H006N2_n591CRO_AAIC = new bool[] {false} ;
         // Buffers for the three Carga columns are declared in the order 1002, 1004, 1003, not by
         // number. The provider list keeps this same order.
         H006N2_A1002CRO_CargaUsuario = new string[] {""} ;
         H006N2_n1002CRO_CargaUsuario = new bool[] {false} ;
         H006N2_A1004CRO_CargaHora = new string[] {""} ;
         H006N2_n1004CRO_CargaHora = new bool[] {false} ;
         // Date buffers are DateTime[] arrays with DateTime.MinValue as the single element. This
         // is the same start value given to the matching A-fields at 249 to 254.
         H006N2_A1003CRO_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         H006N2_n1003CRO_CargaFecha = new bool[] {false} ;
         H006N2_A862CRO_FechaOrden = new DateTime[] {DateTime.MinValue} ;
         H006N2_n862CRO_FechaOrden = new bool[] {false} ;
         H006N2_A861CRO_FechaGdd = new DateTime[] {DateTime.MinValue} ;
         H006N2_n861CRO_FechaGdd = new bool[] {false} ;
         H006N2_A860CRO_FechaFactGar = new DateTime[] {DateTime.MinValue} ;
         H006N2_n860CRO_FechaFactGar = new bool[] {false} ;
         H006N2_A859CRO_FechaFact = new DateTime[] {DateTime.MinValue} ;
         H006N2_n859CRO_FechaFact = new bool[] {false} ;
         H006N2_A858CRO_FechaDev = new DateTime[] {DateTime.MinValue} ;
         H006N2_n858CRO_FechaDev = new bool[] {false} ;
         // A979CRO_Homologado is a short[1] with no initializer, so C# fills its single element
         // with 0. That is the same value the Homologado filters start at.
         H006N2_A979CRO_Homologado = new short[1] ;
         H006N2_n979CRO_Homologado = new bool[] {false} ;
         H006N2_A963CRO_FolioInterno = new string[] {""} ;
         H006N2_n963CRO_FolioInterno = new bool[] {false} ;
         H006N2_A590CRO_TotalREN = new string[] {""} ;
         H006N2_n590CRO_TotalREN = new bool[] {false} ;
         H006N2_A589CRO_TotalREB = new string[] {""} ;
         H006N2_n589CRO_TotalREB = new bool[] {false} ;
         H006N2_A819CRO_ModeloCod = new string[] {""} ;
         H006N2_n819CRO_ModeloCod = new bool[] {false} ;
         H006N2_A587CRO_MarcaComp = new string[] {""} ;
         H006N2_n587CRO_MarcaComp = new bool[] {false} ;
         H006N2_A586CRO_Patente = new string[] {""} ;
         H006N2_n586CRO_Patente = new bool[] {false} ;
         H006N2_A585CRO_Cliente = new string[] {""} ;
         H006N2_n585CRO_Cliente = new bool[] {false} ;
         // A584CRO_TipoOT, A583CRO_NumOT and A582CRO_VELRANEX are the only row buffers with no bool
         // partner. In the provider list they sit back to back, between n585CRO_Cliente and
         // A923CRO_ValoracionREPPVS.
         H006N2_A584CRO_TipoOT = new string[] {""} ;
         H006N2_A583CRO_NumOT = new string[] {""} ;
         H006N2_A582CRO_VELRANEX = new string[] {""} ;
         H006N2_A923CRO_ValoracionREPPVS = new string[] {""} ;
         H006N2_n923CRO_ValoracionREPPVS = new bool[] {false} ;
         H006N2_A728CRO_Usuario = new string[] {""} ;
         H006N2_n728CRO_Usuario = new bool[] {false} ;
         H006N2_A942CRO_TrabINT = new string[] {""} ;
         H006N2_n942CRO_TrabINT = new bool[] {false} ;
         H006N2_A941CRO_TipoProd = new string[] {""} ;
         H006N2_n941CRO_TipoProd = new bool[] {false} ;
         H006N2_A940CRO_TipoMov = new string[] {""} ;
         H006N2_n940CRO_TipoMov = new bool[] {false} ;
         H006N2_A939CRO_TipoDev = new string[] {""} ;
         H006N2_n939CRO_TipoDev = new bool[] {false} ;
         H006N2_A938CRO_TipoRecep = new string[] {""} ;
         H006N2_n938CRO_TipoRecep = new bool[] {false} ;
         H006N2_A937CRO_TipoAcc = new string[] {""} ;
         H006N2_n937CRO_TipoAcc = new bool[] {false} ;
         H006N2_A922CRO_TiempoObj = new string[] {""} ;
         H006N2_n922CRO_TiempoObj = new bool[] {false} ;
         H006N2_A720CRO_Texto = new string[] {""} ;
         H006N2_n720CRO_Texto = new bool[] {false} ;
         H006N2_A936CRO_SumaTotalRepSubNeta = new string[] {""} ;
         H006N2_n936CRO_SumaTotalRepSubNeta = new bool[] {false} ;
         H006N2_A935CRO_SumaTotalRepSubBruta = new string[] {""} ;
         H006N2_n935CRO_SumaTotalRepSubBruta = new bool[] {false} ;
         H006N2_A934CRO_SumaTrab = new string[] {""} ;
         H006N2_n934CRO_SumaTrab = new bool[] {false} ;
         H006N2_A933CRO_SumaMat = new string[] {""} ;
         H006N2_n933CRO_SumaMat = new bool[] {false} ;
         H006N2_A932CRO_SubSumaRepGAR = new string[] {""} ;
         H006N2_n932CRO_SubSumaRepGAR = new bool[] {false} ;
         H006N2_A931CRO_SubSumaRepCLNeta = new string[] {""} ;
         H006N2_n931CRO_SubSumaRepCLNeta = new bool[] {false} ;
         H006N2_A930CRO_SubSumaRepCLBruta = new string[] {""} ;
         H006N2_n930CRO_SubSumaRepCLBruta = new bool[] {false} ;
         H006N2_A929CRO_SubSumaFacInt = new string[] {""} ;
         H006N2_n929CRO_SubSumaFacInt = new bool[] {false} ;
         H006N2_A928CRO_SubCostoVenta = new string[] {""} ;
         H006N2_n928CRO_SubCostoVenta = new bool[] {false} ;
         H006N2_A710CRO_SUB = new string[] {""} ;
         H006N2_n710CRO_SUB = new bool[] {false} ;
         H006N2_A709CRO_Seguro = new string[] {""} ;
         H006N2_n709CRO_Seguro = new bool[] {false} ;
         H006N2_A708CRO_SE = new string[] {""} ;
         H006N2_n708CRO_SE = new bool[] {false} ;
         // Registro and, at 709, Recepcion are date buffers inside the string run. Their element
         // type is DateTime, which differs from the string buffers around them.
         H006N2_A707CRO_Registro = new DateTime[] {DateTime.MinValue} ;
         H006N2_n707CRO_Registro = new bool[] {false} ;
         H006N2_A706CRO_Reclamo = new string[] {""} ;
         H006N2_n706CRO_Reclamo = new bool[] {false} ;
         H006N2_A916CRO_ReceptorFact = new string[] {""} ;
         H006N2_n916CRO_ReceptorFact = new bool[] {false} ;
         H006N2_A704CRO_Recepcion = new DateTime[] {DateTime.MinValue} ;
         H006N2_n704CRO_Recepcion = new bool[] {false} ;
         H006N2_A915CRO_RazonTransfHist = new string[] {""} ;
         H006N2_n915CRO_RazonTransfHist = new bool[] {false} ;
         H006N2_A927CRO_PVOrigen = new string[] {""} ;
         H006N2_n927CRO_PVOrigen = new bool[] {false} ;
         H006N2_A701CRO_PV = new string[] {""} ;
         H006N2_n701CRO_PV = new bool[] {false} ;
         H006N2_A700CRO_Proveedor = new string[] {""} ;
         H006N2_n700CRO_Proveedor = new bool[] {false} ;
         H006N2_A914CRO_PrecioPrestPTIG = new string[] {""} ;
         H006N2_n914CRO_PrecioPrestPTIG = new bool[] {false} ;
         H006N2_A913CRO_PosSumREPGar = new string[] {""} ;
         H006N2_n913CRO_PosSumREPGar = new bool[] {false} ;
         H006N2_A912CRO_PosSumREPCLNeta = new string[] {""} ;
         H006N2_n912CRO_PosSumREPCLNeta = new bool[] {false} ;
         H006N2_A911CRO_PosSumREPCLBruta = new string[] {""} ;
         H006N2_n911CRO_PosSumREPCLBruta = new bool[] {false} ;
         H006N2_A910CRO_PosTablaPT = new string[] {""} ;
         H006N2_n910CRO_PosTablaPT = new bool[] {false} ;
         H006N2_A909CRO_PosCostoVenta = new string[] {""} ;
         H006N2_n909CRO_PosCostoVenta = new bool[] {false} ;
         H006N2_A908CRO_PosSumaFacInt = new string[] {""} ;
         H006N2_n908CRO_PosSumaFacInt = new bool[] {false} ;
         H006N2_A907CRO_PosNeta = new string[] {""} ;
         H006N2_n907CRO_PosNeta = new bool[] {false} ;
         H006N2_A906CRO_PosBruta = new string[] {""} ;
         H006N2_n906CRO_PosBruta = new bool[] {false} ;
         H006N2_A690CRO_Pos = new string[] {""} ;
         H006N2_n690CRO_Pos = new bool[] {false} ;
         H006N2_A689CRO_PC = new string[] {""} ;
         H006N2_n689CRO_PC = new bool[] {false} ;
         H006N2_A905CRO_PaqAhorro = new string[] {""} ;
         H006N2_n905CRO_PaqAhorro = new bool[] {false} ;
         H006N2_A904CRO_OrigenOrden = new string[] {""} ;
         H006N2_n904CRO_OrigenOrden = new bool[] {false} ;
         H006N2_A903CRO_NumFactInt = new string[] {""} ;
         H006N2_n903CRO_NumFactInt = new bool[] {false} ;
         H006N2_A902CRO_NombreAs = new string[] {""} ;
         H006N2_n902CRO_NombreAs = new bool[] {false} ;
         H006N2_A901CRO_NoNumeros = new string[] {""} ;
         H006N2_n901CRO_NoNumeros = new bool[] {false} ;
         H006N2_A900CRO_NumSolicGar = new string[] {""} ;
         H006N2_n900CRO_NumSolicGar = new bool[] {false} ;
         H006N2_A899CRO_NumRepExterno = new string[] {""} ;
         H006N2_n899CRO_NumRepExterno = new bool[] {false} ;
         H006N2_A898CRO_NumPTExterno = new string[] {""} ;
         H006N2_n898CRO_NumPTExterno = new bool[] {false} ;
         H006N2_A897CRO_NumPedido = new string[] {""} ;
         H006N2_n897CRO_NumPedido = new bool[] {false} ;
         H006N2_A896CRO_NumOrdenVU = new string[] {""} ;
         H006N2_n896CRO_NumOrdenVU = new bool[] {false} ;
         H006N2_A895CRO_NumGDD = new string[] {""} ;
         H006N2_n895CRO_NumGDD = new bool[] {false} ;
         H006N2_A894CRO_NumFactGar = new string[] {""} ;
         H006N2_n894CRO_NumFactGar = new bool[] {false} ;
         H006N2_A893CRO_NumFactCL = new string[] {""} ;
         H006N2_n893CRO_NumFactCL = new bool[] {false} ;
         H006N2_A892CRO_NumChasis = new string[] {""} ;
         H006N2_n892CRO_NumChasis = new bool[] {false} ;
         H006N2_A891CRO_NumComisVN = new string[] {""} ;
         H006N2_n891CRO_NumComisVN = new bool[] {false} ;
         H006N2_A890CRO_NumCF = new string[] {""} ;
         H006N2_n890CRO_NumCF = new bool[] {false} ;
         H006N2_A889CRO_NumAS = new string[] {""} ;
         H006N2_n889CRO_NumAS = new bool[] {false} ;
         H006N2_A888CRO_ModuloVNVU = new string[] {""} ;
         H006N2_n888CRO_ModuloVNVU = new bool[] {false} ;
         H006N2_A887CRO_ModoTipoOrden = new string[] {""} ;
         H006N2_n887CRO_ModoTipoOrden = new bool[] {false} ;
         H006N2_A886CRO_ModoOrden = new string[] {""} ;
         H006N2_n886CRO_ModoOrden = new bool[] {false} ;
         H006N2_A885CRO_ModeloDesc = new string[] {""} ;
         H006N2_n885CRO_ModeloDesc = new bool[] {false} ;
         H006N2_A667CRO_MKB = new string[] {""} ;
         H006N2_n667CRO_MKB = new bool[] {false} ;
         H006N2_A666CRO_Mecanico = new string[] {""} ;
         H006N2_n666CRO_Mecanico = new bool[] {false} ;
         H006N2_A884CRO_MatPintura = new string[] {""} ;
         H006N2_n884CRO_MatPintura = new bool[] {false} ;
         H006N2_A883CRO_MatInt = new string[] {""} ;
         H006N2_n883CRO_MatInt = new bool[] {false} ;
         H006N2_A882CRO_MatGar = new string[] {""} ;
         H006N2_n882CRO_MatGar = new bool[] {false} ;
         H006N2_A881CRO_MatCL = new string[] {""} ;
         H006N2_n881CRO_MatCL = new bool[] {false} ;
         H006N2_A880CRO_MarcaCod = new string[] {""} ;
         H006N2_n880CRO_MarcaCod = new bool[] {false} ;
         H006N2_A879CRO_MarcaDesc = new string[] {""} ;
         H006N2_n879CRO_MarcaDesc = new bool[] {false} ;
         H006N2_A878CRO_ManejoImp = new string[] {""} ;
         H006N2_n878CRO_ManejoImp = new bool[] {false} ;
         H006N2_A877CRO_MandanteVNVU = new string[] {""} ;
         H006N2_n877CRO_MandanteVNVU = new bool[] {false} ;
         // ListoHasta is another DateTime buffer inside the string run.
         H006N2_A876CRO_ListoHasta = new DateTime[] {DateTime.MinValue} ;
         H006N2_n876CRO_ListoHasta = new bool[] {false} ;
         H006N2_A925CRO_LimiteInt = new string[] {""} ;
         H006N2_n925CRO_LimiteInt = new bool[] {false} ;
         H006N2_A875CRO_LimitePedido = new string[] {""} ;
         H006N2_n875CRO_LimitePedido = new bool[] {false} ;
         // A874CRO_LecturaKM is a long[1] whose only element starts at 0. It is one of just two
         // long buffers in this method; the other is H006N3_AGRID_nRecordCount at 859.
         H006N2_A874CRO_LecturaKM = new long[1] ;
         H006N2_n874CRO_LecturaKM = new bool[] {false} ;
         H006N2_A873CRO_LeasGrpCliente = new string[] {""} ;
         H006N2_n873CRO_LeasGrpCliente = new bool[] {false} ;
         H006N2_A652CRO_Leas = new string[] {""} ;
         H006N2_n652CRO_Leas = new bool[] {false} ;
         H006N2_A872CRO_IVACL = new string[] {""} ;
         H006N2_n872CRO_IVACL = new bool[] {false} ;
         H006N2_A871CRO_InformeNora = new string[] {""} ;
         H006N2_n871CRO_InformeNora = new bool[] {false} ;
         H006N2_A870CRO_InformeCF = new string[] {""} ;
         H006N2_n870CRO_InformeCF = new bool[] {false} ;
         H006N2_A869CRO_IDIVA = new string[] {""} ;
         H006N2_n869CRO_IDIVA = new bool[] {false} ;
         H006N2_A647CRO_ID = new string[] {""} ;
         H006N2_n647CRO_ID = new bool[] {false} ;
         H006N2_A868CRO_GrpCLEfectivo = new string[] {""} ;
         H006N2_n868CRO_GrpCLEfectivo = new bool[] {false} ;
         H006N2_A867CRO_GrpDscto = new string[] {""} ;
         H006N2_n867CRO_GrpDscto = new bool[] {false} ;
         H006N2_A866CRO_GrpCliente = new string[] {""} ;
         H006N2_n866CRO_GrpCliente = new bool[] {false} ;
         H006N2_A865CRO_GrpCLFact = new string[] {""} ;
         H006N2_n865CRO_GrpCLFact = new bool[] {false} ;
         H006N2_A642CRO_GM = new string[] {""} ;
         H006N2_n642CRO_GM = new bool[] {false} ;
         H006N2_A864CRO_GarTrab = new string[] {""} ;
         H006N2_n864CRO_GarTrab = new bool[] {false} ;
         H006N2_A863CRO_FormaPago = new string[] {""} ;
         H006N2_n863CRO_FormaPago = new bool[] {false} ;
         // FechadeFact is the last date buffer before the run ends with the Estado and Envio
         // strings.
         H006N2_A857CRO_FechadeFact = new DateTime[] {DateTime.MinValue} ;
         H006N2_n857CRO_FechadeFact = new bool[] {false} ;
         H006N2_A856CRO_FacColecSN = new string[] {""} ;
         H006N2_n856CRO_FacColecSN = new bool[] {false} ;
         H006N2_A855CRO_EstadoOrden = new string[] {""} ;
         H006N2_n855CRO_EstadoOrden = new bool[] {false} ;
         H006N2_A854CRO_EstadoSub = new string[] {""} ;
         H006N2_n854CRO_EstadoSub = new bool[] {false} ;
         H006N2_A853CRO_EstadoRep = new string[] {""} ;
         H006N2_n853CRO_EstadoRep = new bool[] {false} ;
         H006N2_A926CRO_EstadoImprGar = new string[] {""} ;
         H006N2_n926CRO_EstadoImprGar = new bool[] {false} ;
         H006N2_A851CRO_EstadoFact = new string[] {""} ;
         H006N2_n851CRO_EstadoFact = new bool[] {false} ;
         H006N2_A850CRO_EstadoGDD = new string[] {""} ;
         H006N2_n850CRO_EstadoGDD = new bool[] {false} ;
         H006N2_A849CRO_EnvioGrpCliente = new string[] {""} ;
         H006N2_n849CRO_EnvioGrpCliente = new bool[] {false} ;
         H006N2_A848CRO_EncabSumaRepGar = new string[] {""} ;
         H006N2_n848CRO_EncabSumaRepGar = new bool[] {false} ;
         // H006N3_AGRID_nRecordCount is the single buffer for the H006N3 statement, a long[1] that
         // starts at 0. It is the only entry in the provider's second Object[] list.
         H006N3_AGRID_nRecordCount = new long[1] ;
         // Range text strings, one for each start date of the three filter rows, 18 in all. Each
         // row has six, in the order FechaDev, FechaFact, FechaFactGar, FechaGdd, FechaOrden,
         // CargaFecha, matching the range pickers at 200.
         AV167CRO_FechaDev_RangeText1 = "";
         AV194CRO_FechaFact_RangeText1 = "";
         AV195CRO_FechaFactGar_RangeText1 = "";
         AV196CRO_FechaGdd_RangeText1 = "";
         AV197CRO_FechaOrden_RangeText1 = "";
         AV104CRO_CargaFecha_RangeText1 = "";
         AV168CRO_FechaDev_RangeText2 = "";
         AV198CRO_FechaFact_RangeText2 = "";
         AV199CRO_FechaFactGar_RangeText2 = "";
         AV200CRO_FechaGdd_RangeText2 = "";
         AV201CRO_FechaOrden_RangeText2 = "";
         AV105CRO_CargaFecha_RangeText2 = "";
         AV169CRO_FechaDev_RangeText3 = "";
         AV202CRO_FechaFact_RangeText3 = "";
         AV203CRO_FechaFactGar_RangeText3 = "";
         AV204CRO_FechaGdd_RangeText3 = "";
         AV205CRO_FechaOrden_RangeText3 = "";
         AV106CRO_CargaFecha_RangeText3 = "";
         // AV8HTTPRequest is built on the same context as the other objects.
         AV8HTTPRequest = new GxHttpRequest( context);
         // Rows 1 and 2 each get an add and a remove image click string; row 3 gets a remove
         // string only.
         imgAdddynamicfilters1_Jsonclick = "";
         imgRemovedynamicfilters1_Jsonclick = "";
         imgAdddynamicfilters2_Jsonclick = "";
         imgRemovedynamicfilters2_Jsonclick = "";
         imgRemovedynamicfilters3_Jsonclick = "";
         // Single export and import option items. They are separate from the AV54 and AV56
         // collections at 156 and 157, and creating them here adds nothing to those collections.
         AV55AGExportDataItem = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
         AV57AGImportDataItem = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
         // The security session and error collection objects are both built on context.
         AV43GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context);
         // The error element type is named twice, as the generic argument and as the string
         // "GeneXus.Programs.genexussecurity.SdtGAMError" with its namespace. If the type is
         // renamed or moved, both must be changed together.
         AV44GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GeneXus.Programs");
         // Temporary title-icons object, a separate instance from AV42DDO_TitleSettingsIcons at
         // 158.
         GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1 = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
         // AV6WWPContext starts as a new instance built on context.
         AV6WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
         // AV36Session is the only field here taken from context.GetSession() instead of created
         // with new. Its contents depend on the session the context holds when this line runs.
         AV36Session = context.GetSession();
         // XML and custom-value strings for the column selector and the manage-filters list start
         // empty. At this point they are out of step with AV34ColumnsSelector and
         // AV37ManageFiltersData, which were freshly created above.
         AV32ColumnsSelectorXML = "";
         // GridRow is a new GXWebRow, created without context like GridColumn at 926.
         GridRow = new GXWebRow();
         AV38ManageFiltersXml = "";
         AV33UserCustomValue = "";
         // The auxiliary column selector is built separately from AV34ColumnsSelector at 92.
         AV35ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         // Temporary option collection of the same type and with the same "Item" and "" arguments
         // as the three at 154 to 157. It is a fourth, separate object.
         GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item5 = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         // AV59Filename starts empty.
         AV59Filename = "";
         // Grid state filter value and dynamic filter objects are created, at 898 and 911. Both
         // are built on context, and neither is linked to AV11GridState here.
         AV12GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
         // Twelve temporary strings (GXt_char16 down to GXt_char6, plus GXt_char2) start empty.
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
         GXt_char2 = "";
         AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
         // AV9TrnContext starts as a new instance built on context.
         AV9TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
         // The Excel file name and the error message text start empty.
         AV30ExcelFilename = "";
         AV31ErrorMessage = "";
         // Prefix and middle label click strings for each of the three filter rows, six strings in
         // all.
         lblDynamicfiltersprefix1_Jsonclick = "";
         lblDynamicfiltersmiddle1_Jsonclick = "";
         lblDynamicfiltersprefix2_Jsonclick = "";
         lblDynamicfiltersmiddle2_Jsonclick = "";
         lblDynamicfiltersprefix3_Jsonclick = "";
         lblDynamicfiltersmiddle3_Jsonclick = "";
         // sImgUrl starts empty.
         sImgUrl = "";
         // BackMsgLst and LclMsgLst are two separate message lists, so messages added to one do
         // not appear in the other.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         // The grid line class and the read-only class strings start empty.
         subGrid_Linesclass = "";
         ROClassString = "";
         // GridColumn is the last object created before the provider. Every buffer the provider
         // list names has already been allocated by this line.
         GridColumn = new GXWebColumn();
         // The array references themselves go into this list, so every H006N2_ and H006N3_ array
         // has to be allocated above this line. A later reassignment of one of those fields would
         // leave this list pointing at the earlier array. Outer index 0 holds every H006N2 buffer
         // and outer index 1 holds the lone H006N3 buffer. The H006N2 list has 305 entries: 151
         // value arrays, each followed by its n-prefixed bool array, plus A584CRO_TipoOT,
         // A583CRO_NumOT and A582CRO_VELRANEX, which have no bool partner. An Object[] carries no names
         // for its entries, so moving, adding or dropping one shifts every entry after it. A new
         // column goes in as a value/flag pair at the same position here and in the declarations
         // above.
         pr_default = new DataStoreProvider(context, new cro_otww__default(),
            new Object[][] {
                new Object[] {
               H006N2_A847CRO_EncabSumaRepCLNeta, H006N2_n847CRO_EncabSumaRepCLNeta, H006N2_A846CRO_EncabSumaRepCLBruta, H006N2_n846CRO_EncabSumaRepCLBruta, H006N2_A845CRO_EncabSumaFacInt, H006N2_n845CRO_EncabSumaFacInt, H006N2_A844CRO_EncabCostoVenta, H006N2_n844CRO_EncabCostoVenta, H006N2_A843CRO_EmpLeasing, H006N2_n843CRO_EmpLeasing,
               H006N2_A842CRO_DsctoSubInt, H006N2_n842CRO_DsctoSubInt, H006N2_A841CRO_DsctoSubGar, H006N2_n841CRO_DsctoSubGar, H006N2_A840CRO_DsctoSubCL, H006N2_n840CRO_DsctoSubCL, H006N2_A839CRO_DsctoSubTotal, H006N2_n839CRO_DsctoSubTotal, H006N2_A838CRO_DsctoPosTotal, H006N2_n838CRO_DsctoPosTotal,
               H006N2_A837CRO_DsctoPosInt, H006N2_n837CRO_DsctoPosInt, H006N2_A836CRO_DsctoPosGarl, H006N2_n836CRO_DsctoPosGarl, H006N2_A835CRO_DsctoPosCL, H006N2_n835CRO_DsctoPosCL, H006N2_A834CRO_DsctoEncabTotal, H006N2_n834CRO_DsctoEncabTotal, H006N2_A833CRO_DsctoEncabInt, H006N2_n833CRO_DsctoEncabInt,
               H006N2_A832CRO_DsctoEncabGar, H006N2_n832CRO_DsctoEncabGar, H006N2_A831CRO_DsctoEncabCL, H006N2_n831CRO_DsctoEncabCL, H006N2_A830CRO_SistemaAnt, H006N2_n830CRO_SistemaAnt, H006N2_A606CRO_Descripcion, H006N2_n606CRO_Descripcion, H006N2_A605CRO_Departamento, H006N2_n605CRO_Departamento,
               H006N2_A829CRO_TasaComp, H006N2_n829CRO_TasaComp, H006N2_A828CRO_CLTrab, H006N2_n828CRO_CLTrab, H006N2_A924CRO_CHRAINT, H006N2_n924CRO_CHRAINT, H006N2_A827CRO_CHRACLI, H006N2_n827CRO_CHRACLI, H006N2_A826CRO_CatOrden, H006N2_n826CRO_CatOrden,
               H006N2_A825CRO_CasoPres, H006N2_n825CRO_CasoPres, H006N2_A824CRO_CarpNum, H006N2_n824CRO_CarpNum, H006N2_A823CRO_CantEntrega, H006N2_n823CRO_CantEntrega, H006N2_A597CRO_Cant, H006N2_n597CRO_Cant, H006N2_A822CRO_ASInt, H006N2_n822CRO_ASInt,
               H006N2_A821CRO_ASDev, H006N2_n821CRO_ASDev, H006N2_A820CRO_ASRec, H006N2_n820CRO_ASRec, H006N2_A593CRO_Agregado, H006N2_n593CRO_Agregado, H006N2_A592CRO_Agente, H006N2_n592CRO_Agente, H006N2_A591CRO_AAIC, H006N2_n591CRO_AAIC,
               H006N2_A1002CRO_CargaUsuario, H006N2_n1002CRO_CargaUsuario, H006N2_A1004CRO_CargaHora, H006N2_n1004CRO_CargaHora, H006N2_A1003CRO_CargaFecha, H006N2_n1003CRO_CargaFecha, H006N2_A862CRO_FechaOrden, H006N2_n862CRO_FechaOrden, H006N2_A861CRO_FechaGdd, H006N2_n861CRO_FechaGdd,
               H006N2_A860CRO_FechaFactGar, H006N2_n860CRO_FechaFactGar, H006N2_A859CRO_FechaFact, H006N2_n859CRO_FechaFact, H006N2_A858CRO_FechaDev, H006N2_n858CRO_FechaDev, H006N2_A979CRO_Homologado, H006N2_n979CRO_Homologado, H006N2_A963CRO_FolioInterno, H006N2_n963CRO_FolioInterno,
               H006N2_A590CRO_TotalREN, H006N2_n590CRO_TotalREN, H006N2_A589CRO_TotalREB, H006N2_n589CRO_TotalREB, H006N2_A819CRO_ModeloCod, H006N2_n819CRO_ModeloCod, H006N2_A587CRO_MarcaComp, H006N2_n587CRO_MarcaComp, H006N2_A586CRO_Patente, H006N2_n586CRO_Patente,
               H006N2_A585CRO_Cliente, H006N2_n585CRO_Cliente, H006N2_A584CRO_TipoOT, H006N2_A583CRO_NumOT, H006N2_A582CRO_VELRANEX, H006N2_A923CRO_ValoracionREPPVS, H006N2_n923CRO_ValoracionREPPVS, H006N2_A728CRO_Usuario, H006N2_n728CRO_Usuario, H006N2_A942CRO_TrabINT,
               H006N2_n942CRO_TrabINT, H006N2_A941CRO_TipoProd, H006N2_n941CRO_TipoProd, H006N2_A940CRO_TipoMov, H006N2_n940CRO_TipoMov, H006N2_A939CRO_TipoDev, H006N2_n939CRO_TipoDev, H006N2_A938CRO_TipoRecep, H006N2_n938CRO_TipoRecep, H006N2_A937CRO_TipoAcc,
               H006N2_n937CRO_TipoAcc, H006N2_A922CRO_TiempoObj, H006N2_n922CRO_TiempoObj, H006N2_A720CRO_Texto, H006N2_n720CRO_Texto, H006N2_A936CRO_SumaTotalRepSubNeta, H006N2_n936CRO_SumaTotalRepSubNeta, H006N2_A935CRO_SumaTotalRepSubBruta, H006N2_n935CRO_SumaTotalRepSubBruta, H006N2_A934CRO_SumaTrab,
               H006N2_n934CRO_SumaTrab, H006N2_A933CRO_SumaMat, H006N2_n933CRO_SumaMat, H006N2_A932CRO_SubSumaRepGAR, H006N2_n932CRO_SubSumaRepGAR, H006N2_A931CRO_SubSumaRepCLNeta, H006N2_n931CRO_SubSumaRepCLNeta, H006N2_A930CRO_SubSumaRepCLBruta, H006N2_n930CRO_SubSumaRepCLBruta, H006N2_A929CRO_SubSumaFacInt,
               H006N2_n929CRO_SubSumaFacInt, H006N2_A928CRO_SubCostoVenta, H006N2_n928CRO_SubCostoVenta, H006N2_A710CRO_SUB, H006N2_n710CRO_SUB, H006N2_A709CRO_Seguro, H006N2_n709CRO_Seguro, H006N2_A708CRO_SE, H006N2_n708CRO_SE, H006N2_A707CRO_Registro,
               H006N2_n707CRO_Registro, H006N2_A706CRO_Reclamo, H006N2_n706CRO_Reclamo, H006N2_A916CRO_ReceptorFact, H006N2_n916CRO_ReceptorFact, H006N2_A704CRO_Recepcion, H006N2_n704CRO_Recepcion, H006N2_A915CRO_RazonTransfHist, H006N2_n915CRO_RazonTransfHist, H006N2_A927CRO_PVOrigen,
               H006N2_n927CRO_PVOrigen, H006N2_A701CRO_PV, H006N2_n701CRO_PV, H006N2_A700CRO_Proveedor, H006N2_n700CRO_Proveedor, H006N2_A914CRO_PrecioPrestPTIG, H006N2_n914CRO_PrecioPrestPTIG, H006N2_A913CRO_PosSumREPGar, H006N2_n913CRO_PosSumREPGar, H006N2_A912CRO_PosSumREPCLNeta,
               H006N2_n912CRO_PosSumREPCLNeta, H006N2_A911CRO_PosSumREPCLBruta, H006N2_n911CRO_PosSumREPCLBruta, H006N2_A910CRO_PosTablaPT, H006N2_n910CRO_PosTablaPT, H006N2_A909CRO_PosCostoVenta, H006N2_n909CRO_PosCostoVenta, H006N2_A908CRO_PosSumaFacInt, H006N2_n908CRO_PosSumaFacInt, H006N2_A907CRO_PosNeta,
               H006N2_n907CRO_PosNeta, H006N2_A906CRO_PosBruta, H006N2_n906CRO_PosBruta, H006N2_A690CRO_Pos, H006N2_n690CRO_Pos, H006N2_A689CRO_PC, H006N2_n689CRO_PC, H006N2_A905CRO_PaqAhorro, H006N2_n905CRO_PaqAhorro, H006N2_A904CRO_OrigenOrden,
               H006N2_n904CRO_OrigenOrden, H006N2_A903CRO_NumFactInt, H006N2_n903CRO_NumFactInt, H006N2_A902CRO_NombreAs, H006N2_n902CRO_NombreAs, H006N2_A901CRO_NoNumeros, H006N2_n901CRO_NoNumeros, H006N2_A900CRO_NumSolicGar, H006N2_n900CRO_NumSolicGar, H006N2_A899CRO_NumRepExterno,
               H006N2_n899CRO_NumRepExterno, H006N2_A898CRO_NumPTExterno, H006N2_n898CRO_NumPTExterno, H006N2_A897CRO_NumPedido, H006N2_n897CRO_NumPedido, H006N2_A896CRO_NumOrdenVU, H006N2_n896CRO_NumOrdenVU, H006N2_A895CRO_NumGDD, H006N2_n895CRO_NumGDD, H006N2_A894CRO_NumFactGar,
               H006N2_n894CRO_NumFactGar, H006N2_A893CRO_NumFactCL, H006N2_n893CRO_NumFactCL, H006N2_A892CRO_NumChasis, H006N2_n892CRO_NumChasis, H006N2_A891CRO_NumComisVN, H006N2_n891CRO_NumComisVN, H006N2_A890CRO_NumCF, H006N2_n890CRO_NumCF, H006N2_A889CRO_NumAS,
               H006N2_n889CRO_NumAS, H006N2_A888CRO_ModuloVNVU, H006N2_n888CRO_ModuloVNVU, H006N2_A887CRO_ModoTipoOrden, H006N2_n887CRO_ModoTipoOrden, H006N2_A886CRO_ModoOrden, H006N2_n886CRO_ModoOrden, H006N2_A885CRO_ModeloDesc, H006N2_n885CRO_ModeloDesc, H006N2_A667CRO_MKB,
               H006N2_n667CRO_MKB, H006N2_A666CRO_Mecanico, H006N2_n666CRO_Mecanico, H006N2_A884CRO_MatPintura, H006N2_n884CRO_MatPintura, H006N2_A883CRO_MatInt, H006N2_n883CRO_MatInt, H006N2_A882CRO_MatGar, H006N2_n882CRO_MatGar, H006N2_A881CRO_MatCL,
               H006N2_n881CRO_MatCL, H006N2_A880CRO_MarcaCod, H006N2_n880CRO_MarcaCod, H006N2_A879CRO_MarcaDesc, H006N2_n879CRO_MarcaDesc, H006N2_A878CRO_ManejoImp, H006N2_n878CRO_ManejoImp, H006N2_A877CRO_MandanteVNVU, H006N2_n877CRO_MandanteVNVU, H006N2_A876CRO_ListoHasta,
               H006N2_n876CRO_ListoHasta, H006N2_A925CRO_LimiteInt, H006N2_n925CRO_LimiteInt, H006N2_A875CRO_LimitePedido, H006N2_n875CRO_LimitePedido, H006N2_A874CRO_LecturaKM, H006N2_n874CRO_LecturaKM, H006N2_A873CRO_LeasGrpCliente, H006N2_n873CRO_LeasGrpCliente, H006N2_A652CRO_Leas,
               H006N2_n652CRO_Leas, H006N2_A872CRO_IVACL, H006N2_n872CRO_IVACL, H006N2_A871CRO_InformeNora, H006N2_n871CRO_InformeNora, H006N2_A870CRO_InformeCF, H006N2_n870CRO_InformeCF, H006N2_A869CRO_IDIVA, H006N2_n869CRO_IDIVA, H006N2_A647CRO_ID,
               H006N2_n647CRO_ID, H006N2_A868CRO_GrpCLEfectivo, H006N2_n868CRO_GrpCLEfectivo, H006N2_A867CRO_GrpDscto, H006N2_n867CRO_GrpDscto, H006N2_A866CRO_GrpCliente, H006N2_n866CRO_GrpCliente, H006N2_A865CRO_GrpCLFact, H006N2_n865CRO_GrpCLFact, H006N2_A642CRO_GM,
               H006N2_n642CRO_GM, H006N2_A864CRO_GarTrab, H006N2_n864CRO_GarTrab, H006N2_A863CRO_FormaPago, H006N2_n863CRO_FormaPago, H006N2_A857CRO_FechadeFact, H006N2_n857CRO_FechadeFact, H006N2_A856CRO_FacColecSN, H006N2_n856CRO_FacColecSN, H006N2_A855CRO_EstadoOrden,
               H006N2_n855CRO_EstadoOrden, H006N2_A854CRO_EstadoSub, H006N2_n854CRO_EstadoSub, H006N2_A853CRO_EstadoRep, H006N2_n853CRO_EstadoRep, H006N2_A926CRO_EstadoImprGar, H006N2_n926CRO_EstadoImprGar, H006N2_A851CRO_EstadoFact, H006N2_n851CRO_EstadoFact, H006N2_A850CRO_EstadoGDD,
               H006N2_n850CRO_EstadoGDD, H006N2_A849CRO_EnvioGrpCliente, H006N2_n849CRO_EnvioGrpCliente, H006N2_A848CRO_EncabSumaRepGar, H006N2_n848CRO_EncabSumaRepGar
               }
               , new Object[] {
               H006N3_AGRID_nRecordCount
               }
            }
         );
         // Gx_date is set from DateTimeUtil.Today(context), replacing the DateTime.MinValue from
         // 149. From here on it holds today's date, not the reset value.
         Gx_date = DateTimeUtil.Today( context);
         // The program name changes from the "" set at 93 to "CRO_OTWW".
         AV208Pgmname = "CRO_OTWW";
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         AV208Pgmname = "CRO_OTWW";
         // context is the object passed to the constructors above. Setting Gx_err to 0 as one of
         // the final steps means the method returns with the error code at 0.
         context.Gx_err = 0;
         // edtavDisplay_Enabled is the only Enabled flag this method sets, and it sets it to 0.
         // Because this is the final step, no earlier line in the method can change it afterwards.
         edtavDisplay_Enabled = 0;
      }

   }

}

/*
 * Sets up and shuts down one part of a GeneXus web list page over inventory records (the CROINV
 * columns), with filters, grid paging, drop-down options and export/import controls. initialize
 * gives every filter, control, row field and fetch buffer its starting value, using "" for text,
 * DateTime.MinValue for dates and "CL" for the country filters. It then builds pr_default, which
 * ties one buffer group to a row query (H006K2) and one to a count query (H006K3). cleanup runs at
 * the end of a request: it flushes output, calls the cursor-closing hook and closes connections
 * only when this object is the main one.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Web.SessionState;
using GeneXus.WebControls;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs.genexussecurity;
namespace GeneXus.Programs {
	public partial class cro_inventarioww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Runs at the end of the request. The steps go in a fixed order: buffered page output is
      /// written first, then the cursor hook runs, and connections are closed last. When IsMain is
      /// false, the connections stay open.
      /// </summary>
      public override void cleanup( )
      {
         // Flushing before any connection teardown sends the pending response content while the
         // request is still complete.
         base.flushBuffer( ) ;
         // CloseOpenCursors has an empty body in this class, so this call currently releases
         // nothing.
         CloseOpenCursors();
         if ( IsMain )
         {
            // Only the main object closes the context's connections, so a page that is not main
            // leaves them open for the object that is.
            context.CloseConnections();
         }
      }

		/// <summary>
		/// Empty body: no cursor is closed here, even though cleanup calls it on every request.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Gives every field its starting value and builds the data store provider. Fields are set
		/// before pr_default is created because the provider constructor receives the H006K2 and
		/// H006K3 array objects themselves. Those arrays therefore have to exist, already holding
		/// their default values, at that point.
		/// </summary>
		public override void initialize( )
		{
			// Inputs coming back from the pagination bar and drop-down controls start empty. An
			// empty event key or selected value means no event or selection has been received from
			// that control.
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
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// Three dynamic filter slots, suffixed 1 to 3, each have a selector plus country,
			// company, load user and load time values. Country starts as "CL" in every slot, while
			// the other text filters start empty, meaning no filter.
			AV17DynamicFiltersSelector1 = "";
			AV107tbCountry1 = "CL";
			AV93CROINV_Empresa1 = "";
			AV108CROINV_CargaUsuario1 = "";
			AV113CROINV_CargaHora1 = "";
			AV21DynamicFiltersSelector2 = "";
			AV114tbCountry2 = "CL";
			AV98CROINV_Empresa2 = "";
			AV115CROINV_CargaUsuario2 = "";
			AV120CROINV_CargaHora2 = "";
			AV25DynamicFiltersSelector3 = "";
			AV121tbCountry3 = "CL";
			AV103CROINV_Empresa3 = "";
			AV122CROINV_CargaUsuario3 = "";
			AV127CROINV_CargaHora3 = "";
			// Date filters use DateTime.MinValue as their "not set" value. Each slot has a
			// from-date here and a matching _To date further down, giving a range per date column.
			AV109CROINV_FechaRecepSocio1 = DateTime.MinValue;
			AV111CROINV_CargaFecha1 = DateTime.MinValue;
			AV116CROINV_FechaRecepSocio2 = DateTime.MinValue;
			AV118CROINV_CargaFecha2 = DateTime.MinValue;
			AV123CROINV_FechaRecepSocio3 = DateTime.MinValue;
			AV125CROINV_CargaFecha3 = DateTime.MinValue;
			// In the column title filter, both the typed country text and the selected country
			// start as "CL". This matches the default of the three dynamic slots.
			AV86TFtbCountry = "CL";
			AV87TFtbCountry_Sel = "CL";
			// The columns selector and the grid state are created against the current context.
			// Later code can then fill them from stored user settings or session data.
			AV34ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			// Starts empty and is given the program name near the end of initialize.
			AV136Pgmname = "";
			AV110CROINV_FechaRecepSocio_To1 = DateTime.MinValue;
			AV112CROINV_CargaFecha_To1 = DateTime.MinValue;
			AV117CROINV_FechaRecepSocio_To2 = DateTime.MinValue;
			AV119CROINV_CargaFecha_To2 = DateTime.MinValue;
			AV124CROINV_FechaRecepSocio_To3 = DateTime.MinValue;
			AV126CROINV_CargaFecha_To3 = DateTime.MinValue;
			AV88TFCROINV_Empresa = "";
			AV89TFCROINV_Empresa_Sel = "";
			AV66TFCROINV_CargaUsuario = "";
			AV67TFCROINV_CargaUsuario_Sel = "";
			AV68TFCROINV_CargaFecha = DateTime.MinValue;
			AV69TFCROINV_CargaFecha_To = DateTime.MinValue;
			AV73TFCROINV_CargaHora = "";
			AV83TFCROINV_CargaHora_Sel = "";
			AV11GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
			Gx_date = DateTime.MinValue;
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			// The manage filters, export and import drop-downs each get an empty option collection
			// whose element name is "Item".
			AV37ManageFiltersData = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
			AV50GridAppliedFilters = "";
			AV56AGExportData = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
			AV58AGImportData = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
			AV46DDO_TitleSettingsIcons = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
			// These hold the date range used by the load-date column filter's date-range picker.
			// Their text form is AV72DDO_CROINV_CargaFechaAuxDateText.
			AV71DDO_CROINV_CargaFechaAuxDateTo = DateTime.MinValue;
			AV70DDO_CROINV_CargaFechaAuxDate = DateTime.MinValue;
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
			// A new form and user-control objects are created for each page element: the header
			// panel, pagination bar, drop-downs, six range pickers (two per dynamic slot) and the
			// grid empowerer.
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
			bttBtnbtnhomologar_Jsonclick = "";
			ucDdo_managefilters = new GXUserControl();
			Ddo_managefilters_Caption = "";
			// The web grid container is bound to the current context; grid rows are rendered into
			// it.
			GridContainer = new GXWebGrid( context);
			sStyleString = "";
			ucGridpaginationbar = new GXUserControl();
			ucDdo_agexport = new GXUserControl();
			ucDdo_agimport = new GXUserControl();
			// Each dynamic slot has two range pickers, one for the partner reception date and one
			// for the load date, giving six pickers in all.
			ucCroinv_fecharecepsocio_rangepicker1 = new GXUserControl();
			ucCroinv_cargafecha_rangepicker1 = new GXUserControl();
			ucCroinv_fecharecepsocio_rangepicker2 = new GXUserControl();
			ucCroinv_cargafecha_rangepicker2 = new GXUserControl();
			ucCroinv_fecharecepsocio_rangepicker3 = new GXUserControl();
			ucCroinv_cargafecha_rangepicker3 = new GXUserControl();
			lblJsdynamicfilters_Jsonclick = "";
			ucDdo_grid = new GXUserControl();
			ucDdo_gridcolumnsselector = new GXUserControl();
			ucGrid_empowerer = new GXUserControl();
			AV72DDO_CROINV_CargaFechaAuxDateText = "";
			ucTfcroinv_cargafecha_rangepicker = new GXUserControl();
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			// Display column value per row; edtavDisplay_Enabled at the end of initialize turns
			// its editing off.
			AV105Display = "";
			// A-prefixed fields hold the column values of the row currently being loaded. Text
			// columns start as "" and date columns as DateTime.MinValue.
			A1tbCountry = "";
			A1072CROINV_Empresa = "";
			A1067CROINV_CargaUsuario = "";
			A1066CROINV_FechaRecepSocio = DateTime.MinValue;
			A1068CROINV_CargaFecha = DateTime.MinValue;
			A1069CROINV_CargaHora = "";
			A1039CROINV_TipoREP = "";
			A1040CROINV_SitioBodega = "";
			A1041CROINV_Lagerort2 = "";
			A1043CROINV_GrupoMarca = "";
			A1044CROINV_TipoProd = "";
			A1045CROINV_NrepInt = "";
			A1046CROINV_StockObj = "";
			A1047CROINV_StockReal = "";
			A1048CROINV_StockRealAnt = "";
			A1049CROINV_SaltarStockReal = "";
			A1050CROINV_ModificaStockReal = "";
			A1051CROINV_CodigoMarca = "";
			A1052CROINV_NRep = "";
			A1053CROINV_Descripcion = "";
			A1055CROINV_SubBodega = "";
			A1056CROINV_MenorPC = "";
			A1057CROINV_MayorPC = "";
			A1058CROINV_UltimoPC = "";
			A1059CROINV_PromPC = "";
			A1060CROINV_ProvPpalActual = "";
			A1061CROINV_UltimoVV = DateTime.MinValue;
			A1062CROINV_PV = "";
			A1063CROINV_GrupoDscto = "";
			A1064CROINV_UnidadMedida = "";
			// Buffer for the SQL command text, starting empty.
			scmdbuf = "";
			// Filter values with the lV prefix, one per text filter in the three slots and the
			// title filters. They start empty, as do the AV1xx Cro_inventariowwds copies below.
			lV139Cro_inventariowwds_3_tbcountry1 = "";
			lV145Cro_inventariowwds_9_croinv_empresa1 = "";
			lV147Cro_inventariowwds_11_croinv_cargausuario1 = "";
			lV152Cro_inventariowwds_16_croinv_cargahora1 = "";
			lV156Cro_inventariowwds_20_tbcountry2 = "";
			lV162Cro_inventariowwds_26_croinv_empresa2 = "";
			lV164Cro_inventariowwds_28_croinv_cargausuario2 = "";
			lV169Cro_inventariowwds_33_croinv_cargahora2 = "";
			lV173Cro_inventariowwds_37_tbcountry3 = "";
			lV179Cro_inventariowwds_43_croinv_empresa3 = "";
			lV181Cro_inventariowwds_45_croinv_cargausuario3 = "";
			lV186Cro_inventariowwds_50_croinv_cargahora3 = "";
			lV187Cro_inventariowwds_51_tftbcountry = "";
			lV197Cro_inventariowwds_61_tfcroinv_empresa = "";
			lV201Cro_inventariowwds_65_tfcroinv_cargausuario = "";
			lV205Cro_inventariowwds_69_tfcroinv_cargahora = "";
			// Working copies of every filter, numbered in a single sequence across slot 1, slot 2,
			// slot 3 and the title filters. They start empty, or at DateTime.MinValue for dates,
			// so nothing carries over into a new request.
			AV137Cro_inventariowwds_1_dynamicfiltersselector1 = "";
			AV139Cro_inventariowwds_3_tbcountry1 = "";
			AV145Cro_inventariowwds_9_croinv_empresa1 = "";
			AV147Cro_inventariowwds_11_croinv_cargausuario1 = "";
			AV148Cro_inventariowwds_12_croinv_fecharecepsocio1 = DateTime.MinValue;
			AV149Cro_inventariowwds_13_croinv_fecharecepsocio_to1 = DateTime.MinValue;
			AV150Cro_inventariowwds_14_croinv_cargafecha1 = DateTime.MinValue;
			AV151Cro_inventariowwds_15_croinv_cargafecha_to1 = DateTime.MinValue;
			AV152Cro_inventariowwds_16_croinv_cargahora1 = "";
			AV154Cro_inventariowwds_18_dynamicfiltersselector2 = "";
			AV156Cro_inventariowwds_20_tbcountry2 = "";
			AV162Cro_inventariowwds_26_croinv_empresa2 = "";
			AV164Cro_inventariowwds_28_croinv_cargausuario2 = "";
			AV165Cro_inventariowwds_29_croinv_fecharecepsocio2 = DateTime.MinValue;
			AV166Cro_inventariowwds_30_croinv_fecharecepsocio_to2 = DateTime.MinValue;
			AV167Cro_inventariowwds_31_croinv_cargafecha2 = DateTime.MinValue;
			AV168Cro_inventariowwds_32_croinv_cargafecha_to2 = DateTime.MinValue;
			AV169Cro_inventariowwds_33_croinv_cargahora2 = "";
			AV171Cro_inventariowwds_35_dynamicfiltersselector3 = "";
			AV173Cro_inventariowwds_37_tbcountry3 = "";
			AV179Cro_inventariowwds_43_croinv_empresa3 = "";
			AV181Cro_inventariowwds_45_croinv_cargausuario3 = "";
			AV182Cro_inventariowwds_46_croinv_fecharecepsocio3 = DateTime.MinValue;
			AV183Cro_inventariowwds_47_croinv_fecharecepsocio_to3 = DateTime.MinValue;
			AV184Cro_inventariowwds_48_croinv_cargafecha3 = DateTime.MinValue;
			AV185Cro_inventariowwds_49_croinv_cargafecha_to3 = DateTime.MinValue;
			AV186Cro_inventariowwds_50_croinv_cargahora3 = "";
			AV188Cro_inventariowwds_52_tftbcountry_sel = "";
			AV187Cro_inventariowwds_51_tftbcountry = "";
			AV198Cro_inventariowwds_62_tfcroinv_empresa_sel = "";
			AV197Cro_inventariowwds_61_tfcroinv_empresa = "";
			AV202Cro_inventariowwds_66_tfcroinv_cargausuario_sel = "";
			AV201Cro_inventariowwds_65_tfcroinv_cargausuario = "";
			AV203Cro_inventariowwds_67_tfcroinv_cargafecha = DateTime.MinValue;
			AV204Cro_inventariowwds_68_tfcroinv_cargafecha_to = DateTime.MinValue;
			AV206Cro_inventariowwds_70_tfcroinv_cargahora_sel = "";
			AV205Cro_inventariowwds_69_tfcroinv_cargahora = "";
			// Fetch buffers for the row query. Each column value has a one-element array, paired
			// with an n-prefixed bool array that starts false and marks whether that column is
			// null. Integer and short columns use new int[1] or new short[1], which start at 0.
			H006K2_A1065CROINV_SCProvPpal = new int[1] ;
			H006K2_n1065CROINV_SCProvPpal = new bool[] {false} ;
			H006K2_A1064CROINV_UnidadMedida = new string[] {""} ;
			H006K2_n1064CROINV_UnidadMedida = new bool[] {false} ;
			H006K2_A1063CROINV_GrupoDscto = new string[] {""} ;
			H006K2_n1063CROINV_GrupoDscto = new bool[] {false} ;
			H006K2_A1062CROINV_PV = new string[] {""} ;
			H006K2_n1062CROINV_PV = new bool[] {false} ;
			H006K2_A1061CROINV_UltimoVV = new DateTime[] {DateTime.MinValue} ;
			H006K2_n1061CROINV_UltimoVV = new bool[] {false} ;
			H006K2_A1060CROINV_ProvPpalActual = new string[] {""} ;
			H006K2_n1060CROINV_ProvPpalActual = new bool[] {false} ;
			H006K2_A1059CROINV_PromPC = new string[] {""} ;
			H006K2_n1059CROINV_PromPC = new bool[] {false} ;
			H006K2_A1058CROINV_UltimoPC = new string[] {""} ;
			H006K2_n1058CROINV_UltimoPC = new bool[] {false} ;
			H006K2_A1057CROINV_MayorPC = new string[] {""} ;
			H006K2_n1057CROINV_MayorPC = new bool[] {false} ;
			H006K2_A1056CROINV_MenorPC = new string[] {""} ;
			H006K2_n1056CROINV_MenorPC = new bool[] {false} ;
			H006K2_A1055CROINV_SubBodega = new string[] {""} ;
			H006K2_n1055CROINV_SubBodega = new bool[] {false} ;
			H006K2_A1054CROINV_NListaConteo = new int[1] ;
			H006K2_n1054CROINV_NListaConteo = new bool[] {false} ;
			H006K2_A1053CROINV_Descripcion = new string[] {""} ;
			H006K2_n1053CROINV_Descripcion = new bool[] {false} ;
			H006K2_A1052CROINV_NRep = new string[] {""} ;
			H006K2_n1052CROINV_NRep = new bool[] {false} ;
			H006K2_A1051CROINV_CodigoMarca = new string[] {""} ;
			H006K2_n1051CROINV_CodigoMarca = new bool[] {false} ;
			H006K2_A1050CROINV_ModificaStockReal = new string[] {""} ;
			H006K2_n1050CROINV_ModificaStockReal = new bool[] {false} ;
			H006K2_A1049CROINV_SaltarStockReal = new string[] {""} ;
			H006K2_n1049CROINV_SaltarStockReal = new bool[] {false} ;
			H006K2_A1048CROINV_StockRealAnt = new string[] {""} ;
			H006K2_n1048CROINV_StockRealAnt = new bool[] {false} ;
			H006K2_A1047CROINV_StockReal = new string[] {""} ;
			H006K2_n1047CROINV_StockReal = new bool[] {false} ;
			H006K2_A1046CROINV_StockObj = new string[] {""} ;
			H006K2_n1046CROINV_StockObj = new bool[] {false} ;
			H006K2_A1045CROINV_NrepInt = new string[] {""} ;
			H006K2_n1045CROINV_NrepInt = new bool[] {false} ;
			H006K2_A1044CROINV_TipoProd = new string[] {""} ;
			H006K2_n1044CROINV_TipoProd = new bool[] {false} ;
			H006K2_A1043CROINV_GrupoMarca = new string[] {""} ;
			H006K2_n1043CROINV_GrupoMarca = new bool[] {false} ;
			H006K2_A1042CROINV_NsubBodega = new int[1] ;
			H006K2_n1042CROINV_NsubBodega = new bool[] {false} ;
			H006K2_A1041CROINV_Lagerort2 = new string[] {""} ;
			H006K2_n1041CROINV_Lagerort2 = new bool[] {false} ;
			H006K2_A1040CROINV_SitioBodega = new string[] {""} ;
			H006K2_n1040CROINV_SitioBodega = new bool[] {false} ;
			H006K2_A1039CROINV_TipoREP = new string[] {""} ;
			H006K2_n1039CROINV_TipoREP = new bool[] {false} ;
			H006K2_A1069CROINV_CargaHora = new string[] {""} ;
			H006K2_n1069CROINV_CargaHora = new bool[] {false} ;
			H006K2_A1068CROINV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
			H006K2_n1068CROINV_CargaFecha = new bool[] {false} ;
			H006K2_A1066CROINV_FechaRecepSocio = new DateTime[] {DateTime.MinValue} ;
			H006K2_n1066CROINV_FechaRecepSocio = new bool[] {false} ;
			H006K2_A1067CROINV_CargaUsuario = new string[] {""} ;
			H006K2_n1067CROINV_CargaUsuario = new bool[] {false} ;
			H006K2_A1070CROINV_Homologado = new short[1] ;
			H006K2_n1070CROINV_Homologado = new bool[] {false} ;
			H006K2_A1072CROINV_Empresa = new string[] {""} ;
			H006K2_n1072CROINV_Empresa = new bool[] {false} ;
			// NC, NINV, Modulo, Mandante, VELRANEX and tbCountry have no null flag buffer, so these
			// columns are read as never null.
			H006K2_A1038CROINV_NC = new int[1] ;
			// Listed without null flags, these buffers are bound last in the provider's first
			// buffer group, after all the value and flag pairs.
			H006K2_A1037CROINV_NINV = new int[1] ;
			H006K2_A1036CROINV_Modulo = new int[1] ;
			H006K2_A1035CROINV_Mandante = new int[1] ;
			H006K2_A1071CROINV_VELRANEX = new int[1] ;
			H006K2_A1tbCountry = new string[] {""} ;
			// Single-element buffer receiving the total record count of the grid query, used for
			// paging.
			H006K3_AGRID_nRecordCount = new long[1] ;
			// Text shown in the six range pickers for the date filters, one pair per dynamic slot.
			AV128CROINV_FechaRecepSocio_RangeText1 = "";
			AV129CROINV_CargaFecha_RangeText1 = "";
			AV130CROINV_FechaRecepSocio_RangeText2 = "";
			AV131CROINV_CargaFecha_RangeText2 = "";
			AV132CROINV_FechaRecepSocio_RangeText3 = "";
			AV133CROINV_CargaFecha_RangeText3 = "";
			// Request wrapper over the current context, for reading the incoming HTTP request.
			AV8HTTPRequest = new GxHttpRequest( context);
			imgAdddynamicfilters1_Jsonclick = "";
			imgRemovedynamicfilters1_Jsonclick = "";
			imgAdddynamicfilters2_Jsonclick = "";
			imgRemovedynamicfilters2_Jsonclick = "";
			imgRemovedynamicfilters3_Jsonclick = "";
			// Reusable items for building the export and import drop-down option lists.
			AV57AGExportDataItem = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
			AV59AGImportDataItem = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
			// Security session and error collection. The errors collection is typed by the full
			// SdtGAMError class name and the GeneXus.Programs namespace.
			AV80GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context);
			AV81GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GeneXus.Programs");
			// GXt_ fields are temporaries that receive results of calls before those results are
			// copied into AV variables.
			GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1 = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
			AV6WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
			// Session object from the context. Column selector and filter data can be stored in
			// and read back from it.
			AV36Session = context.GetSession();
			AV32ColumnsSelectorXML = "";
			GridRow = new GXWebRow();
			AV38ManageFiltersXml = "";
			AV33UserCustomValue = "";
			AV35ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item5 = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>(context, "Item", "");
			AV85FileName = "";
			AV12GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
			GXt_char8 = "";
			GXt_char7 = "";
			GXt_char6 = "";
			GXt_char2 = "";
			// Grid state entries for a single filter value and a single dynamic filter. The
			// transaction context is also created here for navigating to the record pages.
			AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
			AV9TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
			AV30ExcelFilename = "";
			AV31ErrorMessage = "";
			lblDynamicfiltersprefix1_Jsonclick = "";
			lblDynamicfiltersmiddle1_Jsonclick = "";
			lblDynamicfiltersprefix2_Jsonclick = "";
			lblDynamicfiltersmiddle2_Jsonclick = "";
			lblDynamicfiltersprefix3_Jsonclick = "";
			lblDynamicfiltersmiddle3_Jsonclick = "";
			sImgUrl = "";
			// Two message lists, BackMsgLst and LclMsgLst, are created for holding messages.
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			subGrid_Linesclass = "";
			ROClassString = "";
			GridColumn = new GXWebColumn();
			// Data store provider with two buffer groups. The first goes to H006K2 (the row fetch)
			// and the second to H006K3 (the record count). Buffers are listed by position, so
			// their order must stay in step with the column order of the matching statement in
			// cro_inventarioww__default. Inserting or removing a buffer would shift every later
			// column into the wrong array.
			pr_default = new DataStoreProvider(context, new cro_inventarioww__default(),
				new Object[][] {
					new Object[] {
					H006K2_A1065CROINV_SCProvPpal, H006K2_n1065CROINV_SCProvPpal, H006K2_A1064CROINV_UnidadMedida, H006K2_n1064CROINV_UnidadMedida, H006K2_A1063CROINV_GrupoDscto, H006K2_n1063CROINV_GrupoDscto, H006K2_A1062CROINV_PV, H006K2_n1062CROINV_PV, H006K2_A1061CROINV_UltimoVV, H006K2_n1061CROINV_UltimoVV,
					H006K2_A1060CROINV_ProvPpalActual, H006K2_n1060CROINV_ProvPpalActual, H006K2_A1059CROINV_PromPC, H006K2_n1059CROINV_PromPC, H006K2_A1058CROINV_UltimoPC, H006K2_n1058CROINV_UltimoPC, H006K2_A1057CROINV_MayorPC, H006K2_n1057CROINV_MayorPC, H006K2_A1056CROINV_MenorPC, H006K2_n1056CROINV_MenorPC,
					H006K2_A1055CROINV_SubBodega, H006K2_n1055CROINV_SubBodega, H006K2_A1054CROINV_NListaConteo, H006K2_n1054CROINV_NListaConteo, H006K2_A1053CROINV_Descripcion, H006K2_n1053CROINV_Descripcion, H006K2_A1052CROINV_NRep, H006K2_n1052CROINV_NRep, H006K2_A1051CROINV_CodigoMarca, H006K2_n1051CROINV_CodigoMarca,
					H006K2_A1050CROINV_ModificaStockReal, H006K2_n1050CROINV_ModificaStockReal, H006K2_A1049CROINV_SaltarStockReal, H006K2_n1049CROINV_SaltarStockReal, H006K2_A1048CROINV_StockRealAnt, H006K2_n1048CROINV_StockRealAnt, H006K2_A1047CROINV_StockReal, H006K2_n1047CROINV_StockReal, H006K2_A1046CROINV_StockObj, H006K2_n1046CROINV_StockObj,
					H006K2_A1045CROINV_NrepInt, H006K2_n1045CROINV_NrepInt, H006K2_A1044CROINV_TipoProd, H006K2_n1044CROINV_TipoProd, H006K2_A1043CROINV_GrupoMarca, H006K2_n1043CROINV_GrupoMarca, H006K2_A1042CROINV_NsubBodega, H006K2_n1042CROINV_NsubBodega, H006K2_A1041CROINV_Lagerort2, H006K2_n1041CROINV_Lagerort2,
					H006K2_A1040CROINV_SitioBodega, H006K2_n1040CROINV_SitioBodega, H006K2_A1039CROINV_TipoREP, H006K2_n1039CROINV_TipoREP, H006K2_A1069CROINV_CargaHora, H006K2_n1069CROINV_CargaHora, H006K2_A1068CROINV_CargaFecha, H006K2_n1068CROINV_CargaFecha, H006K2_A1066CROINV_FechaRecepSocio, H006K2_n1066CROINV_FechaRecepSocio,
					H006K2_A1067CROINV_CargaUsuario, H006K2_n1067CROINV_CargaUsuario, H006K2_A1070CROINV_Homologado, H006K2_n1070CROINV_Homologado, H006K2_A1072CROINV_Empresa, H006K2_n1072CROINV_Empresa, H006K2_A1038CROINV_NC, H006K2_A1037CROINV_NINV, H006K2_A1036CROINV_Modulo, H006K2_A1035CROINV_Mandante,
					H006K2_A1071CROINV_VELRANEX, H006K2_A1tbCountry
					}
					, new Object[] {
					H006K3_AGRID_nRecordCount
					}
				}
			);
			// Gx_date takes today's date as the context sees it. AV136Pgmname replaces its empty
			// starting value with the page's program name.
			Gx_date = DateTimeUtil.Today( context);
			AV136Pgmname = "CRO_InventarioWW";
			Gx_date = DateTimeUtil.Today( context);
			AV136Pgmname = "CRO_InventarioWW";
			// Clears the context error code so that later code starts from 0.
			context.Gx_err = 0;
			// A value of 0 turns off editing of the display column in every grid row.
			edtavDisplay_Enabled = 0;
		}
	}

}

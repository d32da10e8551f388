/*
 * Provides teardown and per-request field setup for a page that lists MarcaHomologa records in a
 * filterable grid. initialize resets filter, grid, user-control and work fields to empty values,
 * then builds a data store provider over six groups of buffer arrays: four MarcaCodigo/MarcaNombre
 * lookups, one grid-row query and one record count. Because the provider holds references to those
 * arrays, initialize has to run before any query executes. cleanup flushes the response, calls the
 * cursor hook, and closes connections only when the page runs as the main program.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Images;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs.genexussecurity;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public partial class marcahomologaww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Flushes buffered output before anything is closed, so content already written still
		/// reaches the response.
		/// </summary>
		override public void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			// When IsMain is false the connections are left open, so a caller that shares the
			// context can keep using them.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// The body is empty, so the call from cleanup has no effect in this class.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Strings start as "", dates as DateTime.MinValue and structured objects as fresh
		/// instances built from context, so no field stays null once the page starts.
		/// </summary>
		public override void initialize( )
		{
			Gridpaginationbar_Selectedpage = "";
			Ddo_grid_Activeeventkey = "";
			Ddo_grid_Selectedvalue_get = "";
			Ddo_grid_Selectedcolumn = "";
			Ddo_grid_Filteredtext_get = "";
			Ddo_grid_Selectedtext_get = "";
			Ddo_grid_Filteredtextto_get = "";
			Ddo_gridcolumnsselector_Columnsselectorvalues = "";
			Ddo_managefilters_Activeeventkey = "";
			Ddo_agexport_Activeeventkey = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// The three dynamic filter slots (suffixes 1, 2 and 3) follow the same layout: a
			// selector string plus values for MarcaReal, MarcaHomo, MarcaHomoUsuario and
			// MarcaHomoHora.
			AV17DynamicFiltersSelector1 = "" ;
			AV69MarcaReal1 = "" ;
			AV19MarcaHomo1 = "" ;
			AV70MarcaHomoUsuario1 = "" ;
			AV73MarcaHomoHora1 = "" ;
			AV21DynamicFiltersSelector2 = "" ;
			AV74MarcaReal2 = "" ;
			AV23MarcaHomo2 = "" ;
			AV75MarcaHomoUsuario2 = "" ;
			AV78MarcaHomoHora2 = "" ;
			AV25DynamicFiltersSelector3 = "" ;
			AV79MarcaReal3 = "" ;
			AV27MarcaHomo3 = "" ;
			AV80MarcaHomoUsuario3 = "" ;
			AV83MarcaHomoHora3 = "" ;
			// DateTime.MinValue is the empty value for dates here, so a Fecha/Fecha_To pair that
			// are both MinValue stands for a range that has not been set.
			AV71MarcaHomoFecha1 = DateTime.MinValue;
			AV76MarcaHomoFecha2 = DateTime.MinValue;
			AV81MarcaHomoFecha3 = DateTime.MinValue;
			AV34ColumnsSelector = new SdtWWPColumnsSelector(context);
			AV91Pgmname = "";
			AV72MarcaHomoFecha_To1 = DateTime.MinValue;
			AV77MarcaHomoFecha_To2 = DateTime.MinValue;
			AV82MarcaHomoFecha_To3 = DateTime.MinValue;
			// TF fields hold per-column filters; several columns have both a text value and a _Sel
			// value, and each starts empty.
			AV40TFMarcaReal = "" ;
			AV41TFMarcaReal_Sel = "" ;
			AV42TFMarcaHomo = "" ;
			AV43TFMarcaHomo_Sel = "" ;
			AV44TFMarcaHomoUsuario = "" ;
			AV45TFMarcaHomoUsuario_Sel = "" ;
			AV46TFMarcaHomoFecha = DateTime.MinValue;
			AV47TFMarcaHomoFecha_To = DateTime.MinValue;
			AV51TFMarcaHomoHora = "" ;
			AV52TFMarcaHomoHora_Sel = "" ;
			AV68TFMarcaHomo_SelDsc = "" ;
			AV11GridState = new SdtWWPGridState(context);
			Gx_date = DateTime.MinValue;
			sDynURL = "" ;
			FormProcess = "" ;
			bodyStyle = "" ;
			GXKey = "" ;
			// Both dropdown option collections start empty, with "Item" as their element name.
			AV37ManageFiltersData = new GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
			AV59GridAppliedFilters = "" ;
			AV65AGExportData = new GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
			AV53DDO_TitleSettingsIcons = new SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
			AV49DDO_MarcaHomoFechaAuxDateTo = DateTime.MinValue;
			AV48DDO_MarcaHomoFechaAuxDate = DateTime.MinValue;
			Ddo_agexport_Caption = "" ;
			Ddo_grid_Caption = "" ;
			Ddo_grid_Filteredtext_set = "" ;
			Ddo_grid_Filteredtextto_set = "" ;
			Ddo_grid_Selectedvalue_set = "" ;
			Ddo_grid_Selectedtext_set = "" ;
			Ddo_grid_Gamoauthtoken = "" ;
			Ddo_grid_Sortedstatus = "" ;
			Ddo_gridcolumnsselector_Gridinternalname = "" ;
			Grid_empowerer_Gridinternalname = "" ;
			GX_FocusControl = "" ;
			// Form, the grid container and each GXUserControl are new objects, so no control state
			// from an earlier page instance is carried into this one.
			Form = new GXWebForm();
			sPrefix = "";
			ucDvpanel_tableheader = new GXUserControl();
			TempTags = "" ;
			ClassString = "" ;
			StyleString = "" ;
			bttBtninsert_Jsonclick = "" ;
			bttBtnagexport_Jsonclick = "" ;
			bttBtneditcolumns_Jsonclick = "" ;
			ucDdo_managefilters = new GXUserControl();
			Ddo_managefilters_Caption = "" ;
			GridContainer = new GXWebGrid( context);
			sStyleString = "" ;
			ucGridpaginationbar = new GXUserControl();
			ucDdo_agexport = new GXUserControl();
			ucMarcahomofecha_rangepicker1 = new GXUserControl();
			ucMarcahomofecha_rangepicker2 = new GXUserControl();
			ucMarcahomofecha_rangepicker3 = new GXUserControl();
			lblJsdynamicfilters_Jsonclick = "" ;
			ucDdo_grid = new GXUserControl();
			ucDdo_gridcolumnsselector = new GXUserControl();
			ucGrid_empowerer = new GXUserControl();
			AV50DDO_MarcaHomoFechaAuxDateText = "" ;
			ucTfmarcahomofecha_rangepicker = new GXUserControl();
			sEvt = "" ;
			EvtGridId = "" ;
			EvtRowId = "" ;
			sEvtType = "" ;
			AV87Display = "" ;
			AV60Update = "" ;
			AV62Delete = "" ;
			A1023MarcaReal = "" ;
			A1024MarcaHomo = "" ;
			A1030MarcaHomoUsuario = "" ;
			A1031MarcaHomoFecha = DateTime.MinValue;
			A1032MarcaHomoHora = "" ;
			// The two string collections start empty here.
			gxdynajaxctrlcodr = new GeneXus.Utils.GxStringCollection();
			gxdynajaxctrldescr = new GeneXus.Utils.GxStringCollection();
			gxwrpcisep = "" ;
			scmdbuf = "" ;
			// Each lookup buffer is a one-element array that the provider fills for each fetched
			// row; the n-prefixed bool arrays mark when MarcaNombre is null.
			H006C2_A1020MarcaCodigo = new string[] {""} ;
			H006C2_A1021MarcaNombre = new string[] {""} ;
			H006C2_n1021MarcaNombre = new bool[] {false} ;
			H006C3_A1020MarcaCodigo = new string[] {""} ;
			H006C3_A1021MarcaNombre = new string[] {""} ;
			H006C3_n1021MarcaNombre = new bool[] {false} ;
			H006C4_A1020MarcaCodigo = new string[] {""} ;
			H006C4_A1021MarcaNombre = new string[] {""} ;
			H006C4_n1021MarcaNombre = new bool[] {false} ;
			H006C5_A1020MarcaCodigo = new string[] {""} ;
			H006C5_A1021MarcaNombre = new string[] {""} ;
			H006C5_n1021MarcaNombre = new bool[] {false} ;
			// The lV-prefixed strings are reset separately from the AV...wwds fields that share
			// their suffixes, so the two sets can hold different values.
			lV94Marcahomologawwds_3_marcareal1 = "" ;
			lV95Marcahomologawwds_4_marcahomo1 = "" ;
			lV96Marcahomologawwds_5_marcahomousuario1 = "" ;
			lV99Marcahomologawwds_8_marcahomohora1 = "" ;
			lV103Marcahomologawwds_12_marcareal2 = "" ;
			lV104Marcahomologawwds_13_marcahomo2 = "" ;
			lV105Marcahomologawwds_14_marcahomousuario2 = "" ;
			lV108Marcahomologawwds_17_marcahomohora2 = "" ;
			lV112Marcahomologawwds_21_marcareal3 = "" ;
			lV113Marcahomologawwds_22_marcahomo3 = "" ;
			lV114Marcahomologawwds_23_marcahomousuario3 = "" ;
			lV117Marcahomologawwds_26_marcahomohora3 = "" ;
			lV118Marcahomologawwds_27_tfmarcareal = "" ;
			lV122Marcahomologawwds_31_tfmarcahomousuario = "" ;
			lV126Marcahomologawwds_35_tfmarcahomohora = "" ;
			// These fields repeat the dynamic filter and TF column filter values under numbered
			// names from 1 to 36, and all of them start empty.
			AV92Marcahomologawwds_1_dynamicfiltersselector1 = "" ;
			AV94Marcahomologawwds_3_marcareal1 = "" ;
			AV95Marcahomologawwds_4_marcahomo1 = "" ;
			AV96Marcahomologawwds_5_marcahomousuario1 = "" ;
			AV97Marcahomologawwds_6_marcahomofecha1 = DateTime.MinValue;
			AV98Marcahomologawwds_7_marcahomofecha_to1 = DateTime.MinValue;
			AV99Marcahomologawwds_8_marcahomohora1 = "" ;
			AV101Marcahomologawwds_10_dynamicfiltersselector2 = "" ;
			AV103Marcahomologawwds_12_marcareal2 = "" ;
			AV104Marcahomologawwds_13_marcahomo2 = "" ;
			AV105Marcahomologawwds_14_marcahomousuario2 = "" ;
			AV106Marcahomologawwds_15_marcahomofecha2 = DateTime.MinValue;
			AV107Marcahomologawwds_16_marcahomofecha_to2 = DateTime.MinValue;
			AV108Marcahomologawwds_17_marcahomohora2 = "" ;
			AV110Marcahomologawwds_19_dynamicfiltersselector3 = "" ;
			AV112Marcahomologawwds_21_marcareal3 = "" ;
			AV113Marcahomologawwds_22_marcahomo3 = "" ;
			AV114Marcahomologawwds_23_marcahomousuario3 = "" ;
			AV115Marcahomologawwds_24_marcahomofecha3 = DateTime.MinValue;
			AV116Marcahomologawwds_25_marcahomofecha_to3 = DateTime.MinValue;
			AV117Marcahomologawwds_26_marcahomohora3 = "" ;
			AV119Marcahomologawwds_28_tfmarcareal_sel = "" ;
			AV118Marcahomologawwds_27_tfmarcareal = "" ;
			AV121Marcahomologawwds_30_tfmarcahomo_sel = "" ;
			AV120Marcahomologawwds_29_tfmarcahomo = "" ;
			AV123Marcahomologawwds_32_tfmarcahomousuario_sel = "" ;
			AV122Marcahomologawwds_31_tfmarcahomousuario = "" ;
			AV124Marcahomologawwds_33_tfmarcahomofecha = DateTime.MinValue;
			AV125Marcahomologawwds_34_tfmarcahomofecha_to = DateTime.MinValue;
			AV127Marcahomologawwds_36_tfmarcahomohora_sel = "" ;
			AV126Marcahomologawwds_35_tfmarcahomohora = "" ;
			A1021MarcaNombre = "" ;
			// The grid-row buffers list MarcaHomoHora, MarcaHomoFecha, MarcaHomoUsuario and
			// MarcaHomo each with a null flag, while MarcaReal has no flag array.
			H006C6_A1032MarcaHomoHora = new string[] {""} ;
			H006C6_n1032MarcaHomoHora = new bool[] {false} ;
			H006C6_A1031MarcaHomoFecha = new DateTime[] {DateTime.MinValue} ;
			H006C6_n1031MarcaHomoFecha = new bool[] {false} ;
			H006C6_A1030MarcaHomoUsuario = new string[] {""} ;
			H006C6_n1030MarcaHomoUsuario = new bool[] {false} ;
			H006C6_A1024MarcaHomo = new string[] {""} ;
			H006C6_n1024MarcaHomo = new bool[] {false} ;
			H006C6_A1023MarcaReal = new string[] {""} ;
			// A single long slot that receives the record count from the last query group.
			H006C7_AGRID_nRecordCount = new long[1] ;
			AV84MarcaHomoFecha_RangeText1 = "" ;
			AV85MarcaHomoFecha_RangeText2 = "" ;
			AV86MarcaHomoFecha_RangeText3 = "" ;
			// The HTTP request wrapper is built from context rather than left null, so later reads
			// of request data have an object to call.
			AV8HTTPRequest = new GxHttpRequest( context);
			imgAdddynamicfilters1_Jsonclick = "" ;
			imgRemovedynamicfilters1_Jsonclick = "" ;
			imgAdddynamicfilters2_Jsonclick = "" ;
			imgRemovedynamicfilters2_Jsonclick = "" ;
			imgRemovedynamicfilters3_Jsonclick = "" ;
			AV66AGExportDataItem = new SdtDVB_SDTDropDownOptionsData_Item(context);
			AV54GAMSession = new SdtGAMSession(context);
			AV55GAMErrors = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GeneXus.Programs");
			GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons2 = new SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
			AV6WWPContext = new SdtWWPContext(context);
			// The session is taken from the running context, not created fresh, so values stored
			// in it persist across requests of the same user.
			AV36Session = context.GetSession();
			AV32ColumnsSelectorXML = "" ;
			GridRow = new GXWebRow();
			AV38ManageFiltersXml = "" ;
			AV33UserCustomValue = "" ;
			AV35ColumnsSelectorAux = new SdtWWPColumnsSelector(context);
			GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 = new GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
			AV12GridStateFilterValue = new SdtWWPGridState_FilterValue(context);
			// The GXt_ temporaries start as "" or new objects, so any later use of them begins
			// from a known value.
			GXt_char7 = "" ;
			GXt_char6 = "" ;
			GXt_char5 = "" ;
			GXt_char3 = "" ;
			AV13GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
			AV9TrnContext = new SdtWWPTransactionContext(context);
			AV30ExcelFilename = "" ;
			AV31ErrorMessage = "" ;
			lblDynamicfiltersprefix1_Jsonclick = "" ;
			lblDynamicfiltersmiddle1_Jsonclick = "" ;
			lblDynamicfiltersprefix2_Jsonclick = "" ;
			lblDynamicfiltersmiddle2_Jsonclick = "" ;
			lblDynamicfiltersprefix3_Jsonclick = "" ;
			lblDynamicfiltersmiddle3_Jsonclick = "" ;
			sImgUrl = "" ;
			// Two separate message lists are created, and each starts with no entries.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			subGrid_Linesclass = "" ;
			ROClassString = "" ;
			GXCCtl = "" ;
			GridColumn = new GXWebColumn();
			// The provider matches buffer groups to queries by position: index 0 to 3 are the four
			// lookups, 4 the grid rows and 5 the count. Reordering these arrays, or their inner
			// columns, would send fetched values into the wrong fields.
			pr_default = new DataStoreProvider(context, new marcahomologaww__default(),
				new Object[][] {
					new Object[] {
					H006C2_A1020MarcaCodigo, H006C2_A1021MarcaNombre, H006C2_n1021MarcaNombre
					}
					, new Object[] {
					H006C3_A1020MarcaCodigo, H006C3_A1021MarcaNombre, H006C3_n1021MarcaNombre
					}
					, new Object[] {
					H006C4_A1020MarcaCodigo, H006C4_A1021MarcaNombre, H006C4_n1021MarcaNombre
					}
					, new Object[] {
					H006C5_A1020MarcaCodigo, H006C5_A1021MarcaNombre, H006C5_n1021MarcaNombre
					}
					, new Object[] {
					H006C6_A1032MarcaHomoHora, H006C6_n1032MarcaHomoHora, H006C6_A1031MarcaHomoFecha, H006C6_n1031MarcaHomoFecha, H006C6_A1030MarcaHomoUsuario, H006C6_n1030MarcaHomoUsuario, H006C6_A1024MarcaHomo, H006C6_n1024MarcaHomo, H006C6_A1023MarcaReal
					}
					, new Object[] {
					H006C7_AGRID_nRecordCount
					}
				}
			);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			// Sets the fixed program name alongside today's date from context.
			AV91Pgmname = "MarcaHomologaWW";
			/* Execute Start event if defined. */
			Gx_date = DateTimeUtil.Today( context);
			// The date and program name are assigned again with the same expressions, so both keep
			// the values set just above.
			AV91Pgmname = "MarcaHomologaWW";
			// Clears the error code so that any later check sees only errors raised after this
			// point.
			context.Gx_err = 0;
			// The Display, Update and Delete grid columns are turned off for input, so those cells
			// render as read-only.
			edtavDisplay_Enabled = 0;
			edtavUpdate_Enabled = 0;
			edtavDelete_Enabled = 0;
		}

	}
}

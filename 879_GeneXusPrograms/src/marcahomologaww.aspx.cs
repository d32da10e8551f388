/*
 * Defines the entry points and field state of a page class that derives from GXDataArea and
 * implements IRequiresSessionState, the ASP.NET marker interface that gives a handler read and
 * write access to session state. Two constructors decide where the instance gets its GxContext:
 * the parameterless one builds and prepares its own, and the other adopts a caller's context. Both
 * then fetch the same five named data stores into fields. Control runs from execute through
 * executePrivate into the inherited webExecute, after the isStatic flag is cleared. The other
 * members are private fields: grid counters, paging values, three numbered sets of filter values,
 * control names and flags, user-control handles, combo boxes, and typed arrays grouped by a shared
 * prefix.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs.genexussecurity;
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.XML;

namespace GeneXus.Programs {
	public partial class marcahomologaww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Standalone constructor, used when nothing hands the page an existing context; it builds
		/// every context-dependent piece itself.
		/// </summary>
		public marcahomologaww( )
		{
			// A new GxContext is created per instance, so state kept in it belongs to this object
			// alone rather than to any caller.
			context = new GeneXus.Application.GxContext( ) ;
			// Data stores are loaded into the fresh context before the five GetDataStore lookups
			// below, which read from that same context.
			DataStoreUtil.LoadDataStores( context);
			dsSytaVia = this.context.GetDataStore("SytaVia");
			dsAzure = this.context.GetDataStore("Azure");
			dsActa = this.context.GetDataStore("Acta");
			dsGAM = this.context.GetDataStore("GAM");
			// The store handles are fetched by the same five names, in the same order, as in the
			// other constructor. Adding or renaming a store means changing both constructors so
			// they stay alike.
			dsDefault = this.context.GetDataStore("Default");
			// IsMain is true only here and false in the context-taking constructor, so it records
			// which constructor built the instance.
			IsMain = true;
			// Only the standalone constructor sets a default theme; an instance built on a passed
			// context keeps whatever theme that context already has.
			context.SetDefaultTheme("WorkWithPlusTheme") ;
		}

		/// <summary>
		/// Constructor for use inside an existing context: it stores the given context and reads
		/// the same five data stores from it. Unlike the parameterless constructor, it calls
		/// neither LoadDataStores nor SetDefaultTheme, so it relies on what the passed context
		/// already holds.
		/// </summary>
		public marcahomologaww( IGxContext context )
		{
			// The caller's context is kept by reference, so the page and its caller work on one
			// shared context object.
			this.context = context;
			// Marks this instance as not main, the opposite of the parameterless constructor.
			IsMain = false;
			dsSytaVia = context.GetDataStore("SytaVia");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Public entry point; it only forwards to executePrivate, so any work added before or
		/// after execution belongs in that private method.
		/// </summary>
		public void execute( )
		{
			executePrivate();
		}

		private void executePrivate( )
		{
			// isStatic is reset to false on every run before webExecute is called, so an earlier
			// value of the inherited flag does not carry into this execution.
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Short counters and flags; like every field here without an initializer, they start at
		/// zero until assigned.
		/// </summary>
		private short GRID_nEOF ;
		private short nGotPars ;
		private short GxWebError ;
		/// <summary>
		/// One operator value per filter slot, numbered 1 to 3 to match the other slot-numbered
		/// fields such as the MarcaHomo, usuario and hora strings and the date pairs.
		/// </summary>
		private short AV18DynamicFiltersOperator1 ;
		private short AV22DynamicFiltersOperator2 ;
		private short AV26DynamicFiltersOperator3 ;
		/// <summary>
		/// Both values are shorts and start at zero; a zero ordering value is what the page has
		/// before anything assigns one.
		/// </summary>
		private short AV39ManageFiltersExecutionStep ;
		private short AV14OrderedBy ;
		private short initialized ;
		private short gxajaxcallmode ;
		private short wbEnd ;
		private short wbStart ;
		private short nDonePA ;
		private short gxcookieaux ;
		private short subGrid_Backcolorstyle ;
		private short subGrid_Sortable ;
		/// <summary>
		/// A second set of three slot operators whose names carry both a number and a slot index (2
		/// for slot 1, 11 for slot 2, 20 for slot 3); they are separate fields from AV18, AV22 and
		/// AV26 and take no value from them on their own.
		/// </summary>
		private short AV93Marcahomologawwds_2_dynamicfiltersoperator1 ;
		private short AV102Marcahomologawwds_11_dynamicfiltersoperator2 ;
		private short AV111Marcahomologawwds_20_dynamicfiltersoperator3 ;
		private short nGXWrapped ;
		private short subGrid_Backstyle ;
		private short subGrid_Titlebackstyle ;
		private short subGrid_Allowselection ;
		private short subGrid_Allowhovering ;
		private short subGrid_Allowcollapsing ;
		private short subGrid_Collapsed ;
		/// <summary>
		/// Grid row and paging sizes are held as int, unlike the record counters further down,
		/// which are long.
		/// </summary>
		private int subGrid_Rows ;
		private int Gridpaginationbar_Rowsperpageselectedvalue ;
		/// <summary>
		/// The suffix 150 is shared with nGXsfl_150_idx and the sGXsfl_150 strings at the end of
		/// the class, which ties these fields to one grid.
		/// </summary>
		private int nRC_GXsfl_150 ;
		private int Gridpaginationbar_Pagestoshow ;
		/// <summary>
		/// Visibility and enabled states are stored as int values, not bool, so a check against
		/// them compares numbers.
		/// </summary>
		private int bttBtninsert_Visible ;
		private int gxdynajaxindex ;
		private int subGrid_Islastpage ;
		private int edtavDisplay_Enabled ;
		private int edtavUpdate_Enabled ;
		private int edtavDelete_Enabled ;
		/// <summary>
		/// Paging window bounds, kept as int while GRID_nFirstRecordOnPage, GRID_nCurrentRecord and
		/// GRID_nRecordCount are long.
		/// </summary>
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		private int edtMarcaReal_Visible ;
		private int edtMarcaHomoUsuario_Visible ;
		private int edtMarcaHomoFecha_Visible ;
		private int edtMarcaHomoHora_Visible ;
		/// <summary>
		/// Target page number, kept as int while AV57GridCurrentPage and AV58GridPageCount are
		/// long.
		/// </summary>
		private int AV56PageToGo ;
		private int imgAdddynamicfilters1_Visible ;
		private int imgRemovedynamicfilters1_Visible ;
		private int imgAdddynamicfilters2_Visible ;
		private int imgRemovedynamicfilters2_Visible ;
		private int edtavDisplay_Visible ;
		private int edtavUpdate_Visible ;
		private int edtavDelete_Visible ;
		/// <summary>
		/// Twelve visibility ints, four per filter slot, with slots 1 to 3 in the same order:
		/// MarcaReal, usuario, merged date table, hora.
		/// </summary>
		private int edtavMarcareal1_Visible ;
		private int edtavMarcahomousuario1_Visible ;
		private int tblTablemergeddynamicfiltersmarcahomofecha1_Visible ;
		private int edtavMarcahomohora1_Visible ;
		private int edtavMarcareal2_Visible ;
		private int edtavMarcahomousuario2_Visible ;
		private int tblTablemergeddynamicfiltersmarcahomofecha2_Visible ;
		private int edtavMarcahomohora2_Visible ;
		private int edtavMarcareal3_Visible ;
		private int edtavMarcahomousuario3_Visible ;
		private int tblTablemergeddynamicfiltersmarcahomofecha3_Visible ;
		private int edtavMarcahomohora3_Visible ;
		private int AV129GXV1 ;
		/// <summary>
		/// Enabled flags for the same twelve filter inputs, listed slot 3 first and slot 1 last;
		/// the order of declaration has no effect on behaviour.
		/// </summary>
		private int edtavMarcareal3_Enabled ;
		private int edtavMarcahomousuario3_Enabled ;
		private int edtavMarcahomohora3_Enabled ;
		private int edtavMarcahomofecha_rangetext3_Enabled ;
		private int edtavMarcareal2_Enabled ;
		private int edtavMarcahomousuario2_Enabled ;
		private int edtavMarcahomohora2_Enabled ;
		private int edtavMarcahomofecha_rangetext2_Enabled ;
		private int edtavMarcareal1_Enabled ;
		private int edtavMarcahomousuario1_Enabled ;
		private int edtavMarcahomohora1_Enabled ;
		private int edtavMarcahomofecha_rangetext1_Enabled ;
		private int idxLst ;
		private int subGrid_Backcolor ;
		private int subGrid_Allbackcolor ;
		private int subGrid_Titlebackcolor ;
		private int subGrid_Selectedindex ;
		private int subGrid_Selectioncolor ;
		private int subGrid_Hoveringcolor ;
		/// <summary>
		/// Record position and count values are long, so they can hold counts larger than an int;
		/// they start at zero.
		/// </summary>
		private long GRID_nFirstRecordOnPage ;
		private long AV57GridCurrentPage ;
		private long AV58GridPageCount ;
		private long GRID_nCurrentRecord ;
		private long GRID_nRecordCount ;
		/// <summary>
		/// The selected page is held as a string, while the current page and page count beside it
		/// are numeric, so moving a value between them needs a conversion.
		/// </summary>
		private string Gridpaginationbar_Selectedpage ;
		/// <summary>
		/// String state of the dropdown, paging and export controls; string fields start as null,
		/// not empty, until set.
		/// </summary>
		private string Ddo_grid_Activeeventkey ;
		private string Ddo_grid_Selectedvalue_get ;
		private string Ddo_grid_Selectedcolumn ;
		private string Ddo_grid_Filteredtext_get ;
		private string Ddo_grid_Selectedtext_get ;
		private string Ddo_grid_Filteredtextto_get ;
		private string Ddo_gridcolumnsselector_Columnsselectorvalues ;
		private string Ddo_managefilters_Activeeventkey ;
		private string Ddo_agexport_Activeeventkey ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Filter text for the three slots, three strings per slot (MarcaHomo, usuario, hora); slot
		/// 1 uses numbers 19, 70 and 73, slot 2 uses 23, 75 and 78, and slot 3 uses 27, 80 and 83.
		/// </summary>
		private string AV19MarcaHomo1 ;
		private string AV70MarcaHomoUsuario1 ;
		private string AV73MarcaHomoHora1 ;
		private string AV23MarcaHomo2 ;
		private string AV75MarcaHomoUsuario2 ;
		private string AV78MarcaHomoHora2 ;
		private string AV27MarcaHomo3 ;
		private string AV80MarcaHomoUsuario3 ;
		private string AV83MarcaHomoHora3 ;
		private string AV91Pgmname ;
		/// <summary>
		/// Text filter values tied to single columns, kept apart from the slot-numbered filters;
		/// each _Sel field sits beside a plain field of the same column name, except
		/// AV43TFMarcaHomo_Sel, whose plain partner is declared with the second block of strings.
		/// </summary>
		private string AV43TFMarcaHomo_Sel ;
		private string AV44TFMarcaHomoUsuario ;
		private string AV45TFMarcaHomoUsuario_Sel ;
		private string AV51TFMarcaHomoHora ;
		private string AV52TFMarcaHomoHora_Sel ;
		/// <summary>
		/// The fields ending in _Internalname, _Jsonclick, _Caption, _Class and similar are
		/// per-control strings, each tied to a control by its prefix.
		/// </summary>
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXKey ;
		private string Ddo_managefilters_Icontype ;
		private string Ddo_managefilters_Icon ;
		private string Ddo_managefilters_Tooltip ;
		private string Ddo_managefilters_Cls ;
		private string Dvpanel_tableheader_Width ;
		private string Dvpanel_tableheader_Cls ;
		private string Dvpanel_tableheader_Title ;
		private string Dvpanel_tableheader_Iconposition ;
		private string Gridpaginationbar_Class ;
		private string Gridpaginationbar_Pagingbuttonsposition ;
		private string Gridpaginationbar_Pagingcaptionposition ;
		private string Gridpaginationbar_Emptygridclass ;
		private string Gridpaginationbar_Rowsperpageoptions ;
		private string Gridpaginationbar_Previous ;
		private string Gridpaginationbar_Next ;
		private string Gridpaginationbar_Caption ;
		private string Gridpaginationbar_Emptygridcaption ;
		private string Gridpaginationbar_Rowsperpagecaption ;
		private string Ddo_agexport_Icontype ;
		private string Ddo_agexport_Icon ;
		private string Ddo_agexport_Caption ;
		private string Ddo_agexport_Cls ;
		private string Ddo_agexport_Titlecontrolidtoreplace ;
		private string Ddo_grid_Caption ;
		private string Ddo_grid_Filteredtext_set ;
		private string Ddo_grid_Filteredtextto_set ;
		private string Ddo_grid_Selectedvalue_set ;
		private string Ddo_grid_Selectedtext_set ;
		private string Ddo_grid_Gamoauthtoken ;
		private string Ddo_grid_Gridinternalname ;
		private string Ddo_grid_Columnids ;
		private string Ddo_grid_Columnssortvalues ;
		private string Ddo_grid_Includesortasc ;
		private string Ddo_grid_Fixable ;
		private string Ddo_grid_Sortedstatus ;
		private string Ddo_grid_Includefilter ;
		private string Ddo_grid_Filtertype ;
		private string Ddo_grid_Filterisrange ;
		private string Ddo_grid_Includedatalist ;
		private string Ddo_grid_Datalisttype ;
		private string Ddo_grid_Datalistproc ;
		private string Ddo_gridcolumnsselector_Caption ;
		private string Ddo_gridcolumnsselector_Tooltip ;
		private string Ddo_gridcolumnsselector_Cls ;
		private string Ddo_gridcolumnsselector_Dropdownoptionstype ;
		private string Ddo_gridcolumnsselector_Gridinternalname ;
		private string Ddo_gridcolumnsselector_Titlecontrolidtoreplace ;
		private string Grid_empowerer_Gridinternalname ;
		private string GX_FocusControl ;
		private string sPrefix ;
		private string divLayoutmaintable_Internalname ;
		private string divTablemain_Internalname ;
		private string Dvpanel_tableheader_Internalname ;
		private string divTableheader_Internalname ;
		private string divTableheadercontent_Internalname ;
		private string divTableactions_Internalname ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string bttBtninsert_Internalname ;
		private string bttBtninsert_Jsonclick ;
		private string bttBtnagexport_Internalname ;
		private string bttBtnagexport_Jsonclick ;
		private string bttBtneditcolumns_Internalname ;
		private string bttBtneditcolumns_Jsonclick ;
		private string divTablerightheader_Internalname ;
		private string Ddo_managefilters_Caption ;
		private string Ddo_managefilters_Internalname ;
		private string divGridtablewithpaginationbar_Internalname ;
		private string sStyleString ;
		private string subGrid_Internalname ;
		private string Gridpaginationbar_Internalname ;
		private string divHtml_bottomauxiliarcontrols_Internalname ;
		private string Ddo_agexport_Internalname ;
		private string Marcahomofecha_rangepicker1_Internalname ;
		private string Marcahomofecha_rangepicker2_Internalname ;
		private string Marcahomofecha_rangepicker3_Internalname ;
		private string lblJsdynamicfilters_Internalname ;
		private string lblJsdynamicfilters_Caption ;
		private string lblJsdynamicfilters_Jsonclick ;
		private string Ddo_grid_Internalname ;
		private string Ddo_gridcolumnsselector_Internalname ;
		private string Grid_empowerer_Internalname ;
		private string divDdo_marcahomofechaauxdates_Internalname ;
		private string edtavDdo_marcahomofechaauxdatetext_Internalname ;
		private string edtavDdo_marcahomofechaauxdatetext_Jsonclick ;
		private string Tfmarcahomofecha_rangepicker_Internalname ;
		/// <summary>
		/// Event name, grid id, row id and event type strings, kept as fields so their values
		/// remain after the method that sets them returns.
		/// </summary>
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string AV87Display ;
		private string edtavDisplay_Internalname ;
		private string AV60Update ;
		private string edtavUpdate_Internalname ;
		private string AV62Delete ;
		private string edtavDelete_Internalname ;
		private string edtMarcaReal_Internalname ;
		private string dynMarcaHomo_Internalname ;
		/// <summary>
		/// A-prefixed fields hold one value per column under a number (1024, 1030, 1031, 1032, and
		/// later 1023 and 1021); the same numbers reappear in the n-prefixed bools and in the H006C
		/// array names.
		/// </summary>
		private string A1024MarcaHomo ;
		private string A1030MarcaHomoUsuario ;
		private string edtMarcaHomoUsuario_Internalname ;
		private string edtMarcaHomoFecha_Internalname ;
		private string A1032MarcaHomoHora ;
		private string edtMarcaHomoHora_Internalname ;
		private string cmbavDynamicfiltersselector1_Internalname ;
		private string gxwrpcisep ;
		private string scmdbuf ;
		private string cmbavDynamicfiltersoperator1_Internalname ;
		private string dynavMarcahomo1_Internalname ;
		private string cmbavDynamicfiltersselector2_Internalname ;
		private string cmbavDynamicfiltersoperator2_Internalname ;
		private string dynavMarcahomo2_Internalname ;
		private string cmbavDynamicfiltersselector3_Internalname ;
		private string cmbavDynamicfiltersoperator3_Internalname ;
		private string dynavMarcahomo3_Internalname ;
		/// <summary>
		/// Eleven lV-prefixed strings, each sharing its number and suffix with an AV-prefixed field
		/// declared just below (for example lV95 and AV95); the pairing rests only on the names,
		/// and nothing here copies one into the other.
		/// </summary>
		private string lV95Marcahomologawwds_4_marcahomo1 ;
		private string lV96Marcahomologawwds_5_marcahomousuario1 ;
		private string lV99Marcahomologawwds_8_marcahomohora1 ;
		private string lV104Marcahomologawwds_13_marcahomo2 ;
		private string lV105Marcahomologawwds_14_marcahomousuario2 ;
		private string lV108Marcahomologawwds_17_marcahomohora2 ;
		private string lV113Marcahomologawwds_22_marcahomo3 ;
		private string lV114Marcahomologawwds_23_marcahomousuario3 ;
		private string lV117Marcahomologawwds_26_marcahomohora3 ;
		private string lV122Marcahomologawwds_31_tfmarcahomousuario ;
		private string lV126Marcahomologawwds_35_tfmarcahomohora ;
		/// <summary>
		/// AV-prefixed filter values whose names carry two numbers; the numbers per slot step by
		/// nine, as in 95, 104 and 113 for MarcaHomo in slots 1, 2 and 3.
		/// </summary>
		private string AV95Marcahomologawwds_4_marcahomo1 ;
		private string AV96Marcahomologawwds_5_marcahomousuario1 ;
		private string AV99Marcahomologawwds_8_marcahomohora1 ;
		private string AV104Marcahomologawwds_13_marcahomo2 ;
		private string AV105Marcahomologawwds_14_marcahomousuario2 ;
		private string AV108Marcahomologawwds_17_marcahomohora2 ;
		private string AV113Marcahomologawwds_22_marcahomo3 ;
		private string AV114Marcahomologawwds_23_marcahomousuario3 ;
		private string AV117Marcahomologawwds_26_marcahomohora3 ;
		private string AV121Marcahomologawwds_30_tfmarcahomo_sel ;
		private string AV123Marcahomologawwds_32_tfmarcahomousuario_sel ;
		private string AV122Marcahomologawwds_31_tfmarcahomousuario ;
		private string AV127Marcahomologawwds_36_tfmarcahomohora_sel ;
		private string AV126Marcahomologawwds_35_tfmarcahomohora ;
		private string edtavMarcareal1_Internalname ;
		private string edtavMarcahomousuario1_Internalname ;
		private string edtavMarcahomofecha_rangetext1_Internalname ;
		private string edtavMarcahomohora1_Internalname ;
		private string edtavMarcareal2_Internalname ;
		private string edtavMarcahomousuario2_Internalname ;
		private string edtavMarcahomofecha_rangetext2_Internalname ;
		private string edtavMarcahomohora2_Internalname ;
		private string edtavMarcareal3_Internalname ;
		private string edtavMarcahomousuario3_Internalname ;
		private string edtavMarcahomofecha_rangetext3_Internalname ;
		private string edtavMarcahomohora3_Internalname ;
		private string imgAdddynamicfilters1_Jsonclick ;
		private string divTabledynamicfilters_Internalname ;
		private string imgAdddynamicfilters1_Internalname ;
		private string imgRemovedynamicfilters1_Jsonclick ;
		private string imgRemovedynamicfilters1_Internalname ;
		private string imgAdddynamicfilters2_Jsonclick ;
		private string imgAdddynamicfilters2_Internalname ;
		private string imgRemovedynamicfilters2_Jsonclick ;
		private string imgRemovedynamicfilters2_Internalname ;
		private string imgRemovedynamicfilters3_Jsonclick ;
		private string imgRemovedynamicfilters3_Internalname ;
		private string edtavDisplay_Link ;
		private string edtavUpdate_Link ;
		private string edtavDelete_Link ;
		private string tblTablemergeddynamicfiltersmarcahomofecha1_Internalname ;
		private string cellMarcahomofecha_range_cell1_Class ;
		private string cellMarcahomofecha_range_cell1_Internalname ;
		private string tblTablemergeddynamicfiltersmarcahomofecha2_Internalname ;
		private string cellMarcahomofecha_range_cell2_Class ;
		private string cellMarcahomofecha_range_cell2_Internalname ;
		private string tblTablemergeddynamicfiltersmarcahomofecha3_Internalname ;
		private string cellMarcahomofecha_range_cell3_Class ;
		private string cellMarcahomofecha_range_cell3_Internalname ;
		/// <summary>
		/// Temporary string fields numbered 7, 6, 5 and 3; the numbering is not contiguous, and
		/// GXt_boolean1, GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons2 and
		/// GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 use the numbers in between.
		/// </summary>
		private string GXt_char7 ;
		private string GXt_char6 ;
		private string GXt_char5 ;
		private string GXt_char3 ;
		private string tblTablefilters_Internalname ;
		private string divTabledynamicfiltersrow1_Internalname ;
		private string lblDynamicfiltersprefix1_Internalname ;
		private string lblDynamicfiltersprefix1_Jsonclick ;
		private string cmbavDynamicfiltersselector1_Jsonclick ;
		private string lblDynamicfiltersmiddle1_Internalname ;
		private string lblDynamicfiltersmiddle1_Jsonclick ;
		private string divTabledynamicfiltersrow2_Internalname ;
		private string lblDynamicfiltersprefix2_Internalname ;
		private string lblDynamicfiltersprefix2_Jsonclick ;
		private string cmbavDynamicfiltersselector2_Jsonclick ;
		private string lblDynamicfiltersmiddle2_Internalname ;
		private string lblDynamicfiltersmiddle2_Jsonclick ;
		private string divTabledynamicfiltersrow3_Internalname ;
		private string lblDynamicfiltersprefix3_Internalname ;
		private string lblDynamicfiltersprefix3_Jsonclick ;
		private string cmbavDynamicfiltersselector3_Jsonclick ;
		private string lblDynamicfiltersmiddle3_Internalname ;
		private string lblDynamicfiltersmiddle3_Jsonclick ;
		private string tblTablemergeddynamicfilters3_Internalname ;
		private string cmbavDynamicfiltersoperator3_Jsonclick ;
		private string cellFilter_marcareal3_cell_Internalname ;
		private string edtavMarcareal3_Jsonclick ;
		private string cellFilter_marcahomo3_cell_Internalname ;
		private string dynavMarcahomo3_Jsonclick ;
		private string cellFilter_marcahomousuario3_cell_Internalname ;
		private string edtavMarcahomousuario3_Jsonclick ;
		private string cellFilter_marcahomofecha3_cell_Internalname ;
		private string cellFilter_marcahomohora3_cell_Internalname ;
		private string edtavMarcahomohora3_Jsonclick ;
		private string cellDynamicfilters_removefilter3_cell_Internalname ;
		private string sImgUrl ;
		private string edtavMarcahomofecha_rangetext3_Jsonclick ;
		private string tblTablemergeddynamicfilters2_Internalname ;
		private string cmbavDynamicfiltersoperator2_Jsonclick ;
		private string cellFilter_marcareal2_cell_Internalname ;
		private string edtavMarcareal2_Jsonclick ;
		private string cellFilter_marcahomo2_cell_Internalname ;
		private string dynavMarcahomo2_Jsonclick ;
		private string cellFilter_marcahomousuario2_cell_Internalname ;
		private string edtavMarcahomousuario2_Jsonclick ;
		private string cellFilter_marcahomofecha2_cell_Internalname ;
		private string cellFilter_marcahomohora2_cell_Internalname ;
		private string edtavMarcahomohora2_Jsonclick ;
		private string cellDynamicfilters_addfilter2_cell_Internalname ;
		private string cellDynamicfilters_removefilter2_cell_Internalname ;
		private string edtavMarcahomofecha_rangetext2_Jsonclick ;
		private string tblTablemergeddynamicfilters1_Internalname ;
		private string cmbavDynamicfiltersoperator1_Jsonclick ;
		private string cellFilter_marcareal1_cell_Internalname ;
		private string edtavMarcareal1_Jsonclick ;
		private string cellFilter_marcahomo1_cell_Internalname ;
		private string dynavMarcahomo1_Jsonclick ;
		private string cellFilter_marcahomousuario1_cell_Internalname ;
		private string edtavMarcahomousuario1_Jsonclick ;
		private string cellFilter_marcahomofecha1_cell_Internalname ;
		private string cellFilter_marcahomohora1_cell_Internalname ;
		private string edtavMarcahomohora1_Jsonclick ;
		private string cellDynamicfilters_addfilter1_cell_Internalname ;
		private string cellDynamicfilters_removefilter1_cell_Internalname ;
		private string edtavMarcahomofecha_rangetext1_Jsonclick ;
		private string subGrid_Class ;
		private string subGrid_Linesclass ;
		private string ROClassString ;
		private string edtavDisplay_Jsonclick ;
		private string edtavUpdate_Jsonclick ;
		private string edtavDelete_Jsonclick ;
		private string edtMarcaReal_Jsonclick ;
		private string GXCCtl ;
		private string dynMarcaHomo_Jsonclick ;
		private string edtMarcaHomoUsuario_Jsonclick ;
		private string edtMarcaHomoFecha_Jsonclick ;
		private string edtMarcaHomoHora_Jsonclick ;
		private string subGrid_Header ;
		/// <summary>
		/// Dates come in from and to pairs per slot (AV71 with AV72, AV76 with AV77, AV81 with
		/// AV82). An unassigned DateTime field holds DateTime.MinValue, so a comparison against an
		/// unset bound sees that minimum, not null.
		/// </summary>
		private DateTime AV71MarcaHomoFecha1 ;
		private DateTime AV76MarcaHomoFecha2 ;
		private DateTime AV81MarcaHomoFecha3 ;
		private DateTime AV72MarcaHomoFecha_To1 ;
		private DateTime AV77MarcaHomoFecha_To2 ;
		private DateTime AV82MarcaHomoFecha_To3 ;
		/// <summary>
		/// Column-level date range, again a from and to pair, separate from the three slot ranges.
		/// </summary>
		private DateTime AV46TFMarcaHomoFecha ;
		private DateTime AV47TFMarcaHomoFecha_To ;
		private DateTime Gx_date ;
		private DateTime AV49DDO_MarcaHomoFechaAuxDateTo ;
		private DateTime AV48DDO_MarcaHomoFechaAuxDate ;
		/// <summary>
		/// Single date value under number 1031; its null state is tracked apart in
		/// n1031MarcaHomoFecha, since a DateTime field cannot itself be null.
		/// </summary>
		private DateTime A1031MarcaHomoFecha ;
		/// <summary>
		/// Date pairs in the two-number naming scheme, one pair per slot plus one for the column
		/// filter, matching the slot pairs above them.
		/// </summary>
		private DateTime AV97Marcahomologawwds_6_marcahomofecha1 ;
		private DateTime AV98Marcahomologawwds_7_marcahomofecha_to1 ;
		private DateTime AV106Marcahomologawwds_15_marcahomofecha2 ;
		private DateTime AV107Marcahomologawwds_16_marcahomofecha_to2 ;
		private DateTime AV115Marcahomologawwds_24_marcahomofecha3 ;
		private DateTime AV116Marcahomologawwds_25_marcahomofecha_to3 ;
		private DateTime AV124Marcahomologawwds_33_tfmarcahomofecha ;
		private DateTime AV125Marcahomologawwds_34_tfmarcahomofecha_to ;
		/// <summary>
		/// Boolean flags start false; enabled flags exist only for slots 2 and 3 (AV20, AV24 and
		/// their two-number copies AV100, AV109), and none exists for slot 1.
		/// </summary>
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool AV20DynamicFiltersEnabled2 ;
		private bool AV24DynamicFiltersEnabled3 ;
		private bool AV15OrderedDsc ;
		private bool AV29DynamicFiltersIgnoreFirst ;
		private bool AV28DynamicFiltersRemoving ;
		/// <summary>
		/// Four action authorization flags plus AV64 for MarcaHomo, all false until assigned, so
		/// anything gated on them is denied by default.
		/// </summary>
		private bool AV88IsAuthorized_Display ;
		private bool AV61IsAuthorized_Update ;
		private bool AV63IsAuthorized_Delete ;
		private bool AV67IsAuthorized_Insert ;
		private bool Dvpanel_tableheader_Autowidth ;
		private bool Dvpanel_tableheader_Autoheight ;
		private bool Dvpanel_tableheader_Collapsible ;
		private bool Dvpanel_tableheader_Collapsed ;
		private bool Dvpanel_tableheader_Showcollapseicon ;
		private bool Dvpanel_tableheader_Autoscroll ;
		private bool Gridpaginationbar_Showfirst ;
		private bool Gridpaginationbar_Showprevious ;
		private bool Gridpaginationbar_Shownext ;
		private bool Gridpaginationbar_Showlast ;
		private bool Gridpaginationbar_Rowsperpageselector ;
		private bool Grid_empowerer_Hastitlesettings ;
		private bool Grid_empowerer_Hascolumnsselector ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		/// <summary>
		/// Each n-prefixed bool matches an A-prefixed field by number (n1024 with A1024, n1031 with
		/// A1031, and so on); A1023MarcaReal and A1021MarcaNombre have no such partner among the
		/// fields.
		/// </summary>
		private bool n1024MarcaHomo ;
		private bool n1030MarcaHomoUsuario ;
		private bool n1031MarcaHomoFecha ;
		private bool n1032MarcaHomoHora ;
		private bool gxdyncontrolsrefreshing ;
		private bool AV100Marcahomologawwds_9_dynamicfiltersenabled2 ;
		private bool AV109Marcahomologawwds_18_dynamicfiltersenabled3 ;
		/// <summary>
		/// Bool fields; returnInSub and gx_refresh_fired, like the others, start false on a new
		/// instance.
		/// </summary>
		private bool returnInSub ;
		private bool AV64IsAuthorized_MarcaHomo ;
		private bool gx_refresh_fired ;
		private bool GXt_boolean1 ;
		/// <summary>
		/// Second block of string fields; the split from the earlier block does not change their
		/// type, and all start as null.
		/// </summary>
		private string AV32ColumnsSelectorXML ;
		private string AV38ManageFiltersXml ;
		private string AV33UserCustomValue ;
		/// <summary>
		/// Selector strings for filter slots 1 to 3, each declared next to that slot's MarcaReal
		/// value.
		/// </summary>
		private string AV17DynamicFiltersSelector1 ;
		private string AV69MarcaReal1 ;
		private string AV21DynamicFiltersSelector2 ;
		private string AV74MarcaReal2 ;
		private string AV25DynamicFiltersSelector3 ;
		private string AV79MarcaReal3 ;
		/// <summary>
		/// MarcaReal and MarcaHomo column filter strings; the MarcaReal pair lines up with the _Sel
		/// fields of the earlier block, while MarcaHomo adds a _SelDsc field and keeps its _Sel
		/// field in the earlier block.
		/// </summary>
		private string AV40TFMarcaReal ;
		private string AV41TFMarcaReal_Sel ;
		private string AV42TFMarcaHomo ;
		private string AV68TFMarcaHomo_SelDsc ;
		private string AV59GridAppliedFilters ;
		private string AV50DDO_MarcaHomoFechaAuxDateText ;
		private string A1023MarcaReal ;
		/// <summary>
		/// lV and AV MarcaReal strings in the two-number scheme, following the same number pairing
		/// as the earlier lV and AV blocks (lV94 with AV94, and so on).
		/// </summary>
		private string lV94Marcahomologawwds_3_marcareal1 ;
		private string lV103Marcahomologawwds_12_marcareal2 ;
		private string lV112Marcahomologawwds_21_marcareal3 ;
		private string lV118Marcahomologawwds_27_tfmarcareal ;
		private string AV92Marcahomologawwds_1_dynamicfiltersselector1 ;
		private string AV94Marcahomologawwds_3_marcareal1 ;
		private string AV101Marcahomologawwds_10_dynamicfiltersselector2 ;
		private string AV103Marcahomologawwds_12_marcareal2 ;
		private string AV110Marcahomologawwds_19_dynamicfiltersselector3 ;
		private string AV112Marcahomologawwds_21_marcareal3 ;
		private string AV119Marcahomologawwds_28_tfmarcareal_sel ;
		private string AV118Marcahomologawwds_27_tfmarcareal ;
		private string AV120Marcahomologawwds_29_tfmarcahomo ;
		private string A1021MarcaNombre ;
		/// <summary>
		/// Range text for each of the three slot date pickers, one string per slot, separate from
		/// the DateTime pairs.
		/// </summary>
		private string AV84MarcaHomoFecha_RangeText1 ;
		private string AV85MarcaHomoFecha_RangeText2 ;
		private string AV86MarcaHomoFecha_RangeText3 ;
		/// <summary>
		/// Export file name and error text, both null until assigned.
		/// </summary>
		private string AV30ExcelFilename ;
		private string AV31ErrorMessage ;
		/// <summary>
		/// Session handle; the class implements IRequiresSessionState, which lets ASP.NET provide
		/// session access to this handler.
		/// </summary>
		private IGxSession AV36Session ;
		/// <summary>
		/// Two string collections, both null until assigned.
		/// </summary>
		private GxStringCollection gxdynajaxctrlcodr ;
		private GxStringCollection gxdynajaxctrldescr ;
		/// <summary>
		/// Grid, row and column objects; GridRow and GridColumn are single fields, so each holds
		/// one object at a time and is overwritten when reused.
		/// </summary>
		private GXWebGrid GridContainer ;
		private GXWebRow GridRow ;
		private GXWebColumn GridColumn ;
		/// <summary>
		/// User-control handles, one per control; three are range pickers numbered 1 to 3 like the
		/// filter slots, and ucTfmarcahomofecha_rangepicker serves the column date range.
		/// </summary>
		private GXUserControl ucDvpanel_tableheader ;
		private GXUserControl ucDdo_managefilters ;
		private GXUserControl ucGridpaginationbar ;
		private GXUserControl ucDdo_agexport ;
		private GXUserControl ucMarcahomofecha_rangepicker1 ;
		private GXUserControl ucMarcahomofecha_rangepicker2 ;
		private GXUserControl ucMarcahomofecha_rangepicker3 ;
		private GXUserControl ucDdo_grid ;
		private GXUserControl ucDdo_gridcolumnsselector ;
		private GXUserControl ucGrid_empowerer ;
		private GXUserControl ucTfmarcahomofecha_rangepicker ;
		/// <summary>
		/// The only fields assigned in the constructors besides context and IsMain; both
		/// constructors set all five by name.
		/// </summary>
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Combo boxes for the three slots, three per slot (selector, operator, MarcaHomo), plus
		/// dynMarcaHomo, which has no slot number.
		/// </summary>
		private GXCombobox cmbavDynamicfiltersselector1 ;
		private GXCombobox cmbavDynamicfiltersoperator1 ;
		private GXCombobox dynavMarcahomo1 ;
		private GXCombobox cmbavDynamicfiltersselector2 ;
		private GXCombobox cmbavDynamicfiltersoperator2 ;
		private GXCombobox dynavMarcahomo2 ;
		private GXCombobox cmbavDynamicfiltersselector3 ;
		private GXCombobox cmbavDynamicfiltersoperator3 ;
		private GXCombobox dynavMarcahomo3 ;
		private GXCombobox dynMarcaHomo ;
		/// <summary>
		/// Data provider handle; it is not set in either constructor.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Four array groups, H006C2 to H006C5, each with the same shape: MarcaCodigo strings,
		/// MarcaNombre strings and a bool array named with n1021 beside the MarcaNombre array.
		/// </summary>
		private string[] H006C2_A1020MarcaCodigo ;
		private string[] H006C2_A1021MarcaNombre ;
		private bool[] H006C2_n1021MarcaNombre ;
		private string[] H006C3_A1020MarcaCodigo ;
		private string[] H006C3_A1021MarcaNombre ;
		private bool[] H006C3_n1021MarcaNombre ;
		private string[] H006C4_A1020MarcaCodigo ;
		private string[] H006C4_A1021MarcaNombre ;
		private bool[] H006C4_n1021MarcaNombre ;
		private string[] H006C5_A1020MarcaCodigo ;
		private string[] H006C5_A1021MarcaNombre ;
		private bool[] H006C5_n1021MarcaNombre ;
		/// <summary>
		/// The H006C6 group pairs each value array with an n-prefixed bool array of the same
		/// number, except A1023MarcaReal, which has none, matching the A and n fields above.
		/// </summary>
		private string[] H006C6_A1032MarcaHomoHora ;
		private bool[] H006C6_n1032MarcaHomoHora ;
		private DateTime[] H006C6_A1031MarcaHomoFecha ;
		private bool[] H006C6_n1031MarcaHomoFecha ;
		private string[] H006C6_A1030MarcaHomoUsuario ;
		private bool[] H006C6_n1030MarcaHomoUsuario ;
		private string[] H006C6_A1024MarcaHomo ;
		private bool[] H006C6_n1024MarcaHomo ;
		private string[] H006C6_A1023MarcaReal ;
		/// <summary>
		/// A single long array for the record count, typed long like GRID_nRecordCount.
		/// </summary>
		private long[] H006C7_AGRID_nRecordCount ;
		/// <summary>
		/// Two message lists, both null until assigned.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private GxHttpRequest AV8HTTPRequest ;
		/// <summary>
		/// Two dropdown option collections of the same item type, plus a temporary collection of
		/// that type numbered 4.
		/// </summary>
		private GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item> AV37ManageFiltersData ;
		private GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item> AV65AGExportData ;
		private GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item> GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 ;
		/// <summary>
		/// GAM session and error holders of GAM types, null until assigned.
		/// </summary>
		private GXExternalCollection<SdtGAMError> AV55GAMErrors ;
		private GXWebForm Form ;
		/// <summary>
		/// Context, grid state, filter and columns selector objects; two ColumnsSelector fields
		/// (AV34 and AV35) allow one selector to be kept while another is built.
		/// </summary>
		private SdtWWPContext AV6WWPContext ;
		private SdtWWPTransactionContext AV9TrnContext ;
		private SdtWWPGridState AV11GridState ;
		private SdtWWPGridState_FilterValue AV12GridStateFilterValue ;
		private SdtWWPGridState_DynamicFilter AV13GridStateDynamicFilter ;
		private SdtWWPColumnsSelector AV34ColumnsSelector ;
		private SdtWWPColumnsSelector AV35ColumnsSelectorAux ;
		private SdtDVB_SDTDropDownOptionsData_Item AV66AGExportDataItem ;
		private SdtDVB_SDTDropDownOptionsTitleSettingsIcons AV53DDO_TitleSettingsIcons ;
		private SdtDVB_SDTDropDownOptionsTitleSettingsIcons GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons2 ;
		private SdtGAMSession AV54GAMSession ;
		/// <summary>
		/// The only fields with initializers: the grid index starts at 1 instead of the default 0.
		/// </summary>
		private int nGXsfl_150_idx=1 ;
		/// <summary>
		/// Both index strings start as "0001", the four-digit zero-padded form of the starting
		/// index 1; a new value for nGXsfl_150_idx leaves these strings as they are unless they are
		/// set too.
		/// </summary>
		private string sGXsfl_150_idx="0001" ;
		private string sGXsfl_150_fel_idx="0001" ;
		/// <summary>
		/// Explicitly false, which is also the default value for a bool field.
		/// </summary>
		private bool bGXsfl_150_Refreshing=false ;
	}

}

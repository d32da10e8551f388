/*
 * Sets up the starting state of the dfdom web form and defines the data-store helper it uses for
 * the "GAM" store. initialize resets the form's string fields to empty and creates the web form,
 * tab panel, grid and row objects. It also allocates one-element arrays that receive each cursor's
 * column values and hands them, in cursor order, to two DataStoreProvider instances. Last, it
 * seeds the display and type fields with their default values. dfdom__gam names the GAM store and
 * supplies no cursors; it reads GXflow configuration keys on first use and caches them in static
 * fields.
 */
using GeneXus.Utils;
using System;
namespace GXflow.Programs {
	public partial class dfdom:GeneXus.Http.GXDataArea ,System.Web.SessionState.IRequiresSessionState{
		/// <summary>
		/// Must run before any request handling that touches these fields, because the string
		/// members are only given non-null values here and the providers created below are what
		/// later data access reads through.
		/// </summary>
		public override void initialize()
		{
			sPrefix = "";
			wcpOGx_mode = "";
			Z12DFDomDsc = "";
			Z36DFDomType = "";
			Z13DFDomDsp = "";
			Z68DFDomDftVal = "";
			Z77DFDomRegexVal = "";
			Z69DFDomFileType = "";
			Z71DFDomIsFlt = "";
			Z64DFDomCmpWth = "";
			Z73DFDomLblWth = "";
			N68DFDomDftVal = "";
			N77DFDomRegexVal = "";
			Z9DFDomStaValOptCod = "";
			Z10DFDomStaValOptDsc = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// The form object is created fresh on each initialize, so anything written into it
			// before this call is discarded.
			Form = new GeneXus.Http.GXWebForm();
			GX_FocusControl = "";
			A36DFDomType = "";
			A13DFDomDsp = "";
			A71DFDomIsFlt = "";
			sStyleString = "";
			ClassString = "";
			StyleString = "";
			// The tab panel user control and the gxuiTabPanel structured value are built together;
			// the Gxui_tabpanel1_* strings cleared further down hold that control's properties.
			ucGxui_tabpanel1 = new GeneXus.WebControls.GXUserControl();
			AV17gxuiTabPanel = new SdtgxuiTabPanel( context );
			lblTxbgeneral_Jsonclick = "";
			lblTxbgeneral3_Jsonclick = "";
			lblTxbgeneral4_Jsonclick = "";
			lblTextblockdfdomdsc2_Jsonclick = "";
			lblTextblockdfdomdsc_Jsonclick = "";
			TempTags = "";
			A12DFDomDsc = "";
			lblTextblockdfdomtype_Jsonclick = "";
			lblTextblockdfdomlen_Jsonclick = "";
			lblTextblockdfdomcntdec_Jsonclick = "";
			lblTextblockdfdomdsp_Jsonclick = "";
			lblTextblockdfdomcntrows_Jsonclick = "";
			lblTextblockdfdomcntcols_Jsonclick = "";
			lblTextblockdfdomallowins_Jsonclick = "";
			lblTextblockdfdomallowupd_Jsonclick = "";
			lblTextblockdfdomallowdlt_Jsonclick = "";
			lblTextblockdfdommincntcharsugg_Jsonclick = "";
			lblTextblockdfdomforcesuggsel_Jsonclick = "";
			lblTextblockdfdommaxsuggres_Jsonclick = "";
			lblTextblockdfdomdftval_Jsonclick = "";
			A68DFDomDftVal = "";
			lblTextblockdfdomregexval_Jsonclick = "";
			A77DFDomRegexVal = "";
			lblTextblockdfdomisflt_Jsonclick = "";
			lblTextblockdfdomcmpwth_Jsonclick = "";
			A64DFDomCmpWth = "";
			lblTextblockdfdomlblwth_Jsonclick = "";
			A73DFDomLblWth = "";
			// Grid container for the static value options of a domain; GridvaluesRow and
			// GridvaluesColumn, created later, are the row and column objects filled while the
			// grid is drawn.
			GridvaluesContainer = new GeneXus.WebControls.GXWebGrid( context);
			sMode1 = "";
			bttBtn_enter3_Jsonclick = "";
			bttBtn_cancel3_Jsonclick = "";
			A69DFDomFileType = "";
			Gxui_tabpanel1_Objectcall = "";
			Gxui_tabpanel1_Class = "";
			Gxui_tabpanel1_Layout = "";
			Gxui_tabpanel1_Closedtabid = "";
			Gxui_tabpanel1_Activetabid = "";
			Gxui_tabpanel1_Tabposition = "";
			Gxui_tabpanel1_Cls = "";
			Gxui_tabpanel1_Tabcls = "";
			Gxui_tabpanel1_Enabletabscroll = "";
			Gxui_tabpanel1_Runtimewebcomponent = "";
			// Holds the hidden-field values that go into the form's integrity hash; hsh, cleared
			// just below, is the string that hash result is kept in.
			forbiddenHiddens = new GeneXus.Utils.PrireNor();
			hsh = "";
			sMode178 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			GXCCtl = "";
			A9DFDomStaValOptCod = "";
			A10DFDomStaValOptDsc = "";
			AV7DFDomType = "";
			GXt_char1 = "";
			AV19permission = "";
			// Each T004Dn_ array has exactly one element and serves as the output slot a cursor
			// writes one fetched row into. Arrays with an n prefix are paired null flags: for
			// example T004D6_n13DFDomDsp is set when the display column comes back null. Some
			// columns, such as the type, length and regex value, have no paired flag and are read
			// without one.
			T004D6_A8DFDomId = new int[1] ;
			T004D6_n8DFDomId = new bool[] {false} ;
			T004D6_A12DFDomDsc = new string[] {""} ;
			T004D6_A36DFDomType = new string[] {""} ;
			T004D6_A13DFDomDsp = new string[] {""} ;
			T004D6_n13DFDomDsp = new bool[] {false} ;
			T004D6_A74DFDomLen = new int[1] ;
			T004D6_A79DFDomWth = new int[1] ;
			T004D6_A66DFDomCntDec = new int[1] ;
			T004D6_A67DFDomCntRows = new int[1] ;
			T004D6_A65DFDomCntCols = new int[1] ;
			T004D6_A68DFDomDftVal = new string[] {""} ;
			T004D6_n68DFDomDftVal = new bool[] {false} ;
			T004D6_A76DFDomMinCntCharSugg = new int[1] ;
			T004D6_n76DFDomMinCntCharSugg = new bool[] {false} ;
			T004D6_A70DFDomForceSuggSel = new bool[] {false} ;
			T004D6_n70DFDomForceSuggSel = new bool[] {false} ;
			T004D6_A75DFDomMaxSuggRes = new int[1] ;
			T004D6_n75DFDomMaxSuggRes = new bool[] {false} ;
			T004D6_A72DFDomIsOrd = new bool[] {false} ;
			T004D6_n72DFDomIsOrd = new bool[] {false} ;
			T004D6_A78DFDomUseBtns = new bool[] {false} ;
			T004D6_n78DFDomUseBtns = new bool[] {false} ;
			T004D6_A62DFDomAllowIns = new bool[] {false} ;
			T004D6_n62DFDomAllowIns = new bool[] {false} ;
			T004D6_A63DFDomAllowUpd = new bool[] {false} ;
			T004D6_n63DFDomAllowUpd = new bool[] {false} ;
			T004D6_A61DFDomAllowDlt = new bool[] {false} ;
			T004D6_n61DFDomAllowDlt = new bool[] {false} ;
			T004D6_A77DFDomRegexVal = new string[] {""} ;
			T004D6_A69DFDomFileType = new string[] {""} ;
			T004D6_n69DFDomFileType = new bool[] {false} ;
			T004D6_A71DFDomIsFlt = new string[] {""} ;
			T004D6_n71DFDomIsFlt = new bool[] {false} ;
			T004D6_A64DFDomCmpWth = new string[] {""} ;
			T004D6_n64DFDomCmpWth = new bool[] {false} ;
			T004D6_A73DFDomLblWth = new string[] {""} ;
			T004D6_n73DFDomLblWth = new bool[] {false} ;
			// Cursors T004D7 and T004D23 fetch only the description column, while T004D8, T004D9,
			// T004D10, T004D12 and T004D16 fetch only the domain id. These narrow result sets suit
			// existence or neighbouring-key lookups rather than full record loads.
			T004D7_A12DFDomDsc = new string[] {""} ;
			T004D8_A8DFDomId = new int[1] ;
			T004D8_n8DFDomId = new bool[] {false} ;
			T004D5_A8DFDomId = new int[1] ;
			T004D5_n8DFDomId = new bool[] {false} ;
			T004D5_A12DFDomDsc = new string[] {""} ;
			T004D5_A36DFDomType = new string[] {""} ;
			T004D5_A13DFDomDsp = new string[] {""} ;
			T004D5_n13DFDomDsp = new bool[] {false} ;
			T004D5_A74DFDomLen = new int[1] ;
			T004D5_A79DFDomWth = new int[1] ;
			T004D5_A66DFDomCntDec = new int[1] ;
			T004D5_A67DFDomCntRows = new int[1] ;
			T004D5_A65DFDomCntCols = new int[1] ;
			T004D5_A68DFDomDftVal = new string[] {""} ;
			T004D5_n68DFDomDftVal = new bool[] {false} ;
			T004D5_A76DFDomMinCntCharSugg = new int[1] ;
			T004D5_n76DFDomMinCntCharSugg = new bool[] {false} ;
			T004D5_A70DFDomForceSuggSel = new bool[] {false} ;
			T004D5_n70DFDomForceSuggSel = new bool[] {false} ;
			T004D5_A75DFDomMaxSuggRes = new int[1] ;
			T004D5_n75DFDomMaxSuggRes = new bool[] {false} ;
			T004D5_A72DFDomIsOrd = new bool[] {false} ;
			T004D5_n72DFDomIsOrd = new bool[] {false} ;
			T004D5_A78DFDomUseBtns = new bool[] {false} ;
			T004D5_n78DFDomUseBtns = new bool[] {false} ;
			T004D5_A62DFDomAllowIns = new bool[] {false} ;
			T004D5_n62DFDomAllowIns = new bool[] {false} ;
			T004D5_A63DFDomAllowUpd = new bool[] {false} ;
			T004D5_n63DFDomAllowUpd = new bool[] {false} ;
			T004D5_A61DFDomAllowDlt = new bool[] {false} ;
			T004D5_n61DFDomAllowDlt = new bool[] {false} ;
			T004D5_A77DFDomRegexVal = new string[] {""} ;
			T004D5_A69DFDomFileType = new string[] {""} ;
			T004D5_n69DFDomFileType = new bool[] {false} ;
			T004D5_A71DFDomIsFlt = new string[] {""} ;
			T004D5_n71DFDomIsFlt = new bool[] {false} ;
			T004D5_A64DFDomCmpWth = new string[] {""} ;
			T004D5_n64DFDomCmpWth = new bool[] {false} ;
			T004D5_A73DFDomLblWth = new string[] {""} ;
			T004D5_n73DFDomLblWth = new bool[] {false} ;
			T004D9_A8DFDomId = new int[1] ;
			T004D9_n8DFDomId = new bool[] {false} ;
			T004D10_A8DFDomId = new int[1] ;
			T004D10_n8DFDomId = new bool[] {false} ;
			T004D4_A8DFDomId = new int[1] ;
			T004D4_n8DFDomId = new bool[] {false} ;
			T004D4_A12DFDomDsc = new string[] {""} ;
			T004D4_A36DFDomType = new string[] {""} ;
			T004D4_A13DFDomDsp = new string[] {""} ;
			T004D4_n13DFDomDsp = new bool[] {false} ;
			T004D4_A74DFDomLen = new int[1] ;
			T004D4_A79DFDomWth = new int[1] ;
			T004D4_A66DFDomCntDec = new int[1] ;
			T004D4_A67DFDomCntRows = new int[1] ;
			T004D4_A65DFDomCntCols = new int[1] ;
			T004D4_A68DFDomDftVal = new string[] {""} ;
			T004D4_n68DFDomDftVal = new bool[] {false} ;
			T004D4_A76DFDomMinCntCharSugg = new int[1] ;
			T004D4_n76DFDomMinCntCharSugg = new bool[] {false} ;
			T004D4_A70DFDomForceSuggSel = new bool[] {false} ;
			T004D4_n70DFDomForceSuggSel = new bool[] {false} ;
			T004D4_A75DFDomMaxSuggRes = new int[1] ;
			T004D4_n75DFDomMaxSuggRes = new bool[] {false} ;
			T004D4_A72DFDomIsOrd = new bool[] {false} ;
			T004D4_n72DFDomIsOrd = new bool[] {false} ;
			T004D4_A78DFDomUseBtns = new bool[] {false} ;
			T004D4_n78DFDomUseBtns = new bool[] {false} ;
			T004D4_A62DFDomAllowIns = new bool[] {false} ;
			T004D4_n62DFDomAllowIns = new bool[] {false} ;
			T004D4_A63DFDomAllowUpd = new bool[] {false} ;
			T004D4_n63DFDomAllowUpd = new bool[] {false} ;
			T004D4_A61DFDomAllowDlt = new bool[] {false} ;
			T004D4_n61DFDomAllowDlt = new bool[] {false} ;
			T004D4_A77DFDomRegexVal = new string[] {""} ;
			T004D4_A69DFDomFileType = new string[] {""} ;
			T004D4_n69DFDomFileType = new bool[] {false} ;
			T004D4_A71DFDomIsFlt = new string[] {""} ;
			T004D4_n71DFDomIsFlt = new bool[] {false} ;
			T004D4_A64DFDomCmpWth = new string[] {""} ;
			T004D4_n64DFDomCmpWth = new bool[] {false} ;
			T004D4_A73DFDomLblWth = new string[] {""} ;
			T004D4_n73DFDomLblWth = new bool[] {false} ;
			T004D12_A8DFDomId = new int[1] ;
			T004D12_n8DFDomId = new bool[] {false} ;
			// T004D15 returns element id and version pairs rather than domain columns, so it reads
			// rows of another table that refer to a domain.
			T004D15_A32DFElemId = new int[1] ;
			T004D15_A56DFElemVer = new int[1] ;
			T004D16_A8DFDomId = new int[1] ;
			T004D16_n8DFDomId = new bool[] {false} ;
			T004D17_A8DFDomId = new int[1] ;
			T004D17_n8DFDomId = new bool[] {false} ;
			// T004D17, T004D3 and T004D2 each fetch the full static value option row: domain id,
			// option code, order and description. T004D18 and T004D22 fetch only the domain id and
			// option code.
			T004D17_A9DFDomStaValOptCod = new string[] {""} ;
			T004D17_A11DFDomStaValOptOrd = new int[1] ;
			T004D17_A10DFDomStaValOptDsc = new string[] {""} ;
			T004D18_A8DFDomId = new int[1] ;
			T004D18_n8DFDomId = new bool[] {false} ;
			T004D18_A9DFDomStaValOptCod = new string[] {""} ;
			T004D3_A8DFDomId = new int[1] ;
			T004D3_n8DFDomId = new bool[] {false} ;
			T004D3_A9DFDomStaValOptCod = new string[] {""} ;
			T004D3_A11DFDomStaValOptOrd = new int[1] ;
			T004D3_A10DFDomStaValOptDsc = new string[] {""} ;
			T004D2_A8DFDomId = new int[1] ;
			T004D2_n8DFDomId = new bool[] {false} ;
			T004D2_A9DFDomStaValOptCod = new string[] {""} ;
			T004D2_A11DFDomStaValOptOrd = new int[1] ;
			T004D2_A10DFDomStaValOptDsc = new string[] {""} ;
			T004D22_A8DFDomId = new int[1] ;
			T004D22_n8DFDomId = new bool[] {false} ;
			T004D22_A9DFDomStaValOptCod = new string[] {""} ;
			GridvaluesRow = new GeneXus.WebControls.GXWebRow();
			subGridvalues_Linesclass = "";
			ROClassString = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			i36DFDomType = "";
			i13DFDomDsp = "";
			GridvaluesColumn = new GeneXus.WebControls.GXWebColumn();
			T004D23_A12DFDomDsc = new string[] {""} ;
			// The GAM provider gets an empty buffer list, which matches dfdom__gam below defining
			// no cursors at all.
			pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new dfdom__gam(),
			 new Object[][] {
			 }
			);
			// Each buffer array's position in this list is the cursor number whose results are
			// written into it. Position 0 is T004D2, 1 is T004D3, 2 is T004D4, 3 is T004D5, 4 is
			// T004D6, and so on through T004D23 at the end. Empty entries belong to cursors that
			// return no columns and keep every later entry at its right index. Adding, removing or
			// reordering an entry here shifts every later cursor onto the wrong buffers.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new dfdom__default(),
			 new Object[][] {new Object[] {T004D2_A8DFDomId, T004D2_A9DFDomStaValOptCod, T004D2_A11DFDomStaValOptOrd, T004D2_A10DFDomStaValOptDsc},
			 new Object[] {T004D3_A8DFDomId, T004D3_A9DFDomStaValOptCod, T004D3_A11DFDomStaValOptOrd, T004D3_A10DFDomStaValOptDsc},
			 new Object[] {T004D4_A8DFDomId, T004D4_A12DFDomDsc, T004D4_A36DFDomType, T004D4_A13DFDomDsp, T004D4_n13DFDomDsp, T004D4_A74DFDomLen, T004D4_A79DFDomWth, T004D4_A66DFDomCntDec, T004D4_A67DFDomCntRows, T004D4_A65DFDomCntCols, T004D4_A68DFDomDftVal, 
			 T004D4_n68DFDomDftVal, T004D4_A76DFDomMinCntCharSugg, T004D4_n76DFDomMinCntCharSugg, T004D4_A70DFDomForceSuggSel, T004D4_n70DFDomForceSuggSel, T004D4_A75DFDomMaxSuggRes, T004D4_n75DFDomMaxSuggRes, T004D4_A72DFDomIsOrd, T004D4_n72DFDomIsOrd, 
			 T004D4_A78DFDomUseBtns, T004D4_n78DFDomUseBtns, T004D4_A62DFDomAllowIns, T004D4_n62DFDomAllowIns, T004D4_A63DFDomAllowUpd, T004D4_n63DFDomAllowUpd, T004D4_A61DFDomAllowDlt, T004D4_n61DFDomAllowDlt, T004D4_A77DFDomRegexVal, T004D4_A69DFDomFileType, 
			 T004D4_n69DFDomFileType, T004D4_A71DFDomIsFlt, T004D4_n71DFDomIsFlt, T004D4_A64DFDomCmpWth, T004D4_n64DFDomCmpWth, T004D4_A73DFDomLblWth, T004D4_n73DFDomLblWth}
			 , new Object[] {
			 T004D5_A8DFDomId, T004D5_A12DFDomDsc, T004D5_A36DFDomType, T004D5_A13DFDomDsp, T004D5_n13DFDomDsp, T004D5_A74DFDomLen, T004D5_A79DFDomWth, T004D5_A66DFDomCntDec, T004D5_A67DFDomCntRows, T004D5_A65DFDomCntCols, T004D5_A68DFDomDftVal, 
			 T004D5_n68DFDomDftVal, T004D5_A76DFDomMinCntCharSugg, T004D5_n76DFDomMinCntCharSugg, T004D5_A70DFDomForceSuggSel, T004D5_n70DFDomForceSuggSel, T004D5_A75DFDomMaxSuggRes, T004D5_n75DFDomMaxSuggRes, T004D5_A72DFDomIsOrd, T004D5_n72DFDomIsOrd, 
			 T004D5_A78DFDomUseBtns, T004D5_n78DFDomUseBtns, T004D5_A62DFDomAllowIns, T004D5_n62DFDomAllowIns, T004D5_A63DFDomAllowUpd, T004D5_n63DFDomAllowUpd, T004D5_A61DFDomAllowDlt, T004D5_n61DFDomAllowDlt, T004D5_A77DFDomRegexVal, T004D5_A69DFDomFileType, 
			 T004D5_n69DFDomFileType, T004D5_A71DFDomIsFlt, T004D5_n71DFDomIsFlt, T004D5_A64DFDomCmpWth, T004D5_n64DFDomCmpWth, T004D5_A73DFDomLblWth, T004D5_n73DFDomLblWth}
			 , new Object[] {
			 T004D6_A8DFDomId, T004D6_A12DFDomDsc, T004D6_A36DFDomType, T004D6_A13DFDomDsp, T004D6_n13DFDomDsp, T004D6_A74DFDomLen, T004D6_A79DFDomWth, T004D6_A66DFDomCntDec, T004D6_A67DFDomCntRows, T004D6_A65DFDomCntCols, T004D6_A68DFDomDftVal, 
			 T004D6_n68DFDomDftVal, T004D6_A76DFDomMinCntCharSugg, T004D6_n76DFDomMinCntCharSugg, T004D6_A70DFDomForceSuggSel, T004D6_n70DFDomForceSuggSel, T004D6_A75DFDomMaxSuggRes, T004D6_n75DFDomMaxSuggRes, T004D6_A72DFDomIsOrd, T004D6_n72DFDomIsOrd, 
			 T004D6_A78DFDomUseBtns, T004D6_n78DFDomUseBtns, T004D6_A62DFDomAllowIns, T004D6_n62DFDomAllowIns, T004D6_A63DFDomAllowUpd, T004D6_n63DFDomAllowUpd, T004D6_A61DFDomAllowDlt, T004D6_n61DFDomAllowDlt, T004D6_A77DFDomRegexVal, T004D6_A69DFDomFileType, 
			 T004D6_n69DFDomFileType, T004D6_A71DFDomIsFlt, T004D6_n71DFDomIsFlt, T004D6_A64DFDomCmpWth, T004D6_n64DFDomCmpWth, T004D6_A73DFDomLblWth, T004D6_n73DFDomLblWth}
			 , new Object[] {
			 T004D7_A12DFDomDsc}
			 , new Object[] {
			 T004D8_A8DFDomId}
			 , new Object[] {
			 T004D9_A8DFDomId}
			 , new Object[] {
			 T004D10_A8DFDomId}
			 , new Object[] {
			 }
			 , new Object[] {
			 T004D12_A8DFDomId}
			 , new Object[] {
			 }
			 , new Object[] {
			 }
			 , new Object[] {
			 T004D15_A32DFElemId, T004D15_A56DFElemVer}
			 , new Object[] {
			 T004D16_A8DFDomId}
			 , new Object[] {
			 T004D17_A8DFDomId, T004D17_A9DFDomStaValOptCod, T004D17_A11DFDomStaValOptOrd, T004D17_A10DFDomStaValOptDsc}
			 , new Object[] {
			 T004D18_A8DFDomId, T004D18_A9DFDomStaValOptCod}
			 , new Object[] {
			 }
			 , new Object[] {
			 }
			 , new Object[] {
			 }
			 , new Object[] {
			 T004D22_A8DFDomId, T004D22_A9DFDomStaValOptCod}
			 , new Object[] {
			 T004D23_A12DFDomDsc}
			 }
			);
			// The display and type fields are seeded after the providers are built. Their three
			// copies (Z, A and i) start out equal, so a freshly initialized record shows no change
			// between its old, current and initial values.
			Z13DFDomDsp = "default";
			// The flag is cleared again after each copy is set, so the display value is treated as
			// present rather than null no matter which copy is read.
			n13DFDomDsp = false;
			A13DFDomDsp = "default";
			n13DFDomDsp = false;
			i13DFDomDsp = "default";
			n13DFDomDsp = false;
			// The type fields have no null flag, so only the three string copies are set.
			Z36DFDomType = "character";
			A36DFDomType = "character";
			i36DFDomType = "character";
		}
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

	/// <summary>
	/// Data-store helper for the store named "GAM". It defines no cursors, so its cursor list is
	/// empty and it has no result mapping to do.
	/// </summary>
	public class dfdom__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and built only once, on the first cursorDefinitions call; here
		/// it ends up as an empty array.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		/// <summary>
		/// Reads the "GXflowDataStore" configuration key on first access and keeps the result in a
		/// static field. When the key is absent the value falls back to "Default", and later reads
		/// return the cached value without consulting the configuration again.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null){
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Same lazy pattern for "GXflowDBSchema", falling back to an empty string. Because the
		/// cache test is for null, an empty fallback is still stored and the configuration is not
		/// read again.
		/// </summary>
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null){
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		/// <summary>
		/// Lazily caches the "GXflowDeclareRI" configuration value, or an empty string when the key
		/// is missing. The property name's casing differs from the key it reads, and both are used
		/// as written.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null){
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Builds the prefix used to qualify table names with the schema. For example, a configured
		/// schema "WF" gives "WF.", while an empty schema gives an empty string, so unqualified
		/// names stay unchanged.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				return string.Empty;
			}
		}

		/// <summary>
		/// Makes sure the shared definitions exist before returning. It then always returns a new,
		/// empty cursor array, because this store runs no statements.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			};
		}

		/// <summary>
		/// The null test makes initialization lazy and one-time; later calls leave the existing
		/// array in place.
		/// </summary>
		private void cursorDefinitions()
		{
			if (def == null)
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				};
			}
		}

		/// <summary>
		/// Left empty on purpose: with no cursors defined, no result columns ever need to be copied
		/// into buffers.
		/// </summary>
		public void getResults( int cursor ,
                               GeneXus.Data.NTier.IFieldGetter rslt ,
                               Object[] buf )
		{
		}
		/// <summary>
		/// This name is how the provider picks the data store's connection; pr_gam in dfdom is
		/// built on this helper.
		/// </summary>
		public override string getDataStoreName()
		{
			return "GAM";
		}
		/// <summary>
		/// Explicit interface implementation that forwards straight to the base class, so parameter
		/// binding follows DataStoreHelperBase's behavior unchanged.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              GeneXus.Data.NTier.IFieldSetter stmt ,
						                                      Object[] buf)
		{
			base.setParameters(cursor, stmt, buf);
		}
		/// <summary>
		/// These static fields are the caches the three configuration properties above read and
		/// fill. As statics, each value is looked up once and then shared by every dfdom__gam
		/// instance.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}
}

/*
 * Serves a web component that shows metadata restrictions in a paged grid and answers both full
 * postbacks and AJAX calls. Each restriction is shown as an attribute name with its formatted
 * values. Requests enter through webExecute or the component* methods. INITWEB dispatches AJAX
 * commands, PA4R2 sets up the session key, WS4R2 restores posted state (STRUP4R0) and dispatches
 * events (EVT4R2), and WE4R2 refreshes and renders. Rendering runs RF4R2, which calls the refresh
 * handler E124R2 and then the load handler E134R2, whose rows go out through sendrow_82 and WB4R0.
 * State survives between requests only as hidden fields written by RenderHtmlCloseForm4R2 and read
 * back by STRUP4R0.
 */
using System;
using System.Drawing;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Security;
using System.Xml.Serialization;
using GeneXus.Data;
namespace GeneXus.Programs
{
	public class metadatarestrictionsdialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Set to 1 by getresponse. While it is 0, INITWEB reads the URL parameters of a top-level
		/// request and dispatches on them.
		/// </summary>
		short nGotPars ;
		short GxWebError ;
		/// <summary>
		/// Becomes 1 only in the "dyncomponent" branch of INITWEB. webExecute throws when a
		/// non-AJAX request finishes with it still 0, and componentprepare skips INITWEB when it is
		/// set.
		/// </summary>
		short nDynComponent ;
		/// <summary>
		/// Number of grid rows sent to the client. WB4R0 sets it to the next free row index minus
		/// one when the grid closes, it travels in the nRC_Grid1 hidden field, and gxnrGrid1_newrow
		/// emits rows up to it.
		/// </summary>
		short nRC_Grid1 ;
		/// <summary>
		/// One-based page number. S112 sets it to 1, calculatepagingparameters may change it by
		/// reference, and STRUP4R0 rejects a posted value outside 0..9999 and replaces it with 0.
		/// </summary>
		short AV14CurrentPage ;
		/// <summary>
		/// Rows per page for the restriction list. S112 sets it to 20 and copies it into
		/// subGrid1_Rows, and E134R2 passes it to calculatepagingparameters.
		/// </summary>
		short AV52RowsPerPage ;
		short initialized ;
		short nGXWrapped ;
		/// <summary>
		/// Paging flag set by E134R2: it becomes 1 after a row inside the page is emitted and goes
		/// back to 0 when a record past the page is met. A value of 0 after the load therefore
		/// means more records follow, and subgrid1_nextpage advances only while it is 0.
		/// </summary>
		short GRID1_nEOF ;
		/// <summary>
		/// One-based loop index shared by the E134R2 and S192 loops, and round-tripped through the
		/// vI hidden field.
		/// </summary>
		short AV30i ;
		short AV56TotRestrictions ;
		short AV15CurrentPageClient ;
		/// <summary>
		/// Grid page size. The initialize_properties default of 0 makes subGrid1_Recordsperpage
		/// return -1 and lets sendrow_82 emit every row, while S112 and gxgrGrid1_refresh set a
		/// real size.
		/// </summary>
		short subGrid1_Rows ;
		short wbEnd ;
		short wbStart ;
		short subGrid1_Backcolorstyle ;
		short subGrid1_Titlebackstyle ;
		short subGrid1_Allowselection ;
		short subGrid1_Allowhovering ;
		short subGrid1_Allowcollapsing ;
		short subGrid1_Collapsed ;
		short AV32MaxPages ;
		/// <summary>
		/// Guards. nDraw is 1 while WCStart draws the component, so START4R2 runs STRUP4R0 even
		/// with a prefix. nDoneStart and nDonePA keep STRUP4R0 and PA4R2 to one run per instance.
		/// </summary>
		short nDraw ;
		short nDoneStart ;
		short nDonePA ;
		short gxcookieaux ;
		/// <summary>
		/// First and last one-based indexes of the current page, filled by
		/// calculatepagingparameters in E134R2 and walked by its loop.
		/// </summary>
		short AV55StartIndex ;
		short AV19EndIndex ;
		short subGrid1_Backstyle ;
		int Grid1_PageSize8 ;
		int edtavAttname_Enabled ;
		int edtavAttvalues_Enabled ;
		int edtavMetadatarestrictionjson_Enabled ;
		/// <summary>
		/// Zero-based position of the first record on the current page. E134R2 compares it with
		/// GRID1_nCurrentRecord, and the subgrid1_* paging methods move it.
		/// </summary>
		int GRID1_nFirstRecordOnPage ;
		/// <summary>
		/// Loop counters: AV70GXV1 in S132, AV72GXV2 in E134R2 and AV76GXV6 in S152. Most of these
		/// counters are also written to and read back from the vGXV hidden fields.
		/// </summary>
		int AV76GXV6 ;
		int AV75GXV5 ;
		int AV74GXV4 ;
		int AV73GXV3 ;
		int AV70GXV1 ;
		int Gxui_layout1_Width ;
		int Gxui_layout1_Height ;
		int Gxui_layout1_Southheight ;
		int Gxui_layout1_Southminheight ;
		int Gxui_layout1_Southmaxheight ;
		int subGrid1_Titlebackcolor ;
		int subGrid1_Allbackcolor ;
		int subGrid1_Selectioncolor ;
		int subGrid1_Hoveringcolor ;
		int edtavAttnamenewrestriction_Visible ;
		int edtavMetadatarestrictionsjsonserver_Visible ;
		int edtavMaxpages_Visible ;
		int edtavCurrentpage_Visible ;
		int edtavMetadatarestrictionsjson_Visible ;
		int edtavMetaidserver_Visible ;
		int edtavMetaid_Visible ;
		int edtavSelectedattname_Visible ;
		/// <summary>
		/// Set to 1 by subgrid1_lastpage. After that, E134R2 emits every record it meets and the
		/// row index wraps back to 1 once it passes the page size.
		/// </summary>
		int subGrid1_Islastpage ;
		/// <summary>
		/// Zero-based count of the records E134R2 has considered, raised once per restriction it
		/// reads. RF4R2 resets it to 0 before retrying from the first page.
		/// </summary>
		int GRID1_nCurrentRecord ;
		/// <summary>
		/// Set to 1 by RF4R2 when it retries the load from the first page, so the same instance
		/// does not retry again.
		/// </summary>
		int GRID1_nGridOutOfScope ;
		int GRID1_nRecordCount ;
		int AV72GXV2 ;
		int idxLst ;
		int subGrid1_Backcolor ;
		/// <summary>
		/// First URL parameter after decryption; INITWEB uses it to choose the AJAX command.
		/// </summary>
		string gxfirstwebparm ;
		string gxfirstwebparm_bkp ;
		/// <summary>
		/// Component prefix; an empty prefix means the dialog runs as a top-level page. It is
		/// prepended to every control and hidden-field name, so two instances on one page keep
		/// separate state. Many branches write page-level HTML only when it is empty.
		/// </summary>
		string sPrefix ;
		string sCompPrefix ;
		string sSFPrefix ;
		string edtavAttvalues_Menudisabled ;
		string edtavAttname_Menudisabled ;
		string edtavIcon_Menudisabled ;
		string AV69Pgmname ;
		/// <summary>
		/// JSON array of restrictions that the grid is built from. E134R2 skips loading when it is
		/// empty or "[]", and it round-trips as a hidden edit control.
		/// </summary>
		string AV38MetadataRestrictionsJSONServer ;
		string AV43MetaIdServer ;
		string sDynURL ;
		string FormProcess ;
		/// <summary>
		/// Internal control names kept so they can be sent to the client in hidden fields; S192
		/// passes AV39 to the dispatcher's RefreshGridWithAttValue.
		/// </summary>
		string AV39MetadataRestrictionsJSONServerIntName ;
		string AV44MetaIdServerIntName ;
		string AV13ClientSide ;
		string AV66PopupCommand ;
		string AV64RetrievingMetadataAttributesMsg ;
		string AV12CalculatingAvailableValuesMsg ;
		string AV48OldValue ;
		string AV45NewValue ;
		string AV16CurrentPageInternalName ;
		string Gxui_layout1_Nested ;
		string Gxui_layout1_Northhidden ;
		string Gxui_layout1_Southsplit ;
		string Gxui_layout1_Southmargins ;
		string Gxui_layout1_Southtitlebar ;
		string Gxui_layout1_Westhidden ;
		string Gxui_layout1_Centersplit ;
		string Gxui_layout1_Centermargins ;
		string Gxui_layout1_Centertitlebar ;
		string Gxui_layout1_Easthidden ;
		string Gxui_panel1_Layout ;
		string Gxui_panel1_Autoheight ;
		string Gxui_panel1_Usetoolbar ;
		string subGrid1_Autoheight ;
		string subGrid1_Firsttext ;
		string subGrid1_Lasttext ;
		string subGrid1_Nexttext ;
		string subGrid1_Previoustext ;
		string subGrid1_Refreshtext ;
		string lblTextblockmessage_Caption ;
		string bttButtoncancel_Tooltiptext ;
		string bttButtonok_Tooltiptext ;
		string bttButtoncancel_Caption ;
		string bttButtonok_Caption ;
		string GX_FocusControl ;
		string sStyleString ;
		string subGrid1_Internalname ;
		string subGrid1_Class ;
		string subGrid1_Linesclass ;
		string edtavAttname_Title ;
		string edtavAttvalues_Title ;
		string AV8AttName ;
		string AV10AttValues ;
		/// <summary>
		/// JSON of one restriction, carried in the hidden fourth grid column so that S202 can turn
		/// a selected row back into a restriction.
		/// </summary>
		string AV34MetadataRestrictionJSON ;
		string TempTags ;
		string ClassString ;
		string StyleString ;
		string edtavAttnamenewrestriction_Internalname ;
		string AV9AttNameNewRestriction ;
		string edtavAttnamenewrestriction_Jsonclick ;
		string edtavMetadatarestrictionsjsonserver_Internalname ;
		string edtavMetadatarestrictionsjsonserver_Jsonclick ;
		string edtavMaxpages_Internalname ;
		string edtavMaxpages_Jsonclick ;
		string edtavCurrentpage_Internalname ;
		string edtavCurrentpage_Jsonclick ;
		string edtavMetadatarestrictionsjson_Internalname ;
		/// <summary>
		/// JSON list of restrictions as edited on the client. S192 removes an entry from it, and
		/// S162 posts it together with AV42MetaId.
		/// </summary>
		string AV37MetadataRestrictionsJSON ;
		string edtavMetadatarestrictionsjson_Jsonclick ;
		string edtavMetaidserver_Internalname ;
		string edtavMetaidserver_Jsonclick ;
		string edtavMetaid_Internalname ;
		/// <summary>
		/// Metadata id passed to other pages and popups by S162, S212, S22182 and S202. It is
		/// separate from AV43MetaIdServer, which E134R2 uses to get the design model.
		/// </summary>
		string AV42MetaId ;
		string edtavMetaid_Jsonclick ;
		string edtavSelectedattname_Internalname ;
		string AV65SelectedAttName ;
		string edtavSelectedattname_Jsonclick ;
		string sXEvt ;
		string sEvt ;
		string EvtGridId ;
		string EvtRowId ;
		string sEvtType ;
		string edtavIcon_Internalname ;
		string edtavAttname_Internalname ;
		string edtavAttvalues_Internalname ;
		string edtavMetadatarestrictionjson_Internalname ;
		/// <summary>
		/// Key decrypted from the GX_SESSION_ID cookie with the server key, in PA4R2 and again in
		/// STRUP4R0.
		/// </summary>
		string GXKey ;
		string Gxui_layout1_Internalname ;
		string bttButtonok_Internalname ;
		string bttButtoncancel_Internalname ;
		string lblTextblockmessage_Internalname ;
		string AV23GXType ;
		string AV59Value ;
		string GXt_char3 ;
		string tblTable2_Internalname ;
		string lblTextblockmessage_Jsonclick ;
		string tblTable1_Internalname ;
		string bttButtonok_Jsonclick ;
		string bttButtoncancel_Jsonclick ;
		string ROClassString ;
		string edtavAttname_Jsonclick ;
		string edtavAttvalues_Jsonclick ;
		string edtavMetadatarestrictionjson_Jsonclick ;
		string Gxui_panel1_Internalname ;
		string Dispatcher_Internalname ;
		bool entryPointCalled ;
		bool AV18EnableDeleteUpdateButton ;
		bool AV60ValueFound ;
		bool AV51RestrictionFound ;
		bool wbLoad ;
		/// <summary>
		/// Set true by WE4R2 before Refresh; the ENTER branch of EVT4R2 sets it false.
		/// </summary>
		bool Rfr0gs ;
		bool wbErr ;
		/// <summary>
		/// Checked after each subroutine call, so a subroutine can stop the rest of its caller.
		/// </summary>
		bool returnInSub ;
		/// <summary>
		/// True when the row icon is a plain path in AV31Icon, or when both icon values are empty;
		/// sendrow_82 passes it to the grid's bitmap column.
		/// </summary>
		bool AV31Icon_IsBlob ;
		string AV71Icon_GXI ;
		string AV31Icon ;
		/// <summary>
		/// Grid model. WB4R0 and RF4R2 set its properties and sendrow_82 adds rows to it. It
		/// reaches the client either as JSON or as wrapped HTML.
		/// </summary>
		GXWebGrid Grid1Container ;
		GXWebRow Grid1Row ;
		GXWebColumn Grid1Column ;
		GXWebForm Form ;
		IGxDataStore dsDB2400 ;
		IGxDataStore dsDB2Common ;
		IGxDataStore dsAS400 ;
		IGxDataStore dsInformix ;
		IGxDataStore dsMySQL ;
		IGxDataStore dsPostgreSQL ;
		IGxDataStore dsOracle ;
		IGxDataStore dsSQLServer ;
		IGxDataStore dsGAM ;
		IGxDataStore dsDefault ;
		/// <summary>
		/// BackMsgLst holds the caller's message list while LclMsgLst collects this component's
		/// messages. The swap-and-restore pairs in the component* methods, getresponse and
		/// gxgrGrid1_refresh keep the two apart.
		/// </summary>
		msglist BackMsgLst ;
		msglist LclMsgLst ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV49OldValues ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV61ValuesNewRestriction ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV46NewValues ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV22GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtgxuiButton ))]
		private IGxCollection AV27gxuiButtons ;
		/// <summary>
		/// The server list is parsed from AV38 to fill the grid; the editing list is parsed from
		/// AV37 in S192. Both hold SdtMetadataRestriction items.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtMetadataRestriction ))]
		private IGxCollection AV41MetadataRestrictionsServer ;
		[ObjectCollection(ItemType=typeof( SdtMetadataRestriction ))]
		private IGxCollection AV36MetadataRestrictions ;
		private SdtAfterMetadataRestrictionPropertiesChangedEventInfo AV5AfterMetadataRestrictionPropertiesChangedEventInfo ;
		private SdtAfterSelectAttributeDialogOpenedEventInfo AV63AfterSelectAttributeDialogOpenedEventInfo ;
		private SdtAfterSelectAttributeEventInfo AV6AfterSelectAttributeEventInfo ;
		private SdtAfterSelectValuesDialogOpenedEventInfo AV62AfterSelectValuesDialogOpenedEventInfo ;
		private SdtAfterSelectValuesEventInfo AV7AfterSelectValuesEventInfo ;
		private SdtGxKBModel AV17DesignModel ;
		private SdtGxKBModel GXt_SdtGxKBModel2 ;
		private SdtGxContext GxContext ;
		/// <summary>
		/// References to toolbar buttons that S152 finds by Id. AV24gxuiButton is the current loop
		/// button in S132 and S152.
		/// </summary>
		private SdtgxuiButton AV28gxuiButtonUpdate ;
		private SdtgxuiButton AV25gxuiButtonDelete ;
		private SdtgxuiButton AV26gxuiButtonInsert ;
		private SdtgxuiButton AV24gxuiButton ;
		private SdtgxuiToolbar AV29gxuiToolbar ;
		private SdtgxuiToolbar GXt_SdtgxuiToolbar1 ;
		private SdtMetadataRestriction AV33MetadataRestriction ;
		private SdtMetadataRestrictionPropertiesPopupParameters AV35MetadataRestrictionPropertiesPopupParameters ;
		private SdtMetadataRestrictionsPopupParameters AV40MetadataRestrictionsPopupParameters ;
		private SdtUserPreferencesSDT AV47OldUserPreferences ;
		private SdtUserPreferencesSDT AV57UserPreferences ;
		private SdtPopupCommandEventInfo AV50PopupCommandEventInfo ;
		private SdtSelectAttributePopupParameters AV53SelectAttributePopupParameters ;
		private SdtSelectValuesPopupParameters AV54SelectValuesPopupParameters ;
		private SdtUserPreferencesChangedEventInfo AV58UserPreferencesChangedEventInfo ;
		/// <summary>
		/// One-based index of the grid row being written. sGXsfl_8_idx holds the same number as
		/// four zero-padded digits (7 becomes "0007") and serves as the suffix of each row's
		/// control names, such as vATTNAME_0007.
		/// </summary>
		private short nGXsfl_8_idx=1 ;
		private String sGXsfl_8_idx="0001" ;

		/// <summary>
		/// Creates its own context. IsMain true makes cleanup close the connections, and every
		/// named data store is looked up on the new context.
		/// </summary>
		public metadatarestrictionsdialog( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("GXquery");
			}
		}

		/// <summary>
		/// Shares the caller's context with IsMain false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public metadatarestrictionsdialog( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Public entry point: marks the run as non-static and goes through the full webExecute
		/// pipeline.
		/// </summary>
		public void execute( )
		{
			execute_int();
		}

		private void execute_int( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Stores the prefix only. Control names are rebuilt from it whenever a later step calls
		/// init_default_properties.
		/// </summary>
		public override void SetPrefix( string sPPrefix )
		{
			sPrefix = sPPrefix;
		}

		protected override void createObjects( )
		{
		}

		/// <summary>
		/// Runs first on every request. A top-level request reads its first URL parameter,
		/// decrypted, and either answers an AJAX command at once or falls through to normal
		/// processing. Each branch rejects a call that fails IsValidAjaxCall by setting GxWebError
		/// and returning.
		/// </summary>
		protected void INITWEB( )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("GXquery");
			}
			initialize_properties( ) ;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( nGotPars == 0 )
				{
					entryPointCalled = false;
					gxfirstwebparm = GetNextPar( );
					gxfirstwebparm_bkp = gxfirstwebparm;
					// The raw value stays in gxfirstwebparm_bkp so that the plain-request branch
					// at the end can restore it.
					gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall")==0)
					{
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1 ;
							return  ;
						}
						// Dynamic call: the next parameter names what to run, and nothing else in
						// the page pipeline happens for this request.
						dyncall( GetNextPar( ));
						return  ;
					}
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent")==0)
					{
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1 ;
							return  ;
						}
						// Loads the dialog as a child component. Prepare, start and draw run in
						// that order between the AJAX component start and end markers, and setting
						// nDynComponent lets webExecute run the component.
						nDynComponent = 1 ;
						sCompPrefix = GetNextPar( );
						sSFPrefix = GetNextPar( );
						setjustcreated();
						componentprepare(new Object[] {(String)sCompPrefix,(String)sSFPrefix});
						componentstart();
						context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
						componentdraw();
						context.httpAjaxContext.ajax_rspEndCmp();
						return  ;
					}
					if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt")==0)
					{
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1 ;
							return  ;
						}
						// AJAX event: the next parameter replaces the command, and processing
						// continues into the normal pipeline.
						gxfirstwebparm = GetNextPar( );
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1")==0)
					{
						// Parameters are read by position, so their order must match the client's
						// new-row call: row count, start row, its padded text, prefix, then the
						// three menu flags.
						nRC_Grid1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
						nGXsfl_8_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
						sGXsfl_8_idx = GetNextPar( );
						sPrefix = GetNextPar( );
						edtavAttvalues_Menudisabled = GetNextPar( );
						edtavAttname_Menudisabled = GetNextPar( );
						edtavIcon_Menudisabled = GetNextPar( );
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1 ;
							return  ;
						}
						gxnrGrid1_newrow ( nRC_Grid1, nGXsfl_8_idx, sGXsfl_8_idx, sPrefix) ;
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid1")==0)
					{
						// Grid refresh. Resets the values normally set at start, then reads the
						// refresh parameters in the exact order the client sends them before
						// calling gxgrGrid1_refresh. Reading one parameter fewer or more would
						// shift every later value.
						AV69Pgmname = "MetadataRestrictionsDialog";
						context.Gx_err = 0;
						edtavAttname_Enabled = 0;
						edtavAttvalues_Enabled = 0;
						edtavMetadatarestrictionjson_Enabled = 0;
						Grid1_PageSize8 = (int)(NumberUtil.Val( GetNextPar( ), "."));
						edtavAttvalues_Menudisabled = GetNextPar( );
						edtavAttname_Menudisabled = GetNextPar( );
						edtavIcon_Menudisabled = GetNextPar( );
						ajax_req_read_hidden_sdt(GetNextPar( ), AV29gxuiToolbar);
						AV38MetadataRestrictionsJSONServer = GetNextPar( );
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV38MetadataRestrictionsJSONServer", AV38MetadataRestrictionsJSONServer);
						AV69Pgmname = GetNextPar( );
						ajax_req_read_hidden_sdt(GetNextPar( ), AV22GXqueryErrors);
						AV14CurrentPage = (short)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV14CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV14CurrentPage), 4, 0)));
						AV52RowsPerPage = (short)(NumberUtil.Val( GetNextPar( ), "."));
						ajax_req_read_hidden_sdt(GetNextPar( ), AV41MetadataRestrictionsServer);
						AV43MetaIdServer = GetNextPar( );
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV43MetaIdServer", AV43MetaIdServer);
						sPrefix = GetNextPar( );
						// Rebuilds the control names because sPrefix was just read from the
						// request.
						init_default_properties( ) ;
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1 ;
							return  ;
						}
						gxgrGrid1_refresh( Grid1_PageSize8, AV29gxuiToolbar, AV38MetadataRestrictionsJSONServer, AV69Pgmname, AV22GXqueryErrors, AV14CurrentPage, AV52RowsPerPage, AV41MetadataRestrictionsServer, AV43MetaIdServer, sPrefix) ;
						return  ;
					}
					else
					{
						if ( ! IsValidAjaxCall( false) )
						{
							GxWebError = 1 ;
							return  ;
						}
						// Plain request: restores the undecrypted first parameter for the later
						// steps.
						gxfirstwebparm = gxfirstwebparm_bkp;
					}
				}
			}
		}

		/// <summary>
		/// Integrated security is on, at the low level and with an empty permission name.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get {
				return true ;
			}
		}

		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get {
				return GAMSecurityLevel.SecurityLow ;
			}
		}

		protected override string IntegratedSecurityPermissionName
		{
			get {
				return "" ;
			}
		}

		/// <summary>
		/// Pipeline: one-time object setup, then INITWEB, then PA4R2 and WS4R2 for requests that
		/// are not AJAX commands. An AJAX request then gets either the JSON response or a redirect,
		/// and cleanup runs last.
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				PA4R2( ) ;
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
				{
					AV69Pgmname = "MetadataRestrictionsDialog";
					context.Gx_err = 0;
					edtavAttname_Enabled = 0;
					edtavAttvalues_Enabled = 0;
					edtavMetadatarestrictionjson_Enabled = 0;
					WS4R2( ) ;
					if ( ! isAjaxCallMode( ) )
					{
						if ( nDynComponent == 0 )
						{
							// A non-AJAX request that did not come through the dyncomponent branch
							// stops here, so the dialog renders only as a component.
							throw new System.Net.WebException("WebComponent is not allowed to run");
						}
					}
				}
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
					}
					// With no pending redirect location, the collected AJAX commands go out as
					// JSON. Otherwise headers are written and the client is redirected.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
					{
						context.GX_webresponse.AddString(context.getJSONResponse( ));
					}
					else
					{
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc);
						context.DispatchAjaxCommands();
					}
				}
			}
			cleanup();
		}

		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
		}

		/// <summary>
		/// For a top-level page, writes the title, the optional BASE tag, the styles and the
		/// opening body and form. Script sources are added in every case: a short set for non-smart
		/// devices and the SD-specific set otherwise.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.WriteHtmlText( "<title>") ;
				context.SendWebValue( context.GetMessage( "Metadata Restrictions Dialog", "")) ;
				context.WriteHtmlTextNl( "</title>") ;
				if ( StringUtil.Len( sDynURL) > 0 )
				{
					context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
				}
				define_styles( ) ;
			}
			if ( ! context.isSmartDevice( ) )
			{
				context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxcfg.js", "?201492619123874");
			}
			else
			{
				context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxapiSD.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxfxSD.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxhtmlSD.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxtypesSD.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxpopupSD.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxfrmutlSD.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxgridSD.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("JavaScripTableSD.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("rijndaelSD.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxgralSD.js", "?" + context.GetBuildNumber( 78801));
			}
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.CloseHtmlHeader();
				// Keyboard handlers go on the body only when the output is not wrapped inside
				// another response.
				FormProcess = ((nGXWrapped==0) ? " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"" : "");
				context.WriteHtmlText( "<body") ;
				context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;") ;
				context.WriteHtmlText( "\""+FormProcess+">") ;
				context.skipLines(1);
				if ( nGXWrapped != 1 )
				{
					// EVT4R2 reads these three hidden event fields through cgiGet to learn which
					// event was posted.
					context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=" + "\"post\"" + " class=\"Form\" novalidate " + "action=\"" + formatLink("metadatarestrictionsdialog.aspx") + "\">") ;
					GxWebStd.gx_hidden_field( context, "_EventName", "");
					GxWebStd.gx_hidden_field( context, "_EventGridId", "");
					GxWebStd.gx_hidden_field( context, "_EventRowId", "");
				}
			}
		}

		/// <summary>
		/// Writes every piece of state the next request needs into hidden fields named sPrefix plus
		/// a key. STRUP4R0 reads the same names back, so a field added or renamed here must change
		/// there too. Structured values go through the AJAX response when the request is AJAX, and
		/// into hidden SDT fields otherwise.
		/// </summary>
		protected void RenderHtmlCloseForm4R2( )
		{
			// Numbers are formatted with the language's decimal point because STRUP4R0 parses them
			// with the same setting.
			GxWebStd.gx_hidden_field( context, sPrefix+"nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid1), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUITOOLBAR", AV29gxuiToolbar);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUITOOLBAR", AV29gxuiToolbar);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vENABLEDELETEUPDATEBUTTON", StringUtil.BoolToStr( AV18EnableDeleteUpdateButton));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONUPDATE", AV28gxuiButtonUpdate);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONUPDATE", AV28gxuiButtonUpdate);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONDELETE", AV25gxuiButtonDelete);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONDELETE", AV25gxuiButtonDelete);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONINSERT", AV26gxuiButtonInsert);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONINSERT", AV26gxuiButtonInsert);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTON", AV24gxuiButton);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTON", AV24gxuiButton);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV6", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV76GXV6), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONS", AV27gxuiButtons);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONS", AV27gxuiButtons);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vMETADATARESTRICTIONSJSONSERVERINTNAME", StringUtil.RTrim( AV39MetadataRestrictionsJSONServerIntName));
			GxWebStd.gx_hidden_field( context, sPrefix+"vMETAIDSERVERINTNAME", StringUtil.RTrim( AV44MetaIdServerIntName));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMETADATARESTRICTIONSPOPUPPARAMETERS", AV40MetadataRestrictionsPopupParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMETADATARESTRICTIONSPOPUPPARAMETERS", AV40MetadataRestrictionsPopupParameters);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV13ClientSide));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPOPUPCOMMANDEVENTINFO", AV50PopupCommandEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPOPUPCOMMANDEVENTINFO", AV50PopupCommandEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vPOPUPCOMMAND", StringUtil.RTrim( AV66PopupCommand));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOLDVALUES", AV49OldValues);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOLDVALUES", AV49OldValues);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMETADATARESTRICTION", AV33MetadataRestriction);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMETADATARESTRICTION", AV33MetadataRestriction);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMETADATARESTRICTIONPROPERTIESPOPUPPARAMETERS", AV35MetadataRestrictionPropertiesPopupParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMETADATARESTRICTIONPROPERTIESPOPUPPARAMETERS", AV35MetadataRestrictionPropertiesPopupParameters);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vI", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30i), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vTOTRESTRICTIONS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV56TotRestrictions), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMETADATARESTRICTIONS", AV36MetadataRestrictions);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMETADATARESTRICTIONS", AV36MetadataRestrictions);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vRETRIEVINGMETADATAATTRIBUTESMSG", StringUtil.RTrim( AV64RetrievingMetadataAttributesMsg));
			GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV69Pgmname));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSELECTATTRIBUTEPOPUPPARAMETERS", AV53SelectAttributePopupParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSELECTATTRIBUTEPOPUPPARAMETERS", AV53SelectAttributePopupParameters);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vCALCULATINGAVAILABLEVALUESMSG", StringUtil.RTrim( AV12CalculatingAvailableValuesMsg));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSELECTVALUESPOPUPPARAMETERS", AV54SelectValuesPopupParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSELECTVALUESPOPUPPARAMETERS", AV54SelectValuesPopupParameters);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERSELECTATTRIBUTEEVENTINFO", AV6AfterSelectAttributeEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERSELECTATTRIBUTEEVENTINFO", AV6AfterSelectAttributeEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vVALUESNEWRESTRICTION", AV61ValuesNewRestriction);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vVALUESNEWRESTRICTION", AV61ValuesNewRestriction);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERMETADATARESTRICTIONPROPERTIESCHANGEDEVENTINFO", AV5AfterMetadataRestrictionPropertiesChangedEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERMETADATARESTRICTIONPROPERTIESCHANGEDEVENTINFO", AV5AfterMetadataRestrictionPropertiesChangedEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERSELECTVALUESEVENTINFO", AV7AfterSelectValuesEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERSELECTVALUESEVENTINFO", AV7AfterSelectValuesEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERSELECTVALUESDIALOGOPENEDEVENTINFO", AV62AfterSelectValuesDialogOpenedEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERSELECTVALUESDIALOGOPENEDEVENTINFO", AV62AfterSelectValuesDialogOpenedEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERSELECTATTRIBUTEDIALOGOPENEDEVENTINFO", AV63AfterSelectAttributeDialogOpenedEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERSELECTATTRIBUTEDIALOGOPENEDEVENTINFO", AV63AfterSelectAttributeDialogOpenedEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vOLDVALUE", StringUtil.RTrim( AV48OldValue));
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV5", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV75GXV5), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vVALUEFOUND", StringUtil.BoolToStr( AV60ValueFound));
			GxWebStd.gx_hidden_field( context, sPrefix+"vNEWVALUE", StringUtil.RTrim( AV45NewValue));
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV4", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV74GXV4), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNEWVALUES", AV46NewValues);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNEWVALUES", AV46NewValues);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV3", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV73GXV3), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vRESTRICTIONFOUND", StringUtil.BoolToStr( AV51RestrictionFound));
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV70GXV1), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOLDUSERPREFERENCES", AV47OldUserPreferences);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOLDUSERPREFERENCES", AV47OldUserPreferences);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCES", AV57UserPreferences);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCES", AV57UserPreferences);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV58UserPreferencesChangedEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV58UserPreferencesChangedEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vCURRENTPAGEINTERNALNAME", StringUtil.RTrim( AV16CurrentPageInternalName));
			GxWebStd.gx_hidden_field( context, sPrefix+"vCURRENTPAGECLIENT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15CurrentPageClient), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXQUERYERRORS", AV22GXqueryErrors);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXQUERYERRORS", AV22GXqueryErrors);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vROWSPERPAGE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV52RowsPerPage), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMETADATARESTRICTIONSSERVER", AV41MetadataRestrictionsServer);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMETADATARESTRICTIONSSERVER", AV41MetadataRestrictionsServer);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// These grid and layout values are integers formatted with no decimals and no
			// thousands separator, so the text parses back under any decimal setting.
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 3, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Width), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Height), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Nested", StringUtil.RTrim( Gxui_layout1_Nested));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northhidden", StringUtil.RTrim( Gxui_layout1_Northhidden));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southsplit", StringUtil.RTrim( Gxui_layout1_Southsplit));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southmargins", StringUtil.RTrim( Gxui_layout1_Southmargins));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southtitlebar", StringUtil.RTrim( Gxui_layout1_Southtitlebar));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Southheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southminheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Southminheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southmaxheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Southmaxheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Westhidden", StringUtil.RTrim( Gxui_layout1_Westhidden));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Centersplit", StringUtil.RTrim( Gxui_layout1_Centersplit));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Centermargins", StringUtil.RTrim( Gxui_layout1_Centermargins));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Centertitlebar", StringUtil.RTrim( Gxui_layout1_Centertitlebar));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Easthidden", StringUtil.RTrim( Gxui_layout1_Easthidden));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Layout", StringUtil.RTrim( Gxui_panel1_Layout));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Autoheight", StringUtil.RTrim( Gxui_panel1_Autoheight));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Usetoolbar", StringUtil.RTrim( Gxui_panel1_Usetoolbar));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Autoheight", StringUtil.RTrim( subGrid1_Autoheight));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Firsttext", StringUtil.RTrim( subGrid1_Firsttext));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Lasttext", StringUtil.RTrim( subGrid1_Lasttext));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Nexttext", StringUtil.RTrim( subGrid1_Nexttext));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Previoustext", StringUtil.RTrim( subGrid1_Previoustext));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Refreshtext", StringUtil.RTrim( subGrid1_Refreshtext));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKMESSAGE_Caption", StringUtil.RTrim( lblTextblockmessage_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONCANCEL_Tooltiptext", StringUtil.RTrim( bttButtoncancel_Tooltiptext));
			GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONOK_Tooltiptext", StringUtil.RTrim( bttButtonok_Tooltiptext));
			GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONCANCEL_Caption", StringUtil.RTrim( bttButtoncancel_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONOK_Caption", StringUtil.RTrim( bttButtonok_Caption));
			// A component loaded through AJAX needs its own script file added to the response.
			if ( StringUtil.Len( sPrefix) != 0 )
			{
				if ( context.isAjaxRequest( ) )
				{
					context.AddJavascriptSource("metadatarestrictionsdialog.js", "?20149261912412");
				}
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
			define_styles( ) ;
			// Only a top-level page closes the form and document and sends the encryption key,
			// component list, server commands and state.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				SendAjaxEncryptionKey();
				SendComponentObjects();
				SendServerCommands();
				SendState();
				if ( nGXWrapped != 1 )
				{
					context.WriteHtmlTextNl( "</form>") ;
				}
				include_jscripts( ) ;
				context.WriteHtmlTextNl( "</body>") ;
				context.WriteHtmlTextNl( "</html>") ;
			}
		}

		/// <summary>
		/// Writes the dialog skeleton. The opening part is written once per request, guarded by
		/// wbLoad, which wb_table1_15_4R2e sets. The grid's closing part and the bottom tables are
		/// written only when RF4R2 has set wbEnd to 8. sendrow_82 calls this before each row, so
		/// the first row triggers the opening part and later calls add nothing.
		/// </summary>
		protected void WB4R0( )
		{
			// In an AJAX request the HTML below is suppressed, and the grid reaches the client
			// through the AJAX response instead.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					RenderHtmlHeaders( ) ;
				}
				RenderHtmlOpenForm( ) ;
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "metadatarestrictionsdialog.aspx");
					context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
					context.AddJavascriptSource("Shared/ext/ext-all.js", "");
					context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
					context.AddJavascriptSource("Shared/ext/ext-all.js", "");
					context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
					context.AddJavascriptSource("Shared/ext/ext-all.js", "");
					context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
					context.AddJavascriptSource("Shared/ext/ext-all.js", "");
					context.AddJavascriptSource("gxui/gxui-all.js", "");
					context.AddJavascriptSource("gxui/gxui-all.js", "");
					context.AddJavascriptSource("gxui/gxui-all.js", "");
					context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
					context.AddJavascriptSource("gxui/gxui-all.js", "");
				}
				GxWebStd.gx_msg_list( context, "", (int)(context.GX_msglist.DisplayMode), "", "", sPrefix, "false");
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_PANEL1Container\"") ;
				context.WriteHtmlText( "></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_PANEL1ContainerBody\"") ;
				context.WriteHtmlText( " style=\"display:none;\"") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_LAYOUT1Container\"") ;
				context.WriteHtmlText( "></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerNorth\"") ;
				context.WriteHtmlText( " style=\"display:none;\"") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerWest\"") ;
				context.WriteHtmlText( " style=\"display:none;\"") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerCenter\"") ;
				context.WriteHtmlText( " style=\"display:none;\"") ;
				context.WriteHtmlText( ">") ;
				// A wrapped grid is written as a static HTML table with a header row. Otherwise
				// the grid is described as JSON column properties from which the client builds it.
				Grid1Container.SetWrapped(nGXWrapped);
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<div id=\""+sPrefix+"Grid1ContainerDivS\" gxgridid=\"8\">") ;
					sStyleString = "";
					GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", 0);
					/* Subfile titles */
					context.WriteHtmlText( "<tr") ;
					context.WriteHtmlTextNl( ">") ;
					// The title class suffix follows the back-color style. With class "Grid",
					// style 0 gives "GridTitle"; style 1 gives "GridUniformTitle" and uses the
					// shared back color; any other style gives "GridTitle" with a title back style
					// of 1.
					if ( subGrid1_Backcolorstyle == 0 )
					{
						subGrid1_Titlebackstyle = 0;
						if ( StringUtil.Len( subGrid1_Class) > 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"Title";
						}
					}
					else
					{
						subGrid1_Titlebackstyle = 1;
						if ( subGrid1_Backcolorstyle == 1 )
						{
							subGrid1_Titlebackcolor = subGrid1_Allbackcolor;
							if ( StringUtil.Len( subGrid1_Class) > 0 )
							{
								subGrid1_Linesclass = subGrid1_Class+"UniformTitle";
							}
						}
						else
						{
							if ( StringUtil.Len( subGrid1_Class) > 0 )
							{
								subGrid1_Linesclass = subGrid1_Class+"Title";
							}
						}
					}
					context.WriteHtmlText( "<th align=\""+""+"\" "+" width="+StringUtil.LTrim( StringUtil.Str( 26, 4, 0))+"px"+" class=\""+subGrid1_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\" "+" width="+StringUtil.LTrim( StringUtil.Str( 200, 4, 0))+"px"+" class=\""+subGrid1_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
					context.SendWebValue( edtavAttname_Title) ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGrid1_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
					context.SendWebValue( edtavAttvalues_Title) ;
					context.WriteHtmlTextNl( "</th>") ;
					// The per-row JSON column is present but hidden by display:none.
					context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGrid1_Linesclass+"\" "+" style=\""+"display:none;"+"\""+" >") ;
					context.SendWebValue( context.GetMessage( "Metadata Restriction JSON", "")) ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlTextNl( "</tr>") ;
					Grid1Container.AddObjectProperty("GridName", "Grid1");
				}
				else
				{
					Grid1Container.AddObjectProperty("GridName", "Grid1");
					Grid1Container.AddObjectProperty("Class", "Grid");
					Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
					Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
					Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
					Grid1Container.AddObjectProperty("CmpContext", sPrefix);
					Grid1Container.AddObjectProperty("InMasterPage", "false");
					// Four columns in a fixed order: icon, attribute name, values and row JSON.
					// sendrow_82 adds each row's cells in the same order.
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Value", context.convertURL( AV31Icon));
					Grid1Column.AddObjectProperty("Lock", 0);
					Grid1Column.AddObjectProperty("Resizable", -1);
					Grid1Column.AddObjectProperty("Sortable", 0);
					Grid1Column.AddObjectProperty("Hidden", 0);
					Grid1Column.AddObjectProperty("Hideable", -1);
					Grid1Column.AddObjectProperty("MenuDisabled", edtavIcon_Menudisabled);
					Grid1Column.AddObjectProperty("AutoExpand", 0);
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV8AttName));
					Grid1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavAttname_Title));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAttname_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Lock", 0);
					Grid1Column.AddObjectProperty("Resizable", -1);
					Grid1Column.AddObjectProperty("Sortable", 0);
					Grid1Column.AddObjectProperty("Hidden", 0);
					Grid1Column.AddObjectProperty("Hideable", -1);
					Grid1Column.AddObjectProperty("MenuDisabled", edtavAttname_Menudisabled);
					Grid1Column.AddObjectProperty("AutoExpand", 0);
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV10AttValues));
					Grid1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavAttvalues_Title));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAttvalues_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Lock", 0);
					Grid1Column.AddObjectProperty("Resizable", -1);
					Grid1Column.AddObjectProperty("Sortable", 0);
					Grid1Column.AddObjectProperty("Hidden", 0);
					Grid1Column.AddObjectProperty("Hideable", -1);
					Grid1Column.AddObjectProperty("MenuDisabled", edtavAttvalues_Menudisabled);
					Grid1Column.AddObjectProperty("AutoExpand", -1);
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV34MetadataRestrictionJSON));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMetadatarestrictionjson_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Lock", 0);
					Grid1Column.AddObjectProperty("Resizable", -1);
					Grid1Column.AddObjectProperty("Sortable", 0);
					Grid1Column.AddObjectProperty("Hidden", 0);
					Grid1Column.AddObjectProperty("Hideable", -1);
					Grid1Column.AddObjectProperty("MenuDisabled", 0);
					Grid1Column.AddObjectProperty("AutoExpand", 0);
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowselection), 1, 0, ".", "")));
					Grid1Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectioncolor), 9, 0, ".", "")));
					Grid1Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowhovering), 1, 0, ".", "")));
					Grid1Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Hoveringcolor), 9, 0, ".", "")));
					Grid1Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowcollapsing), 1, 0, ".", "")));
					Grid1Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Collapsed), 1, 0, ".", "")));
				}
			}
			// Closing pass. nRC_Grid1 becomes the number of rows written: after rows 1 to 5 the
			// index is 6, so the count is 5.
			if ( wbEnd == 8 )
			{
				wbEnd = 0;
				nRC_Grid1 = (short)(nGXsfl_8_idx-1);
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					// Paging state travels with the grid so the client can send it back on the
					// next refresh.
					Grid1Container.AddObjectProperty("GRID1_nEOF", GRID1_nEOF);
					Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
					sStyleString = " style=\"display:none;\"";
					sStyleString = "";
					context.WriteHtmlText( "<div id=\""+sPrefix+"Grid1ContainerDiv\" "+sStyleString+"></div>") ;
					// In this branch the grid is handed to the AJAX response, and a full page also
					// embeds the grid's JavaScript source in a hidden field.
					context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Grid1", Grid1Container);
					if ( ! isAjaxCallMode( ) )
					{
						GxWebStd.gx_hidden_field( context, sPrefix+"Grid1ContainerData", Grid1Container.ToJavascriptSource());
					}
					if ( context.isAjaxRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, sPrefix+"Grid1ContainerDataV", Grid1Container.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"Grid1ContainerDataV\" value='"+Grid1Container.GridValuesHidden()+"'/>") ;
					}
				}
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerEast\"") ;
				context.WriteHtmlText( " style=\"display:none;\"") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerSouth\"") ;
				context.WriteHtmlText( " style=\"display:none;\"") ;
				context.WriteHtmlText( ">") ;
				wb_table1_15_4R2( true) ;
			}
			else
			{
				wb_table1_15_4R2( false) ;
			}
		}

		/// <summary>
		/// Closes the layout containers, writes the command dispatcher's container, then the eight
		/// single-value edits that hold dialog variables. E114R2, S112 and E124R2 make all eight
		/// invisible, but their values still post back for STRUP4R0 to read.
		/// </summary>
		protected void wb_table1_15_4R2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"DISPATCHERContainer\"") ;
				context.WriteHtmlText( "></div>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 27,'"+sPrefix+"',false,'"+sGXsfl_8_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavAttnamenewrestriction_Internalname, StringUtil.RTrim( AV9AttNameNewRestriction), StringUtil.RTrim( context.localUtil.Format( AV9AttNameNewRestriction, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(27);\"", "", "", "", "", "", edtavAttnamenewrestriction_Jsonclick, 0, ClassString, StyleString, "", edtavAttnamenewrestriction_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_MetadataRestrictionsDialog.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 28,'"+sPrefix+"',false,'"+sGXsfl_8_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavMetadatarestrictionsjsonserver_Internalname, StringUtil.RTrim( AV38MetadataRestrictionsJSONServer), StringUtil.RTrim( context.localUtil.Format( AV38MetadataRestrictionsJSONServer, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(28);\"", "", "", "", "", "", edtavMetadatarestrictionsjsonserver_Jsonclick, 0, ClassString, StyleString, "", edtavMetadatarestrictionsjsonserver_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_MetadataRestrictionsDialog.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 29,'"+sPrefix+"',false,'"+sGXsfl_8_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The page-number edits use the ZZZ9 picture and an integer check on blur,
				// matching the 0..9999 range that STRUP4R0 accepts.
				GxWebStd.gx_single_line_edit( context, edtavMaxpages_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32MaxPages), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV32MaxPages), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(29);\"", "", "", "", "", "", edtavMaxpages_Jsonclick, 0, ClassString, StyleString, "", edtavMaxpages_Visible, 1, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_MetadataRestrictionsDialog.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 30,'"+sPrefix+"',false,'"+sGXsfl_8_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavCurrentpage_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14CurrentPage), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV14CurrentPage), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(30);\"", "", "", "", "", "", edtavCurrentpage_Jsonclick, 0, ClassString, StyleString, "", edtavCurrentpage_Visible, 1, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_MetadataRestrictionsDialog.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'"+sPrefix+"',false,'"+sGXsfl_8_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavMetadatarestrictionsjson_Internalname, StringUtil.RTrim( AV37MetadataRestrictionsJSON), StringUtil.RTrim( context.localUtil.Format( AV37MetadataRestrictionsJSON, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(31);\"", "", "", "", "", "", edtavMetadatarestrictionsjson_Jsonclick, 0, ClassString, StyleString, "", edtavMetadatarestrictionsjson_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_MetadataRestrictionsDialog.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 32,'"+sPrefix+"',false,'"+sGXsfl_8_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavMetaidserver_Internalname, StringUtil.RTrim( AV43MetaIdServer), StringUtil.RTrim( context.localUtil.Format( AV43MetaIdServer, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(32);\"", "", "", "", "", "", edtavMetaidserver_Jsonclick, 0, ClassString, StyleString, "", edtavMetaidserver_Visible, 1, 0, "text", "", 36, "chr", 1, "row", 36, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_MetadataRestrictionsDialog.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 33,'"+sPrefix+"',false,'"+sGXsfl_8_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavMetaid_Internalname, StringUtil.RTrim( AV42MetaId), StringUtil.RTrim( context.localUtil.Format( AV42MetaId, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(33);\"", "", "", "", "", "", edtavMetaid_Jsonclick, 0, ClassString, StyleString, "", edtavMetaid_Visible, 1, 0, "text", "", 36, "chr", 1, "row", 36, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_MetadataRestrictionsDialog.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 34,'"+sPrefix+"',false,'"+sGXsfl_8_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavSelectedattname_Internalname, StringUtil.RTrim( AV65SelectedAttName), StringUtil.RTrim( context.localUtil.Format( AV65SelectedAttName, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(34);\"", "", "", "", "", "", edtavSelectedattname_Jsonclick, 0, ClassString, StyleString, "", edtavSelectedattname_Visible, 1, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_MetadataRestrictionsDialog.htm");
			}
			// Marks the opening part as written, which stops later WB4R0 calls from writing it
			// again.
			wbLoad = true;
		}

		/// <summary>
		/// Resets the render flags. A top-level page also adds meta tags and clears any pending
		/// redirect, user return and handled event. STRUP4R0 runs here at most once, either for a
		/// page or for a component being drawn.
		/// </summary>
		protected void START4R2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				Form.Meta.addItem("generator", "GeneXus C# 10_2_6-78801", 0) ;
				Form.Meta.addItem("description", context.GetMessage( "Metadata Restrictions Dialog", ""), 0) ;
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					sXEvt = cgiGet( "_EventName");
					if ( ! ( GetJustCreated() || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
					{
					}
				}
			}
			wbErr = false;
			if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
			{
				if ( nDoneStart == 0 )
				{
					STRUP4R0( ) ;
				}
			}
		}

		protected void WS4R2( )
		{
			START4R2( ) ;
			EVT4R2( ) ;
		}

		/// <summary>
		/// Dispatches a posted event for this instance. The event name is a type letter followed by
		/// the name. A name ending in "." is form-level; otherwise the last four characters give
		/// the grid row. Example: "EGRID1.LOAD.0003" loses the "E" and splits into "GRID1.LOAD."
		/// and "0003". Row 3 is selected, its cells are read from its _0003 controls, and the
		/// trailing "." is stripped to match GRID1.LOAD.
		/// </summary>
		protected void EVT4R2( )
		{
			sXEvt = cgiGet( "_EventName");
			// Runs only for a POST that is not a newly created component. For a component, the
			// event name must also contain its prefix.
			if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated() && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					if ( context.wbHandled == 0 )
					{
						if ( StringUtil.Len( sPrefix) == 0 )
						{
							// For a component, sEvt was set by componentprocess instead of being
							// read here.
							sEvt = cgiGet( "_EventName");
							EvtGridId = cgiGet( "_EventGridId");
							EvtRowId = cgiGet( "_EventRowId");
						}
						if ( StringUtil.Len( sEvt) > 0 )
						{
							sEvtType = StringUtil.Left( sEvt, 1);
							sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										// A component may reach an event before its start routine
										// has run, so STRUP4R0 runs first to restore its state.
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP4R0( ) ;
										}
										if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP4R0( ) ;
										}
										if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												GX_FocusControl = edtavAttnamenewrestriction_Internalname;
												context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "GRID1PAGING") == 0 )
									{
										context.wbHandled = 1;
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP4R0( ) ;
										}
										// The paging direction comes from its own hidden field;
										// any other value leaves the offset unchanged.
										sEvt = cgiGet( sPrefix+"GRID1PAGING");
										if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
										{
											subgrid1_firstpage( ) ;
										}
										else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
										{
											subgrid1_previouspage( ) ;
										}
										else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
										{
											subgrid1_nextpage( ) ;
										}
										else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
										{
											subgrid1_lastpage( ) ;
										}
										dynload_actions( ) ;
									}
								}
								else
								{
									sEvtType = StringUtil.Right( sEvt, 4);
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
									// Row events: the accepted names are matched by prefix before
									// the row suffix is parsed.
									if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "GRID1.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
									{
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP4R0( ) ;
										}
										// Takes the row index from the suffix and rebuilds all
										// four row control names, so that cgiGet reads that row's
										// posted cells.
										nGXsfl_8_idx = (short)(NumberUtil.Val( sEvtType, "."));
										sGXsfl_8_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_8_idx), 4, 0), 4, "0");
										edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_8_idx;
										edtavAttname_Internalname = sPrefix+"vATTNAME_"+sGXsfl_8_idx;
										edtavAttvalues_Internalname = sPrefix+"vATTVALUES_"+sGXsfl_8_idx;
										edtavMetadatarestrictionjson_Internalname = sPrefix+"vMETADATARESTRICTIONJSON_"+sGXsfl_8_idx;
										AV31Icon = cgiGet( edtavIcon_Internalname);
										AV8AttName = cgiGet( edtavAttname_Internalname);
										AV10AttValues = cgiGet( edtavAttvalues_Internalname);
										AV34MetadataRestrictionJSON = cgiGet( edtavMetadatarestrictionjson_Internalname);
										sEvtType = StringUtil.Right( sEvt, 1);
										if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
										{
											sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
											if ( StringUtil.StrCmp(sEvt, "START") == 0 )
											{
												if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														GX_FocusControl = edtavAttnamenewrestriction_Internalname;
														context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
														/* Execute user event: E114R2 */
														E114R2 ();
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
											{
												if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														GX_FocusControl = edtavAttnamenewrestriction_Internalname;
														context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
														/* Execute user event: E124R2 */
														E124R2 ();
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "GRID1.LOAD") == 0 )
											{
												if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														GX_FocusControl = edtavAttnamenewrestriction_Internalname;
														context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
														/* Execute user event: E134R2 */
														E134R2 ();
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
											{
												if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														if ( ! wbErr )
														{
															Rfr0gs = false;
															if ( ! Rfr0gs )
															{
															}
															dynload_actions( ) ;
														}
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
											{
												if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														GX_FocusControl = edtavAttnamenewrestriction_Internalname;
														context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
											{
												if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
												{
													STRUP4R0( ) ;
												}
												if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														GX_FocusControl = edtavAttnamenewrestriction_Internalname;
														context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
													}
												}
											}
										}
										else
										{
										}
									}
								}
							}
							// Once an event name is present, the event counts as handled whether
							// or not a branch matched.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Finishes a render. Unless a redirect is pending it refreshes, and it writes the closing
		/// hidden state only if that refresh did not ask for a redirect.
		/// </summary>
		protected void WE4R2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh();
				if ( ! GxWebStd.gx_redirect( context) )
				{
					RenderHtmlCloseForm4R2( ) ;
				}
			}
		}

		/// <summary>
		/// Runs once per instance. A top-level page without a GX_SESSION_ID cookie gets one holding
		/// the encryption key encrypted with the server key, and GXKey is then decrypted from that
		/// cookie. A full request also puts the focus on the new-restriction attribute edit.
		/// </summary>
		protected void PA4R2( )
		{
			if ( nDonePA == 0 )
			{
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					initialize_properties( ) ;
				}
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", GeneXus.Encryption.Crypto.Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0 );
					}
				}
				GXKey = GeneXus.Encryption.Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavAttnamenewrestriction_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Answers the client's new-row request by sending rows from the start index up to
		/// nRC_Grid1, then returning the grid as JavaScript. The parameters hide the fields of the
		/// same names: the loop advances its parameter copy while sendrow_82 advances the field.
		/// Both start from the values INITWEB parsed. On the last page the index wraps to 1 once it
		/// passes the page size; with 20 rows per page, 21 becomes 1.
		/// </summary>
		protected void gxnrGrid1_newrow( short nRC_Grid1 ,
												short nGXsfl_8_idx ,
												String sGXsfl_8_idx ,
												String sPrefix )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_8_idx;
			edtavAttname_Internalname = sPrefix+"vATTNAME_"+sGXsfl_8_idx;
			edtavAttvalues_Internalname = sPrefix+"vATTVALUES_"+sGXsfl_8_idx;
			edtavMetadatarestrictionjson_Internalname = sPrefix+"vMETADATARESTRICTIONJSON_"+sGXsfl_8_idx;
			while ( ( nGXsfl_8_idx <= nRC_Grid1 ) )
			{
				sendrow_82( ) ;
				nGXsfl_8_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_8_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_8_idx+1));
				sGXsfl_8_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_8_idx), 4, 0), 4, "0");
				edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_8_idx;
				edtavAttname_Internalname = sPrefix+"vATTNAME_"+sGXsfl_8_idx;
				edtavAttvalues_Internalname = sPrefix+"vATTVALUES_"+sGXsfl_8_idx;
				edtavMetadatarestrictionjson_Internalname = sPrefix+"vMETADATARESTRICTIONJSON_"+sGXsfl_8_idx;
			}
			context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
		}

		/// <summary>
		/// Answers the client's grid refresh. The parameters hide the fields of the same names, and
		/// RF4R2 reads the fields, which INITWEB has already filled with the same values; only the
		/// page size is copied here. Messages raised during the refresh collect in the local list
		/// and are saved under the prefix. The caller's list is restored before the JSON is
		/// written.
		/// </summary>
		protected void gxgrGrid1_refresh( int Grid1_PageSize8 ,
												 SdtgxuiToolbar AV29gxuiToolbar ,
												 String AV38MetadataRestrictionsJSONServer ,
												 String AV69Pgmname ,
												 IGxCollection AV22GXqueryErrors ,
												 short AV14CurrentPage ,
												 short AV52RowsPerPage ,
												 IGxCollection AV41MetadataRestrictionsServer ,
												 String AV43MetaIdServer ,
												 String sPrefix )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			subGrid1_Rows = (short)(Grid1_PageSize8);
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			RF4R2( ) ;
			/* End function gxgrGrid1_refresh */
			SaveComponentMsgList(sPrefix);
			context.GX_msglist= BackMsgLst;
			context.GX_webresponse.AddString(context.getJSONResponse( ));
		}

		protected void Refresh( )
		{
			RF4R2( ) ;
		}

		/// <summary>
		/// Rebuilds the grid from row 1. It runs the refresh handler, then the load handler unless
		/// the refresh asked for a redirect or return, and finally WB4R0 with wbEnd 8 to close the
		/// grid.
		/// </summary>
		protected void RF4R2( )
		{
			Grid1Container.AddObjectProperty("GridName", "Grid1");
			Grid1Container.AddObjectProperty("CmpContext", sPrefix);
			Grid1Container.AddObjectProperty("InMasterPage", "false");
			Grid1Container.PageSize = subGrid1_Recordsperpage( );
			wbStart = 8;
			nGXsfl_8_idx = 1;
			sGXsfl_8_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_8_idx), 4, 0), 4, "0");
			edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_8_idx;
			edtavAttname_Internalname = sPrefix+"vATTNAME_"+sGXsfl_8_idx;
			edtavAttvalues_Internalname = sPrefix+"vATTVALUES_"+sGXsfl_8_idx;
			edtavMetadatarestrictionjson_Internalname = sPrefix+"vMETADATARESTRICTIONJSON_"+sGXsfl_8_idx;
			/*  Sending Event outputs  */
			/* Execute user event: E124R2 */
			E124R2 ();
			if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
			{
				edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_8_idx;
				edtavAttname_Internalname = sPrefix+"vATTNAME_"+sGXsfl_8_idx;
				edtavAttvalues_Internalname = sPrefix+"vATTVALUES_"+sGXsfl_8_idx;
				edtavMetadatarestrictionjson_Internalname = sPrefix+"vMETADATARESTRICTIONJSON_"+sGXsfl_8_idx;
				/* Execute user event: E134R2 */
				E134R2 ();
				// If the load passed over records but wrote none (the row index is still 1), the
				// offset lies beyond them, so the grid moves to the first page and loads again.
				// Example: GRID1_nFirstRecordOnPage 40 with only records 0 to 19 considered leaves
				// every record outside the window, so the load restarts at offset 0.
				if ( ( GRID1_nCurrentRecord > 0 ) && ( GRID1_nGridOutOfScope == 0 ) && ( nGXsfl_8_idx == 1 ) )
				{
					GRID1_nCurrentRecord = 0;
					GRID1_nGridOutOfScope = 1;
					subgrid1_firstpage( ) ;
					/* Execute user event: E134R2 */
					E134R2 ();
				}
				wbEnd = 8;
				WB4R0( ) ;
			}
		}

		/// <summary>
		/// Rounds the record count up to whole pages: 45 records at 20 per page gives 2 remainder
		/// 5, so 3 pages. With the -1 that subGrid1_Recordcount returns and 20 rows per page, the
		/// remainder is -1, the quotient truncates to 0, and the result is 1.
		/// </summary>
		protected int subGrid1_Pagecount( )
		{
			GRID1_nRecordCount = subGrid1_Recordcount( );
			if ( ((int)((GRID1_nRecordCount) % (subGrid1_Recordsperpage( )))) == 0 )
			{
				return (int)(NumberUtil.Int( (long)(GRID1_nRecordCount/ (decimal)(subGrid1_Recordsperpage( )))));
			}
			return (int)(NumberUtil.Int( (long)(GRID1_nRecordCount/ (decimal)(subGrid1_Recordsperpage( ))))+1);
		}

		protected int subGrid1_Recordcount( )
		{
			return -1 ;
		}

		/// <summary>
		/// Page size, or -1 when subGrid1_Rows is 0. sendrow_82 and E134R2 treat 0 rows as no
		/// limit.
		/// </summary>
		protected int subGrid1_Recordsperpage( )
		{
			if ( subGrid1_Rows > 0 )
			{
				return subGrid1_Rows*1 ;
			}
			else
			{
				return -1 ;
			}
		}

		protected int subGrid1_Currentpage( )
		{
			return -1 ;
		}

		/// <summary>
		/// Paging methods move only GRID1_nFirstRecordOnPage or flags; the rows change on the next
		/// load. Their short results report what happened: 0 for moved, 2 for already at the first
		/// page, 3 for last page requested.
		/// </summary>
		protected short subgrid1_firstpage( )
		{
			GRID1_nFirstRecordOnPage = 0;
			return (short)(0) ;
		}

		/// <summary>
		/// Advances one page only when the last load found records past the current page
		/// (GRID1_nEOF 0). At 20 rows per page, offset 20 becomes 40.
		/// </summary>
		protected short subgrid1_nextpage( )
		{
			if ( GRID1_nEOF == 0 )
			{
				GRID1_nFirstRecordOnPage = (int)(GRID1_nFirstRecordOnPage+subGrid1_Recordsperpage( ));
			}
			return (short)(0) ;
		}

		/// <summary>
		/// Steps back only when at least one full page comes before. From offset 10 with 20 per
		/// page it stays put and returns 2.
		/// </summary>
		protected short subgrid1_previouspage( )
		{
			if ( GRID1_nFirstRecordOnPage >= subGrid1_Recordsperpage( ) )
			{
				GRID1_nFirstRecordOnPage = (int)(GRID1_nFirstRecordOnPage-subGrid1_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			return (short)(0) ;
		}

		/// <summary>
		/// Leaves the offset alone and sets subGrid1_Islastpage, which makes E134R2 emit every
		/// record it meets.
		/// </summary>
		protected short subgrid1_lastpage( )
		{
			subGrid1_Islastpage = 1;
			return (short)(3) ;
		}

		/// <summary>
		/// Turns a one-based page number into an offset: page 3 at 20 rows gives 40. Zero or a
		/// negative number goes to 0.
		/// </summary>
		protected int subgrid1_gotopage( int nPageNo )
		{
			if ( nPageNo > 0 )
			{
				GRID1_nFirstRecordOnPage = (int)(subGrid1_Recordsperpage( )*(nPageNo-1));
			}
			else
			{
				GRID1_nFirstRecordOnPage = 0;
			}
			return 0 ;
		}

		/// <summary>
		/// Start-up and state restore. The start handler E114R2 runs first while wbGlbDoneStart is
		/// 0. Then, on a POST that is not a new component, every hidden field and edit written by
		/// RenderHtmlCloseForm4R2 and wb_table1_15_4R2e is read back. Posted values thus replace
		/// the defaults E114R2 just set, such as current page 1.
		/// </summary>
		protected void STRUP4R0( )
		{
			/* Before Start, stand alone formulas. */
			AV69Pgmname = "MetadataRestrictionsDialog";
			context.Gx_err = 0;
			edtavAttname_Enabled = 0;
			edtavAttvalues_Enabled = 0;
			edtavMetadatarestrictionjson_Enabled = 0;
			context.wbGlbDoneStart = 0;
			/* Execute user event: E114R2 */
			E114R2 ();
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			sXEvt = cgiGet( "_EventName");
			if ( ! ( GetJustCreated() || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
			{
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUITOOLBAR"), AV29gxuiToolbar);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONUPDATE"), AV28gxuiButtonUpdate);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONDELETE"), AV25gxuiButtonDelete);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONINSERT"), AV26gxuiButtonInsert);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTON"), AV24gxuiButton);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONS"), AV27gxuiButtons);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMETADATARESTRICTIONSPOPUPPARAMETERS"), AV40MetadataRestrictionsPopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPOPUPCOMMANDEVENTINFO"), AV50PopupCommandEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDVALUES"), AV49OldValues);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMETADATARESTRICTION"), AV33MetadataRestriction);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMETADATARESTRICTIONPROPERTIESPOPUPPARAMETERS"), AV35MetadataRestrictionPropertiesPopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMETADATARESTRICTIONS"), AV36MetadataRestrictions);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSELECTATTRIBUTEPOPUPPARAMETERS"), AV53SelectAttributePopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSELECTVALUESPOPUPPARAMETERS"), AV54SelectValuesPopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERSELECTATTRIBUTEEVENTINFO"), AV6AfterSelectAttributeEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vVALUESNEWRESTRICTION"), AV61ValuesNewRestriction);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERMETADATARESTRICTIONPROPERTIESCHANGEDEVENTINFO"), AV5AfterMetadataRestrictionPropertiesChangedEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERSELECTVALUESEVENTINFO"), AV7AfterSelectValuesEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERSELECTVALUESDIALOGOPENEDEVENTINFO"), AV62AfterSelectValuesDialogOpenedEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERSELECTATTRIBUTEDIALOGOPENEDEVENTINFO"), AV63AfterSelectAttributeDialogOpenedEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNEWVALUES"), AV46NewValues);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDUSERPREFERENCES"), AV47OldUserPreferences);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCES"), AV57UserPreferences);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), AV58UserPreferencesChangedEventInfo);
				/* Read saved values. */
				AV9AttNameNewRestriction = cgiGet( edtavAttnamenewrestriction_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9AttNameNewRestriction", AV9AttNameNewRestriction);
				AV38MetadataRestrictionsJSONServer = cgiGet( edtavMetadatarestrictionsjsonserver_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV38MetadataRestrictionsJSONServer", AV38MetadataRestrictionsJSONServer);
				// A page value outside 0..9999 adds the bad-number message, focuses the edit,
				// stores 0 and sets wbErr, which stops the event handlers in EVT4R2. Valid input
				// is parsed with the language's decimal and thousands separators.
				if ( ( context.localUtil.CToN( cgiGet( edtavMaxpages_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMaxpages_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMAXPAGES");
					GX_FocusControl = edtavMaxpages_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV32MaxPages = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV32MaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32MaxPages), 4, 0)));
				}
				else
				{
					AV32MaxPages = (short)(context.localUtil.CToN( cgiGet( edtavMaxpages_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV32MaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32MaxPages), 4, 0)));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCURRENTPAGE");
					GX_FocusControl = edtavCurrentpage_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV14CurrentPage = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV14CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV14CurrentPage), 4, 0)));
				}
				else
				{
					AV14CurrentPage = (short)(context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV14CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV14CurrentPage), 4, 0)));
				}
				AV37MetadataRestrictionsJSON = cgiGet( edtavMetadatarestrictionsjson_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV37MetadataRestrictionsJSON", AV37MetadataRestrictionsJSON);
				AV43MetaIdServer = cgiGet( edtavMetaidserver_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV43MetaIdServer", AV43MetaIdServer);
				AV42MetaId = cgiGet( edtavMetaid_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV42MetaId", AV42MetaId);
				AV65SelectedAttName = cgiGet( edtavSelectedattname_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV65SelectedAttName", AV65SelectedAttName);
				/* Read subfile selected row values. */
				/* Read hidden variables. */
				nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_Grid1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV18EnableDeleteUpdateButton = StringUtil.StrToBool( cgiGet( sPrefix+"vENABLEDELETEUPDATEBUTTON"));
				AV76GXV6 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV6"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV39MetadataRestrictionsJSONServerIntName = cgiGet( sPrefix+"vMETADATARESTRICTIONSJSONSERVERINTNAME");
				AV44MetaIdServerIntName = cgiGet( sPrefix+"vMETAIDSERVERINTNAME");
				AV13ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
				AV66PopupCommand = cgiGet( sPrefix+"vPOPUPCOMMAND");
				AV30i = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vI"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV56TotRestrictions = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vTOTRESTRICTIONS"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV64RetrievingMetadataAttributesMsg = cgiGet( sPrefix+"vRETRIEVINGMETADATAATTRIBUTESMSG");
				AV69Pgmname = cgiGet( sPrefix+"vPGMNAME");
				AV12CalculatingAvailableValuesMsg = cgiGet( sPrefix+"vCALCULATINGAVAILABLEVALUESMSG");
				AV48OldValue = cgiGet( sPrefix+"vOLDVALUE");
				AV75GXV5 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV5"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV60ValueFound = StringUtil.StrToBool( cgiGet( sPrefix+"vVALUEFOUND"));
				AV45NewValue = cgiGet( sPrefix+"vNEWVALUE");
				AV74GXV4 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV4"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV73GXV3 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV3"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV51RestrictionFound = StringUtil.StrToBool( cgiGet( sPrefix+"vRESTRICTIONFOUND"));
				AV70GXV1 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV16CurrentPageInternalName = cgiGet( sPrefix+"vCURRENTPAGEINTERNALNAME");
				AV15CurrentPageClient = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vCURRENTPAGECLIENT"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				GRID1_nFirstRecordOnPage = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GRID1_nFirstRecordOnPage"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRID1_nEOF"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				subGrid1_Rows = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRID1_Rows"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Width = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Width"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Height = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Height"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Nested = cgiGet( sPrefix+"GXUI_LAYOUT1_Nested");
				Gxui_layout1_Northhidden = cgiGet( sPrefix+"GXUI_LAYOUT1_Northhidden");
				Gxui_layout1_Southsplit = cgiGet( sPrefix+"GXUI_LAYOUT1_Southsplit");
				Gxui_layout1_Southmargins = cgiGet( sPrefix+"GXUI_LAYOUT1_Southmargins");
				Gxui_layout1_Southtitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Southtitlebar");
				Gxui_layout1_Southheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Southheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Southminheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Southminheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Southmaxheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Southmaxheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Westhidden = cgiGet( sPrefix+"GXUI_LAYOUT1_Westhidden");
				Gxui_layout1_Centersplit = cgiGet( sPrefix+"GXUI_LAYOUT1_Centersplit");
				Gxui_layout1_Centermargins = cgiGet( sPrefix+"GXUI_LAYOUT1_Centermargins");
				Gxui_layout1_Centertitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Centertitlebar");
				Gxui_layout1_Easthidden = cgiGet( sPrefix+"GXUI_LAYOUT1_Easthidden");
				Gxui_panel1_Layout = cgiGet( sPrefix+"GXUI_PANEL1_Layout");
				Gxui_panel1_Autoheight = cgiGet( sPrefix+"GXUI_PANEL1_Autoheight");
				Gxui_panel1_Usetoolbar = cgiGet( sPrefix+"GXUI_PANEL1_Usetoolbar");
				subGrid1_Autoheight = cgiGet( sPrefix+"GRID1_Autoheight");
				subGrid1_Firsttext = cgiGet( sPrefix+"GRID1_Firsttext");
				subGrid1_Lasttext = cgiGet( sPrefix+"GRID1_Lasttext");
				subGrid1_Nexttext = cgiGet( sPrefix+"GRID1_Nexttext");
				subGrid1_Previoustext = cgiGet( sPrefix+"GRID1_Previoustext");
				subGrid1_Refreshtext = cgiGet( sPrefix+"GRID1_Refreshtext");
				lblTextblockmessage_Caption = cgiGet( sPrefix+"TEXTBLOCKMESSAGE_Caption");
				bttButtoncancel_Tooltiptext = cgiGet( sPrefix+"BUTTONCANCEL_Tooltiptext");
				bttButtonok_Tooltiptext = cgiGet( sPrefix+"BUTTONOK_Tooltiptext");
				bttButtoncancel_Caption = cgiGet( sPrefix+"BUTTONCANCEL_Caption");
				bttButtonok_Caption = cgiGet( sPrefix+"BUTTONOK_Caption");
				// The grid's _ROW field names the selected row. When it is above 0, that row's
				// four cells are read into the row variables.
				nGXsfl_8_idx = (short)(context.localUtil.CToN( cgiGet( subGrid1_Internalname+"_ROW"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				sGXsfl_8_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_8_idx), 4, 0), 4, "0");
				edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_8_idx;
				edtavAttname_Internalname = sPrefix+"vATTNAME_"+sGXsfl_8_idx;
				edtavAttvalues_Internalname = sPrefix+"vATTVALUES_"+sGXsfl_8_idx;
				edtavMetadatarestrictionjson_Internalname = sPrefix+"vMETADATARESTRICTIONJSON_"+sGXsfl_8_idx;
				if ( nGXsfl_8_idx > 0 )
				{
					AV31Icon = cgiGet( edtavIcon_Internalname);
					AV8AttName = cgiGet( edtavAttname_Internalname);
					AV10AttValues = cgiGet( edtavAttvalues_Internalname);
					AV34MetadataRestrictionJSON = cgiGet( edtavMetadatarestrictionjson_Internalname);
				}
				GXKey = GeneXus.Encryption.Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		protected void GXStart( )
		{
			/* Execute user event: E114R2 */
			E114R2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start handler, traced at start and end. It sets the paging defaults (S112) and disables
		/// the column menus (S122). It also hides the two metadata id edits and records the server
		/// id edit's name so it reaches the client in vMETAIDSERVERINTNAME.
		/// </summary>
		protected void E114R2( )
		{
			/* Start Routine */
			new trace(context).execute( AV69Pgmname, "Start", "Start") ;
			S112( ) ;
			if (returnInSub) return;
			S122( ) ;
			if (returnInSub) return;
			edtavMetaid_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMetaid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavMetaid_Visible), 5, 0)));
			edtavMetaidserver_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMetaidserver_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavMetaidserver_Visible), 5, 0)));
			AV44MetaIdServerIntName = edtavMetaidserver_Internalname;
			new trace(context).execute( AV69Pgmname, "Start", "End") ;
		}

		/// <summary>
		/// Hides the paging and new-restriction edits and starts on page 1 of 20 rows. Copying the
		/// row count into subGrid1_Rows makes the grid page match the list page.
		/// </summary>
		protected void S112( )
		{
			edtavCurrentpage_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCurrentpage_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCurrentpage_Visible), 5, 0)));
			AV16CurrentPageInternalName = edtavCurrentpage_Internalname;
			edtavAttnamenewrestriction_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavAttnamenewrestriction_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavAttnamenewrestriction_Visible), 5, 0)));
			edtavMaxpages_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMaxpages_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavMaxpages_Visible), 5, 0)));
			AV52RowsPerPage = 20;
			AV14CurrentPage = 1;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV14CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV14CurrentPage), 4, 0)));
			AV15CurrentPageClient = 1;
			subGrid1_Rows = AV52RowsPerPage;
		}

		/// <summary>
		/// Turns off the column menus of the three visible columns. The flags reach the client with
		/// the grid's column properties.
		/// </summary>
		protected void S122( )
		{
			edtavIcon_Menudisabled = StringUtil.BoolToStr( true);
			edtavAttname_Menudisabled = StringUtil.BoolToStr( true);
			edtavAttvalues_Menudisabled = StringUtil.BoolToStr( true);
		}

		/// <summary>
		/// Refresh handler. It rebuilds the toolbar from metadatarestrictionstoolbar through a
		/// temporary, because the call fills an out parameter. It sets the layout height to 310 and
		/// hides the JSON and selected-attribute edits. Then it sets the captions (S132) and grid
		/// texts (S142) from the message lookup.
		/// </summary>
		protected void E124R2( )
		{
			/* Refresh Routine */
			new trace(context).execute( AV69Pgmname, "Refresh", "Start") ;
			GXt_SdtgxuiToolbar1 = AV29gxuiToolbar;
			new metadatarestrictionstoolbar(context ).execute( out  GXt_SdtgxuiToolbar1) ;
			AV29gxuiToolbar = GXt_SdtgxuiToolbar1;
			Gxui_layout1_Height = 310;
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_layout1_Internalname, "Height", StringUtil.LTrim( StringUtil.Str( (decimal)(Gxui_layout1_Height), 9, 0)));
			edtavMetadatarestrictionsjson_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMetadatarestrictionsjson_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavMetadatarestrictionsjson_Visible), 5, 0)));
			edtavMetadatarestrictionsjsonserver_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMetadatarestrictionsjsonserver_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavMetadatarestrictionsjsonserver_Visible), 5, 0)));
			AV39MetadataRestrictionsJSONServerIntName = edtavMetadatarestrictionsjsonserver_Internalname;
			edtavSelectedattname_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavSelectedattname_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavSelectedattname_Visible), 5, 0)));
			/* Execute user subroutine: S132 */
			S132 ();
			if (returnInSub) return;
			/* Execute user subroutine: S142 */
			S142 ();
			if (returnInSub) return;
			new trace(context).execute( AV69Pgmname, "Refresh", "End") ;
		}

		/// <summary>
		/// Sets the OK and Cancel captions from the message lookup, uses them as tooltips, clears
		/// the message label and loads the two wait messages. Each toolbar button, taken one-based,
		/// gets a looked-up text when its Id is Insert, Delete or Update. Every button's tooltip is
		/// then set to its text, so buttons with other Ids keep their text and copy it into the
		/// tooltip.
		/// </summary>
		protected void S132( )
		{
			bttButtonok_Caption = context.GetMessage( "GXQUERY_MSG_OK", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Caption", bttButtonok_Caption);
			bttButtoncancel_Caption = context.GetMessage( "GXQUERY_MSG_Cancel", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtoncancel_Internalname, "Caption", bttButtoncancel_Caption);
			bttButtonok_Tooltiptext = bttButtonok_Caption;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Tooltiptext", bttButtonok_Tooltiptext);
			bttButtoncancel_Tooltiptext = bttButtoncancel_Caption;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtoncancel_Internalname, "Tooltiptext", bttButtoncancel_Tooltiptext);
			lblTextblockmessage_Caption = "";
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockmessage_Internalname, "Caption", lblTextblockmessage_Caption);
			AV12CalculatingAvailableValuesMsg = context.GetMessage( "Calculating available values. Please wait...", "");
			AV64RetrievingMetadataAttributesMsg = context.GetMessage( "GXQUERY_MSG_RetrievingMetadataAttributesPleaseWait", "");
			AV27gxuiButtons = AV29gxuiToolbar.gxTpr_Buttons;
			AV70GXV1 = 1;
			while ( AV70GXV1 <= AV27gxuiButtons.Count )
			{
				AV24gxuiButton = ((SdtgxuiButton)AV27gxuiButtons.Item(AV70GXV1));
				if ( StringUtil.StrCmp(AV24gxuiButton.gxTpr_Id, "Insert") == 0 )
				{
					AV24gxuiButton.gxTpr_Text = context.GetMessage( "Insert", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV24gxuiButton", AV24gxuiButton);
				}
				else if ( StringUtil.StrCmp(AV24gxuiButton.gxTpr_Id, "Delete") == 0 )
				{
					AV24gxuiButton.gxTpr_Text = context.GetMessage( "Delete", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV24gxuiButton", AV24gxuiButton);
				}
				else if ( StringUtil.StrCmp(AV24gxuiButton.gxTpr_Id, "Update") == 0 )
				{
					AV24gxuiButton.gxTpr_Text = context.GetMessage( "Update", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV24gxuiButton", AV24gxuiButton);
				}
				AV24gxuiButton.gxTpr_Tooltip = AV24gxuiButton.gxTpr_Text;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV24gxuiButton", AV24gxuiButton);
				AV70GXV1 = (int)(AV70GXV1+1);
			}
		}

		/// <summary>
		/// Replaces the column titles and pager texts set in initialize_properties with messages
		/// looked up for the current language.
		/// </summary>
		protected void S142( )
		{
			edtavAttname_Title = context.GetMessage( "Attribute", "");
			edtavAttvalues_Title = context.GetMessage( "Values", "");
			subGrid1_Refreshtext = context.GetMessage( "Refresh", "");
			subGrid1_Firsttext = context.GetMessage( "First page", "");
			subGrid1_Previoustext = context.GetMessage( "Previous page", "");
			subGrid1_Nexttext = context.GetMessage( "Next page", "");
			subGrid1_Lasttext = context.GetMessage( "Last page", "");
		}

		/// <summary>
		/// Load handler; nothing loads when the server JSON is empty or "[]". Otherwise it fetches
		/// the design model for AV43MetaIdServer, parses the restrictions, and lets
		/// calculatepagingparameters pick the page's start and end indexes. Each index still within
		/// the list yields one row: the attribute name, its values formatted by type and joined
		/// with ", ", and the restriction's own JSON. Every row uses the same icon.
		/// </summary>
		private void E134R2( )
		{
			/* Load Routine */
			new trace(context).execute( AV69Pgmname, "Load", "Start") ;
			if ( ( StringUtil.StrCmp(AV38MetadataRestrictionsJSONServer, "") != 0 ) && ( StringUtil.StrCmp(AV38MetadataRestrictionsJSONServer, "[]") != 0 ) )
			{
				new getgxcontext(context ).execute( out  GxContext) ;
				GXt_SdtGxKBModel2 = AV17DesignModel;
				new getdesignmodel(context ).execute(  AV43MetaIdServer,  GxContext, out  GXt_SdtGxKBModel2) ;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV43MetaIdServer", AV43MetaIdServer);
				AV17DesignModel = GXt_SdtGxKBModel2;
				AV41MetadataRestrictionsServer.FromJSonString(AV38MetadataRestrictionsJSONServer);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV38MetadataRestrictionsJSONServer", AV38MetadataRestrictionsJSONServer);
				// The count is cast to short. AV14CurrentPage may come back adjusted, along with
				// the page count and the index range.
				new calculatepagingparameters(context ).execute(  (short)(AV41MetadataRestrictionsServer.Count),  AV52RowsPerPage, ref  AV14CurrentPage, out  AV32MaxPages, out  AV55StartIndex, out  AV19EndIndex) ;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV41MetadataRestrictionsServer", AV41MetadataRestrictionsServer);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV14CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV14CurrentPage), 4, 0)));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV32MaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32MaxPages), 4, 0)));
				AV31Icon = context.GetImagePath( "815204c2-3eea-4be3-bcaf-c092268cc4b4", "", context.GetTheme( ));
				AV71Icon_GXI = GXDbFile.PathToUrl( context.GetImagePath( "815204c2-3eea-4be3-bcaf-c092268cc4b4", "", context.GetTheme( )));
				AV30i = AV55StartIndex;
				while ( AV30i <= AV19EndIndex )
				{
					// Guards the end index against the list size, so a range running past the last
					// restriction writes fewer rows.
					if ( AV30i <= AV41MetadataRestrictionsServer.Count )
					{
						AV33MetadataRestriction = ((SdtMetadataRestriction)AV41MetadataRestrictionsServer.Item(AV30i));
						AV8AttName = AV33MetadataRestriction.gxTpr_Attname;
						GXt_char3 = AV23GXType;
						// The attribute's type decides how formatvalue renders each value; the
						// call replaces AV22GXqueryErrors on every row.
						new getattgxtype(context ).execute(  AV17DesignModel,  AV8AttName, out  AV22GXqueryErrors, out  GXt_char3) ;
						AV23GXType = GXt_char3;
						AV10AttValues = "";
						AV72GXV2 = 1;
						while ( AV72GXV2 <= AV33MetadataRestriction.gxTpr_Values.Count )
						{
							AV59Value = AV33MetadataRestriction.gxTpr_Values.GetString(AV72GXV2);
							GXt_char3 = AV10AttValues;
							new formatvalue(context ).execute(  AV59Value,  AV23GXType, out  GXt_char3) ;
							// Joins with commas: formatted values A, B and C build "A", then "A,
							// B", then "A, B, C". A restriction with no values leaves the cell
							// empty.
							AV10AttValues = AV10AttValues + (StringUtil.StrCmp(AV10AttValues, "")==0 ? "" : ", ") + GXt_char3;
							AV72GXV2 = (int)(AV72GXV2+1);
						}
						// Each row keeps the restriction's JSON so that S202 can rebuild it from
						// the selected row.
						AV34MetadataRestrictionJSON = AV33MetadataRestriction.ToJSonString(false);
						if ( wbStart != -1 )
						{
							wbStart = 8;
						}
						// A record is sent when on the last page, when the page size is unlimited,
						// or when its position lies in the window. With offset 20 and 20 rows,
						// records 20 to 39 are sent.
						if ( ( subGrid1_Islastpage == 1 ) || ( subGrid1_Rows == 0 ) || ( ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage ) && ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_Recordsperpage( ) ) ) )
						{
							sendrow_82( ) ;
							GRID1_nEOF = 1;
							// On the last page, the offset snaps to a record that starts a page,
							// such as record 40 at 20 rows per page.
							if ( ( subGrid1_Islastpage == 1 ) && ( ((int)((GRID1_nCurrentRecord) % (subGrid1_Recordsperpage( )))) == 0 ) )
							{
								GRID1_nFirstRecordOnPage = GRID1_nCurrentRecord;
							}
						}
						// Meeting a record past the window clears GRID1_nEOF, which tells
						// subgrid1_nextpage that another page exists.
						if ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage + subGrid1_Recordsperpage( ) )
						{
							GRID1_nEOF = 0;
						}
						GRID1_nCurrentRecord = (int)(GRID1_nCurrentRecord+1);
					}
					AV30i = (short)(AV30i+1);
				}
			}
			new trace(context).execute( AV69Pgmname, "Load", "End") ;
		}

		/// <summary>
		/// Sends a new popup command event, aimed at the MetadataRestrictions target with the
		/// command held in AV66PopupCommand, through the dispatcher's CallTracker.
		/// </summary>
		protected void S172( )
		{
			AV50PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
			AV50PopupCommandEventInfo.gxTpr_Target = "MetadataRestrictions";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV50PopupCommandEventInfo", AV50PopupCommandEventInfo);
			AV50PopupCommandEventInfo.gxTpr_Command = AV66PopupCommand;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV50PopupCommandEventInfo", AV50PopupCommandEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("PopupCommandEventInfo"), (Object)(AV50PopupCommandEventInfo), (Object)(false)} );
		}

		/// <summary>
		/// Posts the metadata id and the edited restrictions JSON to
		/// aupdatemetadatarestrictionsajax.aspx through the dispatcher. Each value is URL-encoded,
		/// and the two are joined with a comma in the query string.
		/// </summary>
		protected void S162( )
		{
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallBackendPost", "", new Object[] {(Object)(formatLink("aupdatemetadatarestrictionsajax.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV42MetaId)) + "," + UrlEncode(StringUtil.RTrim(AV37MetadataRestrictionsJSON))), (Object)(""), (Object)(false)} );
		}

		protected void S182( )
		{
			S212 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// First stores AV42MetaId in the web session value gxqrySelectedMetaId through
		/// asetwebsessionvalueajax.aspx. It then opens the SelectAttribute popup, passing this
		/// program as caller and the metadata id as JSON parameters, and shows the
		/// retrieving-attributes message while the popup loads.
		/// </summary>
		protected void S212( )
		{
			/* 'SELECTMYATTRIBUTE' Routine */
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallBackendPost", "", new Object[] {(Object)(formatLink("asetwebsessionvalueajax.aspx") + "?" + UrlEncode(StringUtil.RTrim("gxqrySelectedMetaId")) + "," + UrlEncode(StringUtil.RTrim(AV42MetaId))), (Object)(""), (Object)(false)} );
			AV50PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
			AV50PopupCommandEventInfo.gxTpr_Target = "SelectAttribute";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV50PopupCommandEventInfo", AV50PopupCommandEventInfo);
			AV50PopupCommandEventInfo.gxTpr_Command = "Open";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV50PopupCommandEventInfo", AV50PopupCommandEventInfo);
			AV53SelectAttributePopupParameters.gxTpr_Caller = AV69Pgmname;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV53SelectAttributePopupParameters", AV53SelectAttributePopupParameters);
			AV53SelectAttributePopupParameters.gxTpr_Metaid = AV42MetaId;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV53SelectAttributePopupParameters", AV53SelectAttributePopupParameters);
			AV50PopupCommandEventInfo.gxTpr_Parameters = AV53SelectAttributePopupParameters.ToJSonString(false);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV50PopupCommandEventInfo", AV50PopupCommandEventInfo);
			lblTextblockmessage_Caption = AV64RetrievingMetadataAttributesMsg;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockmessage_Internalname, "Caption", lblTextblockmessage_Caption);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("PopupCommandEventInfo"), (Object)(AV50PopupCommandEventInfo), (Object)(true)} );
		}

		/// <summary>
		/// Reuses the current popup command object to open SelectValues for the new restriction's
		/// attribute. Several values may be chosen and existing restrictions are not applied. The
		/// label shows the calculating-values message.
		/// </summary>
		protected void S22182( )
		{
			AV50PopupCommandEventInfo.gxTpr_Target = "SelectValues";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV50PopupCommandEventInfo", AV50PopupCommandEventInfo);
			AV50PopupCommandEventInfo.gxTpr_Command = "Open";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV50PopupCommandEventInfo", AV50PopupCommandEventInfo);
			AV54SelectValuesPopupParameters.gxTpr_Caller = AV69Pgmname;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV54SelectValuesPopupParameters", AV54SelectValuesPopupParameters);
			AV54SelectValuesPopupParameters.gxTpr_Multiselect = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV54SelectValuesPopupParameters", AV54SelectValuesPopupParameters);
			AV54SelectValuesPopupParameters.gxTpr_Metaid = AV42MetaId;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV54SelectValuesPopupParameters", AV54SelectValuesPopupParameters);
			AV54SelectValuesPopupParameters.gxTpr_Attname = AV9AttNameNewRestriction;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV54SelectValuesPopupParameters", AV54SelectValuesPopupParameters);
			AV54SelectValuesPopupParameters.gxTpr_Applyrestrictions = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV54SelectValuesPopupParameters", AV54SelectValuesPopupParameters);
			AV50PopupCommandEventInfo.gxTpr_Parameters = AV54SelectValuesPopupParameters.ToJSonString(false);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV50PopupCommandEventInfo", AV50PopupCommandEventInfo);
			lblTextblockmessage_Caption = AV12CalculatingAvailableValuesMsg;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockmessage_Internalname, "Caption", lblTextblockmessage_Caption);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("PopupCommandEventInfo"), (Object)(AV50PopupCommandEventInfo), (Object)(true)} );
		}

		/// <summary>
		/// Reports a new restriction to the dispatcher with its attribute name, the new-restriction
		/// flag and the chosen values.
		/// </summary>
		protected void S23205( )
		{
			AV5AfterMetadataRestrictionPropertiesChangedEventInfo.gxTpr_Attname = AV9AttNameNewRestriction;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV5AfterMetadataRestrictionPropertiesChangedEventInfo", AV5AfterMetadataRestrictionPropertiesChangedEventInfo);
			AV5AfterMetadataRestrictionPropertiesChangedEventInfo.gxTpr_Isnewrestriction = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV5AfterMetadataRestrictionPropertiesChangedEventInfo", AV5AfterMetadataRestrictionPropertiesChangedEventInfo);
			AV5AfterMetadataRestrictionPropertiesChangedEventInfo.gxTpr_Values = AV61ValuesNewRestriction;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV5AfterMetadataRestrictionPropertiesChangedEventInfo", AV5AfterMetadataRestrictionPropertiesChangedEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("AfterMetadataRestrictionPropertiesChangedEventInfo"), (Object)(AV5AfterMetadataRestrictionPropertiesChangedEventInfo), (Object)(false)} );
		}

		/// <summary>
		/// Finds the Insert, Delete and Update buttons by Id in the toolbar and keeps them. Delete
		/// and Update are disabled unless AV18EnableDeleteUpdateButton is true, and the whole
		/// toolbar goes to the panel's ChangeToolbar. A button Id missing from the toolbar leaves
		/// the matching field holding its earlier object.
		/// </summary>
		protected void S152( )
		{
			/* 'ENABLEORDISABLEUPDATEANDDELETEBUTTONS' Routine */
			AV27gxuiButtons = AV29gxuiToolbar.gxTpr_Buttons;
			AV76GXV6 = 1;
			while ( AV76GXV6 <= AV27gxuiButtons.Count )
			{
				AV24gxuiButton = ((SdtgxuiButton)AV27gxuiButtons.Item(AV76GXV6));
				if ( StringUtil.StrCmp(AV24gxuiButton.gxTpr_Id, "Insert") == 0 )
				{
					AV26gxuiButtonInsert = AV24gxuiButton;
				}
				else if ( StringUtil.StrCmp(AV24gxuiButton.gxTpr_Id, "Delete") == 0 )
				{
					AV25gxuiButtonDelete = AV24gxuiButton;
				}
				else if ( StringUtil.StrCmp(AV24gxuiButton.gxTpr_Id, "Update") == 0 )
				{
					AV28gxuiButtonUpdate = AV24gxuiButton;
				}
				AV76GXV6 = (int)(AV76GXV6+1);
			}
			AV25gxuiButtonDelete.gxTpr_Disabled = !AV18EnableDeleteUpdateButton;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV25gxuiButtonDelete", AV25gxuiButtonDelete);
			AV28gxuiButtonUpdate.gxTpr_Disabled = !AV18EnableDeleteUpdateButton;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV28gxuiButtonUpdate", AV28gxuiButtonUpdate);
			this.executeUsercontrolMethod(sPrefix, false, "GXUI_PANEL1Container", "ChangeToolbar", "", new Object[] {(Object)(AV29gxuiToolbar)} );
		}

		/// <summary>
		/// Removes the selected row's attribute from the client-edited list. Only the first
		/// restriction whose name matches is removed; with no match, the list is written back
		/// unchanged. The new JSON refreshes Grid1 through the dispatcher, then the flag is cleared
		/// and S152 disables Update and Delete.
		/// </summary>
		protected void S192( )
		{
			/* 'DELETEMETADATARESTRICTION' Routine */
			AV36MetadataRestrictions.FromJSonString(AV37MetadataRestrictionsJSON);
			AV56TotRestrictions = (short)(AV36MetadataRestrictions.Count);
			AV30i = 1;
			while ( AV30i <= AV56TotRestrictions )
			{
				AV33MetadataRestriction = ((SdtMetadataRestriction)AV36MetadataRestrictions.Item(AV30i));
				if ( StringUtil.StrCmp(AV33MetadataRestriction.gxTpr_Attname, AV8AttName) == 0 )
				{
					// Breaking right after the removal avoids stepping past the element that
					// shifts into this index.
					AV36MetadataRestrictions.RemoveItem(AV30i);
					break;
				}
				AV30i = (short)(AV30i+1);
			}
			AV37MetadataRestrictionsJSON = AV36MetadataRestrictions.ToJSonString(false);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV37MetadataRestrictionsJSON", AV37MetadataRestrictionsJSON);
			// The dispatcher receives the grid name, the internal name of the server JSON edit and
			// the new JSON.
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "RefreshGridWithAttValue", "", new Object[] {(Object)("Grid1"), (Object)(AV39MetadataRestrictionsJSONServerIntName), (Object)(AV37MetadataRestrictionsJSON)} );
			AV18EnableDeleteUpdateButton = false;
			/* Execute user subroutine: S152 */
			S152 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Opens the properties popup for the selected row, passing as JSON parameters the metadata
		/// id, the attribute name and the row's current values taken from its JSON. AV49OldValues
		/// keeps those values.
		/// </summary>
		protected void S202( )
		{
			/* 'OPENMETADATARESTRICTIONPROPERTIES' Routine */
			AV50PopupCommandEventInfo.gxTpr_Target = "MetadataRestrictionProperties";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV50PopupCommandEventInfo", AV50PopupCommandEventInfo);
			AV50PopupCommandEventInfo.gxTpr_Command = "Open";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV50PopupCommandEventInfo", AV50PopupCommandEventInfo);
			AV35MetadataRestrictionPropertiesPopupParameters.gxTpr_Metaid = AV42MetaId;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV35MetadataRestrictionPropertiesPopupParameters", AV35MetadataRestrictionPropertiesPopupParameters);
			AV35MetadataRestrictionPropertiesPopupParameters.gxTpr_Attname = AV8AttName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV35MetadataRestrictionPropertiesPopupParameters", AV35MetadataRestrictionPropertiesPopupParameters);
			AV33MetadataRestriction.FromJSonString(AV34MetadataRestrictionJSON);
			AV49OldValues = AV33MetadataRestriction.gxTpr_Values;
			AV35MetadataRestrictionPropertiesPopupParameters.gxTpr_Valuesjson = AV49OldValues.ToJSonString(false);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV35MetadataRestrictionPropertiesPopupParameters", AV35MetadataRestrictionPropertiesPopupParameters);
			AV50PopupCommandEventInfo.gxTpr_Parameters = AV35MetadataRestrictionPropertiesPopupParameters.ToJSonString(false);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV50PopupCommandEventInfo", AV50PopupCommandEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("PopupCommandEventInfo"), (Object)(AV50PopupCommandEventInfo), (Object)(false)} );
		}

		/// <summary>
		/// Bottom bar: a full-size table with the message label on the left and the nested
		/// OK/Cancel table aligned right. The wbgen flag travels through wb_table2_20_4R2 and both
		/// closing methods, so with false nothing is written but wbLoad is still set.
		/// </summary>
		protected void wb_table1_15_4R2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " height: " + StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0)) + "%;";
				sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0)) + "%;";
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockmessage_Internalname, lblTextblockmessage_Caption, "", "", lblTextblockmessage_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_MetadataRestrictionsDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td data-align=\"right\"  style=\"text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right\">") ;
				wb_table2_20_4R2( true) ;
			}
			else
			{
				wb_table2_20_4R2( false) ;
			}
		}

		protected void wb_table2_20_4R2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_15_4R2e( true) ;
			}
			else
			{
				wb_table1_15_4R2e( false) ;
			}
		}

		/// <summary>
		/// The OK and Cancel buttons call the client-side handlers named in their arguments and
		/// raise their events in the context of grid 8, the id given to Grid1.
		/// </summary>
		protected void wb_table2_20_4R2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Button";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttButtonok_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 8, 1, 0)+",null);", bttButtonok_Caption, bttButtonok_Jsonclick, 7, bttButtonok_Tooltiptext, "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"',false,'e144r1_client'", TempTags, "", 2, "HLP_MetadataRestrictionsDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 25,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Button";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttButtoncancel_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 8, 1, 0)+",null);", bttButtoncancel_Caption, bttButtoncancel_Jsonclick, 7, bttButtoncancel_Tooltiptext, "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"',false,'e154r1_client'", TempTags, "", 2, "HLP_MetadataRestrictionsDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_20_4R2e( true) ;
			}
			else
			{
				wb_table2_20_4R2e( false) ;
			}
		}

		/// <summary>
		/// Component parameters are ignored; the call only allocates and initialises the objects.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Renders the dialog into another response. nGXWrapped 1 leaves out the form tags,
		/// keyboard handlers and script includes. The markup is written to the context, so the
		/// method returns an empty string. The caller's message list is swapped out meanwhile, and
		/// the component's messages are saved under its prefix.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("GXquery");
			}
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA4R2( ) ;
			WS4R2( ) ;
			WE4R2( ) ;
			cleanup();
			context.SetWrapped(false);
			/* Save component's local message collection as a text, and restore the previous message collection back. */
			SaveComponentMsgList(sPrefix);
			context.GX_msglist= BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		public override void componentbind( Object[] obj )
		{
			if ( IsUrlCreated( ) )
			{
			}
		}

		/// <summary>
		/// Rebuilds the prefix from its two parts and repeats the one-time page preparation.
		/// </summary>
		public override void componentrestorestate( string sPPrefix ,
													 string sPSFPrefix )
		{
			sPrefix = sPPrefix+sPSFPrefix;
			PA4R2( ) ;
			WCParametersGet( ) ;
		}

		/// <summary>
		/// Prepares the component under the prefix formed from both arguments and registers it.
		/// Full INITWEB runs only when neither a start nor a dynamic load has happened; otherwise
		/// only the control names are rebuilt, which must come after the prefix assignment above.
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (String)((String)getParm(obj,0));
			sSFPrefix = (String)((String)getParm(obj,1));
			sPrefix = sCompPrefix + sSFPrefix;
			AddComponentObject(sPrefix, "metadatarestrictionsdialog");
			if ( ! ( ( nDoneStart != 0 ) || ( nDynComponent != 0 ) ) )
			{
				INITWEB( ) ;
			}
			else
			{
				init_default_properties( ) ;
			}
			PA4R2( ) ;
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
			{
				WCParametersGet( ) ;
			}
		}

		protected void WCParametersGet( )
		{
		}

		/// <summary>
		/// Handles an event the parent passes in sCompEvt. Storing it in sEvt matters because
		/// EVT4R2 reads _EventName itself only for a top-level page. With nDraw 0, START4R2 skips
		/// the start routine for a component, and the event branches run it when needed.
		/// </summary>
		public override void componentprocess( string sPPrefix ,
											   string sPSFPrefix ,
											   string sCompEvt )
		{
			sCompPrefix = sPPrefix ;
			sSFPrefix = sPSFPrefix ;
			sPrefix = sCompPrefix + sSFPrefix ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			INITWEB( ) ;
			nDraw = 0 ;
			PA4R2( ) ;
			sEvt = sCompEvt ;
			WCParametersGet( ) ;
			WS4R2( ) ;
			/* Save component local message list into members collection */
			SaveComponentMsgList(sPrefix);
			context.GX_msglist= BackMsgLst;
		}

		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}

		/// <summary>
		/// With nDraw 1, START4R2 runs the start routine for a component. Messages are collected in
		/// the local list and saved under the prefix.
		/// </summary>
		protected void WCStart( )
		{
			nDraw = 1 ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			WS4R2( ) ;
			/* Save component local message list into members collection */
			SaveComponentMsgList(sPrefix);
			context.GX_msglist= BackMsgLst;
		}

		protected void WCParametersSet( )
		{
		}

		/// <summary>
		/// Starts the component if it has not started yet, then finishes rendering with WE4R2 and
		/// cleanup inside the same message-list swap.
		/// </summary>
		public override void componentdraw( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			WCParametersSet( ) ;
			WE4R2( ) ;
			cleanup();
			/* Save component local message list into members collection */
			SaveComponentMsgList(sPrefix);
			context.GX_msglist= BackMsgLst;
		}

		/// <summary>
		/// Reads a variable's posted value by name. A leading "&amp;" is dropped and the rest
		/// upper-cased, so "&amp;MetaId" reads the field sPrefix + "vMETAID".
		/// </summary>
		public override String getstring( string sGXControl )
		{
			String GXutil_sGXControl ;
			if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
			{
				GXutil_sGXControl = StringUtil.Substring( sGXControl, 2, (short)(StringUtil.Len( sGXControl)-1));
			}
			else
			{
				GXutil_sGXControl = sGXControl;
			}
			return cgiGet( sPrefix+"v"+StringUtil.Upper( GXutil_sGXControl)) ;
		}

		public override void componentjscripts( )
		{
			include_jscripts( ) ;
		}

		public override void componentthemes( )
		{
			define_styles( ) ;
		}

		/// <summary>
		/// Adds the style sheets and the theme style sheet, then every script listed in the form's
		/// Jscriptsrc collection, walked one-based.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?19114924");
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?201492619124946");
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Adds nothing for wrapped output (nGXWrapped 1).
		/// </summary>
		protected void include_jscripts( )
		{
			if ( nGXWrapped != 1 )
			{
				context.AddJavascriptSource("metadatarestrictionsdialog.js", "?201492619124947");
				context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
				context.AddJavascriptSource("Shared/ext/ext-all.js", "");
				context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
				context.AddJavascriptSource("Shared/ext/ext-all.js", "");
				context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
				context.AddJavascriptSource("Shared/ext/ext-all.js", "");
				context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
				context.AddJavascriptSource("Shared/ext/ext-all.js", "");
				context.AddJavascriptSource("gxui/gxui-all.js", "");
				context.AddJavascriptSource("gxui/gxui-all.js", "");
				context.AddJavascriptSource("gxui/gxui-all.js", "");
				context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
				context.AddJavascriptSource("gxui/gxui-all.js", "");
			}
		}

		/// <summary>
		/// Adds one grid row from the current row variables. WB4R0 runs first so the skeleton
		/// exists before the first row. A row is added only when rows are unlimited or the row
		/// index is within the page size. Afterwards the index advances, wrapping to 1 on the last
		/// page, and the row control names are rebuilt for the next row.
		/// </summary>
		protected void sendrow_82( )
		{
			WB4R0( ) ;
			if ( ( subGrid1_Rows * 1 == 0 ) || ( nGXsfl_8_idx <= subGrid1_Recordsperpage( ) * 1 ) )
			{
				Grid1Row = GXWebRow.GetNew(context,Grid1Container);
				// Line class by back-color style, for class "Grid": styles 0 and 2 give "GridOdd"
				// and style 1 gives "GridUniform". Style 3 alternates by row parity, so row 4 is
				// "GridEven" and row 5 is "GridOdd".
				if ( subGrid1_Backcolorstyle == 0 )
				{
					subGrid1_Backstyle = 0;
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
				}
				else if ( subGrid1_Backcolorstyle == 1 )
				{
					subGrid1_Backstyle = 0;
					subGrid1_Backcolor = subGrid1_Allbackcolor;
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Uniform";
					}
				}
				else if ( subGrid1_Backcolorstyle == 2 )
				{
					subGrid1_Backstyle = 1;
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
					subGrid1_Backcolor = (int)(0x0);
				}
				else if ( subGrid1_Backcolorstyle == 3 )
				{
					subGrid1_Backstyle = 1;
					if ( ( nGXsfl_8_idx % 2 ) == 0 )
					{
						subGrid1_Backcolor = (int)(0x0);
						if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"Even";
						}
					}
					else
					{
						subGrid1_Backcolor = (int)(0x0);
						if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"Odd";
						}
					}
				}
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<tr ") ;
					context.WriteHtmlText( " class=\"" + subGrid1_Linesclass + "\"" + " style=\"" + "" + "\"") ;
					context.WriteHtmlText( " gxrow=\"" + sGXsfl_8_idx + "\">") ;
				}
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\""+" style=\""+""+"\""+">") ;
				}
				/* Static Bitmap Variable */
				ClassString = "Image";
				StyleString = "";
				// The bitmap uses the relative URL of AV31Icon when it is set, and AV71Icon_GXI
				// otherwise.
				AV31Icon_IsBlob = (String.IsNullOrEmpty(StringUtil.RTrim( AV31Icon)) && String.IsNullOrEmpty(StringUtil.RTrim( AV71Icon_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV31Icon));
				Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavIcon_Internalname, (String.IsNullOrEmpty(StringUtil.RTrim( AV31Icon)) ? AV71Icon_GXI : context.PathToRelativeUrl( AV31Icon)), "", "", "", context.GetTheme( ), (short)(-1), (short)(0), "", "", (short)(0), (short)(1), (short)(26), "px", (short)(0), "px", (short)(0), (short)(0), (short)(0), "", "", StyleString, ClassString, "", "", "", "''", "", (short)(1), AV31Icon_IsBlob, false});
				Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid1Column.AddObjectProperty("MenuDisabled", edtavIcon_Menudisabled);
				Grid1Row.AddRenderProperties(Grid1Column);
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
				}
				/* Edit Attribute */
				ClassString = "Attribute";
				StyleString = "";
				ROClassString = ClassString;
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavAttname_Internalname, StringUtil.RTrim( AV8AttName), "", "", "", "", "", "", "", edtavAttname_Jsonclick, (short)(0), ClassString, StyleString, ROClassString, (short)(-1), edtavAttname_Enabled, (short)(0), "text", "", (short)(200), "px", (short)(17), "px", (short)(20), (short)(0), (short)(0), (short)(8), (short)(1), (short)(1), (short)(-1), true, "", "left"});
				Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid1Column.AddObjectProperty("MenuDisabled", edtavAttname_Menudisabled);
				Grid1Row.AddRenderProperties(Grid1Column);
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
				}
				/* Edit Attribute */
				ClassString = "Attribute";
				StyleString = "";
				ROClassString = ClassString;
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavAttvalues_Internalname, StringUtil.RTrim( AV10AttValues), "", "", "", "", "", "", "", edtavAttvalues_Jsonclick, (short)(0), ClassString, StyleString, ROClassString, (short)(-1), edtavAttvalues_Enabled, (short)(0), "text", "", (short)(0), "px", (short)(17), "px", (short)(100), (short)(0), (short)(0), (short)(8), (short)(1), (short)(1), (short)(-1), true, "", "left"});
				Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid1Column.AddObjectProperty("MenuDisabled", edtavAttvalues_Menudisabled);
				Grid1Row.AddRenderProperties(Grid1Column);
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+"display:none;"+"\""+">") ;
				}
				/* Edit Attribute */
				ClassString = "Attribute";
				StyleString = "";
				ROClassString = ClassString;
				// The JSON cell is written with visibility 0 under a hidden header, so it only
				// carries data.
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavMetadatarestrictionjson_Internalname, StringUtil.RTrim( AV34MetadataRestrictionJSON), "", "", "", "", "", "", "", edtavMetadatarestrictionjson_Jsonclick, (short)(0), ClassString, StyleString, ROClassString, (short)(0), edtavMetadatarestrictionjson_Enabled, (short)(0), "text", "", (short)(0), "px", (short)(17), "px", (short)(20), (short)(0), (short)(0), (short)(8), (short)(1), (short)(1), (short)(-1), true, "", "left"});
				Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid1Row.AddRenderProperties(Grid1Column);
				Grid1Container.AddRow(Grid1Row);
				nGXsfl_8_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_8_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_8_idx+1));
				sGXsfl_8_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_8_idx), 4, 0), 4, "0");
				edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_8_idx;
				edtavAttname_Internalname = sPrefix+"vATTNAME_"+sGXsfl_8_idx;
				edtavAttvalues_Internalname = sPrefix+"vATTVALUES_"+sGXsfl_8_idx;
				edtavMetadatarestrictionjson_Internalname = sPrefix+"vMETADATARESTRICTIONJSON_"+sGXsfl_8_idx;
			}
		}

		/// <summary>
		/// Builds every fixed control name from sPrefix, so it must run after the prefix is set and
		/// again whenever the prefix changes.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTextblockmessage_Internalname = sPrefix+"TEXTBLOCKMESSAGE";
			bttButtonok_Internalname = sPrefix+"BUTTONOK";
			bttButtoncancel_Internalname = sPrefix+"BUTTONCANCEL";
			tblTable1_Internalname = sPrefix+"TABLE1";
			tblTable2_Internalname = sPrefix+"TABLE2";
			Gxui_layout1_Internalname = sPrefix+"GXUI_LAYOUT1";
			Gxui_panel1_Internalname = sPrefix+"GXUI_PANEL1";
			Dispatcher_Internalname = sPrefix+"DISPATCHER";
			edtavAttnamenewrestriction_Internalname = sPrefix+"vATTNAMENEWRESTRICTION";
			edtavMetadatarestrictionsjsonserver_Internalname = sPrefix+"vMETADATARESTRICTIONSJSONSERVER";
			edtavMaxpages_Internalname = sPrefix+"vMAXPAGES";
			edtavCurrentpage_Internalname = sPrefix+"vCURRENTPAGE";
			edtavMetadatarestrictionsjson_Internalname = sPrefix+"vMETADATARESTRICTIONSJSON";
			edtavMetaidserver_Internalname = sPrefix+"vMETAIDSERVER";
			edtavMetaid_Internalname = sPrefix+"vMETAID";
			edtavSelectedattname_Internalname = sPrefix+"vSELECTEDATTNAME";
			Form.Internalname = sPrefix+"FORM";
			subGrid1_Internalname = sPrefix+"GRID1";
		}

		/// <summary>
		/// Defaults set before any handler runs: all hidden edits visible, row cells disabled, menu
		/// flags "0", placeholder captions, a 600 by 100 layout and subGrid1_Rows 0 (unlimited).
		/// E114R2 and E124R2 later override many of these, including visibility, the page size of
		/// 20 and the height of 310.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties( ) ;
			edtavMetadatarestrictionjson_Jsonclick = "";
			edtavAttvalues_Jsonclick = "";
			edtavAttname_Jsonclick = "";
			edtavSelectedattname_Jsonclick = "";
			edtavSelectedattname_Visible = 1;
			edtavMetaid_Jsonclick = "";
			edtavMetaid_Visible = 1;
			edtavMetaidserver_Jsonclick = "";
			edtavMetaidserver_Visible = 1;
			edtavMetadatarestrictionsjson_Jsonclick = "";
			edtavMetadatarestrictionsjson_Visible = 1;
			edtavCurrentpage_Jsonclick = "";
			edtavCurrentpage_Visible = 1;
			edtavMaxpages_Jsonclick = "";
			edtavMaxpages_Visible = 1;
			edtavMetadatarestrictionsjsonserver_Jsonclick = "";
			edtavMetadatarestrictionsjsonserver_Visible = 1;
			edtavAttnamenewrestriction_Jsonclick = "";
			edtavAttnamenewrestriction_Visible = 1;
			subGrid1_Allowcollapsing = 0;
			subGrid1_Hoveringcolor = (int)(0xC0C0);
			subGrid1_Allowhovering = -1;
			subGrid1_Selectioncolor = (int)(0x80FFFF);
			subGrid1_Allowselection = 1;
			edtavMetadatarestrictionjson_Enabled = 0;
			edtavAttvalues_Menudisabled = StringUtil.Str( (decimal)(0), 1, 0);
			edtavAttvalues_Enabled = 0;
			edtavAttname_Menudisabled = StringUtil.Str( (decimal)(0), 1, 0);
			edtavAttname_Enabled = 0;
			edtavIcon_Menudisabled = StringUtil.Str( (decimal)(0), 1, 0);
			edtavAttvalues_Title = context.GetMessage( "Att Values", "");
			edtavAttname_Title = context.GetMessage( "Att Name", "");
			subGrid1_Class = "Grid";
			subGrid1_Backcolorstyle = 0;
			bttButtonok_Caption = context.GetMessage( "OK", "");
			bttButtoncancel_Caption = context.GetMessage( "Cancel", "");
			bttButtonok_Tooltiptext = context.GetMessage( "OK", "");
			bttButtoncancel_Tooltiptext = context.GetMessage( "Cancel", "");
			lblTextblockmessage_Caption = context.GetMessage( "TextBlockMessage", "");
			subGrid1_Refreshtext = "Refresh";
			subGrid1_Previoustext = "Previous Page";
			subGrid1_Nexttext = "Next Page";
			subGrid1_Lasttext = "Last Page";
			subGrid1_Firsttext = "First Page";
			subGrid1_Autoheight = StringUtil.Str( (decimal)(0), 1, 0);
			Gxui_panel1_Usetoolbar = "true";
			Gxui_panel1_Autoheight = "true";
			Gxui_panel1_Layout = "fit";
			Gxui_layout1_Easthidden = "true";
			Gxui_layout1_Centertitlebar = "false";
			Gxui_layout1_Centermargins = "0,5,0,5";
			Gxui_layout1_Centersplit = "false";
			Gxui_layout1_Westhidden = "true";
			Gxui_layout1_Southmaxheight = 25;
			Gxui_layout1_Southminheight = 25;
			Gxui_layout1_Southheight = 25;
			Gxui_layout1_Southtitlebar = "false";
			Gxui_layout1_Southmargins = "0,0,0,5";
			Gxui_layout1_Southsplit = "false";
			Gxui_layout1_Northhidden = "true";
			Gxui_layout1_Nested = "true";
			Gxui_layout1_Height = 100;
			Gxui_layout1_Width = 600;
			subGrid1_Rows = 0;
		}

		/// <summary>
		/// Flushes output and closes cursors. Connections are closed only when this instance
		/// created its own context (IsMain).
		/// </summary>
		public void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates every string, collection and structured variable so that later steps find them
		/// allocated. It also creates the grid, form and message lists and sets the program name
		/// that traces use and popups receive as caller.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			AV69Pgmname = "";
			AV29gxuiToolbar = new SdtgxuiToolbar(context);
			AV38MetadataRestrictionsJSONServer = "";
			AV22GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			AV41MetadataRestrictionsServer = new GxObjectCollection( context, "MetadataRestriction", "GXquery", "SdtMetadataRestriction", "GeneXus.Programs");
			AV43MetaIdServer = "";
			sDynURL = "";
			FormProcess = "";
			AV28gxuiButtonUpdate = new SdtgxuiButton(context);
			AV25gxuiButtonDelete = new SdtgxuiButton(context);
			AV26gxuiButtonInsert = new SdtgxuiButton(context);
			AV24gxuiButton = new SdtgxuiButton(context);
			AV27gxuiButtons = new GxObjectCollection( context, "gxuiButton", "GXquery", "SdtgxuiButton", "GeneXus.Programs");
			AV39MetadataRestrictionsJSONServerIntName = "";
			AV44MetaIdServerIntName = "";
			AV40MetadataRestrictionsPopupParameters = new SdtMetadataRestrictionsPopupParameters(context);
			AV13ClientSide = "";
			AV50PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
			AV66PopupCommand = "";
			AV49OldValues = new GxSimpleCollection();
			AV33MetadataRestriction = new SdtMetadataRestriction(context);
			AV35MetadataRestrictionPropertiesPopupParameters = new SdtMetadataRestrictionPropertiesPopupParameters(context);
			AV36MetadataRestrictions = new GxObjectCollection( context, "MetadataRestriction", "GXquery", "SdtMetadataRestriction", "GeneXus.Programs");
			AV64RetrievingMetadataAttributesMsg = "";
			AV53SelectAttributePopupParameters = new SdtSelectAttributePopupParameters(context);
			AV12CalculatingAvailableValuesMsg = "";
			AV54SelectValuesPopupParameters = new SdtSelectValuesPopupParameters(context);
			AV6AfterSelectAttributeEventInfo = new SdtAfterSelectAttributeEventInfo(context);
			AV61ValuesNewRestriction = new GxSimpleCollection();
			AV5AfterMetadataRestrictionPropertiesChangedEventInfo = new SdtAfterMetadataRestrictionPropertiesChangedEventInfo(context);
			AV7AfterSelectValuesEventInfo = new SdtAfterSelectValuesEventInfo(context);
			AV62AfterSelectValuesDialogOpenedEventInfo = new SdtAfterSelectValuesDialogOpenedEventInfo(context);
			AV63AfterSelectAttributeDialogOpenedEventInfo = new SdtAfterSelectAttributeDialogOpenedEventInfo(context);
			AV48OldValue = "";
			AV45NewValue = "";
			AV46NewValues = new GxSimpleCollection();
			AV47OldUserPreferences = new SdtUserPreferencesSDT(context);
			AV57UserPreferences = new SdtUserPreferencesSDT(context);
			AV58UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
			AV16CurrentPageInternalName = "";
			GX_FocusControl = "";
			Grid1Container = new GXWebGrid( context);
			sStyleString = "";
			subGrid1_Linesclass = "";
			Grid1Column = new GXWebColumn();
			AV31Icon = "";
			AV8AttName = "";
			AV10AttValues = "";
			AV34MetadataRestrictionJSON = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			AV9AttNameNewRestriction = "";
			AV37MetadataRestrictionsJSON = "";
			AV42MetaId = "";
			AV65SelectedAttName = "";
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			edtavIcon_Internalname = "";
			edtavAttname_Internalname = "";
			edtavAttvalues_Internalname = "";
			edtavMetadatarestrictionjson_Internalname = "";
			GXKey = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			GXt_SdtgxuiToolbar1 = new SdtgxuiToolbar(context);
			GxContext = new SdtGxContext(context);
			AV17DesignModel = new SdtGxKBModel(context);
			GXt_SdtGxKBModel2 = new SdtGxKBModel(context);
			AV71Icon_GXI = "";
			AV23GXType = "";
			AV59Value = "";
			GXt_char3 = "";
			lblTextblockmessage_Jsonclick = "";
			bttButtonok_Jsonclick = "";
			bttButtoncancel_Jsonclick = "";
			Grid1Row = new GXWebRow();
			ROClassString = "";
			AV69Pgmname = "MetadataRestrictionsDialog";
			/* GeneXus formulas. */
			AV69Pgmname = "MetadataRestrictionsDialog";
			context.Gx_err = 0;
			edtavAttname_Enabled = 0;
			edtavAttvalues_Enabled = 0;
			edtavMetadatarestrictionjson_Enabled = 0;
		}
	}

}

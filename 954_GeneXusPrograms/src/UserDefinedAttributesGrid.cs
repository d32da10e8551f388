/*
 * Shows a paged grid of user-defined attributes (icon, name, description, formula) for the
 * extended entity named in AV55ExtendedEntityNameServer, as a GeneXus web component. Requests
 * enter through webExecute or the component lifecycle overrides. INITWEB routes Ajax calls, and
 * PA4A2 prepares the session key. WS4A2 runs START4A2, which restores state through STRUP4A0, and
 * then EVT4A2, which dispatches the posted event. WE4A2 refreshes the grid through RF4A2, whose
 * refresh event E124A2 and load event E134A2 emit rows through sendrow_42. State crosses requests
 * in hidden fields written by RenderHtmlCloseForm4A2 and read back by STRUP4A0, so the field names
 * must match on both sides.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Security;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.WebControls;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
	/// <summary>
	/// The web component requires session state. IsMain records whether the instance built its own
	/// context (standalone) or shares the caller's context (embedded), and cleanup uses that flag
	/// to decide whether to close database connections.
	/// </summary>
	public class userdefinedattributesgrid : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Set to 1 by getresponse to mark the parameters as already supplied, so INITWEB does not
		/// read the first URL parameter again.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Becomes 1 when an Ajax call fails validation in INITWEB. webExecute then skips event
		/// processing and response writing and goes straight to cleanup.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// Set to 1 only by the "dyncomponent" route in INITWEB. When it stays 0, a non-Ajax run of
		/// webExecute throws instead of rendering.
		/// </summary>
		private short nDynComponent ;
		/// <summary>
		/// Number of rows rendered in the last pass. WB4A0 sets it to nGXsfl_4_idx - 1, it
		/// round-trips as the hidden field nRC_Grid1, and gxnrGrid1_newrow uses it as the last row
		/// index to re-send.
		/// </summary>
		private short nRC_Grid1 ;
		/// <summary>
		/// Stays 0 here, so webExecute calls createObjects and initialize on every run.
		/// </summary>
		private short initialized ;
		/// <summary>
		/// WB4A0 writes the grid's closing markup and the trailing helper edits only when this is
		/// 4. RF4A2 sets it to 4 just before calling WB4A0, and WB4A0 resets it to 0.
		/// </summary>
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// Copied into Grid1Container in WB4A0. When it is 1 (set by getresponse), the grid is
		/// written as a plain HTML table; otherwise it is built as column metadata for the
		/// client-side grid.
		/// </summary>
		private short nGXWrapped ;
		/// <summary>
		/// 1-based index of the row being rendered or read. sGXsfl_4_idx holds the same number as
		/// four zero-padded digits, which is appended to per-row control names; for example, 12
		/// becomes "0012" and yields vNAME_0012.
		/// </summary>
		private short nGXsfl_4_idx=1 ;
		private string sGXsfl_4_idx="0001" ;
		/// <summary>
		/// First request parameter, decrypted before being compared with the route names in
		/// INITWEB. gxfirstwebparm_bkp keeps the raw text so the fallback branch can restore it.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Prefix prepended to every control name and hidden-field name. An empty prefix means the
		/// class runs as the main page, which turns on the title, body and form markup and the
		/// session-cookie setup.
		/// </summary>
		private string sPrefix ;
		private string sCompPrefix ;
		private string sSFPrefix ;
		/// <summary>
		/// Program name passed to every trace call. It is reset to "UserDefinedAttributesGrid" at
		/// each entry point and also round-trips as the hidden field vPGMNAME.
		/// </summary>
		private string AV65Pgmname ;
		/// <summary>
		/// Toolbar built by userdefinedattributestoolbar in E124A2. Its button collection is
		/// scanned by S132 and S162, and the toolbar is pushed to the panel through ChangeToolbar.
		/// </summary>
		private SdtgxuiToolbar AV20gxuiToolbar ;
		/// <summary>
		/// Name of the extended entity whose attributes E134A2 loads. When it is empty, no
		/// attributes are fetched and the grid stays empty.
		/// </summary>
		private string AV55ExtendedEntityNameServer ;
		private SdtPopupCommandEventInfo AV31PopupCommandEventInfo ;
		private SdtMessagePopupParameters AV27MessagePopupParameters ;
		private SdtMessageInfo AV26MessageInfo ;
		/// <summary>
		/// Requested page number, starting at 1 from S112. calculatepagingparameters may adjust it
		/// by reference, and STRUP4A0 accepts a posted value only within 0..9999.
		/// </summary>
		private short AV8CurrentPage ;
		/// <summary>
		/// Page size that S112 sets to 15. E134A2 passes it to calculatepagingparameters, and S112
		/// also copies it into subGrid1_Rows.
		/// </summary>
		private short AV33RowsPerPage ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV15GXqueryErrors ;
		/// <summary>
		/// Query context filled by getgxquerycontext in E124A2. Its Currentmetaid feeds both
		/// AV28MetaId and the attribute fetch in E134A2.
		/// </summary>
		private SdtGXqueryContext AV14GXqueryContext ;
		private string sDynURL ;
		private string FormProcess ;
		private string AV7ClientSide ;
		private SdtRefreshGridEventInfo AV56RefreshGridEventInfo ;
		private SdtGXqueryPropertyDescriptor AV60Descriptor ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
		private IGxCollection AV61Descriptors ;
		private SdtPropertiesEventInfo AV59PropertiesEventInfo ;
		private SdtgxuiButton AV53gxuiButtonUpdate ;
		private SdtgxuiButton AV18gxuiButtonDelete ;
		private SdtgxuiButton AV16gxuiButton ;
		[ObjectCollection(ItemType=typeof( SdtgxuiButton ))]
		private IGxCollection AV17gxuiButtonCol ;
		private SdtEditUDAPopupParameters AV52EditUDAPopupParameters ;
		private SdtUpdateAttributesWindowEventInfo AV62UpdateAttributesWindowEventInfo ;
		/// <summary>
		/// When this is empty, S192 refreshes the grid and the attributes tree; otherwise its text
		/// is shown as an error popup.
		/// </summary>
		private string AV13ErrorStr ;
		private string AV57NoEESelectedMsg ;
		private string AV45UDAsForEEMsg ;
		private string AV48UDAsMsg ;
		private SdtgxuiButton AV19gxuiButtonInsert ;
		private SdtUserPreferencesSDT AV30OldUserPreferences ;
		private SdtUserPreferencesSDT AV39UserPreferences ;
		private SdtUserPreferencesChangedEventInfo AV40UserPreferencesChangedEventInfo ;
		private string AV44ExtendedEntityNameServerIntName ;
		private SdtSelectExtendedEntityEventInfo AV42SelectExtendedEntityEventInfo ;
		private string AV10CurrentPageInternalName ;
		private SdtAfterChangeKBEventInfo AV5AfterChangeKBEventInfo ;
		private string GX_FocusControl ;
		/// <summary>
		/// Grid model that collects columns and rows. It is serialized to the client as
		/// Grid1ContainerData, Grid1ContainerDataV or a JavaScript source.
		/// </summary>
		private GXWebGrid Grid1Container ;
		private GXWebRow Grid1Row ;
		private GXWebColumn Grid1Column ;
		private string sStyleString ;
		private string subGrid1_Internalname ;
		private string subGrid1_Class ;
		private string subGrid1_Linesclass ;
		private string edtavName_Title ;
		private string edtavDescription_Title ;
		private string AV22Icon ;
		/// <summary>
		/// Per-row values AV22Icon, AV29Name, AV11Description and AV49Formula. E134A2 fills them
		/// before each sendrow_42 call, and EVT4A2 and STRUP4A0 read them back from the posted row
		/// so the row handlers see the clicked row.
		/// </summary>
		private string AV29Name ;
		private string AV11Description ;
		private string AV49Formula ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string edtavCurrentpage_Internalname ;
		private string edtavCurrentpage_Jsonclick ;
		private short AV25MaxPages ;
		private string edtavMaxpages_Internalname ;
		private string edtavMaxpages_Jsonclick ;
		private string edtavMetaid_Internalname ;
		/// <summary>
		/// Current metadata id copied from the query context in E124A2. It is rendered in a hidden
		/// edit that round-trips as vMETAID.
		/// </summary>
		private string AV28MetaId ;
		private string edtavMetaid_Jsonclick ;
		private string edtavExtendedentityname_Internalname ;
		private string AV43ExtendedEntityName ;
		private string edtavExtendedentityname_Jsonclick ;
		private string edtavExtendedentitynameserver_Internalname ;
		private string edtavExtendedentitynameserver_Jsonclick ;
		private GXWebForm Form ;
		/// <summary>
		/// Set to 1 by WCStart and to 0 by componentprocess. START4A2 runs STRUP4A0 for a prefixed
		/// component only when this is 1.
		/// </summary>
		private short nDraw ;
		/// <summary>
		/// Becomes 1 after STRUP4A0 runs, so the Start event and the state restore happen at most
		/// once per instance.
		/// </summary>
		private short nDoneStart ;
		/// <summary>
		/// Becomes 1 after PA4A2 has run once, so the session key setup is skipped on later calls.
		/// </summary>
		private short nDonePA ;
		/// <summary>
		/// Posted event name (the _EventName field). EVT4A2 uses it to check that the event belongs
		/// to this component's prefix.
		/// </summary>
		private string sXEvt ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private bool entryPointCalled ;
		private short gxcookieaux ;
		private string edtavIcon_Internalname ;
		private string edtavName_Internalname ;
		private string edtavDescription_Internalname ;
		private string edtavFormula_Internalname ;
		private string edtavName_Jsonclick ;
		private string edtavDescription_Jsonclick ;
		private string edtavFormula_Jsonclick ;
		private string GXKey ;
		private string Gxui_panel1_Internalname ;
		private bool Gxui_panel1_Border ;
		private string Gxui_panel1_Layout ;
		private string Gxui_panel1_Title ;
		private string Gxui_panel1_Cls ;
		private string Gxui_panel1_Frame ;
		private string Gxui_panel1_Autowidth ;
		private string Gxui_panel1_Usetoolbar ;
		private string Dispatcher_Internalname ;
		private string subGrid1_Autoheight ;
		private string subGrid1_Defaultcolumnwidth ;
		private string subGrid1_Firsttext ;
		private string subGrid1_Lasttext ;
		private string subGrid1_Nexttext ;
		private string subGrid1_Previoustext ;
		private string subGrid1_Refreshtext ;
		[ObjectCollection(ItemType=typeof( SdtUserDefinedAttribute ))]
		private IGxCollection GXt_objcol_SdtUserDefinedAttribute3 ;
		private short AV36StartIndex ;
		private short AV12EndIndex ;
		[ObjectCollection(ItemType=typeof( SdtUserDefinedAttribute ))]
		private IGxCollection AV51UserDefinedAttributes ;
		private SdtUserDefinedAttribute AV50UserDefinedAttribute ;
		private short AV21i ;
		private string AV67Icon_GXI ;
		private string GXt_char4 ;
		/// <summary>
		/// EVT4A2 sets this to false on the Enter event, and WE4A2 sets it to true before
		/// refreshing.
		/// </summary>
		private bool Rfr0gs ;
		private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
		private SdtgxuiToolbar GXt_SdtgxuiToolbar2 ;
		private int subGrid1_Titlebackcolor ;
		private int subGrid1_Allbackcolor ;
		private int edtavName_Enabled ;
		private int subGrid1_Selectioncolor ;
		private int subGrid1_Hoveringcolor ;
		private int edtavCurrentpage_Visible ;
		private int edtavMaxpages_Visible ;
		private int edtavMetaid_Visible ;
		private int edtavExtendedentityname_Visible ;
		private int edtavExtendedentitynameserver_Visible ;
		private bool wbLoad ;
		private bool wbErr ;
		private short subGrid1_Backcolorstyle ;
		private short subGrid1_Titlebackstyle ;
		private short subGrid1_Allowselection ;
		private short subGrid1_Allowhovering ;
		private short subGrid1_Allowcollapsing ;
		private short subGrid1_Collapsed ;
		private string edtavFormula_Menudisabled ;
		private string edtavDescription_Menudisabled ;
		private string edtavName_Menudisabled ;
		private string edtavIcon_Menudisabled ;
		/// <summary>
		/// Set to 1 by subgrid1_lastpage. It makes E134A2 send rows regardless of the page window
		/// and makes the row index wrap back to 1 after the page size.
		/// </summary>
		private int subGrid1_Islastpage ;
		private short subGrid1_Backstyle ;
		/// <summary>
		/// Paging state of the grid. GRID1_nFirstRecordOnPage is the 0-based record that starts the
		/// page, GRID1_nCurrentRecord counts records visited during load, and GRID1_nEOF is 1 while
		/// no record past the page has been seen. The first and EOF values round-trip as hidden
		/// fields.
		/// </summary>
		private int GRID1_nFirstRecordOnPage ;
		private int GRID1_nCurrentRecord ;
		private int GRID1_nGridOutOfScope ;
		private int GRID1_nRecordCount ;
		private short GRID1_nEOF ;
		private bool returnInSub ;
		private short AV9CurrentPageClient ;
		/// <summary>
		/// Page size of the grid. When it is 0, subGrid1_Recordsperpage returns -1 and the callers
		/// treat the grid as unlimited.
		/// </summary>
		private short subGrid1_Rows ;
		private int AV68GXV2 ;
		private int AV66GXV1 ;
		private int Grid1_PageSize4 ;
		private bool AV22Icon_IsBlob ;
		private string ROClassString ;
		private int idxLst ;
		private int subGrid1_Backcolor ;
		private int edtavName_Visible ;
		/// <summary>
		/// Data store handles looked up by name from the context in both constructors.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsDB2400 ;
		private GeneXus.Data.IGxDataStore dsDB2Common ;
		private GeneXus.Data.IGxDataStore dsAS400 ;
		private GeneXus.Data.IGxDataStore dsInformix ;
		private GeneXus.Data.IGxDataStore dsMySQL ;
		private GeneXus.Data.IGxDataStore dsPostgreSQL ;
		private GeneXus.Data.IGxDataStore dsOracle ;
		private GeneXus.Data.IGxDataStore dsSQLServer ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Message lists. Each lifecycle method saves context.GX_msglist in BackMsgLst, swaps in
		/// LclMsgLst, and restores the saved list once SaveComponentMsgList has stored this
		/// component's messages.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// Standalone construction. It creates a fresh context, loads its data stores and marks the
		/// instance as main, so cleanup closes the connections.
		/// </summary>
		public userdefinedattributesgrid( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDB2400 = this.context.GetDataStore("DB2400");
			dsDB2Common = this.context.GetDataStore("DB2Common");
			dsAS400 = this.context.GetDataStore("AS400");
			dsInformix = this.context.GetDataStore("Informix");
			dsMySQL = this.context.GetDataStore("MySQL");
			dsPostgreSQL = this.context.GetDataStore("PostgreSQL");
			dsOracle = this.context.GetDataStore("Oracle");
			dsSQLServer = this.context.GetDataStore("SQLServer");
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			// sPrefix is still null at this point, and StringUtil.Len of it is treated as 0, so
			// the GXquery theme is applied.
			if ( StringUtil.Len( this.sPrefix) == 0 )
			{
				context.SetDefaultTheme("GXquery");
			}
			else
			{
			}
		}

		/// <summary>
		/// Embedded construction. It shares the caller's context, and IsMain is false so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public userdefinedattributesgrid( IGxContext context )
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

		public void execute( )
		{
			executePrivate();
		}

		/// <summary>
		/// isStatic is false because the component always renders dynamically through webExecute.
		/// </summary>
		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		public override void SetPrefix( string sPPrefix )
		{
			sPrefix = sPPrefix;
		}

		protected override void createObjects( )
		{
		}

		/// <summary>
		/// Runs per request before event handling. For the main page only (empty prefix) and only
		/// when the parameters have not been supplied yet, it reads the first parameter and routes
		/// dyncall, dyncomponent, Ajax event, new-row and grid-refresh requests. The routed cases
		/// return early.
		/// </summary>
		protected void INITWEB( )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("GXquery");
			}
			else
			{
			}
			initialize_properties( ) ;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( nGotPars == 0 )
				{
					entryPointCalled = false;
					gxfirstwebparm = GetNextPar( );
					gxfirstwebparm_bkp = gxfirstwebparm;
					// The route name arrives encrypted, so it is decrypted before being compared
					// with the fixed names below.
					gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0)
					{
						// "dyncall" is validated and then handed off whole to dyncall with the
						// next parameter.
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						dyncall( GetNextPar( ));
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0)
					{
						// "dyncomponent" is validated, takes the component and subfile prefixes
						// from the next two parameters, and then runs prepare, start and draw
						// between the Ajax start-component and end-component markers.
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						nDynComponent = 1;
						sCompPrefix = GetNextPar( );
						sSFPrefix = GetNextPar( );
						setjustcreated();
						componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix});
						componentstart();
						context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
						componentdraw();
						context.httpAjaxContext.ajax_rspEndCmp();
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0)
					{
						// "gxajaxEvt" is validated and consumes the next parameter. Unlike the
						// other routes it does not return, so normal event processing continues in
						// webExecute.
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxfirstwebparm = GetNextPar( );
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0)
					{
						// New-row request. Parameters are read in a fixed order: row count, start
						// index, index text, prefix and the four column menu flags. The order must
						// match the client's call, or the values land in the wrong fields.
						nRC_Grid1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
						nGXsfl_4_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
						sGXsfl_4_idx = GetNextPar( );
						sPrefix = GetNextPar( );
						edtavFormula_Menudisabled = GetNextPar( );
						edtavDescription_Menudisabled = GetNextPar( );
						edtavName_Menudisabled = GetNextPar( );
						edtavIcon_Menudisabled = GetNextPar( );
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxnrGrid1_newrow( nRC_Grid1, nGXsfl_4_idx, sGXsfl_4_idx, sPrefix) ;
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid1") == 0)
					{
						// Grid refresh. Parameters arrive in the order that gxgrGrid1_refresh
						// takes them: page size, the four menu flags, then the hidden state
						// variables, with the prefix last. Structured values are parsed into the
						// existing SDT instances.
						AV65Pgmname = "UserDefinedAttributesGrid";
						context.Gx_err = 0;
						Grid1_PageSize4 = (int)(NumberUtil.Val( GetNextPar( ), "."));
						edtavFormula_Menudisabled = GetNextPar( );
						edtavDescription_Menudisabled = GetNextPar( );
						edtavName_Menudisabled = GetNextPar( );
						edtavIcon_Menudisabled = GetNextPar( );
						ajax_req_read_hidden_sdt(GetNextPar( ), AV20gxuiToolbar);
						AV55ExtendedEntityNameServer = GetNextPar( );
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55ExtendedEntityNameServer", AV55ExtendedEntityNameServer);
						AV65Pgmname = GetNextPar( );
						ajax_req_read_hidden_sdt(GetNextPar( ), AV31PopupCommandEventInfo);
						ajax_req_read_hidden_sdt(GetNextPar( ), AV27MessagePopupParameters);
						ajax_req_read_hidden_sdt(GetNextPar( ), AV26MessageInfo);
						AV8CurrentPage = (short)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CurrentPage", StringUtil.LTrimStr( (decimal)(AV8CurrentPage), 4, 0));
						AV33RowsPerPage = (short)(NumberUtil.Val( GetNextPar( ), "."));
						ajax_req_read_hidden_sdt(GetNextPar( ), AV15GXqueryErrors);
						ajax_req_read_hidden_sdt(GetNextPar( ), AV14GXqueryContext);
						sPrefix = GetNextPar( );
						// The prefix was only just read, so the internal control names are rebuilt
						// with it before the refresh runs.
						init_default_properties( ) ;
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxgrGrid1_refresh( Grid1_PageSize4, AV20gxuiToolbar, AV55ExtendedEntityNameServer, AV65Pgmname, AV31PopupCommandEventInfo, AV27MessagePopupParameters, AV26MessageInfo, AV8CurrentPage, AV33RowsPerPage, AV15GXqueryErrors, AV14GXqueryContext, sPrefix) ;
						return  ;
					}
					else
					{
						// Any other first parameter is checked as a non-Ajax call. The raw,
						// undecrypted value is then restored for the code that follows.
						if ( ! IsValidAjaxCall( false) )
						{
							GxWebError = 1;
							return  ;
						}
						gxfirstwebparm = gxfirstwebparm_bkp;
					}
				}
			}
		}

		/// <summary>
		/// Integrated security is on at the high level, with an empty permission name.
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
					return GAMSecurityLevel.SecurityHigh ;
			}
		}

		protected override string IntegratedSecurityPermissionName
		{
			get {
					return "" ;
			}
		}

		/// <summary>
		/// Page entry point. It initializes the instance, routes the request, and for non-Ajax-call
		/// requests runs PA4A2 and WS4A2. A non-Ajax run that did not come through the dyncomponent
		/// route throws. Ajax requests then get either the JSON response or a redirect to
		/// context.wjLoc.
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
				PA4A2( ) ;
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ))
				{
					AV65Pgmname = "UserDefinedAttributesGrid";
					context.Gx_err = 0;
					WS4A2( ) ;
					if ( ! isAjaxCallMode( ))
					{
						if ( nDynComponent == 0 )
						{
							// The component refuses to render as a standalone page unless the
							// dyncomponent route set nDynComponent.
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
					// When no redirect location is set, the accumulated JSON response is written.
					// Otherwise the headers are rendered, the redirect is issued and the pending
					// Ajax commands are dispatched.
					if ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 )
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
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands( );
					}
				}
			}
			// Runs on every path, including the early returns from INITWEB, so the buffer is
			// flushed and owned connections are closed.
			cleanup();
		}

		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
		}

		/// <summary>
		/// Writes the title, optional base href and styles only when running as the main page, then
		/// registers the client scripts. For the main page it also opens the body, starting at
		/// opacity 0, and the MAINFORM form. The hidden event fields _EventName, _EventGridId and
		/// _EventRowId written there are the ones EVT4A2 reads back.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.WriteHtmlText( "<title>") ;
				context.SendWebValue( context.GetMessage( "User Defined Attributes Grid", "")) ;
				context.WriteHtmlTextNl( "</title>") ;
				if ( StringUtil.Len( sDynURL) > 0 )
				{
					context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
				}
				define_styles( ) ;
			}
			if ( context.isSmartDevice( ) )
			{
			}
			else
			{
				context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxcfg.js", "?201492619133410");
			}
			if ( context.isSmartDevice( ) )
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
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.CloseHtmlHeader();
				FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"" ;
				context.WriteHtmlText( "<body") ;
				context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;") ;
				context.WriteHtmlText( "\""+FormProcess+">") ;
				context.skipLines(1);
				context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\"" + formatLink("userdefinedattributesgrid.aspx") + "\">") ;
				GxWebStd.gx_hidden_field( context, "_EventName", "");
				GxWebStd.gx_hidden_field( context, "_EventGridId", "");
				GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			}
		}

		/// <summary>
		/// Serializes the component state into hidden fields for the next request. STRUP4A0 reads
		/// these same names back, so adding or renaming a variable means changing both places. SDT
		/// values go through ajax_rsp_assign_sdt_attri on Ajax requests and
		/// ajax_rsp_assign_hidden_sdt otherwise.
		/// </summary>
		protected void RenderHtmlCloseForm4A2( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid1), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUITOOLBAR", AV20gxuiToolbar);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUITOOLBAR", AV20gxuiToolbar);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV7ClientSide));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vREFRESHGRIDEVENTINFO", AV56RefreshGridEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vREFRESHGRIDEVENTINFO", AV56RefreshGridEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vDESCRIPTOR", AV60Descriptor);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDESCRIPTOR", AV60Descriptor);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vDESCRIPTORS", AV61Descriptors);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDESCRIPTORS", AV61Descriptors);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPROPERTIESEVENTINFO", AV59PropertiesEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPROPERTIESEVENTINFO", AV59PropertiesEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONUPDATE", AV53gxuiButtonUpdate);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONUPDATE", AV53gxuiButtonUpdate);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONDELETE", AV18gxuiButtonDelete);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONDELETE", AV18gxuiButtonDelete);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTON", AV16gxuiButton);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTON", AV16gxuiButton);
			}
			// The loop counters AV68GXV2 and AV66GXV1 are posted as plain numbers, formatted with
			// 8 digits and the language's decimal point.
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV2", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV68GXV2), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONCOL", AV17gxuiButtonCol);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONCOL", AV17gxuiButtonCol);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vEDITUDAPOPUPPARAMETERS", AV52EditUDAPopupParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vEDITUDAPOPUPPARAMETERS", AV52EditUDAPopupParameters);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPOPUPCOMMANDEVENTINFO", AV31PopupCommandEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPOPUPCOMMANDEVENTINFO", AV31PopupCommandEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEPOPUPPARAMETERS", AV27MessagePopupParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEPOPUPPARAMETERS", AV27MessagePopupParameters);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEINFO", AV26MessageInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEINFO", AV26MessageInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUPDATEATTRIBUTESWINDOWEVENTINFO", AV62UpdateAttributesWindowEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUPDATEATTRIBUTESWINDOWEVENTINFO", AV62UpdateAttributesWindowEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vERRORSTR", StringUtil.RTrim( AV13ErrorStr));
			GxWebStd.gx_hidden_field( context, sPrefix+"vNOEESELECTEDMSG", StringUtil.RTrim( AV57NoEESelectedMsg));
			GxWebStd.gx_hidden_field( context, sPrefix+"vUDASFOREEMSG", StringUtil.RTrim( AV45UDAsForEEMsg));
			GxWebStd.gx_hidden_field( context, sPrefix+"vUDASMSG", StringUtil.RTrim( AV48UDAsMsg));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONINSERT", AV19gxuiButtonInsert);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONINSERT", AV19gxuiButtonInsert);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV66GXV1), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOLDUSERPREFERENCES", AV30OldUserPreferences);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOLDUSERPREFERENCES", AV30OldUserPreferences);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCES", AV39UserPreferences);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCES", AV39UserPreferences);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV40UserPreferencesChangedEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV40UserPreferencesChangedEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vEXTENDEDENTITYNAMESERVERINTNAME", StringUtil.RTrim( AV44ExtendedEntityNameServerIntName));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSELECTEXTENDEDENTITYEVENTINFO", AV42SelectExtendedEntityEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSELECTEXTENDEDENTITYEVENTINFO", AV42SelectExtendedEntityEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vCURRENTPAGEINTERNALNAME", StringUtil.RTrim( AV10CurrentPageInternalName));
			GxWebStd.gx_hidden_field( context, sPrefix+"vCURRENTPAGECLIENT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9CurrentPageClient), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERCHANGEKBEVENTINFO", AV5AfterChangeKBEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERCHANGEKBEVENTINFO", AV5AfterChangeKBEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV65Pgmname));
			GxWebStd.gx_hidden_field( context, sPrefix+"vROWSPERPAGE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33RowsPerPage), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXQUERYERRORS", AV15GXqueryErrors);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXQUERYERRORS", AV15GXqueryErrors);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXQUERYCONTEXT", AV14GXqueryContext);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXQUERYCONTEXT", AV14GXqueryContext);
			}
			// Paging state (first record on page, EOF flag, page size) is posted so that paging
			// events and the next load continue from the same window.
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 3, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Layout", StringUtil.RTrim( Gxui_panel1_Layout));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Title", StringUtil.RTrim( Gxui_panel1_Title));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Title", StringUtil.RTrim( Gxui_panel1_Title));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Cls", StringUtil.RTrim( Gxui_panel1_Cls));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Frame", StringUtil.RTrim( Gxui_panel1_Frame));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Border", StringUtil.BoolToStr( Gxui_panel1_Border));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Autowidth", StringUtil.RTrim( Gxui_panel1_Autowidth));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Usetoolbar", StringUtil.RTrim( Gxui_panel1_Usetoolbar));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Autoheight", StringUtil.RTrim( subGrid1_Autoheight));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Defaultcolumnwidth", StringUtil.RTrim( subGrid1_Defaultcolumnwidth));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Firsttext", StringUtil.RTrim( subGrid1_Firsttext));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Lasttext", StringUtil.RTrim( subGrid1_Lasttext));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Nexttext", StringUtil.RTrim( subGrid1_Nexttext));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Previoustext", StringUtil.RTrim( subGrid1_Previoustext));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Refreshtext", StringUtil.RTrim( subGrid1_Refreshtext));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Title", StringUtil.RTrim( Gxui_panel1_Title));
			// A prefixed component answering an Ajax request must register its own script, because
			// the page-level include_jscripts below runs only for the main page.
			if ( StringUtil.Len( sPrefix) != 0 )
			{
				if ( context.isAjaxRequest( ) )
				{
					context.AddJavascriptSource("userdefinedattributesgrid.js", "?201492619133477");
				}
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
			define_styles( ) ;
			// Only the main page owns the form, so only it sends the encryption key, component
			// list, server commands and state, then closes the form, body and html.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				SendAjaxEncryptionKey();
				SendComponentObjects();
				SendServerCommands();
				SendState();
				context.WriteHtmlTextNl( "</form>") ;
				include_jscripts( ) ;
				context.WriteHtmlTextNl( "</body>") ;
				context.WriteHtmlTextNl( "</html>") ;
			}
		}

		/// <summary>
		/// Renders the grid. sendrow_42 calls it before every row and RF4A2 calls it once more at
		/// the end. The header part runs only while wbLoad is false, so it is emitted once per
		/// render. The closing part runs only when wbEnd is 4.
		/// </summary>
		protected void WB4A0( )
		{
			// On Ajax requests the HTML output is suppressed, and only the grid model and property
			// assignments reach the client.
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
				// A prefixed component records its page name in <prefix>_CMPPGM and registers its
				// user-control scripts.
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "userdefinedattributesgrid.aspx");
					context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
					context.AddJavascriptSource("Shared/ext/ext-all.js", "");
					context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
					context.AddJavascriptSource("Shared/ext/ext-all.js", "");
					context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
					context.AddJavascriptSource("Shared/ext/ext-all.js", "");
					context.AddJavascriptSource("gxui/gxui-all.js", "");
					context.AddJavascriptSource("gxui/gxui-all.js", "");
					context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
					context.AddJavascriptSource("gxui/gxui-all.js", "");
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_PANEL1Container\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_PANEL1ContainerBody\" style=\"display:none;\">") ;
				// The wrapped mode writes a literal HTML table header. The unwrapped mode instead
				// describes the columns (value, title, menu flag, resizable, hideable) in
				// Grid1Container for the client grid to build.
				Grid1Container.SetWrapped(nGXWrapped);
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<div id=\""+sPrefix+"Grid1ContainerDivS\" gxgridid=\"4\">") ;
					sStyleString = "" ;
					GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", 0);
					context.WriteHtmlText( "<tr") ;
					context.WriteHtmlTextNl( ">") ;
					// Chooses the title row class from the background style. For example, with
					// class "Grid", style 0 gives "GridTitle" and style 1 gives
					// "GridUniformTitle", where the title colour also takes the uniform back
					// colour. Any other style gives "GridTitle" with a title back style of 1.
					if ( subGrid1_Backcolorstyle == 0 )
					{
						subGrid1_Titlebackstyle = 0 ;
						if ( StringUtil.Len( subGrid1_Class) > 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"Title";
						}
					}
					else
					{
						subGrid1_Titlebackstyle = 1 ;
						if ( subGrid1_Backcolorstyle == 1 )
						{
							subGrid1_Titlebackcolor = subGrid1_Allbackcolor ;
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
					// Header cells match the row layout: a 26 px icon column, 150 px name and
					// description columns, and a formula column with no fixed width.
					context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrimStr( 26, 4, 0)+"px class=\""+subGrid1_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\"  width="+StringUtil.LTrimStr( 150, 4, 0)+"px class=\""+subGrid1_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( edtavName_Title) ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\"  width="+StringUtil.LTrimStr( 150, 4, 0)+"px class=\""+subGrid1_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( edtavDescription_Title) ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\"  nowrap=\"nowrap\"  class=\""+subGrid1_Linesclass+"\"  style=\"\" >") ;
					context.SendWebValue( context.GetMessage( "Formula", "")) ;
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
					// Columns are added in the same order as the cells in sendrow_42: icon, name,
					// description, formula. Only the formula column auto-expands to fill the
					// remaining width.
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Value", context.convertURL( AV22Icon));
					Grid1Column.AddObjectProperty("Lock", 0);
					Grid1Column.AddObjectProperty("Resizable", -1);
					Grid1Column.AddObjectProperty("Sortable", 0);
					Grid1Column.AddObjectProperty("Hidden", 0);
					Grid1Column.AddObjectProperty("Hideable", -1);
					Grid1Column.AddObjectProperty("MenuDisabled", edtavIcon_Menudisabled);
					Grid1Column.AddObjectProperty("AutoExpand", 0);
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV29Name));
					Grid1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavName_Title));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavName_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Lock", 0);
					Grid1Column.AddObjectProperty("Resizable", -1);
					Grid1Column.AddObjectProperty("Sortable", 0);
					Grid1Column.AddObjectProperty("Hidden", 0);
					Grid1Column.AddObjectProperty("Hideable", -1);
					Grid1Column.AddObjectProperty("MenuDisabled", edtavName_Menudisabled);
					Grid1Column.AddObjectProperty("AutoExpand", 0);
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV11Description));
					Grid1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavDescription_Title));
					Grid1Column.AddObjectProperty("Lock", 0);
					Grid1Column.AddObjectProperty("Resizable", -1);
					Grid1Column.AddObjectProperty("Sortable", 0);
					Grid1Column.AddObjectProperty("Hidden", 0);
					Grid1Column.AddObjectProperty("Hideable", -1);
					Grid1Column.AddObjectProperty("MenuDisabled", edtavDescription_Menudisabled);
					Grid1Column.AddObjectProperty("AutoExpand", 0);
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV49Formula));
					Grid1Column.AddObjectProperty("Lock", 0);
					Grid1Column.AddObjectProperty("Resizable", -1);
					Grid1Column.AddObjectProperty("Sortable", 0);
					Grid1Column.AddObjectProperty("Hidden", 0);
					Grid1Column.AddObjectProperty("Hideable", -1);
					Grid1Column.AddObjectProperty("MenuDisabled", edtavFormula_Menudisabled);
					Grid1Column.AddObjectProperty("AutoExpand", -1);
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowselection), 1, 0, ".", "")));
					Grid1Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectioncolor), 9, 0, ".", "")));
					Grid1Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowhovering), 1, 0, ".", "")));
					Grid1Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Hoveringcolor), 9, 0, ".", "")));
					Grid1Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowcollapsing), 1, 0, ".", "")));
					Grid1Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Collapsed), 1, 0, ".", "")));
				}
			}
			// Closing pass, reached from RF4A2 after all rows were sent.
			if ( wbEnd == 4 )
			{
				wbEnd = 0;
				// sendrow_42 leaves the index one past the last row sent, so the count is index
				// minus 1. For example, after rows 1 to 15 the index is 16 and nRC_Grid1 becomes
				// 15.
				nRC_Grid1 = (short)(nGXsfl_4_idx-1);
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					// The unwrapped grid carries its own EOF and first-record values so the client
					// pager knows whether next-page should be enabled.
					Grid1Container.AddObjectProperty("GRID1_nEOF", GRID1_nEOF);
					Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
					sStyleString = " style=\"display:none;\"";
					sStyleString = "";
					context.WriteHtmlText( "<div id=\""+sPrefix+"Grid1ContainerDiv\" "+sStyleString+"></div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Grid1", Grid1Container);
					if ( ! isAjaxCallMode( ) )
					{
						// Full grid data is embedded in the page only outside Ajax call mode. Ajax
						// responses rely on ajax_rsp_assign_grid above.
						GxWebStd.gx_hidden_field( context, sPrefix+"Grid1ContainerData", Grid1Container.ToJavascriptSource());
					}
					if ( context.isAjaxRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, sPrefix+"Grid1ContainerDataV", Grid1Container.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+sPrefix+"Grid1ContainerDataV"+"\" value='"+Grid1Container.GridValuesHidden()+"'/>") ;
					}
				}
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"DISPATCHERContainer\"></div>") ;
				// Helper edits for current page, max pages, meta id, entity name and server-side
				// entity name are rendered even when hidden. Their posted values are what STRUP4A0
				// reads on the next request. The number passed to onfocus is each control's client
				// id.
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'"+sPrefix+"',false,'"+sGXsfl_4_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// Page numbers are shown with the picture ZZZ9, so only values up to 9999 fit,
				// which is the same range that STRUP4A0 validates.
				GxWebStd.gx_single_line_edit( context, edtavCurrentpage_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8CurrentPage), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV8CurrentPage), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);;gx.evt.onblur(10);\"", "", "", "", "", "", edtavCurrentpage_Jsonclick, 0, ClassString, StyleString, "", edtavCurrentpage_Visible, 1, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_UserDefinedAttributesGrid.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 11,'"+sPrefix+"',false,'"+sGXsfl_4_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavMaxpages_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25MaxPages), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV25MaxPages), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);;gx.evt.onblur(11);\"", "", "", "", "", "", edtavMaxpages_Jsonclick, 0, ClassString, StyleString, "", edtavMaxpages_Visible, 1, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_UserDefinedAttributesGrid.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'"+sPrefix+"',false,'"+sGXsfl_4_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavMetaid_Internalname, StringUtil.RTrim( AV28MetaId), StringUtil.RTrim( context.localUtil.Format( AV28MetaId, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(12);\"", "", "", "", "", "", edtavMetaid_Jsonclick, 0, ClassString, StyleString, "", edtavMetaid_Visible, 1, 0, "text", "", 36, "chr", 1, "row", 36, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_UserDefinedAttributesGrid.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'"+sPrefix+"',false,'"+sGXsfl_4_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavExtendedentityname_Internalname, StringUtil.RTrim( AV43ExtendedEntityName), StringUtil.RTrim( context.localUtil.Format( AV43ExtendedEntityName, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(13);\"", "", "", "", "", "", edtavExtendedentityname_Jsonclick, 0, ClassString, StyleString, "", edtavExtendedentityname_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_UserDefinedAttributesGrid.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'"+sPrefix+"',false,'"+sGXsfl_4_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavExtendedentitynameserver_Internalname, StringUtil.RTrim( AV55ExtendedEntityNameServer), StringUtil.RTrim( context.localUtil.Format( AV55ExtendedEntityNameServer, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(14);\"", "", "", "", "", "", edtavExtendedentitynameserver_Jsonclick, 0, ClassString, StyleString, "", edtavExtendedentitynameserver_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_UserDefinedAttributesGrid.htm");
			}
			wbLoad = true;
		}

		/// <summary>
		/// Resets the render flags for a new pass. For the main page it adds the meta tags and
		/// clears any redirect, user-return and handled markers. STRUP4A0 runs once when this is
		/// the main page or a component in its draw phase.
		/// </summary>
		protected void START4A2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				Form.Meta.addItem("generator", "GeneXus C# 10_2_6-78801", 0) ;
				Form.Meta.addItem("description", context.GetMessage( "User Defined Attributes Grid", ""), 0) ;
				context.wjLoc = "" ;
				context.nUserReturn = 0 ;
				context.wbHandled = 0 ;
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					sXEvt = cgiGet( "_EventName");
					if ( ! ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
					{
					}
				}
			}
			wbErr = false;
			if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
			{
				if ( nDoneStart == 0 )
				{
					STRUP4A0( ) ;
				}
			}
		}

		/// <summary>
		/// Start phase first, because EVT4A2's handlers depend on the state STRUP4A0 restored.
		/// </summary>
		protected void WS4A2( )
		{
			START4A2( ) ;
			EVT4A2( ) ;
		}

		/// <summary>
		/// Dispatches a posted event only on POST, only when the event name contains this
		/// component's prefix (or the prefix is empty), and only when the component was not just
		/// created. Handlers run only while there is no redirect, no user return and no input error
		/// from STRUP4A0.
		/// </summary>
		protected void EVT4A2( )
		{
			sXEvt = cgiGet( "_EventName");
			if ( (((StringUtil.Len(sPrefix)==0)||(StringUtil.StringSearch( sXEvt, sPrefix, 1)>0))&&( ! GetJustCreated( ))) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					if ( context.wbHandled == 0 )
					{
						// Only the main page reads the event from the form. A prefixed component
						// gets sEvt from componentprocess.
						if ( StringUtil.Len( sPrefix) == 0 )
						{
							sEvt = cgiGet( "_EventName");
							EvtGridId = cgiGet( "_EventGridId");
							EvtRowId = cgiGet( "_EventRowId");
						}
						if ( StringUtil.Len( sEvt) > 0 )
						{
							// Event names carry a one-letter type, with "E" for events. After that
							// letter, a trailing "." marks a form-level event (for example "ERFR."
							// gives RFR). Otherwise the last four characters are a row number, as
							// in "ESTART.0003", which gives event START on row 3.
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
										// A prefixed component may reach here before its start
										// phase, so STRUP4A0 is run first if it has not run yet.
										if ( StringUtil.Len( sPrefix) != 0 )
										{
											if ( nDoneStart == 0 )
											{
												STRUP4A0( ) ;
											}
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
										if ( StringUtil.Len( sPrefix) != 0 )
										{
											if ( nDoneStart == 0 )
											{
												STRUP4A0( ) ;
											}
										}
										if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												GX_FocusControl = edtavCurrentpage_Internalname;
												context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "GRID1PAGING") == 0 )
									{
										// Paging is handled even with an input error, and the
										// direction comes from the <prefix>GRID1PAGING field:
										// FIRST, PREV, NEXT or LAST. Each direction only moves
										// GRID1_nFirstRecordOnPage or sets the last-page flag; the
										// rows are reloaded by the refresh in WE4A2.
										context.wbHandled = 1;
										if ( StringUtil.Len( sPrefix) != 0 )
										{
											if ( nDoneStart == 0 )
											{
												STRUP4A0( ) ;
											}
										}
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
									if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
									{
										if ( StringUtil.Len( sPrefix) != 0 )
										{
											if ( nDoneStart == 0 )
											{
												STRUP4A0( ) ;
											}
										}
										// Row events point the row index at the posted row,
										// rebuild that row's control names and read its values.
										// The handlers then see the icon, name, description and
										// formula of the clicked row.
										nGXsfl_4_idx = (short)(NumberUtil.Val( sEvtType, "."));
										sGXsfl_4_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_4_idx), 4, 0), 4, "0");
										edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_4_idx;
										edtavName_Internalname = sPrefix+"vNAME_"+sGXsfl_4_idx;
										edtavDescription_Internalname = sPrefix+"vDESCRIPTION_"+sGXsfl_4_idx;
										edtavFormula_Internalname = sPrefix+"vFORMULA_"+sGXsfl_4_idx;
										AV22Icon = cgiGet( edtavIcon_Internalname);
										AV29Name = cgiGet( edtavName_Internalname);
										AV11Description = cgiGet( edtavDescription_Internalname);
										AV49Formula = cgiGet( edtavFormula_Internalname);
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
														GX_FocusControl = edtavCurrentpage_Internalname;
														context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
														// Start event: trace, default paging and column menu
														// settings.
														E114A2 ();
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
														GX_FocusControl = edtavCurrentpage_Internalname;
														context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
														// Refresh event: query context, toolbar, button
														// texts and titles.
														E124A2 ();
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
											{
												if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														GX_FocusControl = edtavCurrentpage_Internalname;
														context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
														// Load event: fetches the attributes and sends the
														// rows of the current page.
														E134A2 ();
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
															// Enter only marks the event handled and sets Rfr0gs
															// to false; it runs no further logic.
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
														GX_FocusControl = edtavCurrentpage_Internalname;
														context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
											{
												if ( StringUtil.Len( sPrefix) != 0 )
												{
													if ( nDoneStart == 0 )
													{
														STRUP4A0( ) ;
													}
												}
												if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														GX_FocusControl = edtavCurrentpage_Internalname;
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
							// Any event that reached this point counts as handled, even one that
							// matched no branch.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Ends the request by refreshing the grid and writing the hidden state, unless a redirect
		/// is pending. The redirect check runs again after Refresh, because the refresh and load
		/// events can set a redirect themselves.
		/// </summary>
		protected void WE4A2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					RenderHtmlCloseForm4A2( ) ;
				}
			}
		}

		/// <summary>
		/// Runs once per instance. It makes sure the main page has a GX_SESSION_ID cookie (created
		/// by encrypting the encryption key with the server key), then decrypts that cookie into
		/// GXKey. The initial focus goes to the current-page edit, except on Ajax requests.
		/// </summary>
		protected void PA4A2( )
		{
			if ( nDonePA == 0 )
			{
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					initialize_properties( ) ;
				}
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0 );
					}
				}
				GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavCurrentpage_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Re-sends rows nGXsfl_4_idx through nRC_Grid1 for an Ajax new-row request and writes the
		/// grid as JavaScript. These parameters shadow fields of the same names. INITWEB gives the
		/// fields the same values first, and sendrow_42 advances the field index itself while this
		/// loop advances the parameter copy.
		/// </summary>
		protected void gxnrGrid1_newrow( short nRC_Grid1 ,
										short nGXsfl_4_idx ,
										string sGXsfl_4_idx ,
										string sPrefix )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_4_idx;
			edtavName_Internalname = sPrefix+"vNAME_"+sGXsfl_4_idx;
			edtavDescription_Internalname = sPrefix+"vDESCRIPTION_"+sGXsfl_4_idx;
			edtavFormula_Internalname = sPrefix+"vFORMULA_"+sGXsfl_4_idx;
			while ( nGXsfl_4_idx <= nRC_Grid1 )
			{
				sendrow_42( ) ;
				// When the last-page flag is set, the index wraps to 1 once it would pass the page
				// size. For example, with a page size of 15, index 15 is followed by 1.
				nGXsfl_4_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_4_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_4_idx+1));
				sGXsfl_4_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_4_idx), 4, 0), 4, "0");
				edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_4_idx;
				edtavName_Internalname = sPrefix+"vNAME_"+sGXsfl_4_idx;
				edtavDescription_Internalname = sPrefix+"vDESCRIPTION_"+sGXsfl_4_idx;
				edtavFormula_Internalname = sPrefix+"vFORMULA_"+sGXsfl_4_idx;
			}
			context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
		}

		/// <summary>
		/// Ajax grid refresh. The parameters shadow fields that INITWEB has already set to the same
		/// values. The page size becomes subGrid1_Rows, RF4A2 runs with this component's own
		/// message list swapped in, and the JSON response is written.
		/// </summary>
		protected void gxgrGrid1_refresh( int Grid1_PageSize4 ,
											SdtgxuiToolbar AV20gxuiToolbar ,
											string AV55ExtendedEntityNameServer ,
											string AV65Pgmname ,
											SdtPopupCommandEventInfo AV31PopupCommandEventInfo ,
											SdtMessagePopupParameters AV27MessagePopupParameters ,
											SdtMessageInfo AV26MessageInfo ,
											short AV8CurrentPage ,
											short AV33RowsPerPage ,
											IGxCollection AV15GXqueryErrors ,
											SdtGXqueryContext AV14GXqueryContext ,
											string sPrefix )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			subGrid1_Rows = (short)(Grid1_PageSize4) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RF4A2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
			context.GX_webresponse.AddString(context.getJSONResponse( ));
		}

		protected void Refresh( )
		{
			RF4A2( ) ;
		}

		/// <summary>
		/// Rebuilds the grid from row 1: it runs the refresh event, then the load event, then the
		/// closing pass of WB4A0. If a redirect or user return was set during refresh, loading and
		/// rendering are skipped.
		/// </summary>
		protected void RF4A2( )
		{
			Grid1Container.AddObjectProperty("GridName", "Grid1");
			Grid1Container.AddObjectProperty("CmpContext", sPrefix);
			Grid1Container.AddObjectProperty("InMasterPage", "false");
			Grid1Container.PageSize = subGrid1_Recordsperpage( );
			wbStart = 4;
			nGXsfl_4_idx = 1;
			sGXsfl_4_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_4_idx), 4, 0), 4, "0");
			edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_4_idx;
			edtavName_Internalname = sPrefix+"vNAME_"+sGXsfl_4_idx;
			edtavDescription_Internalname = sPrefix+"vDESCRIPTION_"+sGXsfl_4_idx;
			edtavFormula_Internalname = sPrefix+"vFORMULA_"+sGXsfl_4_idx;
			E124A2 ();
			if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
			{
				edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_4_idx;
				edtavName_Internalname = sPrefix+"vNAME_"+sGXsfl_4_idx;
				edtavDescription_Internalname = sPrefix+"vDESCRIPTION_"+sGXsfl_4_idx;
				edtavFormula_Internalname = sPrefix+"vFORMULA_"+sGXsfl_4_idx;
				E134A2 ();
				// Retries on an empty page. If records were visited but none landed on the page
				// (the index is still 1), the pager is reset to the first page and the load runs
				// once more. GRID1_nGridOutOfScope prevents a second retry. For example, if
				// GRID1_nFirstRecordOnPage is 15 and the load visits only records 0 to 14, no row
				// is sent and the second load shows records 0 to 14.
				if ( ( GRID1_nCurrentRecord > 0 ) && ( GRID1_nGridOutOfScope == 0 ) && ( nGXsfl_4_idx == 1 ) )
				{
					GRID1_nCurrentRecord = 0;
					GRID1_nGridOutOfScope = 1;
					subgrid1_firstpage( ) ;
					E134A2 ();
				}
				wbEnd = 4;
				WB4A0( ) ;
			}
		}

		/// <summary>
		/// Ceiling division of the record count by the page size. For example, 31 records at 15 per
		/// page give 31 % 15 = 1, which is not 0, so the result is 2 + 1 = 3.
		/// </summary>
		protected int subGrid1_Pagecount( )
		{
			GRID1_nRecordCount = subGrid1_Recordcount( );
			if ( ((int)((GRID1_nRecordCount) % (subGrid1_Recordsperpage( )))) == 0 )
			{
				return (int)(NumberUtil.Int( (long)(GRID1_nRecordCount/ (decimal)(subGrid1_Recordsperpage( ))))) ;
			}
			return (int)(NumberUtil.Int( (long)(GRID1_nRecordCount/ (decimal)(subGrid1_Recordsperpage( ))))+1) ;
		}

		/// <summary>
		/// No total is computed here (the result is fixed at -1), so next-page movement relies on
		/// GRID1_nEOF.
		/// </summary>
		protected int subGrid1_Recordcount( )
		{
			return -1;
		}

		/// <summary>
		/// Returns the page size, or -1 when subGrid1_Rows is 0 or less. Callers test for a size of
		/// 0 before comparing against this value.
		/// </summary>
		protected int subGrid1_Recordsperpage( )
		{
			if ( subGrid1_Rows > 0 )
			{
				return subGrid1_Rows;
			}
			else
			{
				return -1;
			}
		}

		protected int subGrid1_Currentpage( )
		{
			return -1;
		}

		/// <summary>
		/// Moves the window to record 0; the rows are reloaded by the next refresh.
		/// </summary>
		protected short subgrid1_firstpage( )
		{
			GRID1_nFirstRecordOnPage = 0;
			return (short)(0) ;
		}

		/// <summary>
		/// Advances one page only while GRID1_nEOF is 0, which E134A2 sets when a record beyond the
		/// page exists. For example, with a page size of 15 the first record goes from 15 to 30.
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
		/// Moves back one page when at least a full page precedes the window. Otherwise it returns
		/// 2 and leaves the window unchanged; for example, a first record of 10 with a page size of
		/// 15 stays at 10.
		/// </summary>
		protected short subgrid1_previouspage( )
		{
			if ( ( GRID1_nFirstRecordOnPage >= subGrid1_Recordsperpage( ) ) )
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
		/// Only sets the last-page flag. E134A2 then sends rows without the window test and moves
		/// GRID1_nFirstRecordOnPage to the start of the final page.
		/// </summary>
		protected short subgrid1_lastpage( )
		{
			subGrid1_Islastpage = 1;
			return (short)(3) ;
		}

		/// <summary>
		/// Converts a 1-based page number to its first record. For example, page 3 at 15 rows gives
		/// 30, and any page of 0 or less gives 0.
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
		/// Start phase, run once. The Start event runs before the posted values are read, so on a
		/// postback the restored hidden fields overwrite what Start set (for example
		/// AV8CurrentPage). The restore happens only for a POST that did not just create the
		/// component.
		/// </summary>
		protected void STRUP4A0( )
		{
			/* Before Start, stand alone formulas. */
			AV65Pgmname = "UserDefinedAttributesGrid";
			context.Gx_err = 0;
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			E114A2 ();
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			sXEvt = cgiGet( "_EventName");
			if ( ! ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
			{
				// Each SDT is parsed from the hidden field written under the same name by
				// RenderHtmlCloseForm4A2.
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUITOOLBAR"), AV20gxuiToolbar);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vREFRESHGRIDEVENTINFO"), AV56RefreshGridEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vDESCRIPTOR"), AV60Descriptor);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vDESCRIPTORS"), AV61Descriptors);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPROPERTIESEVENTINFO"), AV59PropertiesEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONUPDATE"), AV53gxuiButtonUpdate);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONDELETE"), AV18gxuiButtonDelete);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTON"), AV16gxuiButton);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONCOL"), AV17gxuiButtonCol);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vEDITUDAPOPUPPARAMETERS"), AV52EditUDAPopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPOPUPCOMMANDEVENTINFO"), AV31PopupCommandEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMESSAGEPOPUPPARAMETERS"), AV27MessagePopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMESSAGEINFO"), AV26MessageInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUPDATEATTRIBUTESWINDOWEVENTINFO"), AV62UpdateAttributesWindowEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONINSERT"), AV19gxuiButtonInsert);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDUSERPREFERENCES"), AV30OldUserPreferences);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCES"), AV39UserPreferences);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), AV40UserPreferencesChangedEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSELECTEXTENDEDENTITYEVENTINFO"), AV42SelectExtendedEntityEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERCHANGEKBEVENTINFO"), AV5AfterChangeKBEventInfo);
				// The posted page number must lie within 0..9999. Outside that range a GXM_badnum
				// error is queued, the focus moves to the field, wbErr blocks the event handlers
				// in EVT4A2, and the value becomes 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCURRENTPAGE");
					GX_FocusControl = edtavCurrentpage_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV8CurrentPage = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CurrentPage", StringUtil.LTrimStr( (decimal)(AV8CurrentPage), 4, 0));
				}
				else
				{
					AV8CurrentPage = (short)(context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CurrentPage", StringUtil.LTrimStr( (decimal)(AV8CurrentPage), 4, 0));
				}
				// The same 0..9999 check and reset applies to the max-pages field.
				if ( ( context.localUtil.CToN( cgiGet( edtavMaxpages_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMaxpages_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMAXPAGES");
					GX_FocusControl = edtavMaxpages_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV25MaxPages = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV25MaxPages", StringUtil.LTrimStr( (decimal)(AV25MaxPages), 4, 0));
				}
				else
				{
					AV25MaxPages = (short)(context.localUtil.CToN( cgiGet( edtavMaxpages_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV25MaxPages", StringUtil.LTrimStr( (decimal)(AV25MaxPages), 4, 0));
				}
				AV28MetaId = cgiGet( edtavMetaid_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV28MetaId", AV28MetaId);
				AV43ExtendedEntityName = cgiGet( edtavExtendedentityname_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV43ExtendedEntityName", AV43ExtendedEntityName);
				AV55ExtendedEntityNameServer = cgiGet( edtavExtendedentitynameserver_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55ExtendedEntityNameServer", AV55ExtendedEntityNameServer);
				// Numeric hidden fields are parsed with the language's decimal point and thousands
				// separator, matching how they were formatted.
				nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_Grid1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV7ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
				AV68GXV2 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV2"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV13ErrorStr = cgiGet( sPrefix+"vERRORSTR");
				AV57NoEESelectedMsg = cgiGet( sPrefix+"vNOEESELECTEDMSG");
				AV45UDAsForEEMsg = cgiGet( sPrefix+"vUDASFOREEMSG");
				AV48UDAsMsg = cgiGet( sPrefix+"vUDASMSG");
				AV66GXV1 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV44ExtendedEntityNameServerIntName = cgiGet( sPrefix+"vEXTENDEDENTITYNAMESERVERINTNAME");
				AV10CurrentPageInternalName = cgiGet( sPrefix+"vCURRENTPAGEINTERNALNAME");
				AV9CurrentPageClient = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vCURRENTPAGECLIENT"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				GRID1_nFirstRecordOnPage = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GRID1_nFirstRecordOnPage"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRID1_nEOF"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				subGrid1_Rows = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRID1_Rows"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_panel1_Layout = cgiGet( sPrefix+"GXUI_PANEL1_Layout");
				Gxui_panel1_Title = cgiGet( sPrefix+"GXUI_PANEL1_Title");
				Gxui_panel1_Title = cgiGet( sPrefix+"GXUI_PANEL1_Title");
				Gxui_panel1_Cls = cgiGet( sPrefix+"GXUI_PANEL1_Cls");
				Gxui_panel1_Frame = cgiGet( sPrefix+"GXUI_PANEL1_Frame");
				Gxui_panel1_Border = StringUtil.StrToBool( cgiGet( sPrefix+"GXUI_PANEL1_Border"));
				Gxui_panel1_Autowidth = cgiGet( sPrefix+"GXUI_PANEL1_Autowidth");
				Gxui_panel1_Usetoolbar = cgiGet( sPrefix+"GXUI_PANEL1_Usetoolbar");
				subGrid1_Autoheight = cgiGet( sPrefix+"GRID1_Autoheight");
				subGrid1_Defaultcolumnwidth = cgiGet( sPrefix+"GRID1_Defaultcolumnwidth");
				subGrid1_Firsttext = cgiGet( sPrefix+"GRID1_Firsttext");
				subGrid1_Lasttext = cgiGet( sPrefix+"GRID1_Lasttext");
				subGrid1_Nexttext = cgiGet( sPrefix+"GRID1_Nexttext");
				subGrid1_Previoustext = cgiGet( sPrefix+"GRID1_Previoustext");
				subGrid1_Refreshtext = cgiGet( sPrefix+"GRID1_Refreshtext");
				Gxui_panel1_Title = cgiGet( sPrefix+"GXUI_PANEL1_Title");
				// The grid posts the active row number in <grid>_ROW. When it is above 0, that
				// row's control names are rebuilt and its values read, so handlers on a postback
				// see the selected row.
				nGXsfl_4_idx = (short)(context.localUtil.CToN( cgiGet( subGrid1_Internalname+"_ROW"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				sGXsfl_4_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_4_idx), 4, 0), 4, "0");
				edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_4_idx;
				edtavName_Internalname = sPrefix+"vNAME_"+sGXsfl_4_idx;
				edtavDescription_Internalname = sPrefix+"vDESCRIPTION_"+sGXsfl_4_idx;
				edtavFormula_Internalname = sPrefix+"vFORMULA_"+sGXsfl_4_idx;
				if ( nGXsfl_4_idx > 0 )
				{
					AV22Icon = cgiGet( edtavIcon_Internalname);
					AV29Name = cgiGet( edtavName_Internalname);
					AV11Description = cgiGet( edtavDescription_Internalname);
					AV49Formula = cgiGet( edtavFormula_Internalname);
				}
				// GXKey is refreshed from the session cookie for this postback.
				GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		protected void GXStart( )
		{
			/* Execute user event: Start */
			E114A2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event. It configures paging (S112) and then the column menus (S122), with trace
		/// calls at entry and exit.
		/// </summary>
		protected void E114A2( )
		{
			/* Start Routine */
			new trace(context ).execute(  AV65Pgmname,  "Start",  "Start") ;
			/* Execute user subroutine: 'CONFIGURE PAGING' */
			S112 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'CONFIGURE COLUMNS' */
			S122 ();
			if (returnInSub) return;
			new trace(context ).execute(  AV65Pgmname,  "Start",  "End") ;
		}

		/// <summary>
		/// Hides the current-page and max-pages edits and records the current-page control name for
		/// the client. It fixes the page size at 15 and resets to page 1. subGrid1_Rows gets the
		/// same 15, so the grid pages in steps of 15 records.
		/// </summary>
		protected void S112( )
		{
			edtavCurrentpage_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCurrentpage_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCurrentpage_Visible), 5, 0));
			AV10CurrentPageInternalName = edtavCurrentpage_Internalname;
			edtavMaxpages_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMaxpages_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMaxpages_Visible), 5, 0));
			AV33RowsPerPage = 15;
			AV8CurrentPage = 1;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CurrentPage", StringUtil.LTrimStr( (decimal)(AV8CurrentPage), 4, 0));
			AV9CurrentPageClient = 1;
			subGrid1_Rows = AV33RowsPerPage;
		}

		/// <summary>
		/// Disables the header menu of all four columns. These flags travel to the client with each
		/// column and each rendered row.
		/// </summary>
		protected void S122( )
		{
			edtavIcon_Menudisabled = StringUtil.BoolToStr( true);
			edtavName_Menudisabled = StringUtil.BoolToStr( true);
			edtavDescription_Menudisabled = StringUtil.BoolToStr( true);
			edtavFormula_Menudisabled = StringUtil.BoolToStr( true);
		}

		/// <summary>
		/// Refresh event. It reloads the query context and copies its current meta id, then hides
		/// the helper edits and makes the name column read-only. It also records the entity-name
		/// edit's control name for the client and rebuilds the toolbar, then applies button texts
		/// and messages (S132) and column and pager texts (S142).
		/// </summary>
		protected void E124A2( )
		{
			/* Refresh Routine */
			new trace(context ).execute(  AV65Pgmname,  "Refresh",  "Start") ;
			// The out-parameter call goes through a temporary whose result is assigned back to the
			// variable.
			GXt_SdtGXqueryContext1 = AV14GXqueryContext;
			new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
			AV14GXqueryContext = GXt_SdtGXqueryContext1;
			AV28MetaId = AV14GXqueryContext.gxTpr_Currentmetaid;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV28MetaId", AV28MetaId);
			edtavMetaid_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMetaid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMetaid_Visible), 5, 0));
			edtavName_Enabled = 0;
			edtavExtendedentityname_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavExtendedentityname_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavExtendedentityname_Visible), 5, 0));
			edtavExtendedentitynameserver_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavExtendedentitynameserver_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavExtendedentitynameserver_Visible), 5, 0));
			AV44ExtendedEntityNameServerIntName = edtavExtendedentitynameserver_Internalname;
			GXt_SdtgxuiToolbar2 = AV20gxuiToolbar;
			new userdefinedattributestoolbar(context ).execute( out  GXt_SdtgxuiToolbar2) ;
			AV20gxuiToolbar = GXt_SdtgxuiToolbar2;
			S132 ();
			if (returnInSub) return;
			S142 ();
			if (returnInSub) return;
			new trace(context ).execute(  AV65Pgmname,  "Refresh",  "End") ;
		}

		/// <summary>
		/// Finds the Insert, Delete and Update buttons by Id in the toolbar. A later button with
		/// the same Id replaces an earlier one. It sets each button's localized text, uses the text
		/// as the tooltip, and sends the toolbar to the panel. It then sets the panel title and the
		/// messages used elsewhere.
		/// </summary>
		protected void S132( )
		{
			AV17gxuiButtonCol = AV20gxuiToolbar.gxTpr_Buttons;
			AV66GXV1 = 1;
			while ( AV66GXV1 <= AV17gxuiButtonCol.Count )
			{
				AV16gxuiButton = ((SdtgxuiButton)AV17gxuiButtonCol.Item(AV66GXV1));
				if ( StringUtil.StrCmp(AV16gxuiButton.gxTpr_Id, "Insert") == 0 )
				{
					AV19gxuiButtonInsert = AV16gxuiButton;
				}
				else if ( StringUtil.StrCmp(AV16gxuiButton.gxTpr_Id, "Delete") == 0 )
				{
					AV18gxuiButtonDelete = AV16gxuiButton;
				}
				else if ( StringUtil.StrCmp(AV16gxuiButton.gxTpr_Id, "Update") == 0 )
				{
					AV53gxuiButtonUpdate = AV16gxuiButton;
				}
				AV66GXV1 = (int)(AV66GXV1+1);
			}
			AV19gxuiButtonInsert.gxTpr_Text = context.GetMessage( "Insert", "");
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV19gxuiButtonInsert", AV19gxuiButtonInsert);
			AV19gxuiButtonInsert.gxTpr_Tooltip = AV19gxuiButtonInsert.gxTpr_Text;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV19gxuiButtonInsert", AV19gxuiButtonInsert);
			AV18gxuiButtonDelete.gxTpr_Text = context.GetMessage( "Delete", "");
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV18gxuiButtonDelete", AV18gxuiButtonDelete);
			AV18gxuiButtonDelete.gxTpr_Tooltip = AV18gxuiButtonDelete.gxTpr_Text;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV18gxuiButtonDelete", AV18gxuiButtonDelete);
			AV53gxuiButtonUpdate.gxTpr_Text = context.GetMessage( "Update", "");
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV53gxuiButtonUpdate", AV53gxuiButtonUpdate);
			AV53gxuiButtonUpdate.gxTpr_Tooltip = AV53gxuiButtonUpdate.gxTpr_Text;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV53gxuiButtonUpdate", AV53gxuiButtonUpdate);
			// The toolbar is sent after the texts are set, so the panel shows the localized
			// labels.
			this.executeUsercontrolMethod(sPrefix, false, "GXUI_PANEL1Container", "ChangeToolbar", "", new Object[] {AV20gxuiToolbar});
			AV48UDAsMsg = context.GetMessage( "User defined attributes", "");
			// This message keeps its {0} placeholder, which the entity name fills in.
			AV45UDAsForEEMsg = context.GetMessage( "User defined attributes for entity \"{0}\"", "");
			Gxui_panel1_Title = AV48UDAsMsg;
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_panel1_Internalname, "Title", Gxui_panel1_Title);
			AV57NoEESelectedMsg = context.GetMessage( "No extended entity selected.", "");
		}

		/// <summary>
		/// Localized column titles and pager button texts. They reach the client through the hidden
		/// fields in RenderHtmlCloseForm4A2 and the header in WB4A0.
		/// </summary>
		protected void S142( )
		{
			edtavName_Title = context.GetMessage( "Name", "");
			edtavDescription_Title = context.GetMessage( "Description", "");
			subGrid1_Refreshtext = context.GetMessage( "Refresh", "");
			subGrid1_Firsttext = context.GetMessage( "First page", "");
			subGrid1_Previoustext = context.GetMessage( "Previous page", "");
			subGrid1_Nexttext = context.GetMessage( "Next page", "");
			subGrid1_Lasttext = context.GetMessage( "Last page", "");
		}

		/// <summary>
		/// Asks the dispatcher control to refresh Grid1 on the client.
		/// </summary>
		protected void S2175( )
		{
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "RefreshGrid", "", new Object[] {(string)"Grid1",(string)""});
		}

		/// <summary>
		/// Load event. With a non-empty entity name it fetches that entity's attributes for the
		/// current meta id. Without errors it computes the page's start and end indices and sends
		/// those rows. With errors it shows them in a popup.
		/// </summary>
		private void E134A2( )
		{
			/* Load Routine */
			new trace(context ).execute(  AV65Pgmname,  "Load",  "Start") ;
			if ( StringUtil.StrCmp(AV55ExtendedEntityNameServer, "") != 0 )
			{
				GXt_objcol_SdtUserDefinedAttribute3 = AV51UserDefinedAttributes;
				new getuserdefinedattributes(context ).execute(  AV14GXqueryContext.gxTpr_Currentmetaid,  AV55ExtendedEntityNameServer, out  AV15GXqueryErrors, out  GXt_objcol_SdtUserDefinedAttribute3) ;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV14GXqueryContext", AV14GXqueryContext);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55ExtendedEntityNameServer", AV55ExtendedEntityNameServer);
				AV51UserDefinedAttributes = GXt_objcol_SdtUserDefinedAttribute3;
				if ( AV15GXqueryErrors.Count == 0 )
				{
					// Paging works on the attribute count and AV33RowsPerPage. AV8CurrentPage may
					// be adjusted in place, and the returned 1-based start and end indices bound
					// the loop below.
					new calculatepagingparameters(context ).execute(  (short)(AV51UserDefinedAttributes.Count),  AV33RowsPerPage, ref  AV8CurrentPage, out  AV25MaxPages, out  AV36StartIndex, out  AV12EndIndex) ;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51UserDefinedAttributes", AV51UserDefinedAttributes);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CurrentPage", StringUtil.LTrimStr( (decimal)(AV8CurrentPage), 4, 0));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV25MaxPages", StringUtil.LTrimStr( (decimal)(AV25MaxPages), 4, 0));
					AV21i = AV36StartIndex;
					while ( AV21i <= AV12EndIndex )
					{
						// Indices beyond the collection's count are skipped, so an end index past
						// the data sends no extra rows.
						if ( AV21i <= AV51UserDefinedAttributes.Count )
						{
							AV50UserDefinedAttribute = ((SdtUserDefinedAttribute)AV51UserDefinedAttributes.Item(AV21i));
							AV29Name = AV50UserDefinedAttribute.gxTpr_Name;
							AV11Description = AV50UserDefinedAttribute.gxTpr_Description;
							AV49Formula = AV50UserDefinedAttribute.gxTpr_Formula;
							// Every row gets the same themed image. AV67Icon_GXI holds its URL
							// form for use when AV22Icon is empty.
							AV22Icon = context.GetImagePath( "815204c2-3eea-4be3-bcaf-c092268cc4b4", "", context.GetTheme( ));
							AV67Icon_GXI = GXDbFile.PathToUrl( context.GetImagePath( "815204c2-3eea-4be3-bcaf-c092268cc4b4", "", context.GetTheme( )));
							// A row is sent on the last page, when the grid is unlimited, or when
							// the visited record falls in the window [first, first + page size).
							// For example, with a first record of 15 and a page size of 15,
							// records 15 to 29 are sent.
							if ( ( subGrid1_Islastpage == 1 ) || ( subGrid1_Rows == 0 ) || ( ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage ) && ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_Recordsperpage( ) ) ) )
							{
								sendrow_42( ) ;
								GRID1_nEOF = 1;
								// On the last page, every record number that is a multiple of the
								// page size moves the window start. The window thus ends on the
								// start of the final page; for example, record 30 at size 15 sets
								// the first record to 30.
								if ( ( subGrid1_Islastpage == 1 ) && ((int)((GRID1_nCurrentRecord) % (subGrid1_Recordsperpage( ))) == 0) )
								{
									GRID1_nFirstRecordOnPage = GRID1_nCurrentRecord;
								}
							}
							// A record at or past the end of the window means another page exists,
							// so EOF is cleared and next-page stays possible.
							if ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage + subGrid1_Recordsperpage( ) )
							{
								GRID1_nEOF = 0;
							}
							GRID1_nCurrentRecord = (int)(GRID1_nCurrentRecord+1);
						}
						AV21i = (short)(AV21i+1);
					}
				}
				else
				{
					// The errors are joined into one string and shown through the error popup in
					// S152.
					GXt_char4 = "";
					new gxqueryerrorstostring(context ).execute(  AV15GXqueryErrors, out  GXt_char4) ;
					AV26MessageInfo.gxTpr_Message = GXt_char4;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV26MessageInfo", AV26MessageInfo);
					/* Execute user subroutine: 'DO SHOW MESSAGE' */
					S152 ();
					if (returnInSub) return;
				}
			}
			new trace(context ).execute(  AV65Pgmname,  "Load",  "End") ;
		}

		/// <summary>
		/// Add UDA. With an entity selected, it asks the dispatcher to open the EditUDA popup with
		/// that entity and an empty attribute name. Otherwise it shows the no-entity message as an
		/// error.
		/// </summary>
		protected void S182( )
		{
			/* 'ADD UDA' Routine */
			if ( StringUtil.StrCmp(AV43ExtendedEntityName, "") != 0 )
			{
				AV31PopupCommandEventInfo.gxTpr_Target = "EditUDA";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV31PopupCommandEventInfo", AV31PopupCommandEventInfo);
				AV31PopupCommandEventInfo.gxTpr_Command = "Open";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV31PopupCommandEventInfo", AV31PopupCommandEventInfo);
				AV52EditUDAPopupParameters.gxTpr_Eename = AV43ExtendedEntityName;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52EditUDAPopupParameters", AV52EditUDAPopupParameters);
				AV52EditUDAPopupParameters.gxTpr_Udaname = "";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52EditUDAPopupParameters", AV52EditUDAPopupParameters);
				AV31PopupCommandEventInfo.gxTpr_Parameters = AV52EditUDAPopupParameters.ToJSonString(false);
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV31PopupCommandEventInfo", AV31PopupCommandEventInfo);
				this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"PopupCommandEventInfo",AV31PopupCommandEventInfo,(bool)false});
			}
			else
			{
				AV26MessageInfo.gxTpr_Message = AV57NoEESelectedMsg;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV26MessageInfo", AV26MessageInfo);
				S152 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Edit UDA. It opens the EditUDA popup prefilled with the selected row's name, description
		/// and formula, which were read from the posted row in EVT4A2 or STRUP4A0. The parameters
		/// travel as a JSON string.
		/// </summary>
		protected void S202( )
		{
			/* 'DO EDIT UDA' Routine */
			AV31PopupCommandEventInfo.gxTpr_Target = "EditUDA";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV31PopupCommandEventInfo", AV31PopupCommandEventInfo);
			AV31PopupCommandEventInfo.gxTpr_Command = "Open";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV31PopupCommandEventInfo", AV31PopupCommandEventInfo);
			AV52EditUDAPopupParameters.gxTpr_Eename = AV43ExtendedEntityName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52EditUDAPopupParameters", AV52EditUDAPopupParameters);
			AV52EditUDAPopupParameters.gxTpr_Udaname = AV29Name;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52EditUDAPopupParameters", AV52EditUDAPopupParameters);
			AV52EditUDAPopupParameters.gxTpr_Udadsc = AV11Description;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52EditUDAPopupParameters", AV52EditUDAPopupParameters);
			AV52EditUDAPopupParameters.gxTpr_Udaformula = AV49Formula;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52EditUDAPopupParameters", AV52EditUDAPopupParameters);
			AV31PopupCommandEventInfo.gxTpr_Parameters = AV52EditUDAPopupParameters.ToJSonString(false);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV31PopupCommandEventInfo", AV31PopupCommandEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"PopupCommandEventInfo",AV31PopupCommandEventInfo,(bool)false});
		}

		/// <summary>
		/// Finds the Delete and Update buttons (a later match replaces an earlier one), enables
		/// them, and re-sends the toolbar so the panel reflects the change.
		/// </summary>
		protected void S162( )
		{
			AV17gxuiButtonCol = AV20gxuiToolbar.gxTpr_Buttons;
			AV68GXV2 = 1;
			while ( AV68GXV2 <= AV17gxuiButtonCol.Count )
			{
				AV16gxuiButton = ((SdtgxuiButton)AV17gxuiButtonCol.Item(AV68GXV2));
				if ( StringUtil.StrCmp(AV16gxuiButton.gxTpr_Id, "Delete") == 0 )
				{
					AV18gxuiButtonDelete = AV16gxuiButton;
				}
				else if ( StringUtil.StrCmp(AV16gxuiButton.gxTpr_Id, "Update") == 0 )
				{
					AV53gxuiButtonUpdate = AV16gxuiButton;
				}
				AV68GXV2 = (int)(AV68GXV2+1);
			}
			AV18gxuiButtonDelete.gxTpr_Disabled = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV18gxuiButtonDelete", AV18gxuiButtonDelete);
			AV53gxuiButtonUpdate.gxTpr_Disabled = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV53gxuiButtonUpdate", AV53gxuiButtonUpdate);
			this.executeUsercontrolMethod(sPrefix, false, "GXUI_PANEL1Container", "ChangeToolbar", "", new Object[] {AV20gxuiToolbar});
		}

		/// <summary>
		/// Sends the selected row to the properties view as object type "UserDefinedAttribute". It
		/// carries three read-only descriptors (Name, Description, Formula), each a new instance
		/// added to a fresh collection.
		/// </summary>
		protected void S172( )
		{
			/* 'SET PROPERTIES' Routine */
			AV59PropertiesEventInfo.gxTpr_Objectid = AV29Name;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropertiesEventInfo", AV59PropertiesEventInfo);
			AV59PropertiesEventInfo.gxTpr_Objecttype = "UserDefinedAttribute";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropertiesEventInfo", AV59PropertiesEventInfo);
			AV61Descriptors = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
			AV60Descriptor = new SdtGXqueryPropertyDescriptor(context);
			AV60Descriptor.gxTpr_Name = "Name";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV60Descriptor", AV60Descriptor);
			AV60Descriptor.gxTpr_Value = AV29Name;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV60Descriptor", AV60Descriptor);
			AV60Descriptor.gxTpr_Isreadonly = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV60Descriptor", AV60Descriptor);
			AV61Descriptors.Add(AV60Descriptor, 0);
			AV60Descriptor = new SdtGXqueryPropertyDescriptor(context);
			AV60Descriptor.gxTpr_Name = "Description";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV60Descriptor", AV60Descriptor);
			AV60Descriptor.gxTpr_Value = AV11Description;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV60Descriptor", AV60Descriptor);
			AV60Descriptor.gxTpr_Isreadonly = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV60Descriptor", AV60Descriptor);
			AV61Descriptors.Add(AV60Descriptor, 0);
			AV60Descriptor = new SdtGXqueryPropertyDescriptor(context);
			AV60Descriptor.gxTpr_Name = "Formula";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV60Descriptor", AV60Descriptor);
			AV60Descriptor.gxTpr_Value = AV49Formula;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV60Descriptor", AV60Descriptor);
			AV60Descriptor.gxTpr_Isreadonly = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV60Descriptor", AV60Descriptor);
			AV61Descriptors.Add(AV60Descriptor, 0);
			AV59PropertiesEventInfo.gxTpr_Descriptors = AV61Descriptors;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropertiesEventInfo", AV59PropertiesEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"PropertiesEventInfo",AV59PropertiesEventInfo,(bool)false});
		}

		/// <summary>
		/// After a change, when AV13ErrorStr is empty, it refreshes Grid1 and asks the
		/// AttributesTreeMasterPage window to force an update. Otherwise it shows the error text in
		/// the popup.
		/// </summary>
		protected void S192( )
		{
			/* 'DO REFRESH ATTRIBUTES TREE' Routine */
			if ( StringUtil.StrCmp(AV13ErrorStr, "") == 0 )
			{
				this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "RefreshGrid", "", new Object[] {(string)"Grid1",(string)""});
				AV62UpdateAttributesWindowEventInfo.gxTpr_Forceupdate = true;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV62UpdateAttributesWindowEventInfo", AV62UpdateAttributesWindowEventInfo);
				AV62UpdateAttributesWindowEventInfo.gxTpr_Windowid = "AttributesTreeMasterPage";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV62UpdateAttributesWindowEventInfo", AV62UpdateAttributesWindowEventInfo);
				this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"UpdateAttributesWindowEventInfo",AV62UpdateAttributesWindowEventInfo,(bool)false});
			}
			else
			{
				AV26MessageInfo.gxTpr_Message = AV13ErrorStr;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV26MessageInfo", AV26MessageInfo);
				S152 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Shows AV26MessageInfo as an error popup with id 2 and the yes, no, cancel and ok buttons
		/// all turned off. The message is embedded in the popup parameters, serialized to JSON, and
		/// sent to the dispatcher with target "Message" and command "Open".
		/// </summary>
		protected void S152( )
		{
			/* 'DO SHOW MESSAGE' Routine */
			AV26MessageInfo.gxTpr_Type = "Error";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV26MessageInfo", AV26MessageInfo);
			AV26MessageInfo.gxTpr_Id = 2;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV26MessageInfo", AV26MessageInfo);
			AV26MessageInfo.gxTpr_Buttonyes = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV26MessageInfo", AV26MessageInfo);
			AV26MessageInfo.gxTpr_Buttonno = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV26MessageInfo", AV26MessageInfo);
			AV26MessageInfo.gxTpr_Buttoncancel = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV26MessageInfo", AV26MessageInfo);
			AV26MessageInfo.gxTpr_Buttonok = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV26MessageInfo", AV26MessageInfo);
			AV31PopupCommandEventInfo.gxTpr_Target = "Message";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV31PopupCommandEventInfo", AV31PopupCommandEventInfo);
			AV31PopupCommandEventInfo.gxTpr_Command = "Open";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV31PopupCommandEventInfo", AV31PopupCommandEventInfo);
			AV27MessagePopupParameters.gxTpr_Messageinfo = AV26MessageInfo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV27MessagePopupParameters", AV27MessagePopupParameters);
			AV31PopupCommandEventInfo.gxTpr_Parameters = AV27MessagePopupParameters.ToJSonString(false);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV31PopupCommandEventInfo", AV31PopupCommandEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"PopupCommandEventInfo",AV31PopupCommandEventInfo,(bool)false});
		}

		/// <summary>
		/// The passed parameters are ignored; it only creates and initializes the instance state.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Renders the component in wrapped mode, as a plain HTML table, through the full PA4A2,
		/// WS4A2, WE4A2 cycle, with its own message list swapped in. The markup goes to the
		/// context's output and the return value is an empty string.
		/// </summary>
		public override String getresponse( string sGXDynURL )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("GXquery");
			}
			else
			{
			}
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA4A2( ) ;
			WS4A2( ) ;
			WE4A2( ) ;
			cleanup();
			context.SetWrapped(false);
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		public override void componentbind( Object[] obj )
		{
			if (IsUrlCreated()) {
			}
		}

		/// <summary>
		/// The restored prefix is the component prefix followed by the subfile prefix, as in
		/// componentprepare.
		/// </summary>
		public override void componentrestorestate( string sPPrefix ,
													string sPSFPrefix )
		{
			sPrefix = sPPrefix + sPSFPrefix;
			PA4A2( ) ;
			WCParametersGet( ) ;
		}

		/// <summary>
		/// Prepares an embedded instance. It builds the prefix from the two parameters and
		/// registers the component under it. On the first non-dynamic preparation it runs INITWEB;
		/// otherwise it only rebuilds the internal control names. Parameters are re-read on a POST
		/// when the global start phase has not yet run.
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (string)((string)getParm(obj,0));
			sSFPrefix = (string)((string)getParm(obj,1));
			sPrefix = (string)(sCompPrefix+sSFPrefix);
			AddComponentObject(sPrefix, "userdefinedattributesgrid");
			if ( (nDoneStart==0) && (nDynComponent==0) )
			{
				INITWEB( ) ;
			}
			else
			{
				init_default_properties( ) ;
			}
				PA4A2( ) ;
			if ( (! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && (context.wbGlbDoneStart == 0) )
			{
				WCParametersGet( ) ;
			}
			else
			{
			}
		}

		protected void WCParametersGet( )
		{
		}

		/// <summary>
		/// Handles an event posted to this embedded component. sEvt is set from sCompEvt because
		/// EVT4A2 reads _EventName only for the main page. nDraw is 0, so START4A2 does not run
		/// STRUP4A0 here, and EVT4A2 runs it on demand.
		/// </summary>
		public override void componentprocess( string sPPrefix ,
												string sPSFPrefix ,
												string sCompEvt )
		{
			sCompPrefix = sPPrefix;
			sSFPrefix = sPSFPrefix;
			sPrefix = sCompPrefix + sSFPrefix;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			INITWEB( ) ;
			nDraw = 0;
			PA4A2( ) ;
			sEvt = sCompEvt;
			WCParametersGet( ) ;
			WS4A2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Runs the start phase only if it has not run yet.
		/// </summary>
		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}

		/// <summary>
		/// Start phase for drawing. nDraw = 1 lets START4A2 run STRUP4A0 even though the component
		/// has a prefix.
		/// </summary>
		protected void WCStart( )
		{
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WS4A2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		protected void WCParametersSet( )
		{
		}

		/// <summary>
		/// Draws the component. It makes sure the start phase ran, then refreshes and writes the
		/// hidden state through WE4A2 with its own message list swapped in.
		/// </summary>
		public override void componentdraw( )
		{
			if ( ( nDoneStart == 0 ) )
			{
				WCStart( ) ;
			}
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WCParametersSet( ) ;
			WE4A2( ) ;
			cleanup();
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Returns the posted value of a variable by name, dropping a leading "&amp;". For example,
		/// "&amp;MetaId" reads the field &lt;prefix&gt;vMETAID.
		/// </summary>
		public override string getstring( string sGXControl )
		{
			string sCtrlName ;
			if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
			{
				sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
			}
			else
			{
				sCtrlName = sGXControl;
			}
			return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName)) ;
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
		/// Registers the shared and theme stylesheets, then each script listed in Form.Jscriptsrc,
		/// walked as a 1-based collection.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?19114924");
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?201492619133740");
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Script registrations for the main page, including this component's own script.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("userdefinedattributesgrid.js", "?201492619133740");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
		}

		/// <summary>
		/// Renders one grid row from the current AV22Icon, AV29Name, AV11Description and
		/// AV49Formula values. It calls WB4A0 first so the header exists. The row is added only
		/// when the grid is unlimited or the index is within the page size. Afterwards the row
		/// index advances and the control names are rebuilt for the next row.
		/// </summary>
		protected void sendrow_42( )
		{
			WB4A0( ) ;
			if ( ( subGrid1_Rows * 1 == 0 ) || ( nGXsfl_4_idx <= subGrid1_Recordsperpage( ) * 1 ) )
			{
				Grid1Row = GXWebRow.GetNew(context,Grid1Container);
				// Picks the row class from the background style. Style 0 or 2 gives "GridOdd" and
				// style 1 gives "GridUniform" with the uniform colour. Style 3 alternates by index
				// parity, so row 2 gets "GridEven" and row 3 "GridOdd".
				if ( subGrid1_Backcolorstyle == 0 )
				{
					/* None style subfile background logic. */
					subGrid1_Backstyle = 0;
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
				}
				else
				{
					if ( subGrid1_Backcolorstyle == 1 )
					{
						/* Uniform style subfile background logic. */
						subGrid1_Backstyle = 0;
						subGrid1_Backcolor = subGrid1_Allbackcolor;
						if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"Uniform";
						}
					}
					else
					{
						if ( subGrid1_Backcolorstyle == 2 )
						{
							/* Odd style subfile background logic. */
							subGrid1_Backstyle = 1;
							if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
							{
								subGrid1_Linesclass = subGrid1_Class+"Odd";
							}
							subGrid1_Backcolor = 0;
						}
						else
						{
							if ( subGrid1_Backcolorstyle == 3 )
							{
								/* Even style subfile background logic. */
								subGrid1_Backstyle = 1;
								if ( ((int)((nGXsfl_4_idx) % (2))) == 0 )
								{
									subGrid1_Backcolor = 0;
									if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
									{
										subGrid1_Linesclass = subGrid1_Class+"Even";
									}
								}
								else
								{
									subGrid1_Backcolor = 0;
									if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
									{
										subGrid1_Linesclass = subGrid1_Class+"Odd";
									}
								}
							}
						}
					}
				}
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<tr ") ;
					context.WriteHtmlText( " class=\""+subGrid1_Linesclass+"\""+" style=\""+""+"\"") ;
					context.WriteHtmlText( " gxrow=\""+sGXsfl_4_idx+"\">") ;
				}
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\""+" style=\""+""+"\">") ;
				}
				/* Active images/pictures */
				ClassString = "Image" ;
				StyleString = "" ;
				// The icon is treated as a blob when AV22Icon is set or when both icon values are
				// empty. The URL form AV67Icon_GXI is shown only when AV22Icon is empty.
				AV22Icon_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV22Icon))&&String.IsNullOrEmpty(StringUtil.RTrim( AV67Icon_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV22Icon)));
				Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavIcon_Internalname,(string)((String.IsNullOrEmpty(StringUtil.RTrim( AV22Icon)) ? AV67Icon_GXI : context.PathToRelativeUrl( AV22Icon))),(string)"",(string)"",(string)"",(string)context.GetTheme( ),(short)-1,(short)0,(string)"",(string)"",(short)0,(short)1,(short)26,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"",(string)"''",(string)"",(short)1,(bool)AV22Icon_IsBlob,(bool)false});
				Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid1Column.AddObjectProperty("MenuDisabled", edtavIcon_Menudisabled);
				Grid1Row.AddRenderProperties(Grid1Column);
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
				}
				ClassString = "Attribute";
				StyleString = "";
				ROClassString = ClassString;
				// The name cell gets change and blur handlers only when it is both enabled and
				// visible. E124A2 sets Enabled to 0, so the column renders without them.
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavName_Internalname,StringUtil.RTrim( AV29Name),"",((edtavName_Enabled!=0)&&(edtavName_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavName_Enabled!=0)&&(edtavName_Visible!=0) ? " onblur=\";gx.evt.onblur(6);\"" : " "),"","","","","",(string)edtavName_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)-1,(int)edtavName_Enabled,(short)1,(string)"text",(string)"",(short)150,(string)"px",(short)17,(string)"px",(short)20,(short)0,(short)0,(short)4,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left"});
				Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid1Column.AddObjectProperty("MenuDisabled", edtavName_Menudisabled);
				Grid1Row.AddRenderProperties(Grid1Column);
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
				}
				ClassString = "Attribute";
				StyleString = "";
				ROClassString = ClassString;
				// Description and formula cells are passed a fixed enabled value of 0, so they
				// render read-only regardless of any field.
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDescription_Internalname,StringUtil.RTrim( AV11Description),"","","","","","","",(string)edtavDescription_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)150,(string)"px",(short)17,(string)"px",(short)20,(short)0,(short)0,(short)4,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left"});
				Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid1Column.AddObjectProperty("MenuDisabled", edtavDescription_Menudisabled);
				Grid1Row.AddRenderProperties(Grid1Column);
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
				}
				ClassString = "Attribute";
				StyleString = "";
				ROClassString = ClassString;
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavFormula_Internalname,StringUtil.RTrim( AV49Formula),"","","","","","","",(string)edtavFormula_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)20,(short)0,(short)0,(short)4,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left"});
				Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid1Column.AddObjectProperty("MenuDisabled", edtavFormula_Menudisabled);
				Grid1Row.AddRenderProperties(Grid1Column);
				Grid1Container.AddRow(Grid1Row);
				// Advances to the next row. On the last page the index wraps to 1 after the page
				// size, matching gxnrGrid1_newrow.
				nGXsfl_4_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_4_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_4_idx+1));
				sGXsfl_4_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_4_idx), 4, 0), 4, "0");
				edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_4_idx;
				edtavName_Internalname = sPrefix+"vNAME_"+sGXsfl_4_idx;
				edtavDescription_Internalname = sPrefix+"vDESCRIPTION_"+sGXsfl_4_idx;
				edtavFormula_Internalname = sPrefix+"vFORMULA_"+sGXsfl_4_idx;
			}
			/* End function sendrow_42 */
		}

		/// <summary>
		/// Every internal control name is the prefix plus a fixed suffix, so this must run again
		/// whenever sPrefix changes. Otherwise, names written and posted values read would not
		/// match.
		/// </summary>
		protected void init_default_properties( )
		{
			Gxui_panel1_Internalname = sPrefix+"GXUI_PANEL1";
			Dispatcher_Internalname = sPrefix+"DISPATCHER";
			edtavCurrentpage_Internalname = sPrefix+"vCURRENTPAGE";
			edtavMaxpages_Internalname = sPrefix+"vMAXPAGES";
			edtavMetaid_Internalname = sPrefix+"vMETAID";
			edtavExtendedentityname_Internalname = sPrefix+"vEXTENDEDENTITYNAME";
			edtavExtendedentitynameserver_Internalname = sPrefix+"vEXTENDEDENTITYNAMESERVER";
			Form.Internalname = sPrefix+"FORM";
			subGrid1_Internalname = sPrefix+"GRID1";
		}

		/// <summary>
		/// Design-time defaults for controls, grid and panel. subGrid1_Rows starts at 0 (unlimited)
		/// until S112 sets 15, and the menu flags start at "0" until S122 disables them.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties( ) ;
			edtavFormula_Jsonclick = "";
			edtavDescription_Jsonclick = "";
			edtavName_Jsonclick = "";
			edtavName_Visible = -1;
			edtavExtendedentitynameserver_Jsonclick = "";
			edtavExtendedentitynameserver_Visible = 1;
			edtavExtendedentityname_Jsonclick = "";
			edtavExtendedentityname_Visible = 1;
			edtavMetaid_Jsonclick = "";
			edtavMetaid_Visible = 1;
			edtavMaxpages_Jsonclick = "";
			edtavMaxpages_Visible = 1;
			edtavCurrentpage_Jsonclick = "";
			edtavCurrentpage_Visible = 1;
			subGrid1_Allowcollapsing = 0;
			subGrid1_Hoveringcolor = (int)(0xC0C0);
			subGrid1_Allowhovering = -1;
			subGrid1_Selectioncolor = (int)(0x80FFFF);
			subGrid1_Allowselection = 1;
			edtavFormula_Menudisabled = "0";
			edtavDescription_Menudisabled = "0";
			edtavName_Menudisabled = "0";
			edtavName_Enabled = 0;
			edtavIcon_Menudisabled = "0";
			edtavDescription_Title = context.GetMessage( "Description", "");
			edtavName_Title = context.GetMessage( "Name", "");
			subGrid1_Class = "Grid";
			subGrid1_Backcolorstyle = 0;
			subGrid1_Refreshtext = "Refresh";
			subGrid1_Previoustext = "Previous Page";
			subGrid1_Nexttext = "Next Page";
			subGrid1_Lasttext = "Last Page";
			subGrid1_Firsttext = "First Page";
			subGrid1_Defaultcolumnwidth = StringUtil.LTrim( StringUtil.Str( 300, 3, 0));
			subGrid1_Autoheight = "0";
			Gxui_panel1_Usetoolbar = "true";
			Gxui_panel1_Autowidth = "false";
			Gxui_panel1_Border = false;
			Gxui_panel1_Frame = "true";
			Gxui_panel1_Cls = "x-portlet";
			Gxui_panel1_Title = context.GetMessage( "User defined attributes", "");
			Gxui_panel1_Layout = "fit";
			subGrid1_Rows = 0;
		}

		/// <summary>
		/// Flushes output and closes cursors. Connections are closed only by an instance that owns
		/// its context (IsMain).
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
		/// Creates every SDT and collection up front, so the handlers and ajax_req_read_hidden_sdt
		/// always have an instance to fill, and resets the strings to empty.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			AV65Pgmname = "";
			AV20gxuiToolbar = new SdtgxuiToolbar(context);
			AV55ExtendedEntityNameServer = "";
			AV31PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
			AV27MessagePopupParameters = new SdtMessagePopupParameters(context);
			AV26MessageInfo = new SdtMessageInfo(context);
			AV15GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			AV14GXqueryContext = new SdtGXqueryContext(context);
			sDynURL = "";
			FormProcess = "";
			AV7ClientSide = "";
			AV56RefreshGridEventInfo = new SdtRefreshGridEventInfo(context);
			AV60Descriptor = new SdtGXqueryPropertyDescriptor(context);
			AV61Descriptors = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
			AV59PropertiesEventInfo = new SdtPropertiesEventInfo(context);
			AV53gxuiButtonUpdate = new SdtgxuiButton(context);
			AV18gxuiButtonDelete = new SdtgxuiButton(context);
			AV16gxuiButton = new SdtgxuiButton(context);
			AV17gxuiButtonCol = new GxObjectCollection( context, "gxuiButton", "GXquery", "SdtgxuiButton", "GeneXus.Programs");
			AV52EditUDAPopupParameters = new SdtEditUDAPopupParameters(context);
			AV62UpdateAttributesWindowEventInfo = new SdtUpdateAttributesWindowEventInfo(context);
			AV13ErrorStr = "";
			AV57NoEESelectedMsg = "";
			AV45UDAsForEEMsg = "";
			AV48UDAsMsg = "";
			AV19gxuiButtonInsert = new SdtgxuiButton(context);
			AV30OldUserPreferences = new SdtUserPreferencesSDT(context);
			AV39UserPreferences = new SdtUserPreferencesSDT(context);
			AV40UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
			AV44ExtendedEntityNameServerIntName = "";
			AV42SelectExtendedEntityEventInfo = new SdtSelectExtendedEntityEventInfo(context);
			AV10CurrentPageInternalName = "";
			AV5AfterChangeKBEventInfo = new SdtAfterChangeKBEventInfo(context);
			GX_FocusControl = "";
			Grid1Container = new GXWebGrid( context);
			sStyleString = "";
			subGrid1_Linesclass = "";
			Grid1Column = new GXWebColumn();
			AV22Icon = "";
			AV29Name = "";
			AV11Description = "";
			AV49Formula = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			AV28MetaId = "";
			AV43ExtendedEntityName = "";
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			edtavIcon_Internalname = "";
			edtavName_Internalname = "";
			edtavDescription_Internalname = "";
			edtavFormula_Internalname = "";
			GXKey = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
			GXt_SdtgxuiToolbar2 = new SdtgxuiToolbar(context);
			AV51UserDefinedAttributes = new GxObjectCollection( context, "UserDefinedAttribute", "GXquery", "SdtUserDefinedAttribute", "GeneXus.Programs");
			GXt_objcol_SdtUserDefinedAttribute3 = new GxObjectCollection( context, "UserDefinedAttribute", "GXquery", "SdtUserDefinedAttribute", "GeneXus.Programs");
			AV50UserDefinedAttribute = new SdtUserDefinedAttribute(context);
			AV67Icon_GXI = "";
			GXt_char4 = "";
			Grid1Row = new GXWebRow();
			ROClassString = "";
			AV65Pgmname = "UserDefinedAttributesGrid";
			/* GeneXus formulas. */
			AV65Pgmname = "UserDefinedAttributesGrid";
			context.Gx_err = 0;
		}

	}

}

/*
 * Serves a GeneXus web component that can run either standalone or embedded in another page, shown
 * by a grid named Grid1 and two combo boxes. webExecute creates the controls once, then calls
 * INITWEB. INITWEB reads the first request parameter and sends Ajax requests (dynamic call,
 * dynamic component, event, new grid row, grid refresh) to their own handlers before any page
 * rendering. Otherwise webExecute hands off to PA142 and WS142, and then writes either a JSON
 * reply or a redirect. sPrefix is shared by most members: when it is empty the component acts as
 * the main page and sets the theme, title, body and form itself.
 */
namespace GeneXus.Programs {
	using System;
	using System.Timers;
	using GeneXus.Db;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Web;
	using GeneXus.Http;
	using System.Web.Security;
	using GeneXus.WebControls;
	using System.Web.SessionState;

	public partial class metadataspage : GXWebComponent				   	, System.Web.SessionState.IRequiresSessionState
	{

		/// <summary>
		/// Standalone constructor: builds its own GxContext and loads the data stores into it
		/// before resolving each named store, and marks the instance as the main object.
		/// </summary>
		public metadataspage( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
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
			IsMain = true;

			// The default theme is applied only when no component prefix is set, so an embedded
			// instance keeps its host's theme.
			if ( StringUtil.Len( sPrefix) == 0 )
			 {
				context.SetDefaultTheme("GXquery");
			 }
		}

		/// <summary>
		/// Embedded constructor: reuses the caller's context and does not call LoadDataStores, so
		/// the named stores are whatever that context already holds; IsMain is false.
		/// </summary>
		public metadataspage( IGxContext context )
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
		/// Public entry point; the work is done by webExecute through executePrivate.
		/// </summary>
		public void execute( )
		{
			executePrivate();

		}

		void executePrivate( )
		{
			// The request is marked as dynamic before the full web cycle runs.
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// The prefix stored here decides the mode in INITWEB, webExecute and RenderHtmlOpenForm:
		/// empty means top-level page, non-empty means a named component inside a host page.
		/// </summary>
		public override void SetPrefix( string sPPrefix )
		{
			sPrefix = sPPrefix;
		}

		/// <summary>
		/// webExecute calls this only while initialized is 0 and before initialize, so both combo
		/// boxes exist before INITWEB's grid-refresh branch fills them.
		/// </summary>
		protected override void createObjects( )
		{
				cmbavMetastatus = new GXCombobox();
				cmbavUsertype = new GXCombobox();
		}

		/// <summary>
		/// Reads the request parameters in order and handles the Ajax modes; each Ajax branch
		/// returns right away, so one request is served by one mode only.
		/// </summary>
		protected void INITWEB( )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			 {
				context.SetDefaultTheme("GXquery");
			}
			// Properties are initialised before any parameter is read, so the branches below start
			// from default values.
			initialize_properties( ) ;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				// Parameters are parsed only for a top-level instance and only when nGotPars is
				// still 0.
				if ( nGotPars == 0 )
				{
					entryPointCalled = false;
					// The raw first parameter is kept in gxfirstwebparm_bkp because the decrypted
					// value is only used to pick a branch; it is put back at the end for the
					// normal postback path.
					gxfirstwebparm = GetNextPar( );
					gxfirstwebparm_bkp = gxfirstwebparm;
					gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
					{
						setAjaxCallMode();
						// In each Ajax branch a failed IsValidAjaxCall sets GxWebError to 1, which
						// stops webExecute from rendering or writing a reply.
						if ( IsValidAjaxCall( true) )
						{
						dyncall( GetNextPar( )) ;
						}
						else
						{
							GxWebError = 1;
						}
						return  ;
					}
					// The component and subfile prefixes must be read in this order; the draw
					// output is wrapped between ajax_rspStartCmp and ajax_rspEndCmp so the client
					// can tell where the component's markup starts and ends.
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
					{
						setAjaxEventMode();
						if ( IsValidAjaxCall( true) )
						{
						// Setting nDynComponent to 1 is what lets a later non-Ajax pass in
						// webExecute go on without throwing.
						nDynComponent = 1;
						sCompPrefix = GetNextPar( );
						sSFPrefix = GetNextPar( );
						setjustcreated();
						componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix});
						componentstart();
						context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
						componentdraw();
						context.httpAjaxContext.ajax_rspEndCmp();
						}
						else
						{
							GxWebError = 1;
						}
						return  ;
					}
					// Unlike the grid branches, this one uses setAjaxEventMode and only consumes
					// the next parameter before returning.
					if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
					{
						setAjaxEventMode();
						if ( IsValidAjaxCall( true) )
						{
							gxfirstwebparm = GetNextPar( );
						}
						else
						{
							GxWebError = 1;
						}
						return  ;
					}
					// Values are read by position: record count, row index as a number and as its
					// padded string, prefix, then three menu-disabled flags. The client must send
					// them in exactly this order.
					if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
					{
						// NumberUtil.Val parses with "." as the decimal separator and the result
						// is cast to short, so "12" becomes 12.
						nRC_Grid1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
						nGXsfl_4_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
						sGXsfl_4_idx = GetNextPar( );
						sPrefix = GetNextPar( );
						cmbavMetastatus_Menudisabled = GetNextPar( );
						edtavMetaname_Menudisabled = GetNextPar( );
						edtavIcon_Menudisabled = GetNextPar( );
						setAjaxCallMode();
						if ( IsValidAjaxCall( true) )
						{
							gxnrGrid1_newrow( nRC_Grid1, nGXsfl_4_idx, sGXsfl_4_idx, sPrefix) ;
						}
						else
						{
							GxWebError = 1;
						}
						return  ;
					}
					// Grid refresh repeats the defaults that webExecute sets for a full page
					// (program name, error code, seven read-only fields), because this branch
					// returns before webExecute reaches them.
					if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid1") == 0 )
					{
						AV115Pgmname = "MetadatasPage";
						context.Gx_err = 0;
						edtavDatastoresjson_Enabled = 0;
						edtavMetaid_Enabled = 0;
						edtavMultilanguage_Enabled = 0;
						edtavDatetimestoragetimezone_Enabled = 0;
						edtavKbdir_Enabled = 0;
						edtavUsedefaultrepository_Enabled = 0;
						edtavRepositoryid_Enabled = 0;
						// Each row gets its own control name: with sGXsfl_4_idx at "0001" the
						// combo is named "vMETASTATUS_0001".
						GXCCtl = "vMETASTATUS_" + sGXsfl_4_idx;
						cmbavMetastatus.Name = GXCCtl;
						cmbavMetastatus.WebTags = "";
						// Item values stay fixed while display texts go through GetMessage, so
						// translation changes only what the user sees.
						cmbavMetastatus.addItem("Loading", context.GetMessage( "Loading", ""), 0);
						cmbavMetastatus.addItem("Started", context.GetMessage( "Started", ""), 0);
						cmbavMetastatus.addItem("Stopped", context.GetMessage( "Stopped", ""), 0);
						cmbavMetastatus.addItem("LoadFailed", context.GetMessage( "Load failed", ""), 0);
						cmbavMetastatus.addItem("Exporting", context.GetMessage( "Exporting", ""), 0);
						if ( cmbavMetastatus.ItemCount > 0 )
						{
							AV80MetaStatus = cmbavMetastatus.getValidValue(AV80MetaStatus);
						}
						cmbavUsertype.Name = "vUSERTYPE";
						cmbavUsertype.WebTags = "";
						// User types are stored as the codes "1", "2" and "3".
						cmbavUsertype.addItem("GXqueryAdministrator", "1", 0);
						cmbavUsertype.addItem("MetadataAdministrator", "2", 0);
						cmbavUsertype.addItem("SimpleUser", "3", 0);
						if ( cmbavUsertype.ItemCount > 0 )
						{
							AV85UserType = cmbavUsertype.getValidValue(AV85UserType);
							// Only AV85UserType is sent back to the client here; AV80MetaStatus is
							// validated but not assigned.
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV85UserType", AV85UserType);
						}
						// The remaining parameters follow in a fixed order: page size, three menu
						// flags, toolbar SDT, program name, current page, rows per page and
						// prefix. AV115Pgmname set above is overwritten by the client's value.
						Grid1_PageSize4 = (int)(NumberUtil.Val( GetNextPar( ), "."));
						cmbavMetastatus_Menudisabled = GetNextPar( );
						edtavMetaname_Menudisabled = GetNextPar( );
						edtavIcon_Menudisabled = GetNextPar( );
						ajax_req_read_hidden_sdt(GetNextPar( ), AV26gxuiToolbar);
						AV115Pgmname = GetNextPar( );
						AV60CurrentPage = (short)(NumberUtil.Val( GetNextPar( ), "."));
						// The current page is echoed as a trimmed string of up to 4 digits, so 3
						// is sent as "3".
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV60CurrentPage), 4, 0)));
						AV64RowsPerPage = (short)(NumberUtil.Val( GetNextPar( ), "."));
						sPrefix = GetNextPar( );
						// Default properties are applied after the prefix has been read and before
						// the call is validated and the grid refreshed.
						init_default_properties( ) ;
						setAjaxCallMode();
						if ( IsValidAjaxCall( true) )
						{
							gxgrGrid1_refresh( Grid1_PageSize4, AV26gxuiToolbar, AV115Pgmname, AV60CurrentPage, AV64RowsPerPage, sPrefix) ;
						}
						else
						{
							GxWebError = 1;
						}
						return  ;
					}
					// Any other first parameter is a normal postback, validated with false rather
					// than true.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					// The undecrypted value is restored so later processing sees the parameter as
					// it arrived.
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
			}
		}

		/// <summary>
		/// Integrated security is on at the low level with no named permission, so only the plain
		/// security check applies.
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
				return GAMSecurityLevel.SecurityLow  ;
			}
		}

		protected override string IntegratedSecurityPermissionName
		{
			get {
				return "" ;
			}
		}

		/// <summary>
		/// Runs one request: one-time setup, Ajax dispatch in INITWEB, then the full-page path when
		/// no Ajax mode was set.
		/// </summary>
		public override void webExecute( )
		{
			// initialized guards createObjects and initialize so they run once per instance.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				PA142( ) ;
				// Rendering continues only if PA142 left no error and did not switch into an Ajax
				// mode.
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
				{
					// These defaults are reset on every full request, so the seven fields stay
					// disabled whatever a previous request left behind.
					AV115Pgmname = "MetadatasPage";
					context.Gx_err = 0;
					edtavDatastoresjson_Enabled = 0;
					edtavMetaid_Enabled = 0;
					edtavMultilanguage_Enabled = 0;
					edtavDatetimestoragetimezone_Enabled = 0;
					edtavKbdir_Enabled = 0;
					edtavUsedefaultrepository_Enabled = 0;
					edtavRepositoryid_Enabled = 0;
					WS142( ) ;
					if ( ! isAjaxCallMode( ) )
					{
						// In the code shown, only the dyncomponent branch sets nDynComponent to 1;
						// any other non-Ajax request reaching this point raises a WebException
						// instead of rendering.
						if ( nDynComponent == 0 )
						{
							throw new System.Net.WebException("WebComponent is not allowed to run") ;
						}
					}
				}
				// For Ajax requests without errors, output is turned back on to write the reply.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
					}
					// An empty wjLoc means the reply is the JSON response; otherwise headers are
					// rendered, the client is redirected to wjLoc and queued Ajax commands are
					// dispatched.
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
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
				}
			}
			// Runs on both the Ajax and full-page paths once the branches above finish.
			cleanup();
		}

		protected void RenderHtmlHeaders( )
		{
			// Writes the HTML headers from the form's Meta and Metaequiv collections.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
		}

		/// <summary>
		/// Writes the page head and opens the body and form; the title, base URL, styles, body and
		/// form are emitted only for a top-level instance.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.WriteHtmlText( "<title>") ;
				context.SendWebValue( context.GetMessage( "Metadatas Page", "")) ;
				context.WriteHtmlTextNl( "</title>") ;
				// A BASE element is written only when sDynURL is non-empty, so relative links
				// resolve against that URL.
				if ( StringUtil.Len( sDynURL) > 0 )
				{
					context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
				}
				define_styles(  ) ;
			}
			// Smart devices get their own "SD" script set; build-number query strings are added to
			// the core scripts in both branches.
			if ( ! context.isSmartDevice( ) )
			{
				context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxcfg.js", "?20149261917340");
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
			// The ext and gxui scripts are added whatever the device type.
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
				// The key handlers on the body pass keyboard events to the gx.evt client code.
				FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"";
				context.WriteHtmlText( "<body") ;
				// The body starts fully transparent through its opacity style.
				context.WriteHtmlText( " "+"class=\"Form\""+"  style=\"-moz-opacity:0;opacity:0;") ;
				context.WriteHtmlText( "\""+FormProcess+">") ;
				context.skipLines( 1);
				// The form posts back to metadataspage.aspx; if client validation throws, the
				// catch returns true and the form is still submitted.
				context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\"" + formatLink("metadataspage.aspx") + "\">") ;
				// These hidden fields carry the event name, grid id and row id of a postback
				// event.
				GxWebStd.gx_hidden_field( context, "_EventName", "");
				GxWebStd.gx_hidden_field( context, "_EventGridId", "");
				GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			}
		}

		/// <summary>
		/// Non-zero once the parameters have been read; INITWEB parses parameters only while this
		/// is 0.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// 0 means no error; set to 1 when an Ajax call fails validation, and checked by webExecute
		/// before rendering or replying.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// Set to 1 by the dyncomponent branch; webExecute throws on a non-Ajax pass while it is 0.
		/// </summary>
		private short nDynComponent ;
		private short nRC_Grid1 ;
		private short AV60CurrentPage ;
		private short AV64RowsPerPage ;
		/// <summary>
		/// 0 until setup has run; webExecute calls createObjects and initialize only while it is 0.
		/// </summary>
		private short initialized ;
		private short GRID1_nEOF ;
		private short AV70i ;
		private short AV65CurrentPageClient ;
		private short subGrid1_Rows ;
		private short wbEnd ;
		private short wbStart ;
		private short subGrid1_Backcolorstyle ;
		private short subGrid1_Titlebackstyle ;
		private short subGrid1_Allowselection ;
		private short subGrid1_Allowhovering ;
		private short subGrid1_Allowcollapsing ;
		private short subGrid1_Collapsed ;
		private short AV87CurrentRepositoryId ;
		private short AV62MaxPages ;
		private short nDraw ;
		private short nDoneStart ;
		private short nDonePA ;
		private short gxcookieaux ;
		private short AV66StartIndex ;
		private short AV67EndIndex ;
		/// <summary>
		/// Current grid row index as a number; starts at 1, matching the padded string "0001" in
		/// sGXsfl_4_idx.
		/// </summary>
		private short nGXsfl_4_idx=1 ;
		private short nGXWrapped ;
		private short subGrid1_Backstyle ;
		private int Grid1_PageSize4 ;
		private int edtavDatastoresjson_Enabled ;
		private int edtavMetaid_Enabled ;
		private int edtavMultilanguage_Enabled ;
		private int edtavDatetimestoragetimezone_Enabled ;
		private int edtavKbdir_Enabled ;
		private int edtavUsedefaultrepository_Enabled ;
		private int edtavRepositoryid_Enabled ;
		private int GRID1_nFirstRecordOnPage ;
		private int AV123GXV6 ;
		private int AV122GXV5 ;
		private int AV117GXV2 ;
		private int AV116GXV1 ;
		private int subGrid1_Titlebackcolor ;
		private int subGrid1_Allbackcolor ;
		private int edtavMetaname_Enabled ;
		private int subGrid1_Selectioncolor ;
		private int subGrid1_Hoveringcolor ;
		private int edtavCurrentrepositoryid_Visible ;
		private int edtavCurrentpage_Visible ;
		private int edtavMaxpages_Visible ;
		private int subGrid1_Islastpage ;
		private int GRID1_nCurrentRecord ;
		private int GRID1_nGridOutOfScope ;
		private int GRID1_nRecordCount ;
		private int AV120GXV4 ;
		private int idxLst ;
		private int subGrid1_Backcolor ;
		private int edtavMetaname_Visible ;
		/// <summary>
		/// Holds the decrypted first parameter during dispatch; gxfirstwebparm_bkp keeps the raw
		/// value that is restored afterwards.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Component prefix; empty means the instance is the main page. Set by SetPrefix or read
		/// from Ajax parameters.
		/// </summary>
		private string sPrefix ;
		private string sCompPrefix ;
		private string sSFPrefix ;
		/// <summary>
		/// Padded string form of the current grid row, used to build per-row control names such as
		/// "vMETASTATUS_0001".
		/// </summary>
		private string sGXsfl_4_idx="0001" ;
		private string cmbavMetastatus_Menudisabled ;
		private string edtavMetaname_Menudisabled ;
		private string edtavIcon_Menudisabled ;
		private string AV115Pgmname ;
		private string GXCCtl ;
		private string AV80MetaStatus ;
		private string AV85UserType ;
		private string sDynURL ;
		private string FormProcess ;
		private string Gx_msg ;
		private string AV71AreYouSureMsg ;
		private string AV19Error ;
		private string AV7ClientSide ;
		private string AV63CurrentPageInternalName ;
		private string Gxui_panel1_Layout ;
		private string Gxui_panel1_Usetoolbar ;
		private string subGrid1_Autoheight ;
		private string subGrid1_Defaultcolumnwidth ;
		private string subGrid1_Firsttext ;
		private string subGrid1_Lasttext ;
		private string subGrid1_Nexttext ;
		private string subGrid1_Previoustext ;
		private string subGrid1_Refreshtext ;
		private string GX_FocusControl ;
		private string sStyleString ;
		private string subGrid1_Internalname ;
		private string subGrid1_Class ;
		private string subGrid1_Linesclass ;
		private string edtavMetaname_Title ;
		private string AV99DataStoresJSON ;
		private string AV78MetaId ;
		private string AV74Multilanguage ;
		private string AV109DateTimeStorageTimezone ;
		private string AV75KBDir ;
		private string AV82UseDefaultRepository ;
		private string AV81RepositoryId ;
		private string AV79MetaName ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string edtavCurrentrepositoryid_Internalname ;
		private string edtavCurrentrepositoryid_Jsonclick ;
		private string edtavCurrentpage_Internalname ;
		private string edtavCurrentpage_Jsonclick ;
		private string edtavMaxpages_Internalname ;
		private string edtavMaxpages_Jsonclick ;
		private string cmbavUsertype_Internalname ;
		private string cmbavUsertype_Jsonclick ;
		private string sXEvt ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string edtavDatastoresjson_Internalname ;
		private string edtavMetaid_Internalname ;
		private string edtavMultilanguage_Internalname ;
		private string edtavDatetimestoragetimezone_Internalname ;
		private string edtavKbdir_Internalname ;
		private string edtavUsedefaultrepository_Internalname ;
		private string edtavRepositoryid_Internalname ;
		private string edtavIcon_Internalname ;
		private string edtavMetaname_Internalname ;
		private string cmbavMetastatus_Internalname ;
		private string GXKey ;
		private string AV93AppPath ;
		private string AV94KBCatalogDir ;
		private string GXt_char3 ;
		private string ROClassString ;
		private string edtavDatastoresjson_Jsonclick ;
		private string edtavMetaid_Jsonclick ;
		private string edtavMultilanguage_Jsonclick ;
		private string edtavDatetimestoragetimezone_Jsonclick ;
		private string edtavKbdir_Jsonclick ;
		private string edtavUsedefaultrepository_Jsonclick ;
		private string edtavRepositoryid_Jsonclick ;
		private string edtavMetaname_Jsonclick ;
		private string cmbavMetastatus_Jsonclick ;
		private string Gxui_panel1_Internalname ;
		private string Dispatcher_Internalname ;
		private bool entryPointCalled ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool returnInSub ;
		private bool AV91CanAccessKB ;
		private bool AV27Icon_IsBlob ;
		private string AV118Icon_GXI ;
		private string AV27Icon ;
		private GXWebGrid Grid1Container ;
		private GXWebRow Grid1Row ;
		private GXWebColumn Grid1Column ;
		private GXWebForm Form ;
		private SdtKBCatalog AV32KBCatalog ;
		private IGxDataStore dsDB2400 ;
		private IGxDataStore dsDB2Common ;
		private IGxDataStore dsAS400 ;
		private IGxDataStore dsInformix ;
		private IGxDataStore dsMySQL ;
		private IGxDataStore dsPostgreSQL ;
		private IGxDataStore dsOracle ;
		private IGxDataStore dsSQLServer ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GXCombobox cmbavMetastatus ;
		private GXCombobox cmbavUsertype ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// The ObjectCollection attributes record the item type held by each untyped IGxCollection.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtDataStore ))]
		private IGxCollection AV98DataStores ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
		private IGxCollection AV16Descriptors ;
		[ObjectCollection(ItemType=typeof( SdtGx_DataStore ))]
		private IGxCollection AV119GXV3 ;
		[ObjectCollection(ItemType=typeof( SdtgxuiButton ))]
		private IGxCollection AV104gxuiButtonColMoreActions ;
		[ObjectCollection(ItemType=typeof( SdtgxuiButton ))]
		private IGxCollection AV21gxuiButtonCol ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryMetadata ))]
		private IGxCollection AV77Metadatas ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryMetadata ))]
		private IGxCollection GXt_objcol_SdtGXqueryMetadata4 ;
		private SdtDataStore AV102DataStore ;
		private SdtDataStore GXt_SdtDataStore5 ;
		private SdtGXqueryPropertyDescriptor AV15Descriptor ;
		private SdtGx_DataStore Gx_DataStore ;
		private SdtGXqueryContext AV103GXqueryContext ;
		private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
		private SdtgxuiButton AV112gxuiButtonViewExportLog ;
		private SdtgxuiButton AV110gxuiButtonViewImportLog ;
		private SdtgxuiButton AV108gxuiButtonRepair ;
		private SdtgxuiButton AV106gxuiButtonRestrictions ;
		private SdtgxuiButton AV105gxuiButtonMoreActions ;
		private SdtgxuiButton AV90gxuiButtonExport ;
		private SdtgxuiButton AV24gxuiButtonStop ;
		private SdtgxuiButton AV23gxuiButtonStart ;
		private SdtgxuiButton AV25gxuiButtonUpdate ;
		private SdtgxuiButton AV22gxuiButtonDelete ;
		private SdtgxuiButton AV84gxuiButton ;
		private SdtgxuiButton AV59gxuiButtonInsert ;
		private SdtgxuiToolbar AV26gxuiToolbar ;
		private SdtgxuiToolbar GXt_SdtgxuiToolbar2 ;
		private SdtKB AV30KB ;
		private SdtMessageInfo AV42MessageInfo ;
		private SdtMessagePopupParameters AV43MessagePopupParameters ;
		private SdtMessageResponseEventInfo AV73MessageResponseEventInfo ;
		private SdtGXqueryMetadata AV76Metadata ;
		private SdtMetadataPropertyChangeEventInfo AV44MetadataPropertyChangeEventInfo ;
		private SdtMetadataRestrictionsPopupParameters AV107MetadataRestrictionsPopupParameters ;
		private SdtNotificationEventInfo AV72NotificationEventInfo ;
		private SdtUserPreferencesSDT AV56OldUserPreferences ;
		private SdtUserPreferencesSDT AV57UserPreferences ;
		private SdtPopupCommandEventInfo AV45PopupCommandEventInfo ;
		private SdtPropertiesEventInfo AV47PropertiesEventInfo ;
		private SdtRefreshGridEventInfo AV48RefreshGridEventInfo ;
		private SdtShowSpecialTabEventInfo AV111ShowSpecialTabEventInfo ;
		private SdtUpdateMetadataPopupParameters AV52UpdateMetadataPopupParameters ;
		private SdtUserPreferencesChangedEventInfo AV58UserPreferencesChangedEventInfo ;
	}
}

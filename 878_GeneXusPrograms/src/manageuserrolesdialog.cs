/*
 * Runs a web component for a dialog with two role grids, one for the roles currently listed and
 * one for the available roles. webExecute initializes the component once, then calls INITWEB.
 * INITWEB reads the first request parameter and sends Ajax requests to a dynamic call, a dynamic
 * component render, a row insertion or a grid refresh, each of which reads the rest of its
 * parameters in a fixed order. Requests that are not in Ajax call mode go through PA2R2 and then
 * WS2R2, and the reply is written as JSON or as a redirect. The fields carry state between these
 * steps: prefixes, grid row indexes and page values, toolbars and role collections taken from the
 * request, and an error flag that both methods check.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
 {
	public partial class manageuserrolesdialog : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Constructor for when the component is the top-level request target. It creates its own
		/// context, loads the data-store registry, looks up each named store, and sets IsMain to
		/// true.
		/// </summary>
		public manageuserrolesdialog( )
		{
			context = new GeneXus.Application.GxContext();
			// Runs before the GetDataStore calls below, which read their stores from this context.
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDB2400 = context.GetDataStore ("DB2400");
			dsDB2Common = context.GetDataStore ("DB2Common");
			dsAS400 = context.GetDataStore ("AS400");
			dsInformix = context.GetDataStore ("Informix");
			dsMySQL = context.GetDataStore ("MySQL");
			dsPostgreSQL = context.GetDataStore ("PostgreSQL");
			dsOracle = context.GetDataStore ("Oracle");
			dsSQLServer = context.GetDataStore ("SQLServer");
			dsGAM = context.GetDataStore ("GAM");
			dsDefault = context.GetDataStore ("Default");
			IsMain = true;
			// The theme is set only while the prefix is empty. An empty prefix is the standalone
			// case, and the other methods test for it the same way.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("GXquery");
			}
		}

		/// <summary>
		/// Constructor for use inside an existing context. It shares the caller's context, sets
		/// IsMain to false, and does not load data stores or set a theme, which the parameterless
		/// constructor does.
		/// </summary>
		public manageuserrolesdialog( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDB2400 = context.GetDataStore ("DB2400");
			dsDB2Common = context.GetDataStore ("DB2Common");
			dsAS400 = context.GetDataStore ("AS400");
			dsInformix = context.GetDataStore ("Informix");
			dsMySQL = context.GetDataStore ("MySQL");
			dsPostgreSQL = context.GetDataStore ("PostgreSQL");
			dsOracle = context.GetDataStore ("Oracle");
			dsSQLServer = context.GetDataStore ("SQLServer");
			dsGAM = context.GetDataStore ("GAM");
			dsDefault = context.GetDataStore ("Default");
		}

		public void release( )
		{
		}

		public void execute( )
		{
			// The public entry point. executePrivate clears isStatic before handing off to
			// webExecute.
			executePrivate();
		}

		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Stores the component prefix. While the prefix is empty, INITWEB and RenderHtmlOpenForm
		/// treat the component as standalone and write the theme, title, body and form themselves.
		/// </summary>
		public override void SetPrefix( string sPPrefix )
		{
			sPrefix = sPPrefix;
		}

		protected override void createObjects( )
		{
		}

		/// <summary>
		/// Sets the theme and properties. It then parses the request only when the component is
		/// standalone and no parameters have been consumed yet (nGotPars is 0). Each Ajax branch
		/// validates the call, and on failure it sets GxWebError to 1 and returns, which tells
		/// webExecute to skip rendering.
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
					// The raw parameter is kept before decryption so that the last else branch can
					// restore it when no Ajax keyword matches.
					gxfirstwebparm_bkp = gxfirstwebparm;
					gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
					{
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// A dynamic call passes the next parameter to dyncall and returns, so
						// nothing else in INITWEB runs.
						dyncall( GetNextPar( ));
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
					{
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// Marks the component as dynamically loaded. webExecute rejects a non-Ajax
						// request while this is still 0.
						nDynComponent = 1;
						// The component prefix comes first and the subfile prefix second. Both are
						// passed to componentprepare, then start and draw run between the
						// response's component start and end markers.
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
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
					{
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// After validation, the next parameter replaces the keyword. INITWEB does
						// not return here, so webExecute goes on along its normal path.
						gxfirstwebparm = GetNextPar( );
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridroles") == 0 )
					{
						// Roles-grid new-row request. It reads the row count, the row index as a
						// number and then as a string, the prefix, and two hidden menu flags, in
						// that order. Each GetNextPar call consumes one parameter, so reordering
						// these reads would assign values to the wrong fields.
						nRC_Gridroles = (short)(NumberUtil.Val( GetNextPar( ), "."));
						nGXsfl_9_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
						sGXsfl_9_idx = GetNextPar( );
						sPrefix = GetNextPar( );
						/* Read hidden variables. */
						edtavRolename_Menudisabled = GetNextPar( );
						edtavIcon_Menudisabled = GetNextPar( );
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// Validation happens only after all parameters have been read, and the new
						// row is built only when the call passes.
						gxnrGridroles_newrow( nRC_Gridroles, nGXsfl_9_idx, sGXsfl_9_idx, sPrefix) ;
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridroles") == 0 )
					{
						// Roles-grid refresh. It first sets the same defaults as webExecute:
						// program name, cleared error code, and both GUID edits disabled (0). It
						// then reads page size, menu flags, both toolbars, program name, page
						// values, the object collection, roles JSON and prefix, strictly in
						// sequence.
						AV99Pgmname = "ManageUserRolesDialog";
						context.Gx_err = 0;
						edtavRoleguid_Enabled = 0;
						edtavAvroleguid_Enabled = 0;
						Gridroles_PageSize9 = (int)(NumberUtil.Val( GetNextPar( ), "."));
						/* Read variables values. */
						edtavRolename_Menudisabled = GetNextPar( );
						edtavIcon_Menudisabled = GetNextPar( );
						ajax_req_read_hidden_sdt(GetNextPar( ), AV58gxuiToolbarAvRoles);
						ajax_req_read_hidden_sdt(GetNextPar( ), AV57gxuiToolbarRoles);
						// Overwrites the constant assigned a few lines above with the value sent
						// in the request.
						AV99Pgmname = GetNextPar( );
						/* Read saved values. */
						AV74CurrentPage1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
						// Echoes the page back to the client. Str with length 4 and 0 decimals
						// pads the number, and LTrim removes the leading padding, so a page of 3
						// is sent as "3".
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV74CurrentPage1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV74CurrentPage1), 4, 0)));
						AV77RowsPerPage = (short)(NumberUtil.Val( GetNextPar( ), "."));
						ajax_req_read_hidden_sdt(GetNextPar( ), AV35GAMObjects);
						AV36RolesJSON = GetNextPar( );
						// The roles JSON is sent back unchanged under its variable name, the same
						// way the current page is echoed.
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36RolesJSON", AV36RolesJSON);
						// The prefix is read after the echoes above, so those echoes use the
						// prefix held before this line.
						sPrefix = GetNextPar( );
						init_default_properties( ) ;
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// Every value just read is passed to the grid refresh, including the page
						// size, both toolbars and the roles JSON.
						gxgrGridroles_refresh( Gridroles_PageSize9, AV58gxuiToolbarAvRoles, AV57gxuiToolbarRoles, AV99Pgmname, AV74CurrentPage1, AV77RowsPerPage, AV35GAMObjects, AV36RolesJSON, sPrefix) ;
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridavailableroles") == 0 )
					{
						// Available-roles new-row request. It has the same read order as the roles
						// grid but fills the index fields for grid 29 and the available-role menu
						// flags.
						nRC_Gridavailableroles = (short)(NumberUtil.Val( GetNextPar( ), "."));
						nGXsfl_29_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
						sGXsfl_29_idx = GetNextPar( );
						sPrefix = GetNextPar( );
						/* Read hidden variables. */
						edtavAvrolename_Menudisabled = GetNextPar( );
						edtavAvicon_Menudisabled = GetNextPar( );
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxnrGridavailableroles_newrow( nRC_Gridavailableroles, nGXsfl_29_idx, sGXsfl_29_idx, sPrefix) ;
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridavailableroles") == 0 )
					{
						// Available-roles refresh. It matches the roles refresh until after rows
						// per page. In place of the GAM object collection and roles JSON, it reads
						// the error collection and then the prefix.
						AV99Pgmname = "ManageUserRolesDialog";
						context.Gx_err = 0;
						edtavRoleguid_Enabled = 0;
						edtavAvroleguid_Enabled = 0;
						Gridavailableroles_PageSize29 = (int)(NumberUtil.Val( GetNextPar( ), "."));
						/* Read variables values. */
						edtavAvrolename_Menudisabled = GetNextPar( );
						edtavAvicon_Menudisabled = GetNextPar( );
						ajax_req_read_hidden_sdt(GetNextPar( ), AV58gxuiToolbarAvRoles);
						ajax_req_read_hidden_sdt(GetNextPar( ), AV57gxuiToolbarRoles);
						AV99Pgmname = GetNextPar( );
						/* Read saved values. */
						AV74CurrentPage1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV74CurrentPage1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV74CurrentPage1), 4, 0)));
						AV77RowsPerPage = (short)(NumberUtil.Val( GetNextPar( ), "."));
						// The error collection is filled from a hidden structured value, like the
						// toolbars above it.
						ajax_req_read_hidden_sdt(GetNextPar( ), AV87GXqueryErrors);
						sPrefix = GetNextPar( );
						init_default_properties( ) ;
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxgrGridavailableroles_refresh( Gridavailableroles_PageSize29, AV58gxuiToolbarAvRoles, AV57gxuiToolbarRoles, AV99Pgmname, AV74CurrentPage1, AV77RowsPerPage, AV87GXqueryErrors, sPrefix) ;
						return  ;
					}
					else
					{
						// Any other first parameter is checked as a non-Ajax call (false). If it
						// passes, the raw parameter is restored so that later processing sees it
						// as it arrived.
						if ( !IsValidAjaxCall( false) )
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
		/// Integrated security is switched on for this component. The level returned below is
		/// SecurityLow.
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

		protected override String IntegratedSecurityPermissionName
		{
			get {
				return "" ;
			}
		}

		/// <summary>
		/// Runs createObjects and initialize only while initialized is 0, then runs INITWEB. When
		/// INITWEB has not entered Ajax call mode, PA2R2 runs, and WS2R2 follows if no error was
		/// flagged. Ajax requests are then answered with JSON or a redirect. cleanup runs on every
		/// path except the exception below.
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
				PA2R2( ) ;
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
				{
					AV99Pgmname = "ManageUserRolesDialog";
					context.Gx_err = 0;
					// Both GUID edit controls are disabled (0) before WS2R2, matching the defaults
					// set by the two grid-refresh branches.
					edtavRoleguid_Enabled = 0;
					edtavAvroleguid_Enabled = 0;
					WS2R2( ) ;
					if ( ! isAjaxCallMode( ) )
					{
						if ( nDynComponent == 0 )
						{
							// Outside Ajax call mode, the component must already be marked as
							// dynamic (nDynComponent 1). Otherwise the request is rejected with a
							// WebException, and cleanup is not reached.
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
					// When the redirect location is blank, the JSON response is written. Otherwise
					// headers are rendered, the client is redirected to that location, and the
					// pending Ajax commands are dispatched.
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
			cleanup();
		}

		/// <summary>
		/// Writes the HTML headers, taking meta and http-equiv values from the form.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
		}

		/// <summary>
		/// Opens the page. In standalone mode it writes the title, an optional BASE tag and styles.
		/// It adds a script set chosen by device type plus the UI library scripts. Then, again only
		/// in standalone mode, it writes the body and the main form.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.WriteHtmlText( "<title>") ;
				context.SendWebValue( context.GetMessage( "Manage User Roles Dialog", "")) ;
				context.WriteHtmlTextNl( "</title>") ;
				if ( StringUtil.Len( sDynURL) > 0 )
				{
					// The BASE tag is written only when a dynamic URL has been set.
					context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
				}
				define_styles( ) ;
			}
			if ( ! context.isSmartDevice( ) )
			{
				context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxcfg.js", "?201492619155059");
			}
			else
			{
				// Smart devices get the SD-specific script bundle instead of the general one.
				context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxapiSD.js", "?"+context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxfxSD.js", "?"+context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxhtmlSD.js", "?"+context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxtypesSD.js", "?"+context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxpopupSD.js", "?"+context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxfrmutlSD.js", "?"+context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxgridSD.js", "?"+context.GetBuildNumber( 78801));
				context.AddJavascriptSource("JavaScripTableSD.js", "?"+context.GetBuildNumber( 78801));
				context.AddJavascriptSource("rijndaelSD.js", "?"+context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxgralSD.js", "?"+context.GetBuildNumber( 78801));
			}
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
			context.AddJavascriptSource("BrowserWindow/BrowserWindowRender.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.CloseHtmlHeader();
				// The keyboard event handlers are attached to the body only when nGXWrapped is 0.
				FormProcess = ((nGXWrapped==0) ? " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"" : "");
				context.WriteHtmlText( "<body") ;
				// The body starts at zero opacity.
				context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;") ;
				context.WriteHtmlText( "\""+FormProcess+">") ;
				context.skipLines(1);
				// The form tag and three empty hidden fields, for the event name, grid id and row
				// id, are written unless nGXWrapped is 1.
				if ( nGXWrapped != 1 )
				{
					context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\"" + formatLink("manageuserrolesdialog.aspx") + "\">") ;
					GxWebStd.gx_hidden_field( context, "_EventName", "");
					GxWebStd.gx_hidden_field( context, "_EventGridId", "");
					GxWebStd.gx_hidden_field( context, "_EventRowId", "");
				}
			}
		}

		/// <summary>
		/// INITWEB parses request parameters only while this is 0.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// 0 means no error. It is set to 1 when an Ajax call fails validation, and webExecute
		/// checks it before rendering and before replying.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// Set to 1 by the dyncomponent branch. webExecute throws when it is 0 outside Ajax call
		/// mode.
		/// </summary>
		private short nDynComponent ;
		/// <summary>
		/// Row count taken from a roles-grid new-row request.
		/// </summary>
		private short nRC_Gridroles ;
		/// <summary>
		/// Current page read from grid-refresh requests and echoed back with up to 4 digits.
		/// </summary>
		private short AV74CurrentPage1 ;
		private short AV77RowsPerPage ;
		private short nRC_Gridavailableroles ;
		/// <summary>
		/// While 0, webExecute runs createObjects and initialize before INITWEB.
		/// </summary>
		private short initialized ;
		/// <summary>
		/// Tested by RenderHtmlOpenForm to decide whether the key handlers (at 0) and the form tag
		/// (when not 1) are written.
		/// </summary>
		private short nGXWrapped ;
		/// <summary>
		/// Numeric row index for the roles grid. It starts at 1, matching the four-digit string
		/// form sGXsfl_9_idx.
		/// </summary>
		private short nGXsfl_9_idx=1 ;
		private short GRIDROLES_nEOF ;
		/// <summary>
		/// Numeric row index for the available-roles grid. It starts at 1, matching sGXsfl_29_idx.
		/// </summary>
		private short nGXsfl_29_idx=1 ;
		private short GRIDAVAILABLEROLES_nEOF ;
		private short AV65i ;
		private short AV75CurrentPageClient1 ;
		private short AV82CurrentPageClient2 ;
		private short subGridroles_Rows ;
		private short subGridavailableroles_Rows ;
		private short wbEnd ;
		private short wbStart ;
		private short subGridroles_Backcolorstyle ;
		private short subGridroles_Titlebackstyle ;
		private short subGridroles_Allowselection ;
		private short subGridroles_Allowhovering ;
		private short subGridroles_Allowcollapsing ;
		private short subGridroles_Collapsed ;
		private short subGridavailableroles_Backcolorstyle ;
		private short subGridavailableroles_Titlebackstyle ;
		private short subGridavailableroles_Allowselection ;
		private short subGridavailableroles_Allowhovering ;
		private short subGridavailableroles_Allowcollapsing ;
		private short subGridavailableroles_Collapsed ;
		private short nDraw ;
		private short nDoneStart ;
		private short nDonePA ;
		private short gxcookieaux ;
		private short AV81CurrentPage2 ;
		private short AV78MaxPages ;
		private short AV80StartIndex ;
		private short AV79EndIndex ;
		private short subGridroles_Backstyle ;
		private short subGridavailableroles_Backstyle ;
		/// <summary>
		/// Page size read from the roles-grid refresh request and passed to gxgrGridroles_refresh.
		/// </summary>
		private int Gridroles_PageSize9 ;
		/// <summary>
		/// Enabled state of the role GUID edit. It is set to 0 in webExecute and in both refresh
		/// branches.
		/// </summary>
		private int edtavRoleguid_Enabled ;
		private int edtavAvroleguid_Enabled ;
		/// <summary>
		/// Page size read from the available-roles refresh request.
		/// </summary>
		private int Gridavailableroles_PageSize29 ;
		private int GRIDROLES_nFirstRecordOnPage ;
		private int GRIDAVAILABLEROLES_nFirstRecordOnPage ;
		private int AV104GXV3 ;
		private int AV101GXV2 ;
		private int AV100GXV1 ;
		private int AV106GXV5 ;
		private int AV105GXV4 ;
		private int AV107GXV6 ;
		private int Gxui_layout1_Width ;
		private int Gxui_layout1_Height ;
		private int Gxui_layout1_Northheight ;
		private int Gxui_layout1_Southheight ;
		private int Gxui_layout1_Westwidth ;
		private int Gxui_layout1_Eastwidth ;
		private int subGridroles_Titlebackcolor ;
		private int subGridroles_Allbackcolor ;
		private int subGridroles_Selectioncolor ;
		private int subGridroles_Hoveringcolor ;
		private int subGridavailableroles_Titlebackcolor ;
		private int subGridavailableroles_Allbackcolor ;
		private int edtavAvrolename_Enabled ;
		private int subGridavailableroles_Selectioncolor ;
		private int subGridavailableroles_Hoveringcolor ;
		private int subGridroles_Islastpage ;
		private int subGridavailableroles_Islastpage ;
		private int GRIDROLES_nCurrentRecord ;
		private int GRIDROLES_nGridOutOfScope ;
		private int GRIDAVAILABLEROLES_nCurrentRecord ;
		private int GRIDAVAILABLEROLES_nGridOutOfScope ;
		private int GRIDROLES_nRecordCount ;
		private int GRIDAVAILABLEROLES_nRecordCount ;
		private int edtavFindtext_Visible ;
		private int edtavRolesjson_Visible ;
		private int edtavAvrolesjson_Visible ;
		private int edtavCurrentpage1_Visible ;
		private int edtavCurrentpage2_Visible ;
		private int edtavMaxpages_Visible ;
		private int idxLst ;
		private int subGridroles_Backcolor ;
		private int subGridavailableroles_Backcolor ;
		private int edtavAvrolename_Visible ;
		private int edtavAvroleguid_Visible ;
		private long AV94Milliseconds1 ;
		private long AV95Milliseconds2 ;
		/// <summary>
		/// First request parameter. It holds the decrypted value while INITWEB compares it against
		/// the Ajax keywords.
		/// </summary>
		private String gxfirstwebparm ;
		/// <summary>
		/// The raw first parameter before decryption, restored in the final else branch.
		/// </summary>
		private String gxfirstwebparm_bkp ;
		/// <summary>
		/// Component prefix. It is set by SetPrefix or read from Ajax requests, and its emptiness
		/// selects standalone behaviour.
		/// </summary>
		private String sPrefix ;
		private String sCompPrefix ;
		private String sSFPrefix ;
		/// <summary>
		/// String form of the roles-grid row index, read from new-row requests alongside the
		/// numeric index.
		/// </summary>
		private String sGXsfl_9_idx="0001" ;
		private String edtavRolename_Menudisabled ;
		private String edtavIcon_Menudisabled ;
		/// <summary>
		/// Program name. It is set to a constant before rendering and before refreshes, then
		/// overwritten by the refresh request's value.
		/// </summary>
		private String AV99Pgmname ;
		/// <summary>
		/// Roles JSON read from the roles-grid refresh request and echoed back to the client.
		/// </summary>
		private String AV36RolesJSON ;
		/// <summary>
		/// String form of the available-roles grid row index.
		/// </summary>
		private String sGXsfl_29_idx="0001" ;
		private String edtavAvrolename_Menudisabled ;
		private String edtavAvicon_Menudisabled ;
		private String sDynURL ;
		private String FormProcess ;
		private String AV37RolesJSONIntName ;
		private String AV44Response ;
		private String AV5ClientSide ;
		private String AV96PopupCommand ;
		private String AV86ErrorClient ;
		private String AV71StrAux ;
		private String AV89SelectedAvRoleName ;
		private String AV88SelectedAvRoleGUID ;
		private String AV85FindTextIntName ;
		private String AV76CurrentPageInternalName1 ;
		private String AV83CurrentPageInternalName2 ;
		private String AV92ItemClicked1 ;
		private String AV93ItemClicked2 ;
		private String Gxui_panelroles_Layout ;
		private String Gxui_panelroles_Title ;
		private String Gxui_panelroles_Cls ;
		private String Gxui_panelroles_Frame ;
		private String Gxui_panelroles_Stateful ;
		private String Gxui_panelroles_Autowidth ;
		private String Gxui_panelroles_Usetoolbar ;
		private String Gxui_panelavroles_Layout ;
		private String Gxui_panelavroles_Title ;
		private String Gxui_panelavroles_Cls ;
		private String Gxui_panelavroles_Frame ;
		private String Gxui_panelavroles_Stateful ;
		private String Gxui_panelavroles_Autowidth ;
		private String Gxui_panelavroles_Usetoolbar ;
		private String Gxui_layout1_Nested ;
		private String Gxui_layout1_Stateful ;
		private String Gxui_layout1_Northsplit ;
		private String Gxui_layout1_Northtitlebar ;
		private String Gxui_layout1_Southsplit ;
		private String Gxui_layout1_Southmargins ;
		private String Gxui_layout1_Southtitlebar ;
		private String Gxui_layout1_Westsplit ;
		private String Gxui_layout1_Westtitlebar ;
		private String Gxui_layout1_Centersplit ;
		private String Gxui_layout1_Centertitlebar ;
		private String Gxui_layout1_Eastsplit ;
		private String Gxui_layout1_Easttitlebar ;
		private String subGridroles_Autoheight ;
		private String subGridroles_Firsttext ;
		private String subGridroles_Lasttext ;
		private String subGridroles_Nexttext ;
		private String subGridroles_Previoustext ;
		private String subGridroles_Refreshtext ;
		private String subGridavailableroles_Autoheight ;
		private String subGridavailableroles_Firsttext ;
		private String subGridavailableroles_Lasttext ;
		private String subGridavailableroles_Nexttext ;
		private String subGridavailableroles_Previoustext ;
		private String subGridavailableroles_Refreshtext ;
		private String bttButtonok_Tooltiptext ;
		private String bttButtoncancel_Tooltiptext ;
		private String imgImageaddallroles_Tooltiptext ;
		private String imgImageaddrole_Tooltiptext ;
		private String bttButtonok_Caption ;
		private String bttButtoncancel_Caption ;
		private String GX_FocusControl ;
		private String sStyleString ;
		private String subGridroles_Internalname ;
		private String subGridroles_Class ;
		private String subGridroles_Linesclass ;
		private String edtavRolename_Title ;
		private String AV39RoleName ;
		private String AV40RoleGUID ;
		private String subGridavailableroles_Internalname ;
		private String subGridavailableroles_Class ;
		private String subGridavailableroles_Linesclass ;
		private String edtavAvrolename_Title ;
		private String AV41AvRoleName ;
		private String AV42AvRoleGUID ;
		private String sXEvt ;
		private String sEvt ;
		private String EvtGridId ;
		private String EvtRowId ;
		private String sEvtType ;
		private String edtavFindtext_Internalname ;
		private String edtavIcon_Internalname ;
		private String edtavRolename_Internalname ;
		private String edtavRoleguid_Internalname ;
		private String edtavAvicon_Internalname ;
		private String edtavAvrolename_Internalname ;
		private String edtavAvroleguid_Internalname ;
		private String GXKey ;
		private String AV84FindText ;
		private String edtavCurrentpage2_Internalname ;
		private String edtavMaxpages_Internalname ;
		private String edtavCurrentpage1_Internalname ;
		private String AV50AvRolesJSON ;
		private String edtavAvrolesjson_Internalname ;
		private String edtavRolesjson_Internalname ;
		private String bttButtoncancel_Internalname ;
		private String bttButtonok_Internalname ;
		private String imgImageaddrole_Internalname ;
		private String imgImageaddallroles_Internalname ;
		private String Gxui_panelroles_Internalname ;
		private String Gxui_panelavroles_Internalname ;
		private String tblTable3_Internalname ;
		private String TempTags ;
		private String ClassString ;
		private String StyleString ;
		private String edtavFindtext_Jsonclick ;
		private String edtavCurrentpage2_Jsonclick ;
		private String edtavMaxpages_Jsonclick ;
		private String edtavCurrentpage1_Jsonclick ;
		private String edtavAvrolesjson_Jsonclick ;
		private String edtavRolesjson_Jsonclick ;
		private String bttButtonok_Jsonclick ;
		private String bttButtoncancel_Jsonclick ;
		private String tblTable2_Internalname ;
		private String tblTable1_Internalname ;
		private String imgImageaddrole_Jsonclick ;
		private String imgImageaddallroles_Jsonclick ;
		private String ROClassString ;
		private String edtavRolename_Jsonclick ;
		private String edtavRoleguid_Jsonclick ;
		private String edtavAvrolename_Jsonclick ;
		private String edtavAvroleguid_Jsonclick ;
		private String Dispatcher_Internalname ;
		private String Browserwindow_Internalname ;
		private String Gxui_layout1_Internalname ;
		private bool entryPointCalled ;
		private bool AV56RoleAdded ;
		private bool AV48Found ;
		private bool AV90IsDoubleClick ;
		private bool Gxui_panelroles_Border ;
		private bool Gxui_panelavroles_Border ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool returnInSub ;
		private bool AV72Icon_IsBlob ;
		private bool AV73AvIcon_IsBlob ;
		private String AV102Icon_GXI ;
		private String AV103Avicon_GXI ;
		private String AV72Icon ;
		private String AV73AvIcon ;
		private GXWebGrid GridrolesContainer ;
		private GXWebGrid GridavailablerolesContainer ;
		private GXWebRow GridrolesRow ;
		private GXWebRow GridavailablerolesRow ;
		private GXWebColumn GridrolesColumn ;
		private GXWebColumn GridavailablerolesColumn ;
		private GXWebForm Form ;
		/* Datastore handler */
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
		private Application.msglist BackMsgLst ;
		private Application.msglist LclMsgLst ;
		[ObjectCollection(ItemType=typeof( String ))]
		private IGxCollection AV69ColGUIDs ;
		[ObjectCollection(ItemType=typeof( SdtGAMObject ))]
		private IGxCollection AV35GAMObjects ;
		[ObjectCollection(ItemType=typeof( SdtGAMObject ))]
		private IGxCollection AV47RolesClient ;
		[ObjectCollection(ItemType=typeof( SdtGAMObject ))]
		private IGxCollection AV54AvRolesClient ;
		[ObjectCollection(ItemType=typeof( SdtGAMObject ))]
		private IGxCollection GXt_objcol_SdtGAMObject2 ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV87GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtgxuiButton ))]
		private IGxCollection AV59gxuiButtonCol ;
		private SdtGAMObject AV46RoleClient ;
		private SdtGAMObject AV53CandidateRole ;
		private SdtGAMObject AV23GAMObject ;
		private SdtgxuiButton AV66gxuiButtonSearch ;
		private SdtgxuiButton AV61gxuiButtonDelete ;
		private SdtgxuiButton AV60gxuiButton ;
		/// <summary>
		/// Toolbar read from both grid-refresh requests and passed to both refresh methods.
		/// </summary>
		private SdtgxuiToolbar AV58gxuiToolbarAvRoles ;
		/// <summary>
		/// Second toolbar, read right after the first in both refresh requests.
		/// </summary>
		private SdtgxuiToolbar AV57gxuiToolbarRoles ;
		private SdtgxuiToolbar GXt_SdtgxuiToolbar1 ;
		private SdtManageUserRolesPopupParameters AV25ManageUserRolesPopupParameters ;
		private SdtMessageInfo AV11MessageInfo ;
		private SdtMessagePopupParameters AV12MessageParameters ;
		private SdtUserPreferencesSDT AV15OldUserPreferences ;
		private SdtUserPreferencesSDT AV20UserPreferences ;
		private SdtPopupCommandEventInfo AV16PopupCommandEventInfo ;
		private SdtUserPreferencesChangedEventInfo AV21UserPreferencesChangedEventInfo ;
	}

}

/*
 * Serves a popup web page for adding or cancelling collaborators on one workflow work item,
 * identified by the item id passed as the single URL or in-process parameter. On start it loads
 * the work item with the session's user handle. If the item names an external collaboration
 * application, it redirects there; otherwise it sets up a role and user tree, a sort and filter
 * panel, and a grid of current collaborators. Posted events are decoded in EVT2N2 and routed to
 * handlers that call workflow procedures to assign or cancel collaborators, storing any error code
 * in the session. Control and grid state survives between requests only as hidden fields, written
 * in SendCloseFormHiddens and read back in STRUP2N0.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using System;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GXflow.Programs
{
	/// <summary>
	/// Web panel class; implementing IRequiresSessionState gives it the ASP.NET session, which
	/// holds the user handle, the user code and the error code written by S192.
	/// </summary>
	public class wfcollaborate : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Entry-point constructor: builds its own context, loads the data stores and sets IsMain,
		/// so cleanup closes the connections this instance opened.
		/// </summary>
		public wfcollaborate( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Constructor for running inside an existing context; IsMain is false, so cleanup leaves
		/// the shared context's connections open for the caller.
		/// </summary>
		public wfcollaborate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Reads the data store name from configuration on first use and caches it in a static
		/// field shared by all instances; when the key is absent the name falls back to "Default".
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Same lazy static caching for the GXflowDBSchema key, defaulting to an empty string when
		/// the key is not configured.
		/// </summary>
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		/// <summary>
		/// Same lazy static caching for the GXflowDeclareRI key, defaulting to an empty string.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Schema prefix for qualifying names: schema "WF" gives "WF.", and an empty schema gives
		/// an empty prefix, so names stay unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		public void release( )
		{
		}

		/// <summary>
		/// Entry for callers that already hold an item id: stores it in AV35itemId, then runs the
		/// full web lifecycle with static rendering turned off.
		/// </summary>
		public void execute( long aP0_itemId )
		{
			this.AV35itemId = aP0_itemId;
			executePrivate();
		}

		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Creates the sort combo before initialize, init_web_controls or the markup writers touch
		/// it; webExecute and setparameters both call this first.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavSort = new GXCombobox();
		}

		/// <summary>
		/// Parses the request parameters only when none were supplied in-process; getresponse sets
		/// nGotPars to 1 to skip this. The first parameter is decrypted to detect an AJAX marker,
		/// and each marker path validates the call, setting GxWebError to 1 and returning on
		/// failure.
		/// </summary>
		protected void INITWEB( )
		{
			context.SetDefaultTheme("gxflow_default");
			initialize_properties( ) ;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				// The raw value is kept because a plain page request must parse the item id from
				// the parameter as sent, not from its decrypted form.
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				// A dyncall request is handed to dyncall with the next parameter and returns at
				// once, so the page itself is never rendered for it.
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					/* Read Params from Query String */
					this.setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					dyncall( GetNextPar( ));
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					// For an AJAX event the marker is consumed and the next parameter is read into
					// gxfirstwebparm; the item id is not taken from the URL in this mode.
					this.setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else
				{
					// A plain request still passes validation as a non-AJAX call before the item
					// id is read.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					// Restores the undecrypted parameter, so the item id below comes from the raw
					// URL value.
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				// Only a plain page request sets the item id from the URL; AJAX and full-AJAX
				// modes keep the value carried with the event.
				if ( ! entryPointCalled && ! isAjaxCallMode() && ! isFullAjaxMode() )
				{
					// NumberUtil.Val parses with "." as the decimal point, and the cast to long
					// drops any fraction; for example "42" gives 42.
					AV35itemId = (long)(NumberUtil.Val( gxfirstwebparm, "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35itemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV35itemId), 10, 0)));
					// The signed token of the id formatted as ZZZZZZZZZ9 travels with its value;
					// SendCloseFormHiddens renders the same token again as the gxhash_vITEMID
					// hidden field.
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vITEMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV35itemId), "ZZZZZZZZZ9"), context));
				}
			}
			// Pushes the current URL onto the context only when the browser does not support local
			// storage.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Request flow: one-time object setup, parameter parsing in INITWEB, then, unless the
		/// request is in AJAX call mode, rendering through the wfmasterpopup master page. cleanup
		/// runs at the end in every case, including after an INITWEB error.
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
				// The master page is created by name through ClassLoader with this context and
				// given this page as its data area before it runs.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("wfmasterpopup", "GXflow.Programs.wfmasterpopup", new Object[] {context});
				MasterPageObj.setDataArea(this,true);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// For an AJAX request without errors, the body is either the JSON response built
				// during processing or, when a redirect was requested, headers plus redirect
				// commands.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					if ( ! context.WillRedirect( ) )
					{
						context.GX_webresponse.AddString(context.getJSONResponse( ));
					}
					else
					{
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						// A redirect writes the HTML headers, redirects to context.wjLoc and then
						// sends any queued AJAX commands.
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands( );
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Runs PA2N2 setup. For a non-AJAX request without errors it then runs START2N2, which
		/// executes the Start event and restores posted values. Returns 1 in AJAX call mode and 0
		/// otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA2N2( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START2N2( ) ;
			}
			return gxajaxcallmode ;
		}

		/// <summary>
		/// Writes the HTML head from the form's meta and meta-equiv collections, which START2N2
		/// fills for non-SPA requests.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
		}

		/// <summary>
		/// Writes the title, a BASE href when rendering in-process with a dynamic URL, the
		/// stylesheets and the scripts, then opens the body and MAINFORM.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			if ( ! ( nGXWrapped == 1 ) )
			{
				MasterPageObj.master_styles();
			}
			// Browser types 1 or 5 reporting version "7.0" get json2.js queued ahead of the other
			// scripts.
			if ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) )
			{
				if (StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
				{
					/* Enqueus the event specified by Object Property */
					context.AddJavascriptSource("json2.js", "?" + context.GetBuildNumber( 124645), false);
				}
			}
			/* Enqueus the event specified by Object Property */
			context.AddJavascriptSource("jquery.js", "?" + context.GetBuildNumber( 124645), false);
			/* Enqueus the event specified by Object Property */
			context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 124645), false);
			/* Enqueus the event specified by Object Property */
			context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 124645), false);
			/* Enqueus the event specified by Object Property */
			context.AddJavascriptSource("gxcfg.js", "?20186189282759", false);
			context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false );
			context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false );
			/* Enqueus the event specified by Object Property */
			context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false);
			/* Enqueus the event specified by Object Property */
			context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false);
			/* Enqueus the event specified by Object Property */
			context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false);
			/* Enqueus the event specified by Object Property */
			context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false);
			/* Enqueus the event specified by Object Property */
			context.AddJavascriptSource("gxflowui/gxui-all.js", "", false);
			/* Enqueus the event specified by Object Property */
			context.AddJavascriptSource("gxflowui/gxui-all.js", "", false);
			/* Enqueus the event specified by Object Property */
			context.AddJavascriptSource("gxflowui/gxui-all.js", "", false);
			// Raw header HTML from the form is written before the head is closed;
			// initialize_properties sets it to empty.
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader( ) ;
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			// The body style is built from the form colors; initialize_properties sets Backcolor
			// 0xFFFFFF and Textcolor 0, which give a white background and black text.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// When the page is not wrapped inside another response (nGXWrapped 0), the body starts
			// fully transparent.
			if ( nGXWrapped == 0 )
			{
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			// A background image is appended only when Form.Background is non-blank after
			// trimming, and initialize_properties sets it empty.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"PopUp_2\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form action repeats the item id as the query string, so a post-back reaches
			// INITWEB with the same parameter and parses the same id.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"PopUp_2\" data-gx-class=\"PopUp_2\" action=\""+formatLink("wfcollaborate.aspx") + "?" + UrlEncode("" +AV35itemId) +"\">") ;
			// These hidden fields carry the event name, grid id and row id that EVT2N2 reads on
			// post-back.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, "FORM", "Class", "PopUp_2", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>
		/// Recovers GXKey by decrypting the GX_SESSION_ID cookie with the server key; PA2N2 creates
		/// that cookie when it is missing.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		/// <summary>
		/// Serialises page state so STRUP2N0 can restore it on the next post. Each structured value
		/// goes out as an AJAX attribute for AJAX requests, or as a hidden field otherwise. The
		/// item id, its signed token and every tree, panel and grid property follow.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vTOOLBAR", AV88toolbar);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vTOOLBAR", AV88toolbar);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vGXUITREEVIEWNODE", AV32gxuiTreeviewNode);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vGXUITREEVIEWNODE", AV32gxuiTreeviewNode);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vGRIDTOOLBAR", AV31gridToolbar);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vGRIDTOOLBAR", AV31gridToolbar);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSELECTEDROWS", AV82selectedRows);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSELECTEDROWS", AV82selectedRows);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vCOLUMNMODEL", AV16columnModel);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vCOLUMNMODEL", AV16columnModel);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vDATA", AV22data);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vDATA", AV22data);
			}
			// The id is written with the language's decimal point, no thousand separator and width
			// 10; for example 42 becomes "42" after LTrim.
			GxWebStd.gx_hidden_field( context, "vITEMID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35itemId), 10, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vITEMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV35itemId), "ZZZZZZZZZ9"), context));
			// Sizes are written as integers with no decimals, so STRUP2N0 parses them back to the
			// same int whatever the language separators are.
			GxWebStd.gx_hidden_field( context, "TREE_Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(Tree_Width), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "TREE_Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(Tree_Height), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "TREE_Frame", StringUtil.RTrim( Tree_Frame));
			GxWebStd.gx_hidden_field( context, "TREE_Autoscroll", StringUtil.RTrim( Tree_Autoscroll));
			GxWebStd.gx_hidden_field( context, "TREE_Expandall", StringUtil.RTrim( Tree_Expandall));
			GxWebStd.gx_hidden_field( context, "TREE_Showlines", StringUtil.RTrim( Tree_Showlines));
			GxWebStd.gx_hidden_field( context, "TREE_Rootvisible", StringUtil.RTrim( Tree_Rootvisible));
			GxWebStd.gx_hidden_field( context, "TREE_Expandroot", StringUtil.RTrim( Tree_Expandroot));
			GxWebStd.gx_hidden_field( context, "TREE_Lazyloading", StringUtil.RTrim( Tree_Lazyloading));
			GxWebStd.gx_hidden_field( context, "TREE_Loaderurl", StringUtil.RTrim( Tree_Loaderurl));
			GxWebStd.gx_hidden_field( context, "PANEL_Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(Panel_Height), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "PANEL_Title", StringUtil.RTrim( Panel_Title));
			GxWebStd.gx_hidden_field( context, "PANEL_Frame", StringUtil.RTrim( Panel_Frame));
			GxWebStd.gx_hidden_field( context, "PANEL_Autowidth", StringUtil.RTrim( Panel_Autowidth));
			GxWebStd.gx_hidden_field( context, "PANEL_Autoheight", StringUtil.RTrim( Panel_Autoheight));
			GxWebStd.gx_hidden_field( context, "PANEL_Usetoolbar", StringUtil.RTrim( Panel_Usetoolbar));
			GxWebStd.gx_hidden_field( context, "GRID_Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(Grid_Width), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "GRID_Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(Grid_Height), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "GRID_Title", StringUtil.RTrim( Grid_Title));
			GxWebStd.gx_hidden_field( context, "GRID_Frame", StringUtil.RTrim( Grid_Frame));
			GxWebStd.gx_hidden_field( context, "GRID_Grouping", StringUtil.RTrim( Grid_Grouping));
			GxWebStd.gx_hidden_field( context, "GRID_Paging", StringUtil.RTrim( Grid_Paging));
			GxWebStd.gx_hidden_field( context, "GRID_Identifier", StringUtil.RTrim( Grid_Identifier));
			GxWebStd.gx_hidden_field( context, "GRID_Stateful", StringUtil.RTrim( Grid_Stateful));
			GxWebStd.gx_hidden_field( context, "GRID_Autoheight", StringUtil.RTrim( Grid_Autoheight));
			GxWebStd.gx_hidden_field( context, "GRID_Forcefit", StringUtil.RTrim( Grid_Forcefit));
			GxWebStd.gx_hidden_field( context, "GRID_Usetoolbar", StringUtil.RTrim( Grid_Usetoolbar));
			GxWebStd.gx_hidden_field( context, "GRID_Selectionmodel", StringUtil.RTrim( Grid_Selectionmodel));
			GxWebStd.gx_hidden_field( context, "GRID_Singleselect", StringUtil.RTrim( Grid_Singleselect));
			GxWebStd.gx_hidden_field( context, "GRID_Hidegroupedfield", StringUtil.RTrim( Grid_Hidegroupedfield));
			GxWebStd.gx_hidden_field( context, "GRID_Loadingmsg", StringUtil.RTrim( Grid_Loadingmsg));
			GxWebStd.gx_hidden_field( context, "GRID_Displaymsg", StringUtil.RTrim( Grid_Displaymsg));
			GxWebStd.gx_hidden_field( context, "GRID_Emptymsg", StringUtil.RTrim( Grid_Emptymsg));
			GxWebStd.gx_hidden_field( context, "GRID_Afterpagetext", StringUtil.RTrim( Grid_Afterpagetext));
			GxWebStd.gx_hidden_field( context, "GRID_Beforepagetext", StringUtil.RTrim( Grid_Beforepagetext));
			GxWebStd.gx_hidden_field( context, "GRID_Firsttext", StringUtil.RTrim( Grid_Firsttext));
			GxWebStd.gx_hidden_field( context, "GRID_Lasttext", StringUtil.RTrim( Grid_Lasttext));
			GxWebStd.gx_hidden_field( context, "GRID_Nexttext", StringUtil.RTrim( Grid_Nexttext));
			GxWebStd.gx_hidden_field( context, "GRID_Previoustext", StringUtil.RTrim( Grid_Previoustext));
			GxWebStd.gx_hidden_field( context, "GRID_Refreshtext", StringUtil.RTrim( Grid_Refreshtext));
			GxWebStd.gx_hidden_field( context, "GRID_Remotesort", StringUtil.RTrim( Grid_Remotesort));
			// The tree selection and the panel's pressed button and edit text are round-tripped as
			// well, because S172 and E122N2 read them after STRUP2N0 restores them.
			GxWebStd.gx_hidden_field( context, "TREE_Selectednode", StringUtil.RTrim( Tree_Selectednode));
			GxWebStd.gx_hidden_field( context, "PANEL_Buttonpressedid", StringUtil.RTrim( Panel_Buttonpressedid));
			GxWebStd.gx_hidden_field( context, "PANEL_Editfieldvalue", StringUtil.RTrim( Panel_Editfieldvalue));
		}

		/// <summary>
		/// Writes the hidden state, the client locale script, the focus control, the encryption
		/// key, component objects, server commands and state, then closes the form and queues the
		/// page scripts.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			context.WriteHtmlText( "<script type=\"text/javascript\">") ;
			context.WriteHtmlText( "gx.setLanguageCode(\"" + context.GetLanguageProperty( "code") + "\");") ;
			// Date, time and number formats are sent only for non-SPA requests; the language code
			// is always sent.
			if ( !context.isSpaRequest( ) )
			{
				context.WriteHtmlText( "gx.setDateFormat(\"" + context.GetLanguageProperty( "date_fmt") + "\");") ;
				context.WriteHtmlText( "gx.setTimeFormat("+context.GetLanguageProperty( "time_fmt")+");") ;
				context.WriteHtmlText( "gx.setCenturyFirstYear("+40+");") ;
				context.WriteHtmlText( "gx.setDecimalPoint(\"" + context.GetLanguageProperty( "decimal_point") + "\");") ;
				context.WriteHtmlText( "gx.setThousandSeparator(\"" + context.GetLanguageProperty( "thousand_sep") + "\");") ;
				context.WriteHtmlText( "gx.StorageTimeZone = "+1+";") ;
			}
			context.WriteHtmlText( "</script>") ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		/// <summary>
		/// Writes the content wrapper only for non-AJAX requests without errors; WE2N2 inside it
		/// reloads the collaborators and emits the tables.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				// The class is the form class when set, or PopUp_2 when blank, followed by "-fx";
				// an empty class gives "gx-ct-body PopUp_2-fx".
				GxWebStd.ClassAttribute( context, "gx-ct-body " + (String.IsNullOrEmpty(StringUtil.RTrim( Form.Class))? "PopUp_2" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				WE2N2( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		/// <summary>
		/// All posted events are routed through EVT2N2.
		/// </summary>
		public override void DispatchEvents( )
		{
			EVT2N2( ) ;
		}

		/// <summary>
		/// Always reports an Enter event, matching data-HasEnter in the body tag and the ENTER
		/// branch in EVT2N2.
		/// </summary>
		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// The self link carries only the item id, with the same query used in the form action.
		/// </summary>
		public override String GetSelfLink( )
		{
			return formatLink("wfcollaborate.aspx") + "?" + UrlEncode("" +AV35itemId) ;
		}

		public override String GetPgmname( )
		{
			return "WFCollaborate" ;
		}

		public override String GetPgmdesc( )
		{
			return context.GetMessage( "Collaborate", "") ;
		}

		/// <summary>
		/// Emits the body layout. On the first call in a request (wbLoad false) it writes the
		/// headers and form start when wrapped, then the message list and the full table chain.
		/// Later calls walk the same chain with wbgen false, which writes nothing and only sets
		/// wbLoad again.
		/// </summary>
		protected void WB2N0( )
		{
			// For AJAX requests HTML output is switched off before the markup writers run.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				if ( nGXWrapped == 1 )
				{
					RenderHtmlHeaders( ) ;
					RenderHtmlOpenForm( ) ;
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
				wb_table1_2_2N2( true) ;
			}
			else
			{
				wb_table1_2_2N2( false) ;
			}
		}

		/// <summary>
		/// End of the markup chain; setting wbLoad makes later WB2N0 calls skip generation.
		/// </summary>
		protected void wb_table1_2_2N2e( bool wbgen )
		{
			if ( wbgen )
			{
			}
			wbLoad = true;
		}

		/// <summary>
		/// Resets the layout flags and the context's redirect, user-return and handled markers
		/// before STRUP2N0 runs. wbErr is cleared here, so only validation in this request can
		/// block EVT2N2.
		/// </summary>
		protected void START2N2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( ! context.isSpaRequest( ) )
			{
				// Meta tags go into the form only for non-SPA requests.
				Form.Meta.addItem("generator", "GeneXus C# 15_0_11-124645", 0);
				Form.Meta.addItem("description", context.GetMessage( "Collaborate", ""), 0);
			}
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
			}
			wbErr = false;
			STRUP2N0( ) ;
		}

		/// <summary>
		/// In-process path used by getresponse: start processing, then dispatch the posted event.
		/// </summary>
		protected void WS2N2( )
		{
			START2N2( ) ;
			EVT2N2( ) ;
		}

		/// <summary>
		/// Dispatches a posted event only on POST, when no redirect or user return is pending and
		/// STRUP2N0 found no input error. _EventName is a type letter followed by a name, and names
		/// ending in "." are user events. For example, "EGRID.BUTTONPRESSED." becomes type "E",
		/// name "GRID.BUTTONPRESSED", and runs E132N2.
		/// </summary>
		protected void EVT2N2( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( ( StringUtil.Len( sEvt) > 0 ) )
					{
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						// Events of type "M" skip the lookup and are not marked handled here.
						if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
						{
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
									else if ( StringUtil.StrCmp(sEvt, "TREE.DOUBLECLICK") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E112N2 ();
										// returnInSub is set by a handler that ends the request,
										// such as E182N2; checking it stops dispatch right after
										// the handler.
										if (returnInSub) return;
									}
									else if ( StringUtil.StrCmp(sEvt, "PANEL.BUTTONPRESSED") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E122N2 ();
										if (returnInSub) return;
									}
									else if ( StringUtil.StrCmp(sEvt, "GRID.BUTTONPRESSED") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E132N2 ();
										if (returnInSub) return;
									}
									else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E142N2 ();
										if (returnInSub) return;
									}
									else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E152N2 ();
										if (returnInSub) return;
									}
									else if ( StringUtil.StrCmp(sEvt, "'ASSIGN'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E162N2 ();
										if (returnInSub) return;
									}
									else if ( StringUtil.StrCmp(sEvt, "'ADD COLLABORATOR'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E172N2 ();
										if (returnInSub) return;
									}
									else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
									{
										// Enter runs E182N2, which ends the request through
										// returnInSub before dynload_actions is reached.
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											Rfr0gs = false;
											if ( ! Rfr0gs )
											{
												E182N2 ();
												if (returnInSub) return;
											}
											dynload_actions( ) ;
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E192N2 ();
										if (returnInSub) return;
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										dynload_actions( ) ;
									}
								}
								else
								{
								}
							}
							// Every event whose type is not "M" is marked handled, including names
							// that match no branch.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Unless a redirect is pending, sets Rfr0gs and runs Refresh, which reloads the
		/// collaborators and writes the markup. The form is closed here only when the page is
		/// wrapped in another response.
		/// </summary>
		protected void WE2N2( )
		{
			if ( ! GxWebStd.gx_redirect( context))
			{
				Rfr0gs = true;
				Refresh( );
				if ( ! GxWebStd.gx_redirect( context))
				{
					if ( nGXWrapped == 1 )
					{
						RenderHtmlCloseForm( ) ;
					}
				}
			}
		}

		/// <summary>
		/// Per-instance setup guarded by nDonePA. It makes sure the GX_SESSION_ID cookie exists,
		/// derives GXKey from it and fills the sort combo. For non-AJAX requests it also puts focus
		/// on the user id field.
		/// </summary>
		protected void PA2N2( )
		{
			if ( nDonePA == 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					// A missing cookie is set to the encryption key encrypted with the server key;
					// the next line decrypts the cookie with that same server key to obtain GXKey.
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(0));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				if ( toggleJsOutput )
				{
				}
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavUsrid_Internalname ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		protected void send_integrity_hashes( )
		{
		}

		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( );
			}
		}

		/// <summary>
		/// Passes AV84sort through the combo's getValidValue whenever the combo has items, so the
		/// variable and the CATEG/ALPHA list agree, and sends the result to the client.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbavSort.ItemCount > 0 )
			{
				AV84sort = cmbavSort.getValidValue(AV84sort);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV84sort", AV84sort);
			}
		}

		/// <summary>
		/// Reloads the grid data and rewrites the markup through RF2N2; in full-AJAX mode the
		/// session key is rederived afterwards.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF2N2( ) ;
			if(isFullAjaxMode( )) {
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Disables the user id and role id edits and reports the change to the client; STRUP2N0
		/// and initialize apply the same values.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
			edtavUsrid_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavUsrid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavUsrid_Enabled), 5, 0)), true);
			edtavRoleid_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavRoleid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavRoleid_Enabled), 5, 0)), true);
		}

		/// <summary>
		/// Order matters. E152N2 rebuilds the collaborator grid data first, then the combo value is
		/// validated. The Load event and the markup run only if no redirect or user return was
		/// requested, so after Enter no layout is written.
		/// </summary>
		protected void RF2N2( )
		{
			E152N2 ();
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				E192N2 ();
				WB2N0( ) ;
			}
		}

		protected void send_integrity_lvl_hashes2N2( )
		{
		}

		/// <summary>
		/// Runs before event dispatch. It disables the two hidden edits and runs the Start event
		/// E142N2 inside the wbGlbDoneStart window. On POST it then restores everything
		/// SendCloseFormHiddens wrote. Because Start runs first, posted values overwrite what
		/// E142N2 set; for example, the posted combo value replaces the "CATEG" default.
		/// </summary>
		protected void STRUP2N0( )
		{
			/* Before Start, stand alone formulas. */
			context.Gx_err = 0;
			edtavUsrid_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavUsrid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavUsrid_Enabled), 5, 0)), true);
			edtavRoleid_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavRoleid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavRoleid_Enabled), 5, 0)), true);
			context.wbGlbDoneStart = 0;
			/* Execute Start event. */
			E142N2 ();
			context.wbGlbDoneStart = 1;
			/* Read hidden variables. */
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Structured values are deserialised into the objects created in initialize, so
				// initialize must have run before this point.
				ajax_req_read_hidden_sdt(cgiGet( "vTOOLBAR"), AV88toolbar);
				ajax_req_read_hidden_sdt(cgiGet( "vGXUITREEVIEWNODE"), AV32gxuiTreeviewNode);
				ajax_req_read_hidden_sdt(cgiGet( "vGRIDTOOLBAR"), AV31gridToolbar);
				ajax_req_read_hidden_sdt(cgiGet( "vSELECTEDROWS"), AV82selectedRows);
				ajax_req_read_hidden_sdt(cgiGet( "vCOLUMNMODEL"), AV16columnModel);
				ajax_req_read_hidden_sdt(cgiGet( "vDATA"), AV22data);
				// The user id is upper-cased, matching the toUpperCase on blur in the client
				// markup.
				AV97usrId = StringUtil.Upper( cgiGet( edtavUsrid_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV97usrId", AV97usrId);
				// A role id below -99999 or above 999999 adds GXM_badnum, focuses the role field,
				// sets wbErr so EVT2N2 dispatches nothing, and resets the role to 0. For example
				// "1000000" fails, while "250" gives 250.
				if ( ( context.localUtil.CToN( cgiGet( edtavRoleid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < -99999m ) || ( context.localUtil.CToN( cgiGet( edtavRoleid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > 999999m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vROLEID");
					GX_FocusControl = edtavRoleid_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV76roleId = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV76roleId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV76roleId), 6, 0)));
				}
				else
				{
					// Within range the parsed decimal is cast to int, dropping any fraction.
					AV76roleId = (int)(context.localUtil.CToN( cgiGet( edtavRoleid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV76roleId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV76roleId), 6, 0)));
				}
				// The combo's posted value sets both the control's current value and AV84sort.
				cmbavSort.CurrentValue = cgiGet( cmbavSort_Internalname);
				AV84sort = cgiGet( cmbavSort_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV84sort", AV84sort);
				/* Read saved values. */
				Tree_Width = (int)(context.localUtil.CToN( cgiGet( "TREE_Width"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Tree_Height = (int)(context.localUtil.CToN( cgiGet( "TREE_Height"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Tree_Frame = cgiGet( "TREE_Frame");
				Tree_Autoscroll = cgiGet( "TREE_Autoscroll");
				Tree_Expandall = cgiGet( "TREE_Expandall");
				Tree_Showlines = cgiGet( "TREE_Showlines");
				Tree_Rootvisible = cgiGet( "TREE_Rootvisible");
				Tree_Expandroot = cgiGet( "TREE_Expandroot");
				Tree_Lazyloading = cgiGet( "TREE_Lazyloading");
				Tree_Loaderurl = cgiGet( "TREE_Loaderurl");
				Panel_Height = (int)(context.localUtil.CToN( cgiGet( "PANEL_Height"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Panel_Title = cgiGet( "PANEL_Title");
				Panel_Frame = cgiGet( "PANEL_Frame");
				Panel_Autowidth = cgiGet( "PANEL_Autowidth");
				Panel_Autoheight = cgiGet( "PANEL_Autoheight");
				Panel_Usetoolbar = cgiGet( "PANEL_Usetoolbar");
				Grid_Width = (int)(context.localUtil.CToN( cgiGet( "GRID_Width"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Grid_Height = (int)(context.localUtil.CToN( cgiGet( "GRID_Height"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Grid_Title = cgiGet( "GRID_Title");
				Grid_Frame = cgiGet( "GRID_Frame");
				Grid_Grouping = cgiGet( "GRID_Grouping");
				Grid_Paging = cgiGet( "GRID_Paging");
				Grid_Identifier = cgiGet( "GRID_Identifier");
				Grid_Stateful = cgiGet( "GRID_Stateful");
				Grid_Autoheight = cgiGet( "GRID_Autoheight");
				Grid_Forcefit = cgiGet( "GRID_Forcefit");
				Grid_Usetoolbar = cgiGet( "GRID_Usetoolbar");
				Grid_Selectionmodel = cgiGet( "GRID_Selectionmodel");
				Grid_Singleselect = cgiGet( "GRID_Singleselect");
				Grid_Hidegroupedfield = cgiGet( "GRID_Hidegroupedfield");
				Grid_Loadingmsg = cgiGet( "GRID_Loadingmsg");
				Grid_Displaymsg = cgiGet( "GRID_Displaymsg");
				Grid_Emptymsg = cgiGet( "GRID_Emptymsg");
				Grid_Afterpagetext = cgiGet( "GRID_Afterpagetext");
				Grid_Beforepagetext = cgiGet( "GRID_Beforepagetext");
				Grid_Firsttext = cgiGet( "GRID_Firsttext");
				Grid_Lasttext = cgiGet( "GRID_Lasttext");
				Grid_Nexttext = cgiGet( "GRID_Nexttext");
				Grid_Previoustext = cgiGet( "GRID_Previoustext");
				Grid_Refreshtext = cgiGet( "GRID_Refreshtext");
				Grid_Remotesort = cgiGet( "GRID_Remotesort");
				Tree_Selectednode = cgiGet( "TREE_Selectednode");
				Panel_Buttonpressedid = cgiGet( "PANEL_Buttonpressedid");
				Panel_Editfieldvalue = cgiGet( "PANEL_Editfieldvalue");
				// GXKey is rederived from the session cookie after the posted state has been read.
				GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the Start event directly; returnInSub ends it early if a subroutine requests a
		/// return.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E142N2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event: reads the user handle and user code from the session and hides the id
		/// edits. It then fetches the work item and either redirects to its collaboration
		/// application or prepares texts, the panel toolbar, the tree loader URL and the grid
		/// setup.
		/// </summary>
		protected void E142N2( )
		{
			/* Start Routine */
			AV99UsrSH = AV83session.Get("GXflowUsrSH");
			// Each session value is sent to the client together with a signed token of its
			// formatted value; the user code uses the "@!" picture.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV99UsrSH", AV99UsrSH);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vUSRSH", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV99UsrSH, "")), context));
			AV95UsrCod = AV83session.Get("GXFlowUsrCod");
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV95UsrCod", AV95UsrCod);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vUSRCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV95UsrCod, "@!")), context));
			edtavUsrid_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavUsrid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavUsrid_Visible), 5, 0)), true);
			edtavRoleid_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavRoleid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavRoleid_Visible), 5, 0)), true);
			// pwfgetworkitem fills AV101workitem and AV26error from the user handle and item id;
			// both are then echoed to the client with their tokens.
			new pwfgetworkitem(context ).execute(  AV99UsrSH,  AV35itemId, out  AV101workitem, out  AV26error) ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV99UsrSH", AV99UsrSH);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vUSRSH", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV99UsrSH, "")), context));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35itemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV35itemId), 10, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vITEMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV35itemId), "ZZZZZZZZZ9"), context));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV26error), 4, 0)));
			// A non-blank collaboration application name, trimmed, goes to S112, which navigates
			// to that application's URL; the returnInSub check then decides whether the rest of
			// Start runs.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV101workitem.gxTpr_Collaborationapp)) )
			{
				AV5app = StringUtil.Trim( AV101workitem.gxTpr_Collaborationapp);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5app", AV5app);
				S112 ();
				if (returnInSub) return;
			}
			// Sorting starts as categorized and the sort combo is hidden; E122N2 changes the sort
			// from the panel toolbar's SORT buttons.
			AV84sort = "CATEG";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV84sort", AV84sort);
			cmbavSort.Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavSort_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavSort.Visible), 5, 0)), true);
			// Order: localized texts and panel title, then the panel toolbar for the current sort,
			// then the tree loader URL from sort and filter, then the grid columns and toolbar.
			S122 ();
			if (returnInSub) return;
			S132 ();
			if (returnInSub) return;
			S142 ();
			if (returnInSub) return;
			S152 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Refresh event; RF2N2 calls it on every Refresh, so the grid data is rebuilt from the
		/// work item on each render.
		/// </summary>
		protected void E152N2( )
		{
			/* Refresh Routine */
			S162 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// A tree double-click resolves the selected node to a user or role in S172, then assigns
		/// it in S182.
		/// </summary>
		protected void E112N2( )
		{
			/* Tree_Doubleclick Routine */
			S172 ();
			if (returnInSub) return;
			S182 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// 'Assign' uses whatever AV97usrId and AV76roleId already hold from the posted edits,
		/// without re-reading the tree selection.
		/// </summary>
		protected void E162N2( )
		{
			/* 'Assign' Routine */
			S182 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Same path as a tree double-click, triggered by the add-collaborator image.
		/// </summary>
		protected void E172N2( )
		{
			/* 'Add collaborator' Routine */
			S172 ();
			if (returnInSub) return;
			S182 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Panel toolbar button. Any id containing SORT switches the sort: SORT_CAT gives CATEG and
		/// every other SORT id, such as SORT_ALPHA, gives ALPHA; the toolbar is then rebuilt on the
		/// client. FILTER copies the panel's edit text into AV104filter. In every case the tree
		/// loader URL is rebuilt and the tree reloaded.
		/// </summary>
		protected void E122N2( )
		{
			/* Panel_Buttonpressed Routine */
			if ( StringUtil.StringSearch( Panel_Buttonpressedid, "SORT", 1) > 0 )
			{
				if ( StringUtil.StrCmp(Panel_Buttonpressedid, "SORT_CAT") == 0 )
				{
					AV84sort = "CATEG";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV84sort", AV84sort);
				}
				else
				{
					AV84sort = "ALPHA";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV84sort", AV84sort);
				}
				S132 ();
				if (returnInSub) return;
				// Replaces the client panel toolbar with the one S132 just built for the new sort.
				this.executeUsercontrolMethod("", false, "PANELContainer", "ChangeToolbar", "", new Object[] {AV88toolbar});
			}
			else
			{
				if ( StringUtil.StrCmp(Panel_Buttonpressedid, "FILTER") == 0 )
				{
					AV104filter = Panel_Editfieldvalue;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV104filter", AV104filter);
				}
			}
			// Runs even for ids that are neither SORT nor FILTER, rebuilding the tree URL with the
			// current sort and filter.
			S142 ();
			if (returnInSub) return;
			this.executeUsercontrolMethod("", false, "TREEContainer", "Refresh", "", new Object[] {});
		}

		/// <summary>
		/// Grid toolbar button. Walks the posted selected rows from index 1 and cancels each
		/// pending ("P") collaborator through pwfcancelcollaborator. A failed cancel records its
		/// error through S192 and stops the loop. A row in any other state records error 150 and
		/// the loop goes on: rows P, F, P cancel the first, record 150, then cancel the third.
		/// </summary>
		protected void E132N2( )
		{
			/* Grid_Buttonpressed Routine */
			AV107GXV1 = 1;
			while ( AV107GXV1 <= AV82selectedRows.Count )
			{
				AV81selectedRow = ((SdtWFUserCollaborationData_Item)AV82selectedRows.Item(AV107GXV1));
				if ( StringUtil.StrCmp(AV81selectedRow.gxTpr_Stateid, "P") == 0 )
				{
					AV97usrId = AV81selectedRow.gxTpr_Id;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV97usrId", AV97usrId);
					new pwfcancelcollaborator(context ).execute(  AV99UsrSH,  AV35itemId,  AV97usrId, out  AV26error) ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV99UsrSH", AV99UsrSH);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vUSRSH", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV99UsrSH, "")), context));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35itemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV35itemId), 10, 0)));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vITEMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV35itemId), "ZZZZZZZZZ9"), context));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV97usrId", AV97usrId);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV26error), 4, 0)));
					if ( AV26error > 0 )
					{
						S192 ();
						if (returnInSub) return;
						return;
					}
				}
				else
				{
					AV26error = 150;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV26error), 4, 0)));
					S192 ();
					if (returnInSub) return;
				}
				AV107GXV1 = (int)(AV107GXV1+1);
			}
		}

		/// <summary>
		/// Runs the Enter event directly.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: Enter */
			E182N2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Enter ends the request with empty return parameters: it sets nUserReturn to 1 and
		/// returnInSub, so EVT2N2 returns and RF2N2 skips the Load event and markup.
		/// </summary>
		protected void E182N2( )
		{
			/* Enter Routine */
			context.setWebReturnParms(new Object[] {});
			context.setWebReturnParmsMetadata(new Object[] {});
			context.wjLocDisableFrm = 1;
			context.nUserReturn = 1;
			returnInSub = true;
			if (true) return;
		}

		/// <summary>
		/// Resolves Tree_Selectednode to a user id or a role id after clearing both. A node
		/// containing GXFLOW_USER: yields the text after that marker. Otherwise a node containing
		/// GXFLOW_ROLE: is parsed as a number, so "GXFLOW_ROLE:12" gives 12. Any other node leaves
		/// the user id empty and the role id 0.
		/// </summary>
		protected void S172( )
		{
			/* 'DETERMINENODE' Routine */
			AV97usrId = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV97usrId", AV97usrId);
			AV76roleId = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV76roleId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV76roleId), 6, 0)));
			AV63node = Tree_Selectednode;
			if ( StringUtil.StringSearch( AV63node, "GXFLOW_USER:", 1) > 0 )
			{
				// Text before the marker is dropped first, so "R/GXFLOW_USER:ABC" becomes
				// "GXFLOW_USER:ABC", and the replace on the next line then leaves "ABC".
				AV63node = StringUtil.Substring( AV63node, StringUtil.StringSearch( AV63node, "GXFLOW_USER:", 1), StringUtil.Len( AV63node));
				AV97usrId = StringUtil.StringReplace( AV63node, "GXFLOW_USER:", "");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV97usrId", AV97usrId);
			}
			else
			{
				if ( StringUtil.StringSearch( AV63node, "GXFLOW_ROLE:", 1) > 0 )
				{
					AV76roleId = (int)(NumberUtil.Val( StringUtil.StringReplace( AV63node, "GXFLOW_ROLE:", ""), "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV76roleId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV76roleId), 6, 0)));
				}
			}
		}

		/// <summary>
		/// Assigns collaborators. A non-blank AV97usrId is assigned directly. Otherwise a non-zero
		/// role id lists that role's collaborative users for this item and assigns each one except
		/// the current user. When the user id is blank and the role is 0, nothing is called.
		/// </summary>
		protected void S182( )
		{
			/* 'ADD COLLABORATOR' Routine */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV97usrId)) )
			{
				new pwfassigncollaborator(context ).execute(  AV99UsrSH,  AV35itemId,  AV97usrId, out  AV26error) ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV99UsrSH", AV99UsrSH);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vUSRSH", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV99UsrSH, "")), context));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35itemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV35itemId), 10, 0)));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vITEMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV35itemId), "ZZZZZZZZZ9"), context));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV97usrId", AV97usrId);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV26error), 4, 0)));
				// Only a positive error code is recorded in the session; 0 leaves GXFlowError
				// unchanged.
				if ( AV26error > 0 )
				{
					S192 ();
					if (returnInSub) return;
				}
			}
			else
			{
				if ( ! ( 0 == AV76roleId ) )
				{
					// The filter passed to pwflistcollaborativeusers is given this work item id
					// and the resolved role id.
					AV28sdtFilter.gxTpr_Workitemid = AV35itemId;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28sdtFilter", AV28sdtFilter);
					AV28sdtFilter.gxTpr_Roleid = AV76roleId;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28sdtFilter", AV28sdtFilter);
					new pwflistcollaborativeusers(context ).execute(  AV99UsrSH,  AV28sdtFilter, out  AV94users, out  AV26error) ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV99UsrSH", AV99UsrSH);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vUSRSH", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV99UsrSH, "")), context));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV26error), 4, 0)));
					AV108GXV2 = 1;
					while ( AV108GXV2 <= AV94users.Count )
					{
						AV93user = ((SdtWFSDTUsers_WFSDTUser)AV94users.Item(AV108GXV2));
						// The current user is skipped by comparing each listed id with the session
						// user code. With users A, B, C and AV95UsrCod B, only A and C are
						// assigned.
						if ( StringUtil.StrCmp(AV93user.gxTpr_Id, AV95UsrCod) != 0 )
						{
							new pwfassigncollaborator(context ).execute(  AV99UsrSH,  AV35itemId,  AV93user.gxTpr_Id, out  AV26error) ;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV99UsrSH", AV99UsrSH);
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vUSRSH", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV99UsrSH, "")), context));
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35itemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV35itemId), 10, 0)));
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vITEMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV35itemId), "ZZZZZZZZZ9"), context));
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93user", AV93user);
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV26error), 4, 0)));
							// The first failed assignment records its error and breaks out, so
							// users later in the list are not attempted.
							if ( AV26error > 0 )
							{
								S192 ();
								if (returnInSub) return;
								break;
							}
						}
						AV108GXV2 = (int)(AV108GXV2+1);
					}
				}
			}
		}

		/// <summary>
		/// Loads the localized captions; the panel title becomes the select text, a space, then the
		/// user text.
		/// </summary>
		protected void S122( )
		{
			/* 'ADJUST TEXTS' Routine */
			Form.Caption = context.GetMessage( "GXWF_COLLABORATE", "");
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, "FORM", "Caption", Form.Caption, true);
			AV45lbl_confirm = context.GetMessage( "GXWF_CONFIRM", "");
			AV43lbl_collaborators = context.GetMessage( "GXWF_COLLABORATORS", "");
			AV56lbl_user = context.GetMessage( "GXWF_USER", "");
			AV40lbl_canceled = context.GetMessage( "GXWF_CANCELED", "");
			AV46lbl_finished = context.GetMessage( "GXWF_FINISHED", "");
			AV48lbl_pending = context.GetMessage( "GXWF_PENDING", "");
			AV39lbl_cancel = context.GetMessage( "GXWF_CANCEL", "");
			AV52lbl_select = context.GetMessage( "GXWF_SELECT", "")+" "+context.GetMessage( "GXWF_USER", "");
			Panel_Title = AV52lbl_select;
			context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Panel_Internalname, "Title", Panel_Title);
		}

		/// <summary>
		/// Builds the tree's lazy loader URL from the item id, a fixed "C", the sort and the
		/// filter, each URL-encoded and joined by commas. For item 42, sort CATEG and an empty
		/// filter, the query is "42,C,CATEG," after the page name from formatLink.
		/// </summary>
		protected void S142( )
		{
			/* 'LEFT' Routine */
			Tree_Loaderurl = formatLink("awfroleshierarchyloader.aspx") + "?" + UrlEncode("" +AV35itemId) + "," + UrlEncode(StringUtil.RTrim("C")) + "," + UrlEncode(StringUtil.RTrim(AV84sort)) + "," + UrlEncode(StringUtil.RTrim(AV104filter));
			context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Tree_Internalname, "LoaderURL", Tree_Loaderurl);
		}

		/// <summary>
		/// pwfgetpaneltoolbar builds the panel toolbar for the current sort; the result reaches the
		/// client as vTOOLBAR and through ChangeToolbar in E122N2.
		/// </summary>
		protected void S132( )
		{
			/* 'PANELTOOLBAR' Routine */
			new pwfgetpaneltoolbar(context ).execute(  AV84sort, out  AV88toolbar) ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV84sort", AV84sort);
		}

		/// <summary>
		/// Fetches the grid column model, appends a single CANCEL button to the grid toolbar and
		/// localizes the grid's paging and status texts. DisplayMsg is cleared, replacing the
		/// default from initialize_properties.
		/// </summary>
		protected void S152( )
		{
			/* 'GRIDS' Routine */
			new wfusercollaborationcolumnmodel(context ).execute(  out AV16columnModel ) ;
			AV10button = new SdtgxuiButton(context);
			AV10button.gxTpr_Id = "CANCEL";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10button", AV10button);
			AV10button.gxTpr_Text = context.GetMessage( "GXWF_CANCEL", "");
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10button", AV10button);
			// The button icon is the theme image path converted to a URL for the current theme.
			AV10button.gxTpr_Icon = context.convertURL( context.GetImagePath( "db81ee4d-24bb-4855-a7d1-0550519f5fa8", "GXflow", context.GetTheme( )));
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10button", AV10button);
			// The button joins AV31gridToolbar, which is round-tripped as vGRIDTOOLBAR; E132N2
			// handles any grid toolbar press.
			AV31gridToolbar.gxTpr_Buttons.Add(AV10button, 0);
			Grid_Afterpagetext = context.GetMessage( "GXWF_OF_{0}", "");
			context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "AfterPageText", Grid_Afterpagetext);
			Grid_Beforepagetext = context.GetMessage( "GXWF_PAGE", "");
			context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "BeforePageText", Grid_Beforepagetext);
			Grid_Displaymsg = "";
			context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "DisplayMsg", Grid_Displaymsg);
			Grid_Emptymsg = context.GetMessage( "GXWF_NO_RESULTS_TO_DISPLAY", "");
			context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "EmptyMsg", Grid_Emptymsg);
			Grid_Firsttext = context.GetMessage( "GXWF_FIRST_PAGE", "");
			context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "FirstText", Grid_Firsttext);
			Grid_Lasttext = context.GetMessage( "GXWF_LAST_PAGE", "");
			context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "LastText", Grid_Lasttext);
			Grid_Loadingmsg = context.GetMessage( "GXWF_LOADING", "")+"...";
			context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "LoadingMsg", Grid_Loadingmsg);
			Grid_Nexttext = context.GetMessage( "GXWF_NEXT_PAGE", "");
			context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "NextText", Grid_Nexttext);
			Grid_Previoustext = context.GetMessage( "GXWF_PREVIOUS_PAGE", "");
			context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "PreviousText", Grid_Previoustext);
			Grid_Refreshtext = context.GetMessage( "GXWF_REFRESH", "");
			context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "RefreshText", Grid_Refreshtext);
		}

		/// <summary>
		/// Rebuilds the grid data from the work item's collaborators. On a fetch error it only
		/// records the error; otherwise it clears AV22data and adds one row per collaborator, and
		/// Total counts the rows. The client grid is told to refresh in both cases.
		/// </summary>
		protected void S162( )
		{
			/* 'REFRESHGRID' Routine */
			new pwfgetworkitem(context ).execute(  AV99UsrSH,  AV35itemId, out  AV101workitem, out  AV26error) ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV99UsrSH", AV99UsrSH);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vUSRSH", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV99UsrSH, "")), context));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35itemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV35itemId), 10, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vITEMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV35itemId), "ZZZZZZZZZ9"), context));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV26error), 4, 0)));
			if ( AV26error > 0 )
			{
				S192 ();
				if (returnInSub) return;
			}
			else
			{
				AV22data.gxTpr_Items.Clear();
				AV22data.gxTpr_Total = 0;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22data", AV22data);
				AV109GXV3 = 1;
				while ( AV109GXV3 <= AV101workitem.gxTpr_Collaborators.Count )
				{
					AV15collaborator = ((SdtWFSDTCollaborator)AV101workitem.gxTpr_Collaborators.Item(AV109GXV3));
					AV24dataItem = new SdtWFUserCollaborationData_Item(context);
					AV24dataItem.gxTpr_Id = AV15collaborator.gxTpr_Userid;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24dataItem", AV24dataItem);
					AV24dataItem.gxTpr_Name = AV15collaborator.gxTpr_Username;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24dataItem", AV24dataItem);
					AV24dataItem.gxTpr_Stateid = AV15collaborator.gxTpr_State;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24dataItem", AV24dataItem);
					// State codes C, F and P get the canceled, finished and pending labels. Any
					// other code leaves the State label as constructed, while Stateid keeps the
					// raw code that E132N2 tests for "P".
					if ( StringUtil.StrCmp(AV15collaborator.gxTpr_State, "C") == 0 )
					{
						AV24dataItem.gxTpr_State = context.GetMessage( "GXWF_CANCELED", "");
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24dataItem", AV24dataItem);
					}
					else if ( StringUtil.StrCmp(AV15collaborator.gxTpr_State, "F") == 0 )
					{
						AV24dataItem.gxTpr_State = context.GetMessage( "GXWF_FINISHED", "");
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24dataItem", AV24dataItem);
					}
					else if ( StringUtil.StrCmp(AV15collaborator.gxTpr_State, "P") == 0 )
					{
						AV24dataItem.gxTpr_State = context.GetMessage( "GXWF_PENDING", "");
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24dataItem", AV24dataItem);
					}
					AV22data.gxTpr_Items.Add(AV24dataItem, 0);
					// Total grows by one per collaborator; two collaborators give Total 2, with
					// Items in collaborator order.
					AV22data.gxTpr_Total = (long)(AV22data.gxTpr_Total+1);
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22data", AV22data);
					AV109GXV3 = (int)(AV109GXV3+1);
				}
			}
			this.executeUsercontrolMethod("", false, "GRIDContainer", "Refresh", "", new Object[] {});
		}

		/// <summary>
		/// Stores the error code as trimmed text under GXFlowError in the session, so 150 is stored
		/// as "150"; each later call overwrites the previous code.
		/// </summary>
		protected void S192( )
		{
			/* 'CHECK ERROR' Routine */
			AV83session.Set("GXFlowError", StringUtil.Trim( StringUtil.Str( (decimal)(AV26error), 10, 0)));
		}

		/// <summary>
		/// pwfgetappurl supplies the URL for the collaboration application and this work item; the
		/// page then navigates there through CallWebObject after formatLink.
		/// </summary>
		protected void S112( )
		{
			/* 'REDIRECT TO EXTERNAL' Routine */
			GXt_char3 = AV91URL;
			new pwfgetappurl(context).execute(  AV5app,  0,  0L,  AV101workitem.gxTpr_Id, out  GXt_char3) ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5app", AV5app);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101workitem", AV101workitem);
			AV91URL = GXt_char3;
			CallWebObject(formatLink(AV91URL) );
			context.wjLocDisableFrm = 0;
		}

		protected void nextLoad( )
		{
		}

		/// <summary>
		/// The Load event has no body; RF2N2 still calls it before writing the markup.
		/// </summary>
		protected void E192N2( )
		{
			/* Load Routine */
		}

		/// <summary>
		/// The layout writers nest: table1 opens TABLE4 and calls table2, which opens TABLE2 with
		/// the panel and tree and calls table4 for the add image. table4e adds the grid cell and
		/// closes TABLE2. table2e writes the hidden edits and combo, then table3 writes OK and
		/// Cancel. table3e closes TABLE4. With wbgen false the same chain runs but writes nothing.
		/// </summary>
		protected void wb_table1_2_2N2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				wb_table2_5_2N2( true) ;
			}
			else
			{
				wb_table2_5_2N2( false) ;
			}
		}

		protected void wb_table2_5_2N2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td align=\"right\"  style=\""+CSSHelper.Prettify( "height:30px")+"\">") ;
				/* User Defined Control */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'',0)\"";
				// The user id edit upper-cases its value on blur and shows it with the "@!"
				// picture. Its visibility and enabled flags come from Start and STRUP2N0, which
				// hide and disable it.
				GxWebStd.gx_single_line_edit( context, edtavUsrid_Internalname, StringUtil.RTrim( AV97usrId), StringUtil.RTrim( context.localUtil.Format( AV97usrId, "@!")), TempTags+" onchange=\"gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();"+";gx.evt.onblur(this,20);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavUsrid_Jsonclick, 0, "Attribute", "", "", "", "", edtavUsrid_Visible, edtavUsrid_Enabled, 0, "text", "", 83, "px", 17, "px", 40, 0, 0, 0, 1, -1, -1, true, "", "left", true, "HLP_WFCollaborate.htm");
				/* User Defined Control */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
				// The role id shows with the ZZZ9 picture, left-trimmed only when the edit is
				// enabled; its onblur validates an integer using the thousand separator.
				GxWebStd.gx_single_line_edit( context, edtavRoleid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV76roleId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")), ((edtavRoleid_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV76roleId), "ZZZ9")) : context.localUtil.Format( (decimal)(AV76roleId), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(this,21);\" controlname=\"&roleId\" ", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavRoleid_Jsonclick, 0, "Attribute", "", "", "", "", edtavRoleid_Visible, edtavRoleid_Enabled, 0, "text", "", 83, "px", 17, "px", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "HLP_WFCollaborate.htm");
				/* User Defined Control */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
				// The combo is rendered with its current visibility; E142N2 hides it, and the next
				// line syncs its value and item list to the client.
				GxWebStd.gx_combobox_ctrl1( context, cmbavSort, cmbavSort_Internalname, StringUtil.RTrim( AV84sort), 1, cmbavSort_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "char", "", cmbavSort.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\"gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,22);\"", "", true, "HLP_WFCollaborate.htm");
				cmbavSort.CurrentValue = StringUtil.RTrim( AV84sort);
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavSort_Internalname, "Values", (String)(cmbavSort.ToJavascriptSource()), true);
				wb_table3_23_2N2( true) ;
			}
			else
			{
				wb_table3_23_2N2( false) ;
			}
		}

		protected void wb_table3_23_2N2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_2_2N2e( true) ;
			}
			else
			{
				wb_table1_2_2N2e( false) ;
			}
		}

		protected void wb_table3_23_2N2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* User Defined Control */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'',false,'',0)\"";
				ClassString = "ButtonFixedSize";
				StyleString = "";
				// OK posts EENTER., which EVT2N2 dispatches to E182N2; Cancel posts ECANCEL.
				GxWebStd.gx_button_ctrl( context, bttBtnok_Internalname, "", context.GetMessage( "OK", ""), bttBtnok_Jsonclick, 5, context.GetMessage( "OK", ""), "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_WFCollaborate.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* User Defined Control */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 28,'',false,'',0)\"";
				ClassString = "ButtonFixedSize";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttBtncancel_Internalname, "", context.GetMessage( "Cancel", ""), bttBtncancel_Jsonclick, 1, context.GetMessage( "Cancel", ""), "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_WFCollaborate.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table3_23_2N2e( true) ;
			}
			else
			{
				wb_table3_23_2N2e( false) ;
			}
		}

		protected void wb_table2_5_2N2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "center", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				// Empty containers for the client panel, tree and grid controls; the tree
				// container sits inside the panel's body div, which starts hidden.
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+"PANELContainer"+"\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+"PANELContainerBody"+"\" style=\"display:none;\">") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+"TREEContainer"+"\"></div>") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:middle")+"\">") ;
				context.WriteHtmlText( "&nbsp;&nbsp;") ;
				wb_table4_12_2N2( true) ;
			}
			else
			{
				wb_table4_12_2N2( false) ;
			}
		}

		protected void wb_table4_12_2N2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "&nbsp;&nbsp; ") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
				context.WriteHtmlText( "<p>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+"GRIDContainer"+"\"></div>") ;
				context.WriteHtmlText( "</p>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_5_2N2e( true) ;
			}
			else
			{
				wb_table2_5_2N2e( false) ;
			}
		}

		protected void wb_table4_12_2N2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 5, 5, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* User Defined Control */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'',false,'',0)\"";
				ClassString = "Image";
				StyleString = "";
				sImgUrl = context.GetImagePath( "5e84a7fc-ab94-410f-8709-54bae584af5f", "GXflow", context.GetTheme( ));
				// Clicking this image posts the 'ADD COLLABORATOR' event, handled by E172N2
				// through S172 and S182.
				GxWebStd.gx_bitmap( context, imgImage_remove_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImage_remove_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'ADD COLLABORATOR\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_WFCollaborate.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table4_12_2N2e( true) ;
			}
			else
			{
				wb_table4_12_2N2e( false) ;
			}
		}

		/// <summary>
		/// In-process parameter entry: creates objects, initializes, then sets the item id from the
		/// first argument, which Convert.ToInt64 must be able to convert, and sends it with its
		/// signed token.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV35itemId = (long)(Convert.ToInt64(getParm(obj,0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35itemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV35itemId), 10, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vITEMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV35itemId), "ZZZZZZZZZ9"), context));
		}

		/// <summary>
		/// Renders the page inside another response. It swaps in a local message list, marks
		/// parameters as supplied (nGotPars 1) and output as wrapped (nGXWrapped 1), which makes
		/// WB2N0 and WE2N2 write headers and form tags. It then runs setup, events and markup, and
		/// restores the caller's message list. The return value is always empty; output goes to the
		/// context.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			context.SetDefaultTheme("gxflow_default");
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA2N2( ) ;
			WS2N2( ) ;
			WE2N2( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			return "";
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Adds the control and theme stylesheets, then queues every script listed in
		/// Form.Jscriptsrc, indexed from 1.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("Shared/gxflow_ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("Shared/gxflow_ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("Shared/gxflow_ext/resources/css/ext-all.css", "");
			// The theme stylesheet is named after the current theme and carries a cache
			// invalidation token in its query.
			AddThemeStyleSheetFile("GXflow", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ), false);
			bool outputEnabled = isOutputEnabled( );
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20186189283255", true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
			}
		}

		/// <summary>
		/// Queues the language message script named by the language code, this page's own script
		/// and the control libraries, after the form has closed.
		/// </summary>
		protected void include_jscripts( )
		{
			/* Enqueus the event specified by Object Property */
			context.AddJavascriptSource("messages." + context.GetLanguageProperty("code") + ".js", "?" + GetCacheInvalidationToken( ), false);
			/* Enqueus the event specified by Object Property */
			context.AddJavascriptSource("wfcollaborate.js", "?20186189283255", false);
			context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false );
			context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false );
			/* Enqueus the event specified by Object Property */
			context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false);
			/* Enqueus the event specified by Object Property */
			context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false);
			/* Enqueus the event specified by Object Property */
			context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false);
			/* Enqueus the event specified by Object Property */
			context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false);
			/* Enqueus the event specified by Object Property */
			context.AddJavascriptSource("gxflowui/gxui-all.js", "", false);
			/* Enqueus the event specified by Object Property */
			context.AddJavascriptSource("gxflowui/gxui-all.js", "", false);
			/* Enqueus the event specified by Object Property */
			context.AddJavascriptSource("gxflowui/gxui-all.js", "", false);
		}

		/// <summary>
		/// Fills the sort combo with CATEG and ALPHA under localized labels and aligns AV84sort
		/// with them; PA2N2 calls this once per instance.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbavSort.Name = "vSORT";
			cmbavSort.WebTags = "";
			cmbavSort.addItem("CATEG", context.GetMessage( "CATEGORIZED", ""), 0);
			cmbavSort.addItem("ALPHA", context.GetMessage( "ALPHABETIC", ""), 0);
			if ( cmbavSort.ItemCount > 0 )
			{
				AV84sort = cmbavSort.getValidValue(AV84sort);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV84sort", AV84sort);
			}
		}

		/// <summary>
		/// These internal names are the keys used in posts and client updates; for example, vUSRID
		/// and vROLEID are read through cgiGet in STRUP2N0.
		/// </summary>
		protected void init_default_properties( )
		{
			Tree_Internalname = "TREE";
			Panel_Internalname = "PANEL";
			imgImage_remove_Internalname = "IMAGE_REMOVE";
			tblTable5_Internalname = "TABLE5";
			Grid_Internalname = "GRID";
			tblTable2_Internalname = "TABLE2";
			edtavUsrid_Internalname = "vUSRID";
			edtavRoleid_Internalname = "vROLEID";
			cmbavSort_Internalname = "vSORT";
			bttBtnok_Internalname = "BTNOK";
			bttBtncancel_Internalname = "BTNCANCEL";
			tblTable3_Internalname = "TABLE3";
			tblTable4_Internalname = "TABLE4";
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Default control settings before Start and posted values change them. The tree is 100
		/// wide and 250 high, the grid 300 by 250 with checkbox selection keyed by "id" and no
		/// paging, and the panel has height 100 and an empty title.
		/// </summary>
		public override void initialize_properties( )
		{
			init_default_properties( ) ;
			cmbavSort_Jsonclick = "";
			edtavRoleid_Jsonclick = "";
			edtavRoleid_Enabled = 1;
			edtavUsrid_Jsonclick = "";
			edtavUsrid_Enabled = 1;
			cmbavSort.Visible = 1;
			edtavRoleid_Visible = 1;
			edtavUsrid_Visible = 1;
			Grid_Remotesort = "false";
			Grid_Refreshtext = "Refresh";
			Grid_Previoustext = "Previous Page";
			Grid_Nexttext = "Next Page";
			Grid_Lasttext = "Last Page";
			Grid_Firsttext = "First Page";
			Grid_Beforepagetext = "Page";
			Grid_Afterpagetext = "of {0}";
			Grid_Emptymsg = "No results to display";
			Grid_Displaymsg = "Displaying results {0} - {1} of {2}";
			Grid_Loadingmsg = "Loading...";
			Grid_Hidegroupedfield = "true";
			Grid_Singleselect = "false";
			Grid_Selectionmodel = "CheckBoxSelectionModel";
			Grid_Usetoolbar = "true";
			Grid_Forcefit = "true";
			Grid_Autoheight = "false";
			Grid_Stateful = "false";
			Grid_Identifier = "id";
			Grid_Paging = "false";
			Grid_Grouping = "false";
			Grid_Frame = "false";
			Grid_Title = context.GetMessage( "GXWF_COLLABORATORS", "");
			Grid_Height = 250;
			Grid_Width = 300;
			Panel_Usetoolbar = "true";
			Panel_Autoheight = "true";
			Panel_Autowidth = "true";
			Panel_Frame = "false";
			Panel_Title = "";
			Panel_Height = 100;
			Tree_Loaderurl = "";
			Tree_Lazyloading = "true";
			Tree_Expandroot = "true";
			Tree_Rootvisible = "false";
			Tree_Showlines = "false";
			Tree_Expandall = "false";
			Tree_Autoscroll = "true";
			Tree_Frame = "false";
			Tree_Height = 250;
			Tree_Width = 100;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// White background and black text, which RenderHtmlOpenForm turns into the body style.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = context.GetMessage( "Collaborate", "");
		}

		/// <summary>
		/// Reports that SPA requests are not supported by this page.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}

		public override void InitializeDynEvents( )
		{
		}

		/// <summary>
		/// Flushes buffered output and closes connections only for the main instance; an instance
		/// built on a shared context leaves them open.
		/// </summary>
		public override void cleanup( )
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
		/// Allocates every string and structured variable before any handler runs, so STRUP2N0 has
		/// objects to deserialise posted state into; AV83session binds to the context session.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			AV88toolbar = new SdtgxuiToolbar(context);
			AV32gxuiTreeviewNode = new SdtgxuiTreeviewNode(context);
			AV31gridToolbar = new SdtgxuiToolbar(context);
			AV82selectedRows = new GXBaseCollection<SdtWFUserCollaborationData_Item>( context, "Item", "kbaux");
			AV16columnModel = new SdtgxuiGridColumnModel(context);
			AV22data = new SdtWFUserCollaborationData(context);
			Tree_Selectednode = "";
			Panel_Buttonpressedid = "";
			Panel_Editfieldvalue = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV84sort = "";
			AV97usrId = "";
			AV99UsrSH = "";
			AV83session = context.GetSession();
			AV95UsrCod = "";
			AV101workitem = new SdtWFSDTWorkitems_WFSDTWorkitem(context);
			AV5app = "";
			AV104filter = "";
			AV81selectedRow = new SdtWFUserCollaborationData_Item(context);
			AV63node = "";
			AV28sdtFilter = new SdtWFSDTFilter(context);
			AV94users = new GXBaseCollection<SdtWFSDTUsers_WFSDTUser>( context, "WFSDTUser", "kbaux");
			AV93user = new SdtWFSDTUsers_WFSDTUser(context);
			AV45lbl_confirm = "";
			AV43lbl_collaborators = "";
			AV56lbl_user = "";
			AV40lbl_canceled = "";
			AV46lbl_finished = "";
			AV48lbl_pending = "";
			AV39lbl_cancel = "";
			AV52lbl_select = "";
			GXt_SdtgxuiToolbar1 = new SdtgxuiToolbar(context);
			GXt_SdtgxuiGridColumnModel2 = new SdtgxuiGridColumnModel(context);
			AV10button = new SdtgxuiButton(context);
			AV15collaborator = new SdtWFSDTCollaborator(context);
			AV24dataItem = new SdtWFUserCollaborationData_Item(context);
			AV91URL = "";
			GXt_char3 = "";
			sStyleString = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnok_Jsonclick = "";
			bttBtncancel_Jsonclick = "";
			sImgUrl = "";
			imgImage_remove_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			/* GeneXus formulas. */
			context.Gx_err = 0;
			// The edits start disabled; initialize_properties, which runs later, sets them back to
			// 1 until STRUP2N0 disables them again.
			edtavUsrid_Enabled = 0;
			edtavRoleid_Enabled = 0;
		}

		/// <summary>
		/// nGotPars is 1 when getresponse supplied the parameters in-process, which makes INITWEB
		/// skip URL parsing.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// GxWebError 1 after a failed call validation stops the start event and content rendering.
		/// </summary>
		private short GxWebError ;
		private short initialized ;
		private short gxajaxcallmode ;
		private short wbEnd ;
		private short wbStart ;
		private short nDonePA ;
		private short gxcookieaux ;
		/// <summary>
		/// Last workflow procedure error code; positive values are recorded in the session by S192,
		/// and 150 marks a selected row that was not pending.
		/// </summary>
		private short AV26error ;
		/// <summary>
		/// nGXWrapped 1 means the page renders inside another response through getresponse and
		/// writes its own headers and form tags.
		/// </summary>
		private short nGXWrapped ;
		private int Tree_Width ;
		private int Tree_Height ;
		private int Panel_Height ;
		private int Grid_Width ;
		private int Grid_Height ;
		private int edtavUsrid_Enabled ;
		private int edtavRoleid_Enabled ;
		private int AV76roleId ;
		private int edtavUsrid_Visible ;
		private int edtavRoleid_Visible ;
		private int AV107GXV1 ;
		private int AV108GXV2 ;
		private int AV109GXV3 ;
		private int idxLst ;
		/// <summary>
		/// Work item id from the URL, execute or setparameters; every procedure call, the form
		/// action and the tree loader URL use it.
		/// </summary>
		private long AV35itemId ;
		private long wcpOAV35itemId ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXKey ;
		private string Tree_Frame ;
		private string Tree_Autoscroll ;
		private string Tree_Expandall ;
		private string Tree_Showlines ;
		private string Tree_Rootvisible ;
		private string Tree_Expandroot ;
		private string Tree_Lazyloading ;
		private string Tree_Loaderurl ;
		private string Panel_Title ;
		private string Panel_Frame ;
		private string Panel_Autowidth ;
		private string Panel_Autoheight ;
		private string Panel_Usetoolbar ;
		private string Grid_Title ;
		private string Grid_Frame ;
		private string Grid_Grouping ;
		private string Grid_Paging ;
		private string Grid_Identifier ;
		private string Grid_Stateful ;
		private string Grid_Autoheight ;
		private string Grid_Forcefit ;
		private string Grid_Usetoolbar ;
		private string Grid_Selectionmodel ;
		private string Grid_Singleselect ;
		private string Grid_Hidegroupedfield ;
		private string Grid_Loadingmsg ;
		private string Grid_Displaymsg ;
		private string Grid_Emptymsg ;
		private string Grid_Afterpagetext ;
		private string Grid_Beforepagetext ;
		private string Grid_Firsttext ;
		private string Grid_Lasttext ;
		private string Grid_Nexttext ;
		private string Grid_Previoustext ;
		private string Grid_Refreshtext ;
		private string Grid_Remotesort ;
		/// <summary>
		/// Set by the client tree and panel through hidden fields; S172 and E122N2 read these
		/// values.
		/// </summary>
		private string Tree_Selectednode ;
		private string Panel_Buttonpressedid ;
		private string Panel_Editfieldvalue ;
		private string GX_FocusControl ;
		private string sPrefix ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string edtavUsrid_Internalname ;
		/// <summary>
		/// Either CATEG or ALPHA; it feeds the panel toolbar and the tree loader URL.
		/// </summary>
		private string AV84sort ;
		private string edtavRoleid_Internalname ;
		private string AV97usrId ;
		private string cmbavSort_Internalname ;
		/// <summary>
		/// User handle from the session, passed to every workflow procedure call on this page.
		/// </summary>
		private string AV99UsrSH ;
		/// <summary>
		/// Session user code, compared in S182 so that a role assignment skips the current user.
		/// </summary>
		private string AV95UsrCod ;
		private string AV5app ;
		private string AV104filter ;
		private string AV63node ;
		private string AV45lbl_confirm ;
		private string AV43lbl_collaborators ;
		private string AV56lbl_user ;
		private string AV40lbl_canceled ;
		private string AV46lbl_finished ;
		private string AV48lbl_pending ;
		private string AV39lbl_cancel ;
		private string AV52lbl_select ;
		private string Panel_Internalname ;
		private string Tree_Internalname ;
		private string Grid_Internalname ;
		private string AV91URL ;
		private string GXt_char3 ;
		private string sStyleString ;
		private string tblTable4_Internalname ;
		private string TempTags ;
		private string edtavUsrid_Jsonclick ;
		private string edtavRoleid_Jsonclick ;
		private string cmbavSort_Jsonclick ;
		private string tblTable3_Internalname ;
		private string ClassString ;
		private string StyleString ;
		private string bttBtnok_Internalname ;
		private string bttBtnok_Jsonclick ;
		private string bttBtncancel_Internalname ;
		private string bttBtncancel_Jsonclick ;
		private string tblTable2_Internalname ;
		private string tblTable5_Internalname ;
		private string sImgUrl ;
		private string imgImage_remove_Internalname ;
		private string imgImage_remove_Jsonclick ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		/// <summary>
		/// Marks the layout as written for this request; START2N2 clears it.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		/// <summary>
		/// Set when a posted value is invalid; EVT2N2 then dispatches no event.
		/// </summary>
		private bool wbErr ;
		private bool gxdyncontrolsrefreshing ;
		/// <summary>
		/// Set by E182N2; dispatchers and handlers check it after each subroutine and return early.
		/// </summary>
		private bool returnInSub ;
		private GXWebForm Form ;
		private IGxSession AV83session ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GXCombobox cmbavSort ;
		/// <summary>
		/// Rows the client grid reports as selected, restored from vSELECTEDROWS and walked by
		/// E132N2.
		/// </summary>
		private GXBaseCollection<SdtWFUserCollaborationData_Item> AV82selectedRows ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private SdtgxuiButton AV10button ;
		private SdtgxuiTreeviewNode AV32gxuiTreeviewNode ;
		private SdtWFSDTCollaborator AV15collaborator ;
		private GXBaseCollection<SdtWFSDTUsers_WFSDTUser> AV94users ;
		private SdtgxuiGridColumnModel AV16columnModel ;
		private SdtgxuiGridColumnModel GXt_SdtgxuiGridColumnModel2 ;
		/// <summary>
		/// Grid rows rebuilt by S162 and sent to the client as vDATA.
		/// </summary>
		private SdtWFUserCollaborationData AV22data ;
		private SdtWFUserCollaborationData_Item AV81selectedRow ;
		private SdtWFUserCollaborationData_Item AV24dataItem ;
		private SdtWFSDTFilter AV28sdtFilter ;
		private SdtgxuiToolbar AV88toolbar ;
		private SdtgxuiToolbar AV31gridToolbar ;
		private SdtgxuiToolbar GXt_SdtgxuiToolbar1 ;
		private SdtWFSDTUsers_WFSDTUser AV93user ;
		private SdtWFSDTWorkitems_WFSDTWorkitem AV101workitem ;
		/// <summary>
		/// Configuration caches shared by all instances, filled on first use by the properties
		/// above.
		/// </summary>
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

}

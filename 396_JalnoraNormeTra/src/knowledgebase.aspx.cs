/*
 * Serves the knowledge base workspace page: it checks the requested knowledge base and version,
 * makes them current in the shared context, and renders a gxui border layout whose regions host
 * web components for the header, the model trees, the document manager, the property grid and
 * search. A request runs in a fixed order. PA5F2 sets up the session-cookie key. WS5F2 restores
 * posted component and layout state, runs the Start event and dispatches any posted event. WE5F2
 * refreshes and draws the page. The Start event (E115F2) redirects to the dashboard when the name
 * is empty, unknown or not viewable, and otherwise opens the knowledge base and version through
 * S112, S152 and S122. Component names and panel properties round-trip through hidden form fields,
 * so each POST can rebuild the page state the previous response left.
 */
namespace Jalnora.NormeTra 
{
	using System;

	using GeneXus.Utils;
	using GeneXus.WebControls;


	/// <summary>
	/// An HTTP handler that requires session state. The page's parameters, layout properties and
	/// component slots live in the instance fields declared at the end, and the phase methods below
	/// hand them to each other through those fields rather than through arguments.
	/// </summary>
	public class knowledgebase : GeneXus.Http.GXHttpHandler , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Entry point for a wrapped render. It runs the setup, start/event and end phases
		/// directly, without the INITWEB parameter parsing or the ajax reply handling that
		/// webExecute adds, and writes the page into the context's response.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
			// Parks the caller's message list and swaps in a private one, so messages raised while
			// this page runs do not land in the caller's list; the saved list is put back just
			// before returning.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			// A nonzero nGotPars tells INITWEB that the parameters were supplied and must not be
			// read from the URL.
			nGotPars = 1;
			// A nonzero nGXWrapped keeps RenderHtmlOpenForm from adding the zero-opacity body
			// style that an unwrapped render gets.
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA5F2( ) ;
			WS5F2( ) ;
			WE5F2( ) ;
			// Flushes output and closes cursors before wrapped mode is switched off and the
			// caller's message list returns; connections are closed only when this instance owns
			// its context.
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			// The HTML has already gone out through the context, so the returned string is empty.
			return "" ;
		}

		/// <summary>
		/// Turns on integrated security for this page; the two overrides below set its level to
		/// high and give the execute-permission name.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get
			{
				return true ;
			}
		}

		protected override GeneXus.Http.GAMSecurityLevel IntegratedSecurityLevel
		{
			get
			{
				return GeneXus.Http.GAMSecurityLevel.SecurityHigh ;
			}
		}

		/// <summary>
		/// Permission name used with integrated security for running this page; changing the text
		/// changes which permission is checked.
		/// </summary>
		protected override string ExecutePermissionPrefix
		{
			get
			{
				return "knowledgebase_Execute" ;
			}
		}

		public override bool UseBigStack( )
		{
			return true ;
		}

		/// <summary>
		/// Left empty; webExecute and setparameters still call it ahead of initialize, so object
		/// creation added here runs before the working fields are set up.
		/// </summary>
		protected override void createObjects( )
		{
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Standalone constructor: creates a fresh context, loads its data stores, keeps handles to
		/// three of them, and sets the default theme.
		/// </summary>
		public knowledgebase( )
		{
			context = new GeneXus.Application.GxContext( ); 
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			// IsMain true makes cleanup close the connections of this self-created context.
			IsMain = true ;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Constructor for use inside another object's request: it shares the caller's context and
		/// data stores, and IsMain false keeps cleanup from closing the caller's connections.
		/// </summary>
		public knowledgebase( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;

			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Programmatic entry: stores the five page parameters (knowledge base name, version,
		/// object type, object name, object version) in their AV fields, then runs the normal web
		/// pipeline through executePrivate.
		/// </summary>
		public void execute( string aP0_KnowledgeBaseName ,
                           string aP1_KBVersion ,
                           string aP2_PObjectType ,
                           string aP3_PObjectName ,
                           string aP4_PObjectVersion )
		{
			this.AV24KnowledgeBaseName = aP0_KnowledgeBaseName;
			this.AV23KBVersion = aP1_KBVersion;
			this.AV13PObjectType = aP2_PObjectType;
			this.AV12PObjectName = aP3_PObjectName;
			this.AV14PObjectVersion = aP4_PObjectVersion;
			executePrivate();
		}

		void executePrivate( )
		{
			this.isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Reads the page parameters from the request when nothing else supplied them (nGotPars is
		/// 0). The first positional parameter doubles as a mode marker: dyncall, gxajaxEvt and
		/// gxfullajaxEvt switch to ajax handling instead of being taken as the knowledge base name.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				// The first value is fetched under the name KnowledgeBaseName, and it may turn out
				// to be a mode marker rather than a name.
				gxfirstwebparm = GetFirstPar( "KnowledgeBaseName");
				toggleJsOutput = isJsOutputEnabled( );
				// A dyncall request is answered by dyncall with the next parameter and the method
				// returns at once. None of the five page parameters are read, and the
				// local-storage step at the end is skipped too.
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					setAjaxCallMode();
					dyncall( GetNextPar( ));
					return  ;
				}
				// For both ajax event markers, the real first parameter follows the marker and is
				// read again. Only gxajaxEvt also sets ajax event mode.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					setAjaxEventMode();
					gxfirstwebparm = GetFirstPar( "KnowledgeBaseName");
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					gxfirstwebparm = GetFirstPar( "KnowledgeBaseName");
				}
				// Parameters are taken from the URL only for a plain page request; in entry-point
				// or ajax modes the AV fields keep whatever values they already hold.
				if ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() )
				{
				}
				else
				{
					// Stores the knowledge base name, mirrors it to the client with AssignAttri,
					// and writes a signed token of its formatted, right-trimmed text into a
					// gxhash_ hidden field. SendCloseFormHiddens writes the same pair at the end
					// of the form.
					AV24KnowledgeBaseName = gxfirstwebparm;
					AssignAttri("", false, "AV24KnowledgeBaseName", AV24KnowledgeBaseName);
					GxWebStd.gx_hidden_field( context, "gxhash_vKNOWLEDGEBASENAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV24KnowledgeBaseName, "")), context));
					// When the first parameter is the literal text viewer, the other four
					// parameters are not read and keep their current values. Otherwise each is
					// read by name, assigned and hashed in the same way as the name.
					if ( ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 ) )
					{
						AV23KBVersion = GetPar( "KBVersion");
						AssignAttri("", false, "AV23KBVersion", AV23KBVersion);
						GxWebStd.gx_hidden_field( context, "gxhash_vKBVERSION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV23KBVersion, "")), context));
						AV13PObjectType = GetPar( "PObjectType");
						AssignAttri("", false, "AV13PObjectType", AV13PObjectType);
						GxWebStd.gx_hidden_field( context, "gxhash_vPOBJECTTYPE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13PObjectType, "")), context));
						AV12PObjectName = GetPar( "PObjectName");
						AssignAttri("", false, "AV12PObjectName", AV12PObjectName);
						GxWebStd.gx_hidden_field( context, "gxhash_vPOBJECTNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV12PObjectName, "")), context));
						AV14PObjectVersion = GetPar( "PObjectVersion");
						AssignAttri("", false, "AV14PObjectVersion", AV14PObjectVersion);
						GxWebStd.gx_hidden_field( context, "gxhash_vPOBJECTVERSION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV14PObjectVersion, "")), context));
					}
				}
			}
			// When the context lacks local storage support, the current URL is pushed onto the
			// context instead.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Main request pipeline: one-time object setup and parameter parsing, then, unless INITWEB
		/// answered a dyncall, the PA/WS/WE phases followed by the ajax reply. cleanup runs at the
		/// end of every path, since nothing here returns early.
		/// </summary>
		public override void webExecute( )
		{
			// createObjects and initialize run while initialized is 0. initialize creates the
			// form, the user controls and the placeholder components that every later phase
			// touches, so it has to run first.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITWEB( ) ;
			// A dyncall was already answered inside INITWEB, so the page phases and the ajax reply
			// are skipped for it.
			if ( ! isAjaxCallMode( ) )
			{
				// The SPA request check runs before any phase writes output.
				ValidateSpaRequest();
				PA5F2( ) ;
				// The render phase WE5F2 depends on WS5F2 having restored the posted component and
				// layout state and run the Start event. It is skipped when a web error was flagged
				// or ajax call mode is on.
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
				{
					WS5F2( ) ;
					if ( ! isAjaxCallMode( ) )
					{
						WE5F2( ) ;
					}
				}
				// For an ajax request that got through without error, output is re-enabled (WB5F0
				// disabled it) and the reply is built here.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					// Without a pending redirect the reply is the JSON response. With one, the
					// headers, the redirect to context.wjLoc and the queued ajax commands are sent
					// instead.
					if ( ! context.WillRedirect( ) )
					{
						AddString( context.getJSONResponse( )) ;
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
		/// Writes the HTML header block from the form's meta and meta-equiv entries; START5F2 adds
		/// the description entry that ends up here.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		/// <summary>
		/// Writes the page head and opens the body and the main form. This covers the title, an
		/// optional BASE tag, the stylesheets, the script includes, the raw header HTML collected
		/// by E115F2, the body element, and the form with its hidden event fields.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( context.GetMessage( "Knowledge Base", "")) ;
			context.WriteHtmlTextNl( "</title>") ;
			// sDynURL is set by getresponse. When it is non-empty, a BASE tag makes relative links
			// resolve against it. On the webExecute path, initialize resets it to empty, so no tag
			// is written.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			// define_styles also creates the header component if it is missing and collects every
			// live component's themes, so it runs before the head is closed.
			define_styles( ) ;
			CloseStyles();
			// A build number is added as the query string so a rebuild changes the URL of the core
			// scripts and browsers fetch fresh copies; gxcfg.js uses the cache invalidation token
			// the same way.
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2111620), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2111620), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource( "shared/ext/adapter/ext/ext-base.js", "", false, true);
			context.AddJavascriptSource( "shared/ext/ext-all.js", "", false, true);
			context.AddJavascriptSource( "shared/ext/adapter/ext/ext-base.js", "", false, true);
			context.AddJavascriptSource( "shared/ext/ext-all.js", "", false, true);
			context.AddJavascriptSource( "shared/ext/adapter/ext/ext-base.js", "", false, true);
			context.AddJavascriptSource( "shared/ext/ext-all.js", "", false, true);
			context.AddJavascriptSource( "shared/ext/adapter/ext/ext-base.js", "", false, true);
			context.AddJavascriptSource( "shared/ext/ext-all.js", "", false, true);
			context.AddJavascriptSource( "shared/ext/adapter/ext/ext-base.js", "", false, true);
			context.AddJavascriptSource( "shared/ext/ext-all.js", "", false, true);
			context.AddJavascriptSource( "shared/ext/adapter/ext/ext-base.js", "", false, true);
			context.AddJavascriptSource( "shared/ext/ext-all.js", "", false, true);
			context.AddJavascriptSource( "gxui/gxui-all.js", "", false, true);
			context.AddJavascriptSource( "gxui/gxui-all.js", "", false, true);
			context.AddJavascriptSource( "gxui/gxui-all.js", "", false, true);
			context.AddJavascriptSource( "gxui/gxui-all.js", "", false, true);
			context.AddJavascriptSource( "gxui/gxui-all.js", "", false, true);
			context.AddJavascriptSource( "gxui/gxui-all.js", "", false, true);
			// Form.Headerrawhtml holds the favicon and stylesheet links that E115F2 appended; it
			// must be written before the header is closed.
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// Marks the form as having no Enter handling; the attribute string goes onto the body
			// tag a few lines below.
			FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			// Right-to-left languages get dir="rtl" on the body.
			if ( ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 ) )
			{
				context.WriteHtmlText( " dir=\"rtl\" ") ;
			}
			bodyStyle = "";
			// An unwrapped render hides the body with zero opacity. getresponse sets nGXWrapped to
			// 1, so the wrapped path leaves bodyStyle empty.
			if ( nGXWrapped == 0 )
			{
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to this same page with all five parameters right-trimmed and
			// URL-encoded, so a POST carries the same knowledge base, version and object as the
			// page it came from.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("knowledgebase.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV24KnowledgeBaseName)),UrlEncode(StringUtil.RTrim(AV23KBVersion)),UrlEncode(StringUtil.RTrim(AV13PObjectType)),UrlEncode(StringUtil.RTrim(AV12PObjectName)),UrlEncode(StringUtil.RTrim(AV14PObjectVersion))}, new string[] {"KnowledgeBaseName","KBVersion","PObjectType","PObjectName","PObjectVersion"}) + "\">") ;
			// EVT5F2 reads these three fields back on POST to decide which event to run and where
			// it belongs.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
			// Sends the form's class as a property so the client side has it as well.
			AssignProp("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>
		/// Recomputes GXKey by decrypting the GX_SESSION_ID cookie with the server key; PA5F2
		/// creates that cookie when it is missing.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
		}

		/// <summary>
		/// Writes the state the next POST needs: each page parameter with its signed hash, the
		/// layout service data, and every panel and layout property. STRUP5F0 reads the GXUI_*
		/// fields back under the same names, so a field renamed here must be renamed there too.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			/* Send hidden variables. */
			send_integrity_footer_hashes( ) ;
			// Each parameter value goes out in a v-field, paired with a gxhash_ field that holds a
			// signed token of its right-trimmed, formatted text.
			GxWebStd.gx_hidden_field( context, "vPOBJECTTYPE", AV13PObjectType);
			GxWebStd.gx_hidden_field( context, "gxhash_vPOBJECTTYPE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13PObjectType, "")), context));
			GxWebStd.gx_hidden_field( context, "vPOBJECTNAME", AV12PObjectName);
			GxWebStd.gx_hidden_field( context, "gxhash_vPOBJECTNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV12PObjectName, "")), context));
			GxWebStd.gx_hidden_field( context, "vPOBJECTVERSION", AV14PObjectVersion);
			GxWebStd.gx_hidden_field( context, "gxhash_vPOBJECTVERSION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV14PObjectVersion, "")), context));
			// The layout service data goes out as an ajax attribute on ajax requests and as a
			// hidden structured field otherwise; STRUP5F0 reads the hidden field back on POST.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri( "", false, "vLAYOUTSERVICEDATA", AV9LayoutServiceData);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( "vLAYOUTSERVICEDATA", AV9LayoutServiceData);
			}
			GxWebStd.gx_hidden_field( context, "vKNOWLEDGEBASENAME", AV24KnowledgeBaseName);
			GxWebStd.gx_hidden_field( context, "gxhash_vKNOWLEDGEBASENAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV24KnowledgeBaseName, "")), context));
			GxWebStd.gx_hidden_field( context, "vKBVERSION", AV23KBVersion);
			GxWebStd.gx_hidden_field( context, "gxhash_vKBVERSION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV23KBVersion, "")), context));
			// Text properties are right-trimmed, while booleans and integers use BoolToStr and
			// NToC. This matches the StrToBool and CToN parsing in STRUP5F0.
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL1_Draggable", StringUtil.RTrim( Gxui_panel1_Draggable));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL1_Autoheight", StringUtil.RTrim( Gxui_panel1_Autoheight));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL1_Title", StringUtil.RTrim( Gxui_panel1_Title));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL1_Usetoolbar", StringUtil.RTrim( Gxui_panel1_Usetoolbar));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL1_Collapsible", StringUtil.RTrim( Gxui_panel1_Collapsible));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL1_Animatecollapse", StringUtil.RTrim( Gxui_panel1_Animatecollapse));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL1_Stateful", StringUtil.RTrim( Gxui_panel1_Stateful));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL5_Draggable", StringUtil.RTrim( Gxui_panel5_Draggable));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL5_Autoheight", StringUtil.RTrim( Gxui_panel5_Autoheight));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL5_Title", StringUtil.RTrim( Gxui_panel5_Title));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL5_Usetoolbar", StringUtil.RTrim( Gxui_panel5_Usetoolbar));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL5_Collapsible", StringUtil.RTrim( Gxui_panel5_Collapsible));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL5_Animatecollapse", StringUtil.RTrim( Gxui_panel5_Animatecollapse));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL5_Stateful", StringUtil.RTrim( Gxui_panel5_Stateful));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL4_Draggable", StringUtil.RTrim( Gxui_panel4_Draggable));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL4_Autoheight", StringUtil.RTrim( Gxui_panel4_Autoheight));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL4_Title", StringUtil.RTrim( Gxui_panel4_Title));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL4_Usetoolbar", StringUtil.RTrim( Gxui_panel4_Usetoolbar));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL4_Collapsible", StringUtil.RTrim( Gxui_panel4_Collapsible));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL4_Animatecollapse", StringUtil.RTrim( Gxui_panel4_Animatecollapse));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL4_Stateful", StringUtil.RTrim( Gxui_panel4_Stateful));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL2_Draggable", StringUtil.RTrim( Gxui_panel2_Draggable));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL2_Layout", StringUtil.RTrim( Gxui_panel2_Layout));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL2_Autoheight", StringUtil.RTrim( Gxui_panel2_Autoheight));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL2_Title", StringUtil.RTrim( Gxui_panel2_Title));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL2_Collapsible", StringUtil.RTrim( Gxui_panel2_Collapsible));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL2_Stateful", StringUtil.RTrim( Gxui_panel2_Stateful));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL3_Draggable", StringUtil.RTrim( Gxui_panel3_Draggable));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL3_Showaswindow", StringUtil.BoolToStr( Gxui_panel3_Showaswindow));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL3_Autoheight", StringUtil.RTrim( Gxui_panel3_Autoheight));
			GxWebStd.gx_hidden_field( context, "GXUI_PANEL3_Stateful", StringUtil.RTrim( Gxui_panel3_Stateful));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_Cls", StringUtil.RTrim( Gxui_layout1_Cls));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_Nested", StringUtil.RTrim( Gxui_layout1_Nested));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_Northhidden", StringUtil.RTrim( Gxui_layout1_Northhidden));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_Northborder", StringUtil.BoolToStr( Gxui_layout1_Northborder));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_Northtitlebar", StringUtil.RTrim( Gxui_layout1_Northtitlebar));
			// Integer sizes are formatted with up to 9 digits, no decimals and a dot separator,
			// then left-trimmed; the default north height 54 goes out as "54".
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_Northheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Northheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_Northminheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Northminheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_Northmaxheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Northmaxheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_Northcollapsible", StringUtil.RTrim( Gxui_layout1_Northcollapsible));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_Northfloatable", StringUtil.RTrim( Gxui_layout1_Northfloatable));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_Northanimate", StringUtil.RTrim( Gxui_layout1_Northanimate));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_Southlayout", StringUtil.RTrim( Gxui_layout1_Southlayout));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_Southtitle", StringUtil.RTrim( Gxui_layout1_Southtitle));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_Southheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Southheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_Southminheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Southminheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_Southcollapsemode", StringUtil.RTrim( Gxui_layout1_Southcollapsemode));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_Southcollapsed", StringUtil.RTrim( Gxui_layout1_Southcollapsed));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_Westdragdropmode", StringUtil.RTrim( Gxui_layout1_Westdragdropmode));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_Westtitlebar", StringUtil.RTrim( Gxui_layout1_Westtitlebar));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_Westcollapsemode", StringUtil.RTrim( Gxui_layout1_Westcollapsemode));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_Centerautoscroll", StringUtil.RTrim( Gxui_layout1_Centerautoscroll));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_Centertitlebar", StringUtil.RTrim( Gxui_layout1_Centertitlebar));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_Eastdragdropmode", StringUtil.RTrim( Gxui_layout1_Eastdragdropmode));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_Easttitlebar", StringUtil.RTrim( Gxui_layout1_Easttitlebar));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_Eastcollapsemode", StringUtil.RTrim( Gxui_layout1_Eastcollapsemode));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_Eastcollapsed", StringUtil.RTrim( Gxui_layout1_Eastcollapsed));
			// Besides the structured field, the Region member of the layout service data gets its
			// own hidden field.
			GxWebStd.gx_hidden_field( context, "vLAYOUTSERVICEDATA_Region", StringUtil.RTrim( AV9LayoutServiceData.gxTpr_Region));
		}

		/// <summary>
		/// Closes the page. It writes the hidden state and security fields, the closing form tag,
		/// the page and component scripts, and a script block that hands the language settings to
		/// the client library.
		/// </summary>
		protected void RenderHtmlCloseForm5F2( )
		{
			// The hidden fields must be written before the form tag closes, or the next POST would
			// not carry them.
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
			// Each slot is checked for null before its component scripts are added; initialize
			// fills every slot with a null-component placeholder.
			if ( WebComp_Webcomp1 != null )
			{
				WebComp_Webcomp1.componentjscripts();
			}
			if ( WebComp_Westmodeltreecomponent != null )
			{
				WebComp_Westmodeltreecomponent.componentjscripts();
			}
			if ( WebComp_Westmodeltreecategorycomponent != null )
			{
				WebComp_Westmodeltreecategorycomponent.componentjscripts();
			}
			if ( WebComp_Westmodeltreeenvironmentcomponent != null )
			{
				WebComp_Westmodeltreeenvironmentcomponent.componentjscripts();
			}
			if ( WebComp_Documentmanagercomponent != null )
			{
				WebComp_Documentmanagercomponent.componentjscripts();
			}
			if ( WebComp_Propertygridcomponent != null )
			{
				WebComp_Propertygridcomponent.componentjscripts();
			}
			if ( WebComp_Searchboxcomponent != null )
			{
				WebComp_Searchboxcomponent.componentjscripts();
			}
			if ( WebComp_Searchtoolwindowcomponent != null )
			{
				WebComp_Searchtoolwindowcomponent.componentjscripts();
			}
			// The language code is sent on every call. The date, time and number formats and the
			// two numeric client settings are sent only for non-SPA requests.
			context.WriteHtmlText( "<script type=\"text/javascript\">") ;
			context.WriteHtmlText( "gx.setLanguageCode(\"" + context.GetLanguageProperty( "code") + "\");");
			if ( ! context.isSpaRequest( ) )
			{
				context.WriteHtmlText( "gx.setDateFormat(\"" + context.GetLanguageProperty( "date_fmt") + "\");");
				context.WriteHtmlText( "gx.setTimeFormat(" + context.GetLanguageProperty( "time_fmt") + ");");
				context.WriteHtmlText( "gx.setCenturyFirstYear(" + 40 + ");");
				context.WriteHtmlText( "gx.setDecimalPoint(\"" + context.GetLanguageProperty( "decimal_point") + "\");");
				context.WriteHtmlText( "gx.setThousandSeparator(\"" + context.GetLanguageProperty( "thousand_sep") + "\");");
				context.WriteHtmlText( "gx.StorageTimeZone = " + 1 + ";");
			}
			context.WriteHtmlText( "</script>") ;
			context.WriteHtmlTextNl( "</body>") ;
			context.WriteHtmlTextNl( "</html>") ;
		}

		public override string GetPgmname( )
		{
			return "KnowledgeBase" ;
		}

		public override string GetPgmdesc( )
		{
			return context.GetMessage( "Knowledge Base", "") ;
		}

		/// <summary>
		/// Draws the page body. It renders the layout control with its properties, then places each
		/// of the eight components in its region or panel container. wbLoad keeps a second call in
		/// the same request from drawing again; START5F2 clears it at the start of each request.
		/// </summary>
		protected void WB5F0( )
		{
			// On ajax requests output is disabled while the markup is built; webExecute re-enables
			// it before appending the JSON reply.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				RenderHtmlHeaders( ) ;
				RenderHtmlOpenForm( ) ;
				// The message list is drawn ahead of the layout, in the context's current display
				// mode.
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
				// Layout properties come from initialize_properties or, on POST, from the hidden
				// fields STRUP5F0 read back, so a value the client changed survives the round
				// trip.
				ucGxui_layout1.SetProperty("Cls", Gxui_layout1_Cls);
				ucGxui_layout1.SetProperty("Nested", Gxui_layout1_Nested);
				ucGxui_layout1.SetProperty("NorthHidden", Gxui_layout1_Northhidden);
				ucGxui_layout1.SetProperty("NorthBorder", Gxui_layout1_Northborder);
				ucGxui_layout1.SetProperty("NorthTitleBar", Gxui_layout1_Northtitlebar);
				ucGxui_layout1.SetProperty("NorthHeight", Gxui_layout1_Northheight);
				ucGxui_layout1.SetProperty("NorthMinHeight", Gxui_layout1_Northminheight);
				ucGxui_layout1.SetProperty("NorthMaxHeight", Gxui_layout1_Northmaxheight);
				ucGxui_layout1.SetProperty("NorthCollapsible", Gxui_layout1_Northcollapsible);
				ucGxui_layout1.SetProperty("NorthFloatable", Gxui_layout1_Northfloatable);
				ucGxui_layout1.SetProperty("NorthAnimate", Gxui_layout1_Northanimate);
				ucGxui_layout1.SetProperty("SouthLayout", Gxui_layout1_Southlayout);
				ucGxui_layout1.SetProperty("SouthTitle", Gxui_layout1_Southtitle);
				ucGxui_layout1.SetProperty("SouthHeight", Gxui_layout1_Southheight);
				ucGxui_layout1.SetProperty("SouthMinHeight", Gxui_layout1_Southminheight);
				ucGxui_layout1.SetProperty("SouthCollapseMode", Gxui_layout1_Southcollapsemode);
				ucGxui_layout1.SetProperty("SouthCollapsed", Gxui_layout1_Southcollapsed);
				ucGxui_layout1.SetProperty("WestDragDropMode", Gxui_layout1_Westdragdropmode);
				ucGxui_layout1.SetProperty("WestTitleBar", Gxui_layout1_Westtitlebar);
				ucGxui_layout1.SetProperty("WestCollapseMode", Gxui_layout1_Westcollapsemode);
				ucGxui_layout1.SetProperty("CenterAutoScroll", Gxui_layout1_Centerautoscroll);
				ucGxui_layout1.SetProperty("CenterTitleBar", Gxui_layout1_Centertitlebar);
				ucGxui_layout1.SetProperty("EastDragDropMode", Gxui_layout1_Eastdragdropmode);
				ucGxui_layout1.SetProperty("EastTitleBar", Gxui_layout1_Easttitlebar);
				ucGxui_layout1.SetProperty("EastCollapseMode", Gxui_layout1_Eastcollapsemode);
				ucGxui_layout1.SetProperty("EastCollapsed", Gxui_layout1_Eastcollapsed);
				// The layout control renders into GXUI_LAYOUT1Container. The hidden divs that
				// follow are named after that container plus a region (North, West, Center, East,
				// South), and each holds that region's content.
				ucGxui_layout1.Render(context, "gxui.layout", Gxui_layout1_Internalname, "GXUI_LAYOUT1Container");
				// North region: the header component sits in wrapper gxHTMLWrpW0004, matching the
				// W0004 prefix used to restore and prepare it.
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\"GXUI_LAYOUT1ContainerNorth\" style=\"display:none;\">") ;
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gxwebcomponent");
				context.WriteHtmlText( " id=\"gxHTMLWrpW0004\""+"") ;
				context.WriteHtmlText( ">") ;
				// The header's output is marked as an ajax component block only on non-ajax
				// requests; the slot components below follow a different rule.
				if ( ! context.isAjaxRequest( ) )
				{
					context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0004");
				}
				// The header is drawn without a name check, because RF5F2 has created it before
				// WB5F0 runs.
				WebComp_Webcomp1.componentdraw();
				if ( ! context.isAjaxRequest( ) )
				{
					context.httpAjaxContext.ajax_rspEndCmp();
				}
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				// The West region holds three stacked panels: panel1 with the W0008 tree slot,
				// panel5 with W0011, and panel4 with W0014.
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\"GXUI_LAYOUT1ContainerWest\" style=\"display:none;\">") ;
				ucGxui_panel1.SetProperty("Draggable", Gxui_panel1_Draggable);
				ucGxui_panel1.SetProperty("AutoHeight", Gxui_panel1_Autoheight);
				ucGxui_panel1.SetProperty("Title", Gxui_panel1_Title);
				ucGxui_panel1.SetProperty("UseToolbar", Gxui_panel1_Usetoolbar);
				ucGxui_panel1.SetProperty("Collapsible", Gxui_panel1_Collapsible);
				ucGxui_panel1.SetProperty("AnimateCollapse", Gxui_panel1_Animatecollapse);
				ucGxui_panel1.SetProperty("Stateful", Gxui_panel1_Stateful);
				ucGxui_panel1.Render(context, "gxui.panel", Gxui_panel1_Internalname, "GXUI_PANEL1Container");
				// Each panel body repeats one pattern. A hidden W-field carries the slot's
				// component name so START5F2 and STRUP5F0 can rebuild it on the next POST, and a
				// wrapper div with the matching gxHTMLWrp id holds the drawn component.
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\"GXUI_PANEL1ContainerBody\" style=\"display:none;\">") ;
				GxWebStd.gx_hidden_field( context, "W0008"+"", StringUtil.RTrim( WebComp_Westmodeltreecomponent_Component));
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gxwebcomponent");
				context.WriteHtmlText( " id=\"gxHTMLWrpW0008\""+"") ;
				context.WriteHtmlText( ">") ;
				// A slot with an empty component name leaves its wrapper empty.
				if ( StringUtil.Len( WebComp_Westmodeltreecomponent_Component) != 0 )
				{
					// The component output is wrapped in ajax start and end markers only when its
					// name differs, ignoring case, from the name posted back in the Old field.
					// With an unchanged name it is drawn without them.
					if ( StringUtil.StrCmp(StringUtil.Lower( OldWestmodeltreecomponent), StringUtil.Lower( WebComp_Westmodeltreecomponent_Component)) != 0 )
					{
						context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0008");
					}
					WebComp_Westmodeltreecomponent.componentdraw();
					if ( StringUtil.StrCmp(StringUtil.Lower( OldWestmodeltreecomponent), StringUtil.Lower( WebComp_Westmodeltreecomponent_Component)) != 0 )
					{
						context.httpAjaxContext.ajax_rspEndCmp();
					}
				}
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				ucGxui_panel5.SetProperty("Draggable", Gxui_panel5_Draggable);
				ucGxui_panel5.SetProperty("AutoHeight", Gxui_panel5_Autoheight);
				ucGxui_panel5.SetProperty("Title", Gxui_panel5_Title);
				ucGxui_panel5.SetProperty("UseToolbar", Gxui_panel5_Usetoolbar);
				ucGxui_panel5.SetProperty("Collapsible", Gxui_panel5_Collapsible);
				ucGxui_panel5.SetProperty("AnimateCollapse", Gxui_panel5_Animatecollapse);
				ucGxui_panel5.SetProperty("Stateful", Gxui_panel5_Stateful);
				ucGxui_panel5.Render(context, "gxui.panel", Gxui_panel5_Internalname, "GXUI_PANEL5Container");
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\"GXUI_PANEL5ContainerBody\" style=\"display:none;\">") ;
				GxWebStd.gx_hidden_field( context, "W0011"+"", StringUtil.RTrim( WebComp_Westmodeltreecategorycomponent_Component));
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gxwebcomponent");
				context.WriteHtmlText( " id=\"gxHTMLWrpW0011\""+"") ;
				context.WriteHtmlText( ">") ;
				if ( StringUtil.Len( WebComp_Westmodeltreecategorycomponent_Component) != 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.Lower( OldWestmodeltreecategorycomponent), StringUtil.Lower( WebComp_Westmodeltreecategorycomponent_Component)) != 0 )
					{
						context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0011");
					}
					WebComp_Westmodeltreecategorycomponent.componentdraw();
					if ( StringUtil.StrCmp(StringUtil.Lower( OldWestmodeltreecategorycomponent), StringUtil.Lower( WebComp_Westmodeltreecategorycomponent_Component)) != 0 )
					{
						context.httpAjaxContext.ajax_rspEndCmp();
					}
				}
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				ucGxui_panel4.SetProperty("Draggable", Gxui_panel4_Draggable);
				ucGxui_panel4.SetProperty("AutoHeight", Gxui_panel4_Autoheight);
				ucGxui_panel4.SetProperty("Title", Gxui_panel4_Title);
				ucGxui_panel4.SetProperty("UseToolbar", Gxui_panel4_Usetoolbar);
				ucGxui_panel4.SetProperty("Collapsible", Gxui_panel4_Collapsible);
				ucGxui_panel4.SetProperty("AnimateCollapse", Gxui_panel4_Animatecollapse);
				ucGxui_panel4.SetProperty("Stateful", Gxui_panel4_Stateful);
				ucGxui_panel4.Render(context, "gxui.panel", Gxui_panel4_Internalname, "GXUI_PANEL4Container");
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\"GXUI_PANEL4ContainerBody\" style=\"display:none;\">") ;
				GxWebStd.gx_hidden_field( context, "W0014"+"", StringUtil.RTrim( WebComp_Westmodeltreeenvironmentcomponent_Component));
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gxwebcomponent");
				context.WriteHtmlText( " id=\"gxHTMLWrpW0014\""+"") ;
				context.WriteHtmlText( ">") ;
				if ( StringUtil.Len( WebComp_Westmodeltreeenvironmentcomponent_Component) != 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.Lower( OldWestmodeltreeenvironmentcomponent), StringUtil.Lower( WebComp_Westmodeltreeenvironmentcomponent_Component)) != 0 )
					{
						context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0014");
					}
					WebComp_Westmodeltreeenvironmentcomponent.componentdraw();
					if ( StringUtil.StrCmp(StringUtil.Lower( OldWestmodeltreeenvironmentcomponent), StringUtil.Lower( WebComp_Westmodeltreeenvironmentcomponent_Component)) != 0 )
					{
						context.httpAjaxContext.ajax_rspEndCmp();
					}
				}
				// Closes the wrapper, panel4's body div and then the West region div.
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				// Center region: the document manager slot W0016, with no panel around it.
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\"GXUI_LAYOUT1ContainerCenter\" style=\"display:none;\">") ;
				GxWebStd.gx_hidden_field( context, "W0016"+"", StringUtil.RTrim( WebComp_Documentmanagercomponent_Component));
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gxwebcomponent");
				context.WriteHtmlText( " id=\"gxHTMLWrpW0016\""+"") ;
				context.WriteHtmlText( ">") ;
				if ( StringUtil.Len( WebComp_Documentmanagercomponent_Component) != 0 )
				{
					// Example: with "StartPage" posted back and "KnowledgeBaseDocumentManager" set
					// by E125F2, the lower-cased names differ, so the document manager's output is
					// wrapped in the markers.
					if ( StringUtil.StrCmp(StringUtil.Lower( OldDocumentmanagercomponent), StringUtil.Lower( WebComp_Documentmanagercomponent_Component)) != 0 )
					{
						context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0016");
					}
					WebComp_Documentmanagercomponent.componentdraw();
					if ( StringUtil.StrCmp(StringUtil.Lower( OldDocumentmanagercomponent), StringUtil.Lower( WebComp_Documentmanagercomponent_Component)) != 0 )
					{
						context.httpAjaxContext.ajax_rspEndCmp();
					}
				}
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				// The East region holds panel2 with the property grid slot W0020 and panel3 with
				// the search box slot W0023.
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\"GXUI_LAYOUT1ContainerEast\" style=\"display:none;\">") ;
				ucGxui_panel2.SetProperty("Draggable", Gxui_panel2_Draggable);
				ucGxui_panel2.SetProperty("Layout", Gxui_panel2_Layout);
				ucGxui_panel2.SetProperty("AutoHeight", Gxui_panel2_Autoheight);
				ucGxui_panel2.SetProperty("Title", Gxui_panel2_Title);
				ucGxui_panel2.SetProperty("Collapsible", Gxui_panel2_Collapsible);
				ucGxui_panel2.SetProperty("Stateful", Gxui_panel2_Stateful);
				ucGxui_panel2.Render(context, "gxui.panel", Gxui_panel2_Internalname, "GXUI_PANEL2Container");
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\"GXUI_PANEL2ContainerBody\" style=\"display:none;\">") ;
				GxWebStd.gx_hidden_field( context, "W0020"+"", StringUtil.RTrim( WebComp_Propertygridcomponent_Component));
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gxwebcomponent");
				context.WriteHtmlText( " id=\"gxHTMLWrpW0020\""+"") ;
				context.WriteHtmlText( ">") ;
				if ( StringUtil.Len( WebComp_Propertygridcomponent_Component) != 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.Lower( OldPropertygridcomponent), StringUtil.Lower( WebComp_Propertygridcomponent_Component)) != 0 )
					{
						context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0020");
					}
					WebComp_Propertygridcomponent.componentdraw();
					if ( StringUtil.StrCmp(StringUtil.Lower( OldPropertygridcomponent), StringUtil.Lower( WebComp_Propertygridcomponent_Component)) != 0 )
					{
						context.httpAjaxContext.ajax_rspEndCmp();
					}
				}
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				ucGxui_panel3.SetProperty("Draggable", Gxui_panel3_Draggable);
				ucGxui_panel3.SetProperty("ShowAsWindow", Gxui_panel3_Showaswindow);
				ucGxui_panel3.SetProperty("AutoHeight", Gxui_panel3_Autoheight);
				ucGxui_panel3.SetProperty("Title", Gxui_panel3_Title);
				ucGxui_panel3.SetProperty("Stateful", Gxui_panel3_Stateful);
				ucGxui_panel3.Render(context, "gxui.panel", Gxui_panel3_Internalname, "GXUI_PANEL3Container");
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\"GXUI_PANEL3ContainerBody\" style=\"display:none;\">") ;
				GxWebStd.gx_hidden_field( context, "W0023"+"", StringUtil.RTrim( WebComp_Searchboxcomponent_Component));
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gxwebcomponent");
				context.WriteHtmlText( " id=\"gxHTMLWrpW0023\""+"") ;
				context.WriteHtmlText( ">") ;
				if ( StringUtil.Len( WebComp_Searchboxcomponent_Component) != 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.Lower( OldSearchboxcomponent), StringUtil.Lower( WebComp_Searchboxcomponent_Component)) != 0 )
					{
						context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0023");
					}
					WebComp_Searchboxcomponent.componentdraw();
					if ( StringUtil.StrCmp(StringUtil.Lower( OldSearchboxcomponent), StringUtil.Lower( WebComp_Searchboxcomponent_Component)) != 0 )
					{
						context.httpAjaxContext.ajax_rspEndCmp();
					}
				}
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				// South region: the search tool window slot W0025, which E115F2 expands and titles
				// at start.
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\"GXUI_LAYOUT1ContainerSouth\" style=\"display:none;\">") ;
				GxWebStd.gx_hidden_field( context, "W0025"+"", StringUtil.RTrim( WebComp_Searchtoolwindowcomponent_Component));
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gxwebcomponent");
				context.WriteHtmlText( " id=\"gxHTMLWrpW0025\""+"") ;
				context.WriteHtmlText( ">") ;
				if ( StringUtil.Len( WebComp_Searchtoolwindowcomponent_Component) != 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.Lower( OldSearchtoolwindowcomponent), StringUtil.Lower( WebComp_Searchtoolwindowcomponent_Component)) != 0 )
					{
						context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0025");
					}
					WebComp_Searchtoolwindowcomponent.componentdraw();
					if ( StringUtil.StrCmp(StringUtil.Lower( OldSearchtoolwindowcomponent), StringUtil.Lower( WebComp_Searchtoolwindowcomponent_Component)) != 0 )
					{
						context.httpAjaxContext.ajax_rspEndCmp();
					}
				}
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
			}
			// Set after the first draw, so later calls in the same request write nothing.
			wbLoad = true;
		}

		/// <summary>
		/// Start phase: resets per-request flags and adds meta tags. On POST it rebuilds the
		/// components named in the posted W-fields, then hands over to STRUP5F0, which runs the
		/// Start event and reads the rest of the posted state.
		/// </summary>
		protected void START5F2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			// Meta tags are skipped for SPA requests, and the generator tag also needs the context
			// to expose metadata.
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_4-173650", 0) ;
				}
				Form.Meta.addItem("description", context.GetMessage( "Knowledge Base", ""), 0) ;
			}
			// Clears any redirect location, user-return flag and handled flag left in the context,
			// since EVT5F2 and RF5F2 test them.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// The header slot is created on demand under the fixed name MasterPageHeaderKB,
				// then restores its own posted state under prefix W0004.
				if ( StringUtil.StrCmp(WebComp_Webcomp1_Component, "") == 0 )
				{
					WebComp_Webcomp1 = getWebComponent(GetType(), "Jalnora.NormeTra", "masterpageheaderkb", new Object[] {context} );
					WebComp_Webcomp1.ComponentInit();
					WebComp_Webcomp1.Name = "MasterPageHeaderKB";
					WebComp_Webcomp1_Component = "MasterPageHeaderKB";
				}
				WebComp_Webcomp1.componentrestorestate("W0004"+"","");
				// Each slot's component name comes back in its hidden W-field. The component is
				// rebuilt only when the slot is still empty and a name was posted, and it then
				// restores its state under the same prefix. Example: W0016 =
				// "KnowledgeBaseDocumentManager" with an empty slot creates that component and
				// restores it from W0016.
				OldWestmodeltreecomponent = cgiGet( "W0008");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Westmodeltreecomponent_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWestmodeltreecomponent)) )
				{
					WebComp_Westmodeltreecomponent = getWebComponent(GetType(), "Jalnora.NormeTra", OldWestmodeltreecomponent, new Object[] {context} );
					WebComp_Westmodeltreecomponent.ComponentInit();
					WebComp_Westmodeltreecomponent.Name = "OldWestmodeltreecomponent";
					WebComp_Westmodeltreecomponent_Component = OldWestmodeltreecomponent;
					WebComp_Westmodeltreecomponent.componentrestorestate("W0008"+"","");
				}
				OldWestmodeltreecategorycomponent = cgiGet( "W0011");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Westmodeltreecategorycomponent_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWestmodeltreecategorycomponent)) )
				{
					WebComp_Westmodeltreecategorycomponent = getWebComponent(GetType(), "Jalnora.NormeTra", OldWestmodeltreecategorycomponent, new Object[] {context} );
					WebComp_Westmodeltreecategorycomponent.ComponentInit();
					WebComp_Westmodeltreecategorycomponent.Name = "OldWestmodeltreecategorycomponent";
					WebComp_Westmodeltreecategorycomponent_Component = OldWestmodeltreecategorycomponent;
					WebComp_Westmodeltreecategorycomponent.componentrestorestate("W0011"+"","");
				}
				OldWestmodeltreeenvironmentcomponent = cgiGet( "W0014");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Westmodeltreeenvironmentcomponent_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWestmodeltreeenvironmentcomponent)) )
				{
					WebComp_Westmodeltreeenvironmentcomponent = getWebComponent(GetType(), "Jalnora.NormeTra", OldWestmodeltreeenvironmentcomponent, new Object[] {context} );
					WebComp_Westmodeltreeenvironmentcomponent.ComponentInit();
					WebComp_Westmodeltreeenvironmentcomponent.Name = "OldWestmodeltreeenvironmentcomponent";
					WebComp_Westmodeltreeenvironmentcomponent_Component = OldWestmodeltreeenvironmentcomponent;
					WebComp_Westmodeltreeenvironmentcomponent.componentrestorestate("W0014"+"","");
				}
				OldDocumentmanagercomponent = cgiGet( "W0016");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Documentmanagercomponent_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldDocumentmanagercomponent)) )
				{
					WebComp_Documentmanagercomponent = getWebComponent(GetType(), "Jalnora.NormeTra", OldDocumentmanagercomponent, new Object[] {context} );
					WebComp_Documentmanagercomponent.ComponentInit();
					WebComp_Documentmanagercomponent.Name = "OldDocumentmanagercomponent";
					WebComp_Documentmanagercomponent_Component = OldDocumentmanagercomponent;
					WebComp_Documentmanagercomponent.componentrestorestate("W0016"+"","");
				}
				OldPropertygridcomponent = cgiGet( "W0020");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Propertygridcomponent_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldPropertygridcomponent)) )
				{
					WebComp_Propertygridcomponent = getWebComponent(GetType(), "Jalnora.NormeTra", OldPropertygridcomponent, new Object[] {context} );
					WebComp_Propertygridcomponent.ComponentInit();
					WebComp_Propertygridcomponent.Name = "OldPropertygridcomponent";
					WebComp_Propertygridcomponent_Component = OldPropertygridcomponent;
					WebComp_Propertygridcomponent.componentrestorestate("W0020"+"","");
				}
				OldSearchboxcomponent = cgiGet( "W0023");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Searchboxcomponent_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldSearchboxcomponent)) )
				{
					WebComp_Searchboxcomponent = getWebComponent(GetType(), "Jalnora.NormeTra", OldSearchboxcomponent, new Object[] {context} );
					WebComp_Searchboxcomponent.ComponentInit();
					WebComp_Searchboxcomponent.Name = "OldSearchboxcomponent";
					WebComp_Searchboxcomponent_Component = OldSearchboxcomponent;
					WebComp_Searchboxcomponent.componentrestorestate("W0023"+"","");
				}
				OldSearchtoolwindowcomponent = cgiGet( "W0025");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Searchtoolwindowcomponent_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldSearchtoolwindowcomponent)) )
				{
					WebComp_Searchtoolwindowcomponent = getWebComponent(GetType(), "Jalnora.NormeTra", OldSearchtoolwindowcomponent, new Object[] {context} );
					WebComp_Searchtoolwindowcomponent.ComponentInit();
					WebComp_Searchtoolwindowcomponent.Name = "OldSearchtoolwindowcomponent";
					WebComp_Searchtoolwindowcomponent_Component = OldSearchtoolwindowcomponent;
					WebComp_Searchtoolwindowcomponent.componentrestorestate("W0025"+"","");
				}
			}
			// Clears the error flag that EVT5F2 checks before dispatching events.
			wbErr = false;
			STRUP5F0( ) ;
		}

		/// <summary>
		/// The start phase runs first because EVT5F2 forwards events to the components START5F2 has
		/// just rebuilt.
		/// </summary>
		protected void WS5F2( )
		{
			START5F2( ) ;
			EVT5F2( ) ;
		}

		/// <summary>
		/// Reads the posted event name and runs it. A leading E marks a page event whose name must
		/// end with a dot. A leading W marks a component event: the next four characters give the
		/// component's number, and the remainder is forwarded to that component.
		/// </summary>
		protected void EVT5F2( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Events are skipped when a redirect is already pending, the user-return flag is
				// set, or the start phase flagged an error.
				if ( ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) ) && ! wbErr )
				{
					/* Read Web Events */
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// Splits off the first character as the event type: for EREFRESH. the type
						// is E and the remainder is REFRESH.
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, StringUtil.Len( sEvt)-1);
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							// Page events must end with a dot. EREFRESH. becomes REFRESH once the
							// dot is removed, while a name without the final dot matches no
							// branch.
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								 sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
								// RFR only runs the dynamic load actions; START, REFRESH and LOAD
								// also run their routines E115F2, E125F2 and E135F2.
								if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E115F2 */
									E115F2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E125F2 */
									E125F2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E135F2 */
									E135F2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									// ENTER clears Rfr0gs and runs the dynamic load actions when
									// no error is flagged; WE5F2 sets Rfr0gs again before
									// refreshing.
									context.wbHandled = 1;
									if ( ! wbErr )
									{
										Rfr0gs = false;
										dynload_actions( ) ;
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									dynload_actions( ) ;
								}
							}
						}
						else if ( StringUtil.StrCmp(sEvtType, "W") == 0 )
						{
							// The first four characters of the remainder give the component
							// number. For W0016ABC the number is 16 and ABC is forwarded. The
							// numbers match the W-prefixes used when drawing: 4, 8, 11, 14, 16,
							// 20, 23 and 25.
							sEvtType = StringUtil.Left( sEvt, 4);
							sEvt = StringUtil.Right( sEvt, StringUtil.Len( sEvt)-4);
							// Val parses the four characters with a dot as decimal separator, and
							// the result is narrowed to short. A number outside the listed ones
							// matches no branch, so no component receives the event.
							nCmpId = (short)(NumberUtil.Val( sEvtType, "."));
							// The header slot is recreated as MasterPageHeaderKB, then processes
							// the event under prefix W0004.
							if ( nCmpId == 4 )
							{
								WebComp_Webcomp1 = getWebComponent(GetType(), "Jalnora.NormeTra", "masterpageheaderkb", new Object[] {context} );
								WebComp_Webcomp1.ComponentInit();
								WebComp_Webcomp1.Name = "MasterPageHeaderKB";
								WebComp_Webcomp1_Component = "MasterPageHeaderKB";
								WebComp_Webcomp1.componentprocess("W0004"+"","", sEvt);
							}
							else if ( nCmpId == 8 )
							{
								// Reads the slot's component name from its hidden field. When that
								// name is empty or differs from the slot's current name, a
								// component is created from the posted name before the event is
								// forwarded.
								OldWestmodeltreecomponent = cgiGet( "W0008");
								if ( ( StringUtil.Len( OldWestmodeltreecomponent) == 0 ) || ( StringUtil.StrCmp(OldWestmodeltreecomponent, WebComp_Westmodeltreecomponent_Component) != 0 ) )
								{
									WebComp_Westmodeltreecomponent = getWebComponent(GetType(), "Jalnora.NormeTra", OldWestmodeltreecomponent, new Object[] {context} );
									WebComp_Westmodeltreecomponent.ComponentInit();
									WebComp_Westmodeltreecomponent.Name = "OldWestmodeltreecomponent";
									WebComp_Westmodeltreecomponent_Component = OldWestmodeltreecomponent;
								}
								if ( StringUtil.Len( WebComp_Westmodeltreecomponent_Component) != 0 )
								{
									// The event reaches the component only when the slot has a
									// non-empty name.
									WebComp_Westmodeltreecomponent.componentprocess("W0008"+"","", sEvt);
								}
								// After processing, the slot name is set back to the posted name.
								WebComp_Westmodeltreecomponent_Component = OldWestmodeltreecomponent;
							}
							else if ( nCmpId == 11 )
							{
								OldWestmodeltreecategorycomponent = cgiGet( "W0011");
								if ( ( StringUtil.Len( OldWestmodeltreecategorycomponent) == 0 ) || ( StringUtil.StrCmp(OldWestmodeltreecategorycomponent, WebComp_Westmodeltreecategorycomponent_Component) != 0 ) )
								{
									WebComp_Westmodeltreecategorycomponent = getWebComponent(GetType(), "Jalnora.NormeTra", OldWestmodeltreecategorycomponent, new Object[] {context} );
									WebComp_Westmodeltreecategorycomponent.ComponentInit();
									WebComp_Westmodeltreecategorycomponent.Name = "OldWestmodeltreecategorycomponent";
									WebComp_Westmodeltreecategorycomponent_Component = OldWestmodeltreecategorycomponent;
								}
								if ( StringUtil.Len( WebComp_Westmodeltreecategorycomponent_Component) != 0 )
								{
									WebComp_Westmodeltreecategorycomponent.componentprocess("W0011"+"","", sEvt);
								}
								WebComp_Westmodeltreecategorycomponent_Component = OldWestmodeltreecategorycomponent;
							}
							else if ( nCmpId == 14 )
							{
								OldWestmodeltreeenvironmentcomponent = cgiGet( "W0014");
								if ( ( StringUtil.Len( OldWestmodeltreeenvironmentcomponent) == 0 ) || ( StringUtil.StrCmp(OldWestmodeltreeenvironmentcomponent, WebComp_Westmodeltreeenvironmentcomponent_Component) != 0 ) )
								{
									WebComp_Westmodeltreeenvironmentcomponent = getWebComponent(GetType(), "Jalnora.NormeTra", OldWestmodeltreeenvironmentcomponent, new Object[] {context} );
									WebComp_Westmodeltreeenvironmentcomponent.ComponentInit();
									WebComp_Westmodeltreeenvironmentcomponent.Name = "OldWestmodeltreeenvironmentcomponent";
									WebComp_Westmodeltreeenvironmentcomponent_Component = OldWestmodeltreeenvironmentcomponent;
								}
								if ( StringUtil.Len( WebComp_Westmodeltreeenvironmentcomponent_Component) != 0 )
								{
									WebComp_Westmodeltreeenvironmentcomponent.componentprocess("W0014"+"","", sEvt);
								}
								WebComp_Westmodeltreeenvironmentcomponent_Component = OldWestmodeltreeenvironmentcomponent;
							}
							else if ( nCmpId == 16 )
							{
								OldDocumentmanagercomponent = cgiGet( "W0016");
								if ( ( StringUtil.Len( OldDocumentmanagercomponent) == 0 ) || ( StringUtil.StrCmp(OldDocumentmanagercomponent, WebComp_Documentmanagercomponent_Component) != 0 ) )
								{
									WebComp_Documentmanagercomponent = getWebComponent(GetType(), "Jalnora.NormeTra", OldDocumentmanagercomponent, new Object[] {context} );
									WebComp_Documentmanagercomponent.ComponentInit();
									WebComp_Documentmanagercomponent.Name = "OldDocumentmanagercomponent";
									WebComp_Documentmanagercomponent_Component = OldDocumentmanagercomponent;
								}
								if ( StringUtil.Len( WebComp_Documentmanagercomponent_Component) != 0 )
								{
									WebComp_Documentmanagercomponent.componentprocess("W0016"+"","", sEvt);
								}
								WebComp_Documentmanagercomponent_Component = OldDocumentmanagercomponent;
							}
							else if ( nCmpId == 20 )
							{
								OldPropertygridcomponent = cgiGet( "W0020");
								if ( ( StringUtil.Len( OldPropertygridcomponent) == 0 ) || ( StringUtil.StrCmp(OldPropertygridcomponent, WebComp_Propertygridcomponent_Component) != 0 ) )
								{
									WebComp_Propertygridcomponent = getWebComponent(GetType(), "Jalnora.NormeTra", OldPropertygridcomponent, new Object[] {context} );
									WebComp_Propertygridcomponent.ComponentInit();
									WebComp_Propertygridcomponent.Name = "OldPropertygridcomponent";
									WebComp_Propertygridcomponent_Component = OldPropertygridcomponent;
								}
								if ( StringUtil.Len( WebComp_Propertygridcomponent_Component) != 0 )
								{
									WebComp_Propertygridcomponent.componentprocess("W0020"+"","", sEvt);
								}
								WebComp_Propertygridcomponent_Component = OldPropertygridcomponent;
							}
							else if ( nCmpId == 23 )
							{
								OldSearchboxcomponent = cgiGet( "W0023");
								if ( ( StringUtil.Len( OldSearchboxcomponent) == 0 ) || ( StringUtil.StrCmp(OldSearchboxcomponent, WebComp_Searchboxcomponent_Component) != 0 ) )
								{
									WebComp_Searchboxcomponent = getWebComponent(GetType(), "Jalnora.NormeTra", OldSearchboxcomponent, new Object[] {context} );
									WebComp_Searchboxcomponent.ComponentInit();
									WebComp_Searchboxcomponent.Name = "OldSearchboxcomponent";
									WebComp_Searchboxcomponent_Component = OldSearchboxcomponent;
								}
								if ( StringUtil.Len( WebComp_Searchboxcomponent_Component) != 0 )
								{
									WebComp_Searchboxcomponent.componentprocess("W0023"+"","", sEvt);
								}
								WebComp_Searchboxcomponent_Component = OldSearchboxcomponent;
							}
							else if ( nCmpId == 25 )
							{
								OldSearchtoolwindowcomponent = cgiGet( "W0025");
								if ( ( StringUtil.Len( OldSearchtoolwindowcomponent) == 0 ) || ( StringUtil.StrCmp(OldSearchtoolwindowcomponent, WebComp_Searchtoolwindowcomponent_Component) != 0 ) )
								{
									WebComp_Searchtoolwindowcomponent = getWebComponent(GetType(), "Jalnora.NormeTra", OldSearchtoolwindowcomponent, new Object[] {context} );
									WebComp_Searchtoolwindowcomponent.ComponentInit();
									WebComp_Searchtoolwindowcomponent.Name = "OldSearchtoolwindowcomponent";
									WebComp_Searchtoolwindowcomponent_Component = OldSearchtoolwindowcomponent;
								}
								if ( StringUtil.Len( WebComp_Searchtoolwindowcomponent_Component) != 0 )
								{
									WebComp_Searchtoolwindowcomponent.componentprocess("W0025"+"","", sEvt);
								}
								WebComp_Searchtoolwindowcomponent_Component = OldSearchtoolwindowcomponent;
							}
						}
						// Any non-empty event name is marked handled, even one that matched no
						// branch.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// End phase: unless a redirect is pending, refreshes and draws the page, then closes the
		/// form only when the refresh did not request a redirect.
		/// </summary>
		protected void WE5F2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				// Rfr0gs is set before Refresh, replacing the false that an ENTER event leaves.
				Rfr0gs = true;
				Refresh();
				if ( ! GxWebStd.gx_redirect( context) )
				{
					RenderHtmlCloseForm5F2( ) ;
				}
			}
		}

		/// <summary>
		/// Setup phase, run once per instance through nDonePA: makes sure the session-id cookie
		/// exists and derives GXKey from it.
		/// </summary>
		protected void PA5F2( )
		{
			if ( nDonePA == 0 )
			{
				// With no GX_SESSION_ID cookie, one is set holding the encryption key encrypted
				// under the server key.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
				}
				// GXKey is the decrypted cookie value; send_integrity_footer_hashes and STRUP5F0
				// derive it the same way.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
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
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		protected void fix_multi_value_controls( )
		{
		}

		/// <summary>
		/// Refresh entry: runs RF5F2, and in full ajax mode recomputes GXKey afterwards.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF5F2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		protected void initialize_formulas( )
		{
		}

		/// <summary>
		/// Refresh and draw. It runs the Refresh event (E125F2), which decides which component
		/// fills each slot, then starts every slot that has a name. Last come the Load event and
		/// WB5F0, which draws the page. Each step first checks for a pending redirect or user
		/// return, so a redirect raised earlier stops the rest.
		/// </summary>
		protected void RF5F2( )
		{
			/* Execute user event: E125F2 */
			E125F2 ();
			if ( ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) ) )
			{
				// The header component is created if missing and marked just created on non-ajax
				// requests. It is then prepared with prefix W0004, bound with no parameters, and
				// started.
				if ( StringUtil.StrCmp(WebComp_Webcomp1_Component, "") == 0 )
				{
					WebComp_Webcomp1 = getWebComponent(GetType(), "Jalnora.NormeTra", "masterpageheaderkb", new Object[] {context} );
					WebComp_Webcomp1.ComponentInit();
					WebComp_Webcomp1.Name = "MasterPageHeaderKB";
					WebComp_Webcomp1_Component = "MasterPageHeaderKB";
				}
				if ( ! context.isAjaxRequest( ) )
				{
					WebComp_Webcomp1.setjustcreated();
				}
				// Prepare, bind and start must come in this order; the other slots were prepared
				// and bound in E125F2 and are only started below.
				WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0004",(String)""});
				WebComp_Webcomp1.componentbind(new Object[] {});
				WebComp_Webcomp1.componentstart();
			}
			if ( ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) ) )
			{
				// Only slots with a component name are started; an empty name means the slot holds
				// the placeholder.
				if ( StringUtil.Len( WebComp_Westmodeltreecomponent_Component) != 0 )
				{
					WebComp_Westmodeltreecomponent.componentstart();
				}
			}
			if ( ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) ) )
			{
				if ( StringUtil.Len( WebComp_Westmodeltreecategorycomponent_Component) != 0 )
				{
					WebComp_Westmodeltreecategorycomponent.componentstart();
				}
			}
			if ( ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) ) )
			{
				if ( StringUtil.Len( WebComp_Westmodeltreeenvironmentcomponent_Component) != 0 )
				{
					WebComp_Westmodeltreeenvironmentcomponent.componentstart();
				}
			}
			if ( ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) ) )
			{
				if ( StringUtil.Len( WebComp_Documentmanagercomponent_Component) != 0 )
				{
					WebComp_Documentmanagercomponent.componentstart();
				}
			}
			if ( ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) ) )
			{
				if ( StringUtil.Len( WebComp_Propertygridcomponent_Component) != 0 )
				{
					WebComp_Propertygridcomponent.componentstart();
				}
			}
			if ( ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) ) )
			{
				if ( StringUtil.Len( WebComp_Searchboxcomponent_Component) != 0 )
				{
					WebComp_Searchboxcomponent.componentstart();
				}
			}
			if ( ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) ) )
			{
				if ( StringUtil.Len( WebComp_Searchtoolwindowcomponent_Component) != 0 )
				{
					WebComp_Searchtoolwindowcomponent.componentstart();
				}
			}
			// gxdyncontrolsrefreshing is true only for the duration of fix_multi_value_controls.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// The Load event and the body drawing run only when no redirect or user return was
			// requested.
			if ( ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) ) )
			{
				/* Execute user event: E135F2 */
				E135F2 ();
				WB5F0( ) ;
			}
		}

		protected void send_integrity_lvl_hashes5F2( )
		{
		}

		protected void before_start_formulas( )
		{
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Runs the Start event between the wbGlbDoneStart flags. On POST it then restores the
		/// layout service data, the component slots and all GXUI properties from the posted fields;
		/// on GET only the dynamic load actions run.
		/// </summary>
		protected void STRUP5F0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// wbGlbDoneStart stays 0 while E115F2 runs and is set to 1 after it.
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			E115F2 ();
			context.wbGlbDoneStart = 1;
			/* Before Validate */
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Refills the layout service data from the hidden field that SendCloseFormHiddens
				// wrote.
				ajax_req_read_hidden_sdt(cgiGet( "vLAYOUTSERVICEDATA"), AV9LayoutServiceData);
				if ( StringUtil.StrCmp(WebComp_Webcomp1_Component, "") == 0 )
				{
					WebComp_Webcomp1 = getWebComponent(GetType(), "Jalnora.NormeTra", "masterpageheaderkb", new Object[] {context} );
					WebComp_Webcomp1.ComponentInit();
					WebComp_Webcomp1.Name = "MasterPageHeaderKB";
					WebComp_Webcomp1_Component = "MasterPageHeaderKB";
				}
				WebComp_Webcomp1.componentrestorestate("W0004"+"","");
				// Same rebuild as in START5F2. Only a slot that is still empty and has a posted
				// name is recreated, so slots START5F2 already filled are left alone.
				OldWestmodeltreecomponent = cgiGet( "W0008");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Westmodeltreecomponent_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWestmodeltreecomponent)) )
				{
					WebComp_Westmodeltreecomponent = getWebComponent(GetType(), "Jalnora.NormeTra", OldWestmodeltreecomponent, new Object[] {context} );
					WebComp_Westmodeltreecomponent.ComponentInit();
					WebComp_Westmodeltreecomponent.Name = "OldWestmodeltreecomponent";
					WebComp_Westmodeltreecomponent_Component = OldWestmodeltreecomponent;
					WebComp_Westmodeltreecomponent.componentrestorestate("W0008"+"","");
				}
				OldWestmodeltreecategorycomponent = cgiGet( "W0011");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Westmodeltreecategorycomponent_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWestmodeltreecategorycomponent)) )
				{
					WebComp_Westmodeltreecategorycomponent = getWebComponent(GetType(), "Jalnora.NormeTra", OldWestmodeltreecategorycomponent, new Object[] {context} );
					WebComp_Westmodeltreecategorycomponent.ComponentInit();
					WebComp_Westmodeltreecategorycomponent.Name = "OldWestmodeltreecategorycomponent";
					WebComp_Westmodeltreecategorycomponent_Component = OldWestmodeltreecategorycomponent;
					WebComp_Westmodeltreecategorycomponent.componentrestorestate("W0011"+"","");
				}
				OldWestmodeltreeenvironmentcomponent = cgiGet( "W0014");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Westmodeltreeenvironmentcomponent_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWestmodeltreeenvironmentcomponent)) )
				{
					WebComp_Westmodeltreeenvironmentcomponent = getWebComponent(GetType(), "Jalnora.NormeTra", OldWestmodeltreeenvironmentcomponent, new Object[] {context} );
					WebComp_Westmodeltreeenvironmentcomponent.ComponentInit();
					WebComp_Westmodeltreeenvironmentcomponent.Name = "OldWestmodeltreeenvironmentcomponent";
					WebComp_Westmodeltreeenvironmentcomponent_Component = OldWestmodeltreeenvironmentcomponent;
					WebComp_Westmodeltreeenvironmentcomponent.componentrestorestate("W0014"+"","");
				}
				OldDocumentmanagercomponent = cgiGet( "W0016");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Documentmanagercomponent_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldDocumentmanagercomponent)) )
				{
					WebComp_Documentmanagercomponent = getWebComponent(GetType(), "Jalnora.NormeTra", OldDocumentmanagercomponent, new Object[] {context} );
					WebComp_Documentmanagercomponent.ComponentInit();
					WebComp_Documentmanagercomponent.Name = "OldDocumentmanagercomponent";
					WebComp_Documentmanagercomponent_Component = OldDocumentmanagercomponent;
					WebComp_Documentmanagercomponent.componentrestorestate("W0016"+"","");
				}
				OldPropertygridcomponent = cgiGet( "W0020");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Propertygridcomponent_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldPropertygridcomponent)) )
				{
					WebComp_Propertygridcomponent = getWebComponent(GetType(), "Jalnora.NormeTra", OldPropertygridcomponent, new Object[] {context} );
					WebComp_Propertygridcomponent.ComponentInit();
					WebComp_Propertygridcomponent.Name = "OldPropertygridcomponent";
					WebComp_Propertygridcomponent_Component = OldPropertygridcomponent;
					WebComp_Propertygridcomponent.componentrestorestate("W0020"+"","");
				}
				OldSearchboxcomponent = cgiGet( "W0023");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Searchboxcomponent_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldSearchboxcomponent)) )
				{
					WebComp_Searchboxcomponent = getWebComponent(GetType(), "Jalnora.NormeTra", OldSearchboxcomponent, new Object[] {context} );
					WebComp_Searchboxcomponent.ComponentInit();
					WebComp_Searchboxcomponent.Name = "OldSearchboxcomponent";
					WebComp_Searchboxcomponent_Component = OldSearchboxcomponent;
					WebComp_Searchboxcomponent.componentrestorestate("W0023"+"","");
				}
				OldSearchtoolwindowcomponent = cgiGet( "W0025");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Searchtoolwindowcomponent_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldSearchtoolwindowcomponent)) )
				{
					WebComp_Searchtoolwindowcomponent = getWebComponent(GetType(), "Jalnora.NormeTra", OldSearchtoolwindowcomponent, new Object[] {context} );
					WebComp_Searchtoolwindowcomponent.ComponentInit();
					WebComp_Searchtoolwindowcomponent.Name = "OldSearchtoolwindowcomponent";
					WebComp_Searchtoolwindowcomponent_Component = OldSearchtoolwindowcomponent;
					WebComp_Searchtoolwindowcomponent.componentrestorestate("W0025"+"","");
				}
				// These reads come after E115F2, so on POST the posted values replace what the
				// Start event set, the south title included.
				Gxui_panel1_Draggable = cgiGet( "GXUI_PANEL1_Draggable");
				Gxui_panel1_Autoheight = cgiGet( "GXUI_PANEL1_Autoheight");
				Gxui_panel1_Title = cgiGet( "GXUI_PANEL1_Title");
				Gxui_panel1_Usetoolbar = cgiGet( "GXUI_PANEL1_Usetoolbar");
				Gxui_panel1_Collapsible = cgiGet( "GXUI_PANEL1_Collapsible");
				Gxui_panel1_Animatecollapse = cgiGet( "GXUI_PANEL1_Animatecollapse");
				Gxui_panel1_Stateful = cgiGet( "GXUI_PANEL1_Stateful");
				Gxui_panel5_Draggable = cgiGet( "GXUI_PANEL5_Draggable");
				Gxui_panel5_Autoheight = cgiGet( "GXUI_PANEL5_Autoheight");
				Gxui_panel5_Title = cgiGet( "GXUI_PANEL5_Title");
				Gxui_panel5_Usetoolbar = cgiGet( "GXUI_PANEL5_Usetoolbar");
				Gxui_panel5_Collapsible = cgiGet( "GXUI_PANEL5_Collapsible");
				Gxui_panel5_Animatecollapse = cgiGet( "GXUI_PANEL5_Animatecollapse");
				Gxui_panel5_Stateful = cgiGet( "GXUI_PANEL5_Stateful");
				Gxui_panel4_Draggable = cgiGet( "GXUI_PANEL4_Draggable");
				Gxui_panel4_Autoheight = cgiGet( "GXUI_PANEL4_Autoheight");
				Gxui_panel4_Title = cgiGet( "GXUI_PANEL4_Title");
				Gxui_panel4_Usetoolbar = cgiGet( "GXUI_PANEL4_Usetoolbar");
				Gxui_panel4_Collapsible = cgiGet( "GXUI_PANEL4_Collapsible");
				Gxui_panel4_Animatecollapse = cgiGet( "GXUI_PANEL4_Animatecollapse");
				Gxui_panel4_Stateful = cgiGet( "GXUI_PANEL4_Stateful");
				Gxui_panel2_Draggable = cgiGet( "GXUI_PANEL2_Draggable");
				Gxui_panel2_Layout = cgiGet( "GXUI_PANEL2_Layout");
				Gxui_panel2_Autoheight = cgiGet( "GXUI_PANEL2_Autoheight");
				Gxui_panel2_Title = cgiGet( "GXUI_PANEL2_Title");
				Gxui_panel2_Collapsible = cgiGet( "GXUI_PANEL2_Collapsible");
				Gxui_panel2_Stateful = cgiGet( "GXUI_PANEL2_Stateful");
				Gxui_panel3_Draggable = cgiGet( "GXUI_PANEL3_Draggable");
				// Boolean properties go through StrToBool, the reverse of the BoolToStr used when
				// they were written.
				Gxui_panel3_Showaswindow = StringUtil.StrToBool( cgiGet( "GXUI_PANEL3_Showaswindow"));
				Gxui_panel3_Autoheight = cgiGet( "GXUI_PANEL3_Autoheight");
				Gxui_panel3_Stateful = cgiGet( "GXUI_PANEL3_Stateful");
				Gxui_layout1_Cls = cgiGet( "GXUI_LAYOUT1_Cls");
				Gxui_layout1_Nested = cgiGet( "GXUI_LAYOUT1_Nested");
				Gxui_layout1_Northhidden = cgiGet( "GXUI_LAYOUT1_Northhidden");
				Gxui_layout1_Northborder = StringUtil.StrToBool( cgiGet( "GXUI_LAYOUT1_Northborder"));
				Gxui_layout1_Northtitlebar = cgiGet( "GXUI_LAYOUT1_Northtitlebar");
				// Integer sizes are parsed with the language's decimal point and thousand
				// separator, then cast to int; "150" gives 150.
				Gxui_layout1_Northheight = (int)(context.localUtil.CToN( cgiGet( "GXUI_LAYOUT1_Northheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Northminheight = (int)(context.localUtil.CToN( cgiGet( "GXUI_LAYOUT1_Northminheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Northmaxheight = (int)(context.localUtil.CToN( cgiGet( "GXUI_LAYOUT1_Northmaxheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Northcollapsible = cgiGet( "GXUI_LAYOUT1_Northcollapsible");
				Gxui_layout1_Northfloatable = cgiGet( "GXUI_LAYOUT1_Northfloatable");
				Gxui_layout1_Northanimate = cgiGet( "GXUI_LAYOUT1_Northanimate");
				Gxui_layout1_Southlayout = cgiGet( "GXUI_LAYOUT1_Southlayout");
				Gxui_layout1_Southtitle = cgiGet( "GXUI_LAYOUT1_Southtitle");
				Gxui_layout1_Southheight = (int)(context.localUtil.CToN( cgiGet( "GXUI_LAYOUT1_Southheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Southminheight = (int)(context.localUtil.CToN( cgiGet( "GXUI_LAYOUT1_Southminheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Southcollapsemode = cgiGet( "GXUI_LAYOUT1_Southcollapsemode");
				Gxui_layout1_Southcollapsed = cgiGet( "GXUI_LAYOUT1_Southcollapsed");
				Gxui_layout1_Westdragdropmode = cgiGet( "GXUI_LAYOUT1_Westdragdropmode");
				Gxui_layout1_Westtitlebar = cgiGet( "GXUI_LAYOUT1_Westtitlebar");
				Gxui_layout1_Westcollapsemode = cgiGet( "GXUI_LAYOUT1_Westcollapsemode");
				Gxui_layout1_Centerautoscroll = cgiGet( "GXUI_LAYOUT1_Centerautoscroll");
				Gxui_layout1_Centertitlebar = cgiGet( "GXUI_LAYOUT1_Centertitlebar");
				Gxui_layout1_Eastdragdropmode = cgiGet( "GXUI_LAYOUT1_Eastdragdropmode");
				Gxui_layout1_Easttitlebar = cgiGet( "GXUI_LAYOUT1_Easttitlebar");
				Gxui_layout1_Eastcollapsemode = cgiGet( "GXUI_LAYOUT1_Eastcollapsemode");
				Gxui_layout1_Eastcollapsed = cgiGet( "GXUI_LAYOUT1_Eastcollapsed");
				// GXKey is recomputed from the session cookie once the posted state has been read.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		protected void GXStart( )
		{
			/* Execute user event: E115F2 */
			E115F2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event: adds the page's favicon and stylesheet links, loads the shared context, and
		/// opens the South search region. It then checks the requested knowledge base: an empty or
		/// unknown name sends the user to the dashboard. Otherwise the knowledge base or the
		/// version is switched only when it differs from what the context already holds.
		/// </summary>
		protected void E115F2( )
		{
			/* Start Routine */
			returnInSub = false;
			// Each link is appended to Form.Headerrawhtml, which RenderHtmlOpenForm writes into
			// the head.
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"shortcut icon\" type=\"image/vnd.microsoft.icon\" href=\"Resources/favicon.ico\" >";
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"shortcut icon\" type=\"image/vnd.microsoft.icon\" href=\"Resources/favicon.ico\" >";
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/MasterPage.css\" >";
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/Languages.css\" >";
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/custom.css\" >";
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/Dashboard.css\" >";
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/Extensions.css\" >";
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/UserControls.css\" >";
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/Patterns.css\" >";
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/IndexerMonitor.css\" >";
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/KnowledgeBaseAll.css\" >";
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/KnowledgeBaseRecentlyChanged.css\" >";
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/KnowledgeBaseRecentlyUsed.css\" >";
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/KnowledgeBaseNavigator.css\" >";
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/KBDashboard.css\" >";
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/KnowledgeBaseKnowledgeBase.css\" >";
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/KBActivity.css\" >";
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/MyActivity.css\" >";
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/MyFavoritesKBs.css\" >";
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/SecurityPermissions.css\" >";
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/SecurityUsers.css\" >";
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/SecurityAdvanced.css\" >";
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/MyAccountInformation.css\" >";
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/KBDocumentation.css\" >";
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/KBVersion.css\" >";
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/KBLocks.css\" >";
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/License.css\" >";
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/Backups.css\" >";
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/Service.css\" >";
			Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/Support.css\" >";
			// contextget fills a temporary that is then copied to GxContext; the same three steps
			// reload the context after each change below.
			GXt_SdtGxContext1 = GxContext;
			new contextget(context ).execute( out  GXt_SdtGxContext1) ;
			GxContext = GXt_SdtGxContext1;
			// Expands the South region on the client and sends it the localized title Search.
			executeUsercontrolMethod("", false, "GXUI_LAYOUT1Container", "expandRegion", "", new Object[] {"South"});
			Gxui_layout1_Southtitle = context.GetMessage( "Search", "");
			ucGxui_layout1.SendProperty(context, "", false, Gxui_layout1_Internalname, "SouthTitle", Gxui_layout1_Southtitle);
			// An empty name never reaches the catalog lookup. A lookup returning false also
			// redirects; on success the catalog entry lands in AV27GXS_KBCatalog.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24KnowledgeBaseName)) || ! new kbcataloggetkbbyname(context).executeUdp(  AV24KnowledgeBaseName, out  AV27GXS_KBCatalog) )
			{
				// Redirects to dashboard.aspx with wjLocDisableFrm set to 1, and nothing else in
				// this routine runs for that request.
				CallWebObject(formatLink("dashboard.aspx") );
				context.wjLocDisableFrm = 1;
			}
			else
			{
				// processspaces produces AV22KBNameWithoutSpaces from the requested name. That
				// value, not the raw name, is compared with the context's knowledge base name and
				// passed to knowledgebaseopen.
				GXt_char2 = AV22KBNameWithoutSpaces;
				new processspaces(context ).execute(  AV24KnowledgeBaseName, out  GXt_char2) ;
				AV22KBNameWithoutSpaces = GXt_char2;
				AssignAttri("", false, "AV22KBNameWithoutSpaces", AV22KBNameWithoutSpaces);
				// Three cases. A different knowledge base already selected gets the full access
				// check and open (S112). The same one selected only has its version compared. None
				// selected also goes to S112.
				if ( GxContext.gxTpr_Kbselected )
				{
					if ( StringUtil.StrCmp(GxContext.gxTpr_Knowledgebase.gxTpr_Name, AV22KBNameWithoutSpaces) != 0 )
					{
						S112 ();
						if (returnInSub) return;
					}
					else
					{
						// The requested version also goes through processspaces and is compared
						// with the current version's name; a mismatch runs S122.
						GXt_char2 = AV26VersionNameWithoutSpaces;
						new processspaces(context ).execute(  AV23KBVersion, out  GXt_char2) ;
						AV26VersionNameWithoutSpaces = GXt_char2;
						if ( StringUtil.StrCmp(GxContext.gxTpr_Currentversion.gxTpr_Name, AV26VersionNameWithoutSpaces) != 0 )
						{
							S122 ();
							if (returnInSub) return;
						}
					}
				}
				else
				{
					S112 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// ACCESSKB: decides whether the current user may view the requested knowledge base. If so
		/// it opens the knowledge base and sets the version; otherwise it redirects to the
		/// dashboard.
		/// </summary>
		protected void S112( )
		{
			/* 'ACCESSKB' Routine */
			returnInSub = false;
			// The permission check happens only when the CheckKBView configuration property is
			// true; otherwise viewing is allowed outright.
			AV16checkView = Gxwebconfig.checkproperty("CheckKBView");
			AV20GAMUser = AV19GAMSession.gxTpr_User;
			if ( AV16checkView )
			{
				// gamuserhaspermissionweb is asked for the View permission of this user, by
				// authentication type and name, on the knowledge base name as requested rather
				// than the processed one.
				new gamuserhaspermissionweb(context ).execute( AV20GAMUser.gxTpr_Authenticationtypename,  AV20GAMUser.gxTpr_Name,  AV24KnowledgeBaseName, "View", out  AV25loadKB, out  AV18errorText, out  AV17errorCode) ;
			}
			else
			{
				AV25loadKB = true;
			}
			// A denied permission redirects to dashboard.aspx. An allowed one opens the knowledge
			// base (S152) before setting the version (S122), because S122 looks the version up in
			// the context that S152 reloads.
			if ( ! AV25loadKB )
			{
				CallWebObject(formatLink("dashboard.aspx") );
				context.wjLocDisableFrm = 1;
			}
			else
			{
				S152 ();
				if (returnInSub) return;
				S122 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// SETCURRENTKB: opens the knowledge base by its processed name, then reloads the context
		/// so later steps see it as current.
		/// </summary>
		protected void S152( )
		{
			/* 'SETCURRENTKB' Routine */
			returnInSub = false;
			new knowledgebaseopen(context ).execute(  AV22KBNameWithoutSpaces) ;
			GXt_SdtGxContext1 = GxContext;
			new contextget(context ).execute( out  GXt_SdtGxContext1) ;
			GxContext = GXt_SdtGxContext1;
		}

		/// <summary>
		/// SETCURRENTVERSION: with no version requested, it only records the current version's
		/// name. Otherwise it looks the version up by processed name in the current knowledge base
		/// and makes it current when it exists and differs.
		/// </summary>
		protected void S122( )
		{
			/* 'SETCURRENTVERSION' Routine */
			returnInSub = false;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23KBVersion)) )
			{
				AV26VersionNameWithoutSpaces = GxContext.gxTpr_Currentversion.gxTpr_Name;
			}
			else
			{
				GXt_char2 = AV26VersionNameWithoutSpaces;
				new processspaces(context ).execute(  AV23KBVersion, out  GXt_char2) ;
				AV26VersionNameWithoutSpaces = GXt_char2;
				// existsversionbyname returns -1 when no version has that name, and the current
				// version then stays as it is. Example: a requested version that is not found
				// gives -1, so nothing changes.
				AV15VersionId = GxContext.gxTpr_Knowledgebase.existsversionbyname(AV26VersionNameWithoutSpaces);
				if ( AV15VersionId != -1 )
				{
					// contextsetcurrentversionid is called only when the found version is not
					// already the current one.
					if ( StringUtil.StrCmp(AV26VersionNameWithoutSpaces, GxContext.gxTpr_Currentversion.gxTpr_Name) != 0 )
					{
						new contextsetcurrentversionid(context ).execute(  AV15VersionId) ;
					}
				}
			}
		}

		/// <summary>
		/// Refresh event: reloads the context, then fills the component slots. With no knowledge
		/// base selected, only the document manager slot is set, to StartPage, and the side regions
		/// are collapsed. With one selected, each slot gets its fixed component and West and East
		/// are expanded. The context is then sent to the client.
		/// </summary>
		protected void E125F2( )
		{
			/* Refresh Routine */
			returnInSub = false;
			GXt_SdtGxContext1 = GxContext;
			new contextget(context ).execute( out  GXt_SdtGxContext1) ;
			GxContext = GXt_SdtGxContext1;
			if ( ! GxContext.gxTpr_Kbselected )
			{
				// Slot pattern used below. The named component is created only when the slot holds
				// a different name (compared in lower case). It is marked just created when it
				// differs from the name posted back, then prepared with its W-prefix and bound.
				// RF5F2 starts it later.
				if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Documentmanagercomponent_Component), StringUtil.Lower( "StartPage")) != 0 )
				{
					WebComp_Documentmanagercomponent = getWebComponent(GetType(), "Jalnora.NormeTra", "startpage", new Object[] {context} );
					WebComp_Documentmanagercomponent.ComponentInit();
					WebComp_Documentmanagercomponent.Name = "StartPage";
					WebComp_Documentmanagercomponent_Component = "StartPage";
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( OldDocumentmanagercomponent), StringUtil.Lower( WebComp_Documentmanagercomponent_Component)) != 0 )
				{
					WebComp_Documentmanagercomponent.setjustcreated();
				}
				if ( StringUtil.Len( WebComp_Documentmanagercomponent_Component) != 0 )
				{
					WebComp_Documentmanagercomponent.componentprepare(new Object[] {(String)"W0016",(String)""});
					WebComp_Documentmanagercomponent.componentbind(new Object[] {});
				}
				// Collapses East, South and West, leaving the start page in the center.
				S132 ();
				if (returnInSub) return;
			}
			else
			{
				// In the selected case the slots are filled in this order: tree, environment,
				// categories, document manager, property grid, search tool window, search box.
				if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Westmodeltreecomponent_Component), StringUtil.Lower( "KnowledgeBaseTree")) != 0 )
				{
					WebComp_Westmodeltreecomponent = getWebComponent(GetType(), "Jalnora.NormeTra", "knowledgebasetree", new Object[] {context} );
					WebComp_Westmodeltreecomponent.ComponentInit();
					WebComp_Westmodeltreecomponent.Name = "KnowledgeBaseTree";
					WebComp_Westmodeltreecomponent_Component = "KnowledgeBaseTree";
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( OldWestmodeltreecomponent), StringUtil.Lower( WebComp_Westmodeltreecomponent_Component)) != 0 )
				{
					WebComp_Westmodeltreecomponent.setjustcreated();
				}
				if ( StringUtil.Len( WebComp_Westmodeltreecomponent_Component) != 0 )
				{
					WebComp_Westmodeltreecomponent.componentprepare(new Object[] {(String)"W0008",(String)""});
					WebComp_Westmodeltreecomponent.componentbind(new Object[] {});
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Westmodeltreeenvironmentcomponent_Component), StringUtil.Lower( "ModelTreeEnvironment")) != 0 )
				{
					WebComp_Westmodeltreeenvironmentcomponent = getWebComponent(GetType(), "Jalnora.NormeTra", "modeltreeenvironment", new Object[] {context} );
					WebComp_Westmodeltreeenvironmentcomponent.ComponentInit();
					WebComp_Westmodeltreeenvironmentcomponent.Name = "ModelTreeEnvironment";
					WebComp_Westmodeltreeenvironmentcomponent_Component = "ModelTreeEnvironment";
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( OldWestmodeltreeenvironmentcomponent), StringUtil.Lower( WebComp_Westmodeltreeenvironmentcomponent_Component)) != 0 )
				{
					WebComp_Westmodeltreeenvironmentcomponent.setjustcreated();
				}
				if ( StringUtil.Len( WebComp_Westmodeltreeenvironmentcomponent_Component) != 0 )
				{
					WebComp_Westmodeltreeenvironmentcomponent.componentprepare(new Object[] {(String)"W0014",(String)""});
					WebComp_Westmodeltreeenvironmentcomponent.componentbind(new Object[] {});
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Westmodeltreecategorycomponent_Component), StringUtil.Lower( "ModelTreeCategories")) != 0 )
				{
					WebComp_Westmodeltreecategorycomponent = getWebComponent(GetType(), "Jalnora.NormeTra", "modeltreecategories", new Object[] {context} );
					WebComp_Westmodeltreecategorycomponent.ComponentInit();
					WebComp_Westmodeltreecategorycomponent.Name = "ModelTreeCategories";
					WebComp_Westmodeltreecategorycomponent_Component = "ModelTreeCategories";
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( OldWestmodeltreecategorycomponent), StringUtil.Lower( WebComp_Westmodeltreecategorycomponent_Component)) != 0 )
				{
					WebComp_Westmodeltreecategorycomponent.setjustcreated();
				}
				if ( StringUtil.Len( WebComp_Westmodeltreecategorycomponent_Component) != 0 )
				{
					WebComp_Westmodeltreecategorycomponent.componentprepare(new Object[] {(String)"W0011",(String)""});
					WebComp_Westmodeltreecategorycomponent.componentbind(new Object[] {});
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Documentmanagercomponent_Component), StringUtil.Lower( "KnowledgeBaseDocumentManager")) != 0 )
				{
					WebComp_Documentmanagercomponent = getWebComponent(GetType(), "Jalnora.NormeTra", "knowledgebasedocumentmanager", new Object[] {context} );
					WebComp_Documentmanagercomponent.ComponentInit();
					WebComp_Documentmanagercomponent.Name = "KnowledgeBaseDocumentManager";
					WebComp_Documentmanagercomponent_Component = "KnowledgeBaseDocumentManager";
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( OldDocumentmanagercomponent), StringUtil.Lower( WebComp_Documentmanagercomponent_Component)) != 0 )
				{
					WebComp_Documentmanagercomponent.setjustcreated();
				}
				if ( StringUtil.Len( WebComp_Documentmanagercomponent_Component) != 0 )
				{
					// The document manager is the only slot that receives the object type, name
					// and version, right after its prefix; its bind takes three empty strings.
					WebComp_Documentmanagercomponent.componentprepare(new Object[] {(String)"W0016",(String)"",(String)AV13PObjectType,(String)AV12PObjectName,(String)AV14PObjectVersion});
					WebComp_Documentmanagercomponent.componentbind(new Object[] {(String)"",(String)"",(String)""});
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Propertygridcomponent_Component), StringUtil.Lower( "PropertyGrid")) != 0 )
				{
					WebComp_Propertygridcomponent = getWebComponent(GetType(), "Jalnora.NormeTra", "propertygrid", new Object[] {context} );
					WebComp_Propertygridcomponent.ComponentInit();
					WebComp_Propertygridcomponent.Name = "PropertyGrid";
					WebComp_Propertygridcomponent_Component = "PropertyGrid";
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( OldPropertygridcomponent), StringUtil.Lower( WebComp_Propertygridcomponent_Component)) != 0 )
				{
					WebComp_Propertygridcomponent.setjustcreated();
				}
				if ( StringUtil.Len( WebComp_Propertygridcomponent_Component) != 0 )
				{
					WebComp_Propertygridcomponent.componentprepare(new Object[] {(String)"W0020",(String)""});
					WebComp_Propertygridcomponent.componentbind(new Object[] {});
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Searchtoolwindowcomponent_Component), StringUtil.Lower( "SearchToolwindow")) != 0 )
				{
					WebComp_Searchtoolwindowcomponent = getWebComponent(GetType(), "Jalnora.NormeTra", "searchtoolwindow", new Object[] {context} );
					WebComp_Searchtoolwindowcomponent.ComponentInit();
					WebComp_Searchtoolwindowcomponent.Name = "SearchToolwindow";
					WebComp_Searchtoolwindowcomponent_Component = "SearchToolwindow";
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( OldSearchtoolwindowcomponent), StringUtil.Lower( WebComp_Searchtoolwindowcomponent_Component)) != 0 )
				{
					WebComp_Searchtoolwindowcomponent.setjustcreated();
				}
				if ( StringUtil.Len( WebComp_Searchtoolwindowcomponent_Component) != 0 )
				{
					WebComp_Searchtoolwindowcomponent.componentprepare(new Object[] {(String)"W0025",(String)""});
					WebComp_Searchtoolwindowcomponent.componentbind(new Object[] {});
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Searchboxcomponent_Component), StringUtil.Lower( "SearchBox")) != 0 )
				{
					WebComp_Searchboxcomponent = getWebComponent(GetType(), "Jalnora.NormeTra", "searchbox", new Object[] {context} );
					WebComp_Searchboxcomponent.ComponentInit();
					WebComp_Searchboxcomponent.Name = "SearchBox";
					WebComp_Searchboxcomponent_Component = "SearchBox";
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( OldSearchboxcomponent), StringUtil.Lower( WebComp_Searchboxcomponent_Component)) != 0 )
				{
					WebComp_Searchboxcomponent.setjustcreated();
				}
				if ( StringUtil.Len( WebComp_Searchboxcomponent_Component) != 0 )
				{
					WebComp_Searchboxcomponent.componentprepare(new Object[] {(String)"W0023",(String)""});
					WebComp_Searchboxcomponent.componentbind(new Object[] {});
				}
				// Expands West and East; the South region is not touched here.
				S142 ();
				if (returnInSub) return;
			}
			// Sends the refreshed context to the client as the GxContext attribute.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "GxContext", GxContext);
		}

		/// <summary>
		/// COLLAPSETABPANELS: asks the layout control on the client to collapse the East, South and
		/// West regions.
		/// </summary>
		protected void S132( )
		{
			/* 'COLLAPSETABPANELS' Routine */
			returnInSub = false;
			executeUsercontrolMethod("", false, "GXUI_LAYOUT1Container", "collapseRegion", "", new Object[] {"East"});
			executeUsercontrolMethod("", false, "GXUI_LAYOUT1Container", "collapseRegion", "", new Object[] {"South"});
			executeUsercontrolMethod("", false, "GXUI_LAYOUT1Container", "collapseRegion", "", new Object[] {"West"});
		}

		/// <summary>
		/// EXPANDTABPANELS: asks the layout control on the client to expand the West and East
		/// regions.
		/// </summary>
		protected void S142( )
		{
			/* 'EXPANDTABPANELS' Routine */
			returnInSub = false;
			executeUsercontrolMethod("", false, "GXUI_LAYOUT1Container", "expandRegion", "", new Object[] {"West"});
			executeUsercontrolMethod("", false, "GXUI_LAYOUT1Container", "expandRegion", "", new Object[] {"East"});
		}

		protected void nextLoad( )
		{
		}

		/// <summary>
		/// Load event: only clears returnInSub.
		/// </summary>
		protected void E135F2( )
		{
			/* Load Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Receives the five parameters as an object array, in the order name, version, object
		/// type, object name, object version. It first creates and initializes the working objects,
		/// then assigns and hashes each value the way INITWEB does.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV24KnowledgeBaseName = (string)getParm(obj,0);
			AssignAttri("", false, "AV24KnowledgeBaseName", AV24KnowledgeBaseName);
			GxWebStd.gx_hidden_field( context, "gxhash_vKNOWLEDGEBASENAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV24KnowledgeBaseName, "")), context));
			AV23KBVersion = (string)getParm(obj,1);
			AssignAttri("", false, "AV23KBVersion", AV23KBVersion);
			GxWebStd.gx_hidden_field( context, "gxhash_vKBVERSION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV23KBVersion, "")), context));
			AV13PObjectType = (string)getParm(obj,2);
			AssignAttri("", false, "AV13PObjectType", AV13PObjectType);
			GxWebStd.gx_hidden_field( context, "gxhash_vPOBJECTTYPE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13PObjectType, "")), context));
			AV12PObjectName = (string)getParm(obj,3);
			AssignAttri("", false, "AV12PObjectName", AV12PObjectName);
			GxWebStd.gx_hidden_field( context, "gxhash_vPOBJECTNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV12PObjectName, "")), context));
			AV14PObjectVersion = (string)getParm(obj,4);
			AssignAttri("", false, "AV14PObjectVersion", AV14PObjectVersion);
			GxWebStd.gx_hidden_field( context, "gxhash_vPOBJECTVERSION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV14PObjectVersion, "")), context));
		}

		/// <summary>
		/// Adds the stylesheets: the library CSS, the theme stylesheet with a cache token, each
		/// live component's themes, and then each script listed in Form.Jscriptsrc.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			// Creates the header component here if it is still missing, so its themes can be
			// added.
			if ( StringUtil.StrCmp(WebComp_Webcomp1_Component, "") == 0 )
			{
				WebComp_Webcomp1 = getWebComponent(GetType(), "Jalnora.NormeTra", "masterpageheaderkb", new Object[] {context} );
				WebComp_Webcomp1.ComponentInit();
				WebComp_Webcomp1.Name = "MasterPageHeaderKB";
				WebComp_Webcomp1_Component = "MasterPageHeaderKB";
			}
			if ( WebComp_Webcomp1 != null )
			{
				WebComp_Webcomp1.componentthemes();
			}
			// The other slots add their themes only when they hold a component with a non-empty
			// name.
			if ( WebComp_Westmodeltreecomponent != null )
			{
				if ( StringUtil.Len( WebComp_Westmodeltreecomponent_Component) != 0 )
				{
					WebComp_Westmodeltreecomponent.componentthemes();
				}
			}
			if ( WebComp_Westmodeltreecategorycomponent != null )
			{
				if ( StringUtil.Len( WebComp_Westmodeltreecategorycomponent_Component) != 0 )
				{
					WebComp_Westmodeltreecategorycomponent.componentthemes();
				}
			}
			if ( WebComp_Westmodeltreeenvironmentcomponent != null )
			{
				if ( StringUtil.Len( WebComp_Westmodeltreeenvironmentcomponent_Component) != 0 )
				{
					WebComp_Westmodeltreeenvironmentcomponent.componentthemes();
				}
			}
			if ( WebComp_Documentmanagercomponent != null )
			{
				if ( StringUtil.Len( WebComp_Documentmanagercomponent_Component) != 0 )
				{
					WebComp_Documentmanagercomponent.componentthemes();
				}
			}
			if ( WebComp_Propertygridcomponent != null )
			{
				if ( StringUtil.Len( WebComp_Propertygridcomponent_Component) != 0 )
				{
					WebComp_Propertygridcomponent.componentthemes();
				}
			}
			if ( WebComp_Searchboxcomponent != null )
			{
				if ( StringUtil.Len( WebComp_Searchboxcomponent_Component) != 0 )
				{
					WebComp_Searchboxcomponent.componentthemes();
				}
			}
			if ( WebComp_Searchtoolwindowcomponent != null )
			{
				if ( StringUtil.Len( WebComp_Searchtoolwindowcomponent_Component) != 0 )
				{
					WebComp_Searchtoolwindowcomponent.componentthemes();
				}
			}
			// Form.Jscriptsrc is walked from index 1 up to its count inclusive, and each script is
			// added with a fixed query string.
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2023711121144", true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Adds the scripts needed after the form: the localized messages file, the page's own
		/// script, and the layout library scripts.
		/// </summary>
		protected void include_jscripts( )
		{
			// The messages file is chosen by the lower-cased language code, so code EN gives
			// messages.en.js.
			context.AddJavascriptSource("messages."+StringUtil.Lower( context.GetLanguageProperty( "code"))+".js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("knowledgebase.js", "?2023711121147", false, true);
			context.AddJavascriptSource("shared/ext/adapter/ext/ext-base.js", "", false, true);
			context.AddJavascriptSource("shared/ext/ext-all.js", "", false, true);
			context.AddJavascriptSource("shared/ext/adapter/ext/ext-base.js", "", false, true);
			context.AddJavascriptSource("shared/ext/ext-all.js", "", false, true);
			context.AddJavascriptSource("shared/ext/adapter/ext/ext-base.js", "", false, true);
			context.AddJavascriptSource("shared/ext/ext-all.js", "", false, true);
			context.AddJavascriptSource("shared/ext/adapter/ext/ext-base.js", "", false, true);
			context.AddJavascriptSource("shared/ext/ext-all.js", "", false, true);
			context.AddJavascriptSource("shared/ext/adapter/ext/ext-base.js", "", false, true);
			context.AddJavascriptSource("shared/ext/ext-all.js", "", false, true);
			context.AddJavascriptSource("shared/ext/adapter/ext/ext-base.js", "", false, true);
			context.AddJavascriptSource("shared/ext/ext-all.js", "", false, true);
			context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
			context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
			context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
			context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
			context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
			context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
		}

		protected void init_web_controls( )
		{
		}

		/// <summary>
		/// Sets the internal names of the panels, the layout and the form; these are the ids used
		/// when rendering and sending properties.
		/// </summary>
		protected void init_default_properties( )
		{
			Gxui_panel1_Internalname = "GXUI_PANEL1";
			Gxui_panel5_Internalname = "GXUI_PANEL5";
			Gxui_panel4_Internalname = "GXUI_PANEL4";
			Gxui_panel2_Internalname = "GXUI_PANEL2";
			Gxui_panel3_Internalname = "GXUI_PANEL3";
			Gxui_layout1_Internalname = "GXUI_LAYOUT1";
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Sets the default theme and the starting value of each panel and layout property. On
		/// POST, STRUP5F0 replaces them with the posted ones.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("IDE_WEB", false);
			init_default_properties( ) ;
			Gxui_panel3_Title = "";
			// East and West use collapse mode mini. South starts collapsed at 150 with a minimum
			// of 50. North is held at 54, since its height, minimum and maximum are equal.
			Gxui_layout1_Eastcollapsed = "false";
			Gxui_layout1_Eastcollapsemode = "mini";
			Gxui_layout1_Easttitlebar = "false";
			Gxui_layout1_Eastdragdropmode = "portal";
			Gxui_layout1_Centertitlebar = "false";
			Gxui_layout1_Centerautoscroll = "false";
			Gxui_layout1_Westcollapsemode = "mini";
			Gxui_layout1_Westtitlebar = "false";
			Gxui_layout1_Westdragdropmode = "portal";
			Gxui_layout1_Southcollapsed = "true";
			Gxui_layout1_Southcollapsemode = "undefined";
			Gxui_layout1_Southminheight = 50;
			Gxui_layout1_Southheight = 150;
			Gxui_layout1_Southtitle = "";
			Gxui_layout1_Southlayout = "default";
			Gxui_layout1_Northanimate = "false";
			Gxui_layout1_Northfloatable = "false";
			Gxui_layout1_Northcollapsible = "false";
			Gxui_layout1_Northmaxheight = 54;
			Gxui_layout1_Northminheight = 54;
			Gxui_layout1_Northheight = 54;
			Gxui_layout1_Northtitlebar = "false";
			// Convert.ToBoolean(0) is false, so the north border and panel3's show-as-window
			// setting start off.
			Gxui_layout1_Northborder = Convert.ToBoolean( 0);
			Gxui_layout1_Northhidden = "false";
			Gxui_layout1_Nested = "false";
			Gxui_layout1_Cls = "KBKnlowledgeBaseLayout";
			Gxui_panel3_Stateful = "false";
			Gxui_panel3_Autoheight = "true";
			Gxui_panel3_Showaswindow = Convert.ToBoolean( 0);
			Gxui_panel3_Draggable = "false";
			Gxui_panel2_Stateful = "false";
			Gxui_panel2_Collapsible = "true";
			// Panel titles are localized through GetMessage, so they follow the request language.
			Gxui_panel2_Title = context.GetMessage( "Properties", "");
			Gxui_panel2_Autoheight = "true";
			Gxui_panel2_Layout = "fit";
			Gxui_panel2_Draggable = "false";
			Gxui_panel4_Stateful = "false";
			Gxui_panel4_Animatecollapse = "true";
			Gxui_panel4_Collapsible = "true";
			Gxui_panel4_Usetoolbar = "false";
			Gxui_panel4_Title = context.GetMessage( "Preferences", "");
			Gxui_panel4_Autoheight = "true";
			Gxui_panel4_Draggable = "false";
			Gxui_panel5_Stateful = "false";
			Gxui_panel5_Animatecollapse = "true";
			Gxui_panel5_Collapsible = "true";
			Gxui_panel5_Usetoolbar = "false";
			Gxui_panel5_Title = context.GetMessage( "Category View", "");
			Gxui_panel5_Autoheight = "true";
			Gxui_panel5_Draggable = "false";
			Gxui_panel1_Stateful = "false";
			Gxui_panel1_Animatecollapse = "true";
			Gxui_panel1_Collapsible = "true";
			Gxui_panel1_Usetoolbar = "false";
			Gxui_panel1_Title = context.GetMessage( "Folder View", "");
			Gxui_panel1_Autoheight = "true";
			Gxui_panel1_Draggable = "false";
			Form.Headerrawhtml = "";
		}

		/// <summary>
		/// On an ajax session timeout the page answers Warn.
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn" ;
		}

		protected override bool IsSpaSupported( )
		{
			return false ;
		}

		/// <summary>
		/// Describes the REFRESH event to the client. Its inputs are the five parameter variables
		/// with their hidden field names, and its outputs are the seven slot components that E125F2
		/// fills. The text is split across two calls that together form one description.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV13PObjectType',fld:'vPOBJECTTYPE',pic:''},{av:'AV12PObjectName',fld:'vPOBJECTNAME',pic:''},{av:'AV14PObjectVersion',fld:'vPOBJECTVERSION',pic:''},{av:'AV24KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''},{av:'AV23KBVersion',fld:'vKBVERSION',pic:''}]");
			setEventMetadata("REFRESH",",oparms:[{ctrl:'WESTMODELTREECOMPONENT'},{ctrl:'WESTMODELTREEENVIRONMENTCOMPONENT'},{ctrl:'WESTMODELTREECATEGORYCOMPONENT'},{ctrl:'PROPERTYGRIDCOMPONENT'},{ctrl:'SEARCHTOOLWINDOWCOMPONENT'},{ctrl:'SEARCHBOXCOMPONENT'},{ctrl:'DOCUMENTMANAGERCOMPONENT'}]}");
		}

		/// <summary>
		/// Flushes buffered output and closes cursors. Connections are closed only by the instance
		/// that created its own context (IsMain).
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
		/// Resets the working fields to empty values and creates the form, the structured data
		/// objects, the six user controls and the two message lists.
		/// </summary>
		public override void initialize( )
		{
			wcpOAV24KnowledgeBaseName = "";
			wcpOAV23KBVersion = "";
			wcpOAV13PObjectType = "";
			wcpOAV12PObjectName = "";
			wcpOAV14PObjectVersion = "";
			AV9LayoutServiceData = new SdtLayoutServiceData(context);
			gxfirstwebparm = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GX_FocusControl = "";
			sPrefix = "";
			ucGxui_layout1 = new GeneXus.WebControls.GXUserControl();
			ucGxui_panel1 = new GeneXus.WebControls.GXUserControl();
			WebComp_Westmodeltreecomponent_Component = "";
			OldWestmodeltreecomponent = "";
			ucGxui_panel5 = new GeneXus.WebControls.GXUserControl();
			WebComp_Westmodeltreecategorycomponent_Component = "";
			OldWestmodeltreecategorycomponent = "";
			ucGxui_panel4 = new GeneXus.WebControls.GXUserControl();
			WebComp_Westmodeltreeenvironmentcomponent_Component = "";
			OldWestmodeltreeenvironmentcomponent = "";
			WebComp_Documentmanagercomponent_Component = "";
			OldDocumentmanagercomponent = "";
			ucGxui_panel2 = new GeneXus.WebControls.GXUserControl();
			WebComp_Propertygridcomponent_Component = "";
			OldPropertygridcomponent = "";
			ucGxui_panel3 = new GeneXus.WebControls.GXUserControl();
			WebComp_Searchboxcomponent_Component = "";
			OldSearchboxcomponent = "";
			WebComp_Searchtoolwindowcomponent_Component = "";
			OldSearchtoolwindowcomponent = "";
			Form = new GeneXus.Http.GXWebForm();
			WebComp_Webcomp1_Component = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GxContext = new SdtGxContext( context);
			AV27GXS_KBCatalog = new SdtKBCatalog(context);
			AV22KBNameWithoutSpaces = "";
			AV26VersionNameWithoutSpaces = "";
			Gxwebconfig = new SdtGxWebconfig( context);
			AV20GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
			AV19GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context);
			AV18errorText = "";
			GXt_char2 = "";
			GXt_SdtGxContext1 = new SdtGxContext( context);
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			// Each component slot starts as a null-component placeholder with an empty name, so
			// the phases can call it before E125F2 or a POST puts a real component there.
			WebComp_Webcomp1 = new GeneXus.Http.GXNullWebComponent();
			WebComp_Westmodeltreecomponent = new GeneXus.Http.GXNullWebComponent();
			WebComp_Westmodeltreecategorycomponent = new GeneXus.Http.GXNullWebComponent();
			WebComp_Westmodeltreeenvironmentcomponent = new GeneXus.Http.GXNullWebComponent();
			WebComp_Documentmanagercomponent = new GeneXus.Http.GXNullWebComponent();
			WebComp_Propertygridcomponent = new GeneXus.Http.GXNullWebComponent();
			WebComp_Searchboxcomponent = new GeneXus.Http.GXNullWebComponent();
			WebComp_Searchtoolwindowcomponent = new GeneXus.Http.GXNullWebComponent();
		}

		/// <summary>
		/// Set to 1 by PA5F2 after its first run, so the cookie setup is not repeated.
		/// </summary>
		private short nDonePA ;
		private short gxcookieaux ;
		/// <summary>
		/// Nonzero means the parameters were already supplied and INITWEB must not read them from
		/// the URL.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Tested by webExecute; a nonzero value skips the event phase and the ajax reply.
		/// </summary>
		private short GxWebError ;
		private short AV17errorCode ;
		/// <summary>
		/// While 0, webExecute runs createObjects and initialize.
		/// </summary>
		private short initialized ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// Component number parsed from a W-event in EVT5F2.
		/// </summary>
		private short nCmpId ;
		/// <summary>
		/// 1 for the wrapped render from getresponse; 0 gives the body the zero-opacity style.
		/// </summary>
		private short nGXWrapped ;
		private int Gxui_layout1_Northheight ;
		private int Gxui_layout1_Northminheight ;
		private int Gxui_layout1_Northmaxheight ;
		private int Gxui_layout1_Southheight ;
		private int Gxui_layout1_Southminheight ;
		private int idxLst ;
		/// <summary>
		/// Version id found by name in S122; -1 means no match.
		/// </summary>
		private long AV15VersionId ;
		private string gxfirstwebparm ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		/// <summary>
		/// Key decrypted from the GX_SESSION_ID cookie with the server key.
		/// </summary>
		private string GXKey ;
		private string GX_FocusControl ;
		private string Gxui_panel1_Draggable ;
		private string Gxui_panel1_Autoheight ;
		private string Gxui_panel1_Title ;
		private string Gxui_panel1_Usetoolbar ;
		private string Gxui_panel1_Collapsible ;
		private string Gxui_panel1_Animatecollapse ;
		private string Gxui_panel1_Stateful ;
		private string sPrefix ;
		private string Gxui_panel5_Draggable ;
		private string Gxui_panel5_Autoheight ;
		private string Gxui_panel5_Title ;
		private string Gxui_panel5_Usetoolbar ;
		private string Gxui_panel5_Collapsible ;
		private string Gxui_panel5_Animatecollapse ;
		private string Gxui_panel5_Stateful ;
		private string Gxui_panel4_Draggable ;
		private string Gxui_panel4_Autoheight ;
		private string Gxui_panel4_Title ;
		private string Gxui_panel4_Usetoolbar ;
		private string Gxui_panel4_Collapsible ;
		private string Gxui_panel4_Animatecollapse ;
		private string Gxui_panel4_Stateful ;
		private string Gxui_panel2_Draggable ;
		private string Gxui_panel2_Layout ;
		private string Gxui_panel2_Autoheight ;
		private string Gxui_panel2_Title ;
		private string Gxui_panel2_Collapsible ;
		private string Gxui_panel2_Stateful ;
		private string Gxui_panel3_Draggable ;
		private string Gxui_panel3_Autoheight ;
		private string Gxui_panel3_Stateful ;
		private string Gxui_layout1_Cls ;
		private string Gxui_layout1_Nested ;
		private string Gxui_layout1_Northhidden ;
		private string Gxui_layout1_Northtitlebar ;
		private string Gxui_layout1_Northcollapsible ;
		private string Gxui_layout1_Northfloatable ;
		private string Gxui_layout1_Northanimate ;
		private string Gxui_layout1_Southlayout ;
		private string Gxui_layout1_Southtitle ;
		private string Gxui_layout1_Southcollapsemode ;
		private string Gxui_layout1_Southcollapsed ;
		private string Gxui_layout1_Westdragdropmode ;
		private string Gxui_layout1_Westtitlebar ;
		private string Gxui_layout1_Westcollapsemode ;
		private string Gxui_layout1_Centerautoscroll ;
		private string Gxui_layout1_Centertitlebar ;
		private string Gxui_layout1_Eastdragdropmode ;
		private string Gxui_layout1_Easttitlebar ;
		private string Gxui_layout1_Eastcollapsemode ;
		private string Gxui_layout1_Eastcollapsed ;
		private string Gxui_layout1_Internalname ;
		private string Gxui_panel1_Internalname ;
		private string Gxui_panel5_Internalname ;
		private string Gxui_panel4_Internalname ;
		private string Gxui_panel2_Internalname ;
		private string Gxui_panel3_Internalname ;
		/// <summary>
		/// Current component name per slot; an empty name means the slot draws and starts nothing.
		/// The name goes out in the slot's W-field and comes back on POST.
		/// </summary>
		private string WebComp_Westmodeltreecomponent_Component ;
		private string WebComp_Westmodeltreecategorycomponent_Component ;
		private string WebComp_Westmodeltreeenvironmentcomponent_Component ;
		private string WebComp_Documentmanagercomponent_Component ;
		private string WebComp_Propertygridcomponent_Component ;
		private string WebComp_Searchboxcomponent_Component ;
		private string WebComp_Searchtoolwindowcomponent_Component ;
		private string Gxui_panel3_Title ;
		private string WebComp_Webcomp1_Component ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string AV18errorText ;
		private string GXt_char2 ;
		/// <summary>
		/// Component name posted back per slot; comparing it with the current name decides whether
		/// the component is marked just created and wrapped as a new ajax block.
		/// </summary>
		private string OldWestmodeltreecomponent ;
		private string OldWestmodeltreecategorycomponent ;
		private string OldWestmodeltreeenvironmentcomponent ;
		private string OldDocumentmanagercomponent ;
		private string OldPropertygridcomponent ;
		private string OldSearchboxcomponent ;
		private string OldSearchtoolwindowcomponent ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool Gxui_panel3_Showaswindow ;
		private bool Gxui_layout1_Northborder ;
		/// <summary>
		/// True once WB5F0 has drawn the body in this request.
		/// </summary>
		private bool wbLoad ;
		/// <summary>
		/// Cleared by the ENTER event and set again by WE5F2 before refreshing.
		/// </summary>
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool gxdyncontrolsrefreshing ;
		/// <summary>
		/// The Start, Refresh, Load and S-routines clear it on entry, and their callers return
		/// early when it is true.
		/// </summary>
		private bool returnInSub ;
		private bool AV16checkView ;
		private bool AV25loadKB ;
		private string AV24KnowledgeBaseName ;
		private string AV23KBVersion ;
		private string AV13PObjectType ;
		private string AV12PObjectName ;
		private string AV14PObjectVersion ;
		private string wcpOAV24KnowledgeBaseName ;
		private string wcpOAV23KBVersion ;
		private string wcpOAV13PObjectType ;
		private string wcpOAV12PObjectName ;
		private string wcpOAV14PObjectVersion ;
		private string AV22KBNameWithoutSpaces ;
		private string AV26VersionNameWithoutSpaces ;
		/// <summary>
		/// Header slot, filled with MasterPageHeaderKB on demand and drawn in the North region.
		/// </summary>
		private GeneXus.Http.GXWebComponent WebComp_Webcomp1 ;
		private GeneXus.Http.GXWebComponent WebComp_Westmodeltreecomponent ;
		private GeneXus.Http.GXWebComponent WebComp_Westmodeltreecategorycomponent ;
		private GeneXus.Http.GXWebComponent WebComp_Westmodeltreeenvironmentcomponent ;
		private GeneXus.Http.GXWebComponent WebComp_Documentmanagercomponent ;
		private GeneXus.Http.GXWebComponent WebComp_Propertygridcomponent ;
		private GeneXus.Http.GXWebComponent WebComp_Searchboxcomponent ;
		private GeneXus.Http.GXWebComponent WebComp_Searchtoolwindowcomponent ;
		/// <summary>
		/// Server-side handles of the layout and panel controls; WB5F0 pushes their properties
		/// before rendering each one.
		/// </summary>
		private GeneXus.WebControls.GXUserControl ucGxui_layout1 ;
		private GeneXus.WebControls.GXUserControl ucGxui_panel1 ;
		private GeneXus.WebControls.GXUserControl ucGxui_panel5 ;
		private GeneXus.WebControls.GXUserControl ucGxui_panel4 ;
		private GeneXus.WebControls.GXUserControl ucGxui_panel2 ;
		private GeneXus.WebControls.GXUserControl ucGxui_panel3 ;
		private GeneXus.Http.GXWebForm Form ;
		private GeneXus.Data.IGxDataStore dsGXSVer2 ; 
		private GeneXus.Data.IGxDataStore dsGAM ; 
		private GeneXus.Data.IGxDataStore dsDefault ; 
		/// <summary>
		/// Holds the caller's message list during getresponse, while LclMsgLst is in use.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst ;
		private GeneXus.Application.msglist LclMsgLst ;
		private SdtLayoutServiceData AV9LayoutServiceData ;
		/// <summary>
		/// Shared application context loaded through contextget; its selected knowledge base and
		/// current version drive E115F2, S122 and E125F2.
		/// </summary>
		private SdtGxContext GxContext ;
		private SdtKBCatalog AV27GXS_KBCatalog ;
		private SdtGxWebconfig Gxwebconfig ;
		/// <summary>
		/// Temporary out-target for contextget, copied into GxContext after each call.
		/// </summary>
		private SdtGxContext GXt_SdtGxContext1 ;
		private GeneXus.Programs.genexussecurity.SdtGAMUser AV20GAMUser ;
		private GeneXus.Programs.genexussecurity.SdtGAMSession AV19GAMSession ;
	}

}

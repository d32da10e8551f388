/*
 * Shows a pop-up page with a grid of dynamic-form elements, lets the user pick one, and hands back
 * the chosen element's id and version. The seven parameters (form id and version, scope, element
 * id and version, filter element id and version) arrive through execute, setparameters or the
 * request URL parsed in INITWEB. The Start event E12362 runs S112, which fills AV6data from one of
 * two cursors chosen by AV37scope. WB360 and the wb_table methods then render that data into a
 * grid control with OK and Cancel buttons. On a postback EVT362 decodes the posted event name;
 * ENTER runs S122, which copies the first selected row into the two return parameters. Grid
 * settings and the grid's data objects survive between requests as hidden fields:
 * SendCloseFormHiddens writes them and STRUP360 reads them back under the same names.
 */
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;

using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Encryption;
using GeneXus.Metadata;

using GeneXus.WebControls;
using GeneXus.Http;
using System.Security.Principal;
namespace GXflow.Programs
{
	/// <summary>
	/// WFDynSelectElement
	/// </summary>
	public class wfdynselectelement : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Constructor for when the page is the request's entry point. It builds its own context,
		/// loads the data stores and sets IsMain, so cleanup closes the context's connections at
		/// the end of the request.
		/// </summary>
		public wfdynselectelement()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Constructor for running inside a caller's context. IsMain stays false, so cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public wfdynselectelement( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Name of the data store used as dsDefault. It is read once from the config key
		/// "GXflowDataStore" and cached in a static field, so every instance in the process shares
		/// the first value read.
		/// </summary>
		protected string GXflowDataStore
		{
			get
			{
				if( _GXflowDataStore == null )
				{
					// If the key is not configured, the name "Default" is used and cached.
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Schema name read once from the "GXflowDBSchema" config key and cached statically. A
		/// missing key caches an empty string, so the lookup does not run again.
		/// </summary>
		protected string GXflowDBSchema
		{
			get
			{
				if( _GXflowDBSchema == null )
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		/// <summary>
		/// Same lazy, static, read-once pattern for the "GXflowDeclareRI" config key, defaulting to
		/// an empty string.
		/// </summary>
		protected string GXFlowDeclareRI
		{
			get
			{
				if( _GXFlowDeclareRI == null )
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}


		/// <summary>
		/// Builds a prefix for qualifying names with the schema. For example, a schema "WF" gives
		/// "WF.", and an empty schema gives an empty prefix with no dot.
		/// </summary>
		protected string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty ) return GXflowDBSchema + "."; else return string.Empty;
			}
		}

		public void release( )
		{
		}

		/// <summary>
		/// Entry point for calling the page from code. It copies the five inputs into the fields,
		/// zeroes both outputs and runs the full web cycle. The outputs are then read back from
		/// AV14/AV15, so they stay 0 unless S122 set them during this run.
		/// </summary>
		public void execute(int aP0_FormuId, int aP1_FormuVer, short aP2_scope, int aP3_ElementId, int aP4_ElementVer, out int aP5_FilterElementId, out int aP6_FilterElementVer)
		{
			this.AV16FormuId = aP0_FormuId;
			this.AV17FormuVer = aP1_FormuVer;
			this.AV37scope = aP2_scope;
			this.AV11ElementId = aP3_ElementId;
			this.AV12ElementVer = aP4_ElementVer;
			this.AV14FilterElementId = 0 ;
			this.AV15FilterElementVer = 0 ;
			executePrivate();
			aP5_FilterElementId=this.AV14FilterElementId;
			aP6_FilterElementVer=this.AV15FilterElementVer;
		}

		/// <summary>
		/// Marks the instance as non-static before the shared web pipeline runs.
		/// </summary>
		private void executePrivate()
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects()
		{
		}

		/// <summary>
		/// wcall
		/// </summary>
		protected void INITWEB( )
		{
			// Grid and form properties are reset to their defaults on every request, before any
			// parameters or posted values are applied.
			initialize_properties( ) ;
			// nGotPars is 0 unless getresponse has already supplied the parameters. Only then is
			// the URL parsed here.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				// The first URL parameter does two jobs. It is either an Ajax mode marker
				// ("dyncall", "gxajaxEvt", "gxfullajaxEvt") or the FormuId value itself. The raw
				// text is kept in a backup because decryption may change it.
				gxfirstwebparm = GetFirstPar( "FormuId");
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					setAjaxCallMode();
					// A failed Ajax validation sets GxWebError. Later steps check that flag to
					// skip rendering and the JSON response.
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// A dynamic call is handed off whole to dyncall with the next parameter, and
					// the rest of INITWEB is skipped.
					this.dyncall(GetNextPar( ));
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
					gxfirstwebparm = GetFirstPar( "FormuId");
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "FormuId");
				}
				else
				{
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					// For an ordinary request, the undecrypted text is restored so the numeric
					// parse below reads the real FormuId.
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				// Parameters are parsed from the URL only on a plain, non-Ajax first hit. Ajax
				// requests get their values from the posted hidden fields instead.
				if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( )) )
				{
					// Each key value is also written as a hidden "gxhash_" field holding a signed
					// token of the value formatted with picture "ZZZZZ9". For example, 42 is
					// formatted as 42 right-aligned in six characters.
					AV16FormuId = (int)(NumberUtil.Val( gxfirstwebparm, "."));
					AssignAttri("", false, "AV16FormuId", StringUtil.LTrimStr( (decimal)(AV16FormuId), 6, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vFORMUID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV16FormuId), "ZZZZZ9"), context));
					// When the first parameter is the literal "viewer", only FormuId is taken from
					// the URL and the other six keep their current values.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						AV17FormuVer = (int)(NumberUtil.Val( GetPar( "FormuVer"), "."));
						AssignAttri("", false, "AV17FormuVer", StringUtil.LTrimStr( (decimal)(AV17FormuVer), 6, 0));
						GxWebStd.gx_hidden_field( context, "gxhash_vFORMUVER", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17FormuVer), "ZZZZZ9"), context));
						AV37scope = (short)(NumberUtil.Val( GetPar( "scope"), "."));
						AssignAttri("", false, "AV37scope", StringUtil.LTrimStr( (decimal)(AV37scope), 2, 0));
						GxWebStd.gx_hidden_field( context, "gxhash_vSCOPE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV37scope), "Z9"), context));
						AV11ElementId = (int)(NumberUtil.Val( GetPar( "ElementId"), "."));
						AssignAttri("", false, "AV11ElementId", StringUtil.LTrimStr( (decimal)(AV11ElementId), 6, 0));
						GxWebStd.gx_hidden_field( context, "gxhash_vELEMENTID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11ElementId), "ZZZZZ9"), context));
						AV12ElementVer = (int)(NumberUtil.Val( GetPar( "ElementVer"), "."));
						AssignAttri("", false, "AV12ElementVer", StringUtil.LTrimStr( (decimal)(AV12ElementVer), 6, 0));
						GxWebStd.gx_hidden_field( context, "gxhash_vELEMENTVER", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12ElementVer), "ZZZZZ9"), context));
						// The two filter parameters are read without a signed token; they are only
						// written back as the page's return values.
						AV14FilterElementId = (int)(NumberUtil.Val( GetPar( "FilterElementId"), "."));
						AssignAttri("", false, "AV14FilterElementId", StringUtil.LTrimStr( (decimal)(AV14FilterElementId), 6, 0));
						AV15FilterElementVer = (int)(NumberUtil.Val( GetPar( "FilterElementVer"), "."));
						AssignAttri("", false, "AV15FilterElementVer", StringUtil.LTrimStr( (decimal)(AV15FilterElementVer), 6, 0));
					}
				}
			}
			// The current URL is pushed onto the context's stack only when the client has no local
			// storage to keep it.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Runs one request. It initializes once while initialized is 0, parses parameters, then
		/// lets the wfmasterpopup master page drive rendering of this data area. Ajax requests that
		/// finish without error get a JSON body or a redirect. cleanup runs on every path that
		/// reaches the end.
		/// </summary>
		public override void webExecute()
		{
			if ( ( initialized == 0 ) )
			{
				createObjects();
				initialize();
			}
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				// The master page is loaded by name through ClassLoader and shares this page's
				// context, so both write to the same response.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("wfmasterpopup","GXflow.Programs.wfmasterpopup", new Object[] {context} );
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				((GXMasterPage)MasterPageObj).webExecute();
				if ( (GxWebError == 0) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					// An Ajax request that does not redirect gets the context's JSON response. A
					// redirecting one gets headers, the redirect and any queued Ajax commands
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
		/// Runs the PA stage always and the Start stage only for a non-Ajax-call request with no
		/// error. It returns 1 in Ajax call mode so the caller knows no page start took place.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA362( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START362( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		/// <summary>
		/// Writes the page head and opens the body and the main form. The order matters: title and
		/// optional base href, style sheets, the master's styles when not wrapped, script sources,
		/// raw header HTML, then the body tag and the form.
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
			define_styles();
			if ( nGXWrapped != 1 )
			{
				MasterPageObj.master_styles() ;
			}
			// json2.js is added only for browser types 1 or 5 reporting version "7.0". Every other
			// client gets just the scripts that follow.
			if ( ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
			{
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 144919), false, true);
			}
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 144919), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 144919), false, true);
			context.AddJavascriptSource("gxcfg.js", "?202092110384860", false, true);
			context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false, true);
			context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false, true);
			context.AddJavascriptSource("gxflowui/gxui-all.js", "", false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// Declares that the form has an Enter event and does not skip it, which matches
			// HasEnterEvent returning true.
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			// The colors come from the form properties. With the defaults from
			// initialize_properties (Backcolor 0xFFFFFF, Textcolor 0), the body gets a white
			// background and black text.
			bodyStyle = "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
			if ( nGXWrapped == 0 )
			{
				// When the page is not wrapped, the body starts fully transparent through both the
				// moz and standard opacity properties.
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			if ( StringUtil.RTrim( Form.Background) != "")
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'"+" "+FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to this page with all seven parameters in fixed order,
			// comma-separated. For example, form 5 version 2, scope 3, element 10 version 1 and no
			// filter give "wfdynselectelement.aspx?5,2,3,10,1,0,0". Changing the order would break
			// the URL parse in INITWEB.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" data-gx-class=\"Form\" action=\"" + context.GetURLWithoutSessionId(formatLink("wfdynselectelement.aspx") + "?" + UrlEncode(StringUtil.LTrimStr((decimal)(AV16FormuId), 6, 0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV17FormuVer), 6, 0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV37scope), 2, 0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV11ElementId), 6, 0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV12ElementVer), 6, 0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV14FilterElementId), 6, 0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV15FilterElementVer), 6, 0)),new string[] {"FormuId","FormuVer","scope","ElementId","ElementVer","FilterElementId","FilterElementVer"}) +"\">") ;
			// These three hidden fields carry the fired event name, grid id and row id. The client
			// fills them in and EVT362 reads them on the next POST.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			AssignProp("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>
		/// Recomputes GXKey by decrypting the GX_SESSION_ID cookie with the server key, the same
		/// way PA362 does.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		/// <summary>
		/// Writes the state that must survive a round trip. On Ajax requests the four data objects
		/// go out as attribute updates, and on full pages as hidden fields. STRUP360 reads exactly
		/// these names back on POST, so a name changed here must change there too.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vGXUITOOLBAR", AV19gxuiToolbar);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vGXUITOOLBAR", AV19gxuiToolbar);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSELECTEDROWS", AV31selectedRows);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSELECTEDROWS", AV31selectedRows);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vCOLUMNMODEL", AV5columnModel);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vCOLUMNMODEL", AV5columnModel);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vDATA", AV6data);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vDATA", AV6data);
			}
			// The key values are written with the language's decimal point and paired with the
			// same signed tokens INITWEB produced. The two filter values get no token.
			GxWebStd.gx_hidden_field( context, "vFORMUID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16FormuId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vFORMUID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV16FormuId), "ZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vFORMUVER", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17FormuVer), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vFORMUVER", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17FormuVer), "ZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vSCOPE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV37scope), 2, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vSCOPE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV37scope), "Z9"), context));
			GxWebStd.gx_hidden_field( context, "vELEMENTID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11ElementId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vELEMENTID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11ElementId), "ZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vELEMENTVER", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12ElementVer), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vELEMENTVER", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12ElementVer), "ZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vFILTERELEMENTID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14FilterElementId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "vFILTERELEMENTVER", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15FilterElementVer), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// Grid settings are written as hidden fields with "." as the decimal point for the
			// numbers. STRUP360 parses them back on POST, overwriting the values set earlier in
			// that request.
			GxWebStd.gx_hidden_field( context, "GRID_Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(Grid_Width), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "GRID_Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(Grid_Height), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "GRID_Autoheight", StringUtil.RTrim( Grid_Autoheight));
			GxWebStd.gx_hidden_field( context, "GRID_Forcefit", StringUtil.RTrim( Grid_Forcefit));
			GxWebStd.gx_hidden_field( context, "GRID_Usetoolbar", StringUtil.RTrim( Grid_Usetoolbar));
			GxWebStd.gx_hidden_field( context, "GRID_Filterstext", StringUtil.RTrim( Grid_Filterstext));
			GxWebStd.gx_hidden_field( context, "GRID_Yestext", StringUtil.RTrim( Grid_Yestext));
			GxWebStd.gx_hidden_field( context, "GRID_Notext", StringUtil.RTrim( Grid_Notext));
			GxWebStd.gx_hidden_field( context, "GRID_Beforetext", StringUtil.RTrim( Grid_Beforetext));
			GxWebStd.gx_hidden_field( context, "GRID_Aftertext", StringUtil.RTrim( Grid_Aftertext));
			GxWebStd.gx_hidden_field( context, "GRID_Ontext", StringUtil.RTrim( Grid_Ontext));
			GxWebStd.gx_hidden_field( context, "GRID_Selectionmodel", StringUtil.RTrim( Grid_Selectionmodel));
			GxWebStd.gx_hidden_field( context, "GRID_Singleselect", StringUtil.RTrim( Grid_Singleselect));
			GxWebStd.gx_hidden_field( context, "GRID_Grouping", StringUtil.RTrim( Grid_Grouping));
			GxWebStd.gx_hidden_field( context, "GRID_Hidegroupedfield", StringUtil.RTrim( Grid_Hidegroupedfield));
			GxWebStd.gx_hidden_field( context, "GRID_Loadingmsg", StringUtil.RTrim( Grid_Loadingmsg));
			GxWebStd.gx_hidden_field( context, "GRID_Paging", StringUtil.RTrim( Grid_Paging));
			GxWebStd.gx_hidden_field( context, "GRID_Pagesize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Grid_Pagesize), 9, 0, ".", "")));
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
			GxWebStd.gx_hidden_field( context, "GRID_Identifier", StringUtil.RTrim( Grid_Identifier));
			GxWebStd.gx_hidden_field( context, "GRID_Stateful", StringUtil.RTrim( Grid_Stateful));
			GxWebStd.gx_hidden_field( context, "GRID_Loadexceptionerror", StringUtil.RTrim( Grid_Loadexceptionerror));
		}

		/// <summary>
		/// Closes the form in a fixed order: hidden state, focus control, Ajax key, security token,
		/// component objects, server commands and page state, then the closing tag, script includes
		/// and the client locale settings.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
			context.WriteHtmlText( "<script type=\"text/javascript\">") ;
			context.WriteHtmlText( "gx.setLanguageCode(\"" + context.GetLanguageProperty( "code") + "\");");
			// Locale formats are sent to the client only on a full page load, not on an SPA
			// request.
			if ( ! context.isSpaRequest( ) )
			{
				context.WriteHtmlText( "gx.setDateFormat(\"" + context.GetLanguageProperty( "date_fmt") + "\");");
				context.WriteHtmlText( "gx.setTimeFormat(" + context.GetLanguageProperty( "time_fmt") + ");");
				context.WriteHtmlText( "gx.setCenturyFirstYear(40);");
				context.WriteHtmlText( "gx.setDecimalPoint(\"" + context.GetLanguageProperty( "decimal_point") + "\");");
				context.WriteHtmlText( "gx.setThousandSeparator(\"" + context.GetLanguageProperty( "thousand_sep") + "\");");
				context.WriteHtmlText( "gx.StorageTimeZone = 1;");
			}
			context.WriteHtmlText( "</script>") ;
		}

		/// <summary>
		/// Writes the body wrapper and lets WE362 refresh and render the content. Nothing is
		/// written in Ajax call mode or after a GxWebError.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				// An empty form class falls back to "Form", giving the class "gx-ct-body Form-fx".
				GxWebStd.ClassAttribute( context, "gx-ct-body "+(string.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				WE362( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		public override void DispatchEvents( )
		{
			EVT362( ) ;
		}

		/// <summary>
		/// Tells the runtime this page handles the Enter event, which EVT362 routes to E13362.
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
		/// Returns the same seven-parameter URL used as the form action, so links and postbacks
		/// agree.
		/// </summary>
		public override string GetSelfLink( )
		{
			return formatLink("wfdynselectelement.aspx")  + "?" + UrlEncode(StringUtil.LTrimStr((decimal)(AV16FormuId), 6, 0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV17FormuVer), 6, 0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV37scope), 2, 0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV11ElementId), 6, 0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV12ElementVer), 6, 0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV14FilterElementId), 6, 0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV15FilterElementVer), 6, 0)) ;
		}

		public override string GetPgmname( )
		{
			return "WFDynSelectElement" ;
		}

		public override string GetPgmdesc( )
		{
			return context.GetMessage( "GXWF_SELECT_ELEMENT", "") ;
		}

		/// <summary>
		/// Renders the page body once. While wbLoad is false it writes the message list and the
		/// table tree. A wrapped page (nGXWrapped 1, set in getresponse) first writes its own
		/// headers and form opening. Once wbLoad is true the tables are walked with wbgen false,
		/// which writes nothing.
		/// </summary>
		protected void WB360( )
		{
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
				context.WriteHtmlText( "<p>") ;
				/* Table start */
				wb_table1_3_362( true) ;
			}
			else
			{
				wb_table1_3_362( false) ;
			}
			return  ;
		}

		/// <summary>
		/// End of the outer table. Setting wbLoad here keeps any later WB360 call in the same
		/// request from rendering the body a second time.
		/// </summary>
		protected void wb_table1_3_362e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</p>") ;
			}
			wbLoad = true ;
		}

		/// <summary>
		/// Resets the render flags and adds the description meta item (and the generator item when
		/// metadata is exposed). It clears any pending redirect or user return, then runs STRUP360.
		/// </summary>
		protected void START362( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus C# 17_0_0-144919", 0) ;
				}
				Form.Meta.addItem("description", context.GetMessage( "GXWF_SELECT_ELEMENT", ""), 0) ;
			}
			// Clearing wjLoc and nUserReturn at start means only a redirect or return set later in
			// this request can stop the rendering in RF362.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
			}
			wbErr = false;
			STRUP360( ) ;
		}

		/// <summary>
		/// Start followed by event dispatch, used when the page is rendered through getresponse.
		/// </summary>
		protected void WS362( )
		{
			START362( ) ;
			EVT362( ) ;
		}

		/// <summary>
		/// Handles a posted event only for a POST with no pending redirect, no user return and no
		/// error. The event name's first character is its type: "M" names are not routed here, and
		/// "E" names must end in ".".
		/// </summary>
		protected void EVT362( )
		{
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					/* Read Web Events */
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						sEvtType = StringUtil.Left( sEvt, 1);
						// Example: the OK button posts "EENTER.". The type becomes "E", the name
						// becomes "ENTER.", and stripping the trailing dot leaves "ENTER".
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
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
									else if ( StringUtil.StrCmp(sEvt, "GRID.LOADEXCEPTION") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: E11362 */
										E11362 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: E12362 */
										E12362 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											Rfr0gs = false;
											if ( ! Rfr0gs )
											{
												/* Execute user event: E13362 */
												E13362 ();
											}
											dynload_actions( ) ;
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: E14362 */
										E14362 ();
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
							// Any non-"M" event counts as handled, including names with no branch
							// of their own such as "CANCEL" from the Cancel button.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Unless a redirect is pending, it sets Rfr0gs and refreshes, which loads and renders the
		/// grid. A wrapped page then writes its own form closing, provided the refresh did not
		/// start a redirect.
		/// </summary>
		protected void WE362( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					if ( nGXWrapped == 1 )
					{
						RenderHtmlCloseForm( ) ;
					}
				}
			}
		}

		/// <summary>
		/// Runs once per instance, guarded by nDonePA. If the GX_SESSION_ID cookie is missing or
		/// blank, it is set to the encryption key encrypted with the server key. Then GXKey is
		/// decrypted back from the cookie.
		/// </summary>
		protected void PA362( )
		{
			if ( nDonePA == 0 )
			{
				if (string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))))
				{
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

		/// <summary>
		/// On Ajax requests it reruns the before-start formulas, which here only reset the context
		/// error code.
		/// </summary>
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
		/// Refresh sends the (empty) integrity hashes and runs RF362. The footer hashes are resent
		/// only in full-Ajax mode.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF362( ) ;
			if ( isFullAjaxMode( ))
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Runs the load event and renders the body through WB360. Both are skipped once a redirect
		/// is pending or nUserReturn is 1, for example after S122 has chosen a row.
		/// </summary>
		protected void RF362( )
		{
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				/* Execute user event: E14362 */
				E14362 ();
				WB360( ) ;
			}
		}

		protected void send_integrity_lvl_hashes362( )
		{
		}

		protected void before_start_formulas( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Runs the Start event (E12362, which loads the grid data) between the wbGlbDoneStart
		/// markers. A GET returns right after it. A POST then reads back the four data objects and
		/// every grid setting written by SendCloseFormHiddens, so posted values replace those set
		/// during Start.
		/// </summary>
		protected void STRUP360( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			/* Execute user event: E12362 */
			E12362 ();
			context.wbGlbDoneStart = 1;
			if ( ! ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) )
			{
				dynload_actions( ) ;
				return  ;
			}
			/* Read saved SDTs. */
			/* Read variables values. */
			ajax_req_read_hidden_sdt(cgiGet( "vGXUITOOLBAR"), AV19gxuiToolbar);
			ajax_req_read_hidden_sdt(cgiGet( "vSELECTEDROWS"), AV31selectedRows);
			ajax_req_read_hidden_sdt(cgiGet( "vCOLUMNMODEL"), AV5columnModel);
			ajax_req_read_hidden_sdt(cgiGet( "vDATA"), AV6data);
			// Numeric grid settings are parsed with the language's separators. For example, "500"
			// gives a width of 500.
			Grid_Width = (int)(context.localUtil.CToN( cgiGet( "GRID_Width"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			Grid_Height = (int)(context.localUtil.CToN( cgiGet( "GRID_Height"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			Grid_Autoheight = cgiGet( "GRID_Autoheight");
			Grid_Forcefit = cgiGet( "GRID_Forcefit");
			Grid_Usetoolbar = cgiGet( "GRID_Usetoolbar");
			Grid_Filterstext = cgiGet( "GRID_Filterstext");
			Grid_Yestext = cgiGet( "GRID_Yestext");
			Grid_Notext = cgiGet( "GRID_Notext");
			Grid_Beforetext = cgiGet( "GRID_Beforetext");
			Grid_Aftertext = cgiGet( "GRID_Aftertext");
			Grid_Ontext = cgiGet( "GRID_Ontext");
			Grid_Selectionmodel = cgiGet( "GRID_Selectionmodel");
			Grid_Singleselect = cgiGet( "GRID_Singleselect");
			Grid_Grouping = cgiGet( "GRID_Grouping");
			Grid_Hidegroupedfield = cgiGet( "GRID_Hidegroupedfield");
			Grid_Loadingmsg = cgiGet( "GRID_Loadingmsg");
			Grid_Paging = cgiGet( "GRID_Paging");
			Grid_Pagesize = (int)(context.localUtil.CToN( cgiGet( "GRID_Pagesize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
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
			Grid_Identifier = cgiGet( "GRID_Identifier");
			Grid_Stateful = cgiGet( "GRID_Stateful");
			Grid_Loadexceptionerror = cgiGet( "GRID_Loadexceptionerror");
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		/// <summary>
		/// Runs the Start event and stops if a subroutine requested an early return.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E12362 */
			E12362 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event. It reads the "GXflowUsrSH" and "GXFlowUsrCod" session values into fields,
		/// then fills the grid through S112.
		/// </summary>
		protected void E12362( )
		{
			/* Start Routine */
			returnInSub = false;
			AV35UsrSH = AV32session.Get("GXflowUsrSH");
			AV34UsrCod = AV32session.Get("GXFlowUsrCod");
			/* Execute user subroutine: 'LOADGRIDDATA' */
			S112 ();
			if (returnInSub) return;
		}

		public void GXEnter( )
		{
			/* Execute user event: E13362 */
			E13362 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Enter event. It submits the selected row through S122.
		/// </summary>
		protected void E13362( )
		{
			/* Enter Routine */
			returnInSub = false;
			/* Execute user subroutine: 'SUBMITSELECTEDROW' */
			S122 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Returns the first selected row to the caller. The loop body always returns on its first
		/// pass, so with two rows selected (ids 7 and 9) only 7 and its version come back. An empty
		/// selection sets nothing, and the outputs keep their current values.
		/// </summary>
		protected void S122( )
		{
			/* 'SUBMITSELECTEDROW' Routine */
			returnInSub = false;
			if ( AV31selectedRows.Count>0 )
			{
				AV40GXV1 = 1;
				while ( AV40GXV1 <= AV31selectedRows.Count )
				{
					AV30selectedRow = ((SdtWFDynFormElement_Item)AV31selectedRows.Item(AV40GXV1));
					AV14FilterElementId = AV30selectedRow.gxTpr_Id;
					AssignAttri("", false, "AV14FilterElementId", StringUtil.LTrimStr( (decimal)(AV14FilterElementId), 6, 0));
					AV15FilterElementVer = AV30selectedRow.gxTpr_Version;
					AssignAttri("", false, "AV15FilterElementVer", StringUtil.LTrimStr( (decimal)(AV15FilterElementVer), 6, 0));
					// The return values and their names are given to the context. Setting
					// nUserReturn to 1 stops the rest of the request from rendering the page again
					// and makes the context return to the caller.
					context.setWebReturnParms(new Object[] {(int)AV14FilterElementId,(int)AV15FilterElementVer});
					context.setWebReturnParmsMetadata(new Object[] {"AV14FilterElementId","AV15FilterElementVer"});
					context.wjLocDisableFrm = 1;
					context.nUserReturn = 1;
					returnInSub = true;
					return;
				}
			}
		}

		/// <summary>
		/// Grid load error handler. It parses the posted GRID_Loadexceptionerror text into a short,
		/// for example "3" becomes 3, and stores it through S132.
		/// </summary>
		protected void E11362( )
		{
			/* Grid_Loadexception Routine */
			returnInSub = false;
			AV13error = (short)(NumberUtil.Val( Grid_Loadexceptionerror, "."));
			AssignAttri("", false, "AV13error", StringUtil.LTrimStr( (decimal)(AV13error), 4, 0));
			/* Execute user subroutine: 'OUTPUTERROR' */
			S132 ();
			if (returnInSub) return;
		}

		protected void S132( )
		{
			/* 'OUTPUTERROR' Routine */
			returnInSub = false;
			// The code is stored in the session under "GXFlowError" as trimmed text. For example,
			// 3 is stored as "3".
			AV32session.Set("GXFlowError", StringUtil.Trim( StringUtil.Str( (decimal)(AV13error), 10, 0)));
		}

		/// <summary>
		/// Builds the grid's column model and its rows. Scope 0 or 1 reads cursor 0 with no
		/// parameters. Any other scope reads cursor 1, whose conditions depend on the scope and the
		/// form and element keys. Each row read becomes one item in AV6data, and Total goes up by
		/// one per item. After that, the grid's texts are replaced with localized messages.
		/// </summary>
		protected void S112( )
		{
			/* 'LOADGRIDDATA' Routine */
			returnInSub = false;
			GXt_SdtgxuiGridColumnModel1 = AV5columnModel;
			// The column model comes from wfdynformelementscolumnmodel through its out parameter.
			// A temporary is used so AV5columnModel is replaced only after the call returns.
			new wfdynformelementscolumnmodel(context ).execute( true, out  GXt_SdtgxuiGridColumnModel1) ;
			AV5columnModel = GXt_SdtgxuiGridColumnModel1;
			if ( ( AV37scope == 0 ) || ( AV37scope == 1 ) )
			{
				/* Using cursor H00362 */
				pr_default.execute(0);
				// A cursor status of 101 marks the end of the rows, so each loop reads until the
				// cursor is exhausted.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A8DFDomId = H00362_A8DFDomId[0];
					n8DFDomId = H00362_n8DFDomId[0];
					A32DFElemId = H00362_A32DFElemId[0];
					A56DFElemVer = H00362_A56DFElemVer[0];
					A25DFElemDsc = H00362_A25DFElemDsc[0];
					n25DFElemDsc = H00362_n25DFElemDsc[0];
					A12DFDomDsc = H00362_A12DFDomDsc[0];
					A37DFElemType = H00362_A37DFElemType[0];
					A48DFElemName = H00362_A48DFElemName[0];
					A12DFDomDsc = H00362_A12DFDomDsc[0];
					// With scope 0 the check short-circuits and every row is added without calling
					// dynformexistonform. With scope 1, a row is added only when
					// dynformexistonform returns false for this form id, form version, element id
					// and element version. The AV20InGroup out value is not read afterwards.
					if ( ( AV37scope != 1 ) || ! new dynformexistonform(context).executeUdp( AV16FormuId, AV17FormuVer, A32DFElemId, A56DFElemVer, out  AV20InGroup) )
					{
						// A new item is created for every row so that items already added to
						// AV6data are not overwritten.
						AV7dataItem = new SdtWFDynFormElement_Item(context);
						AV7dataItem.gxTpr_Id = A32DFElemId;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7dataItem", AV7dataItem);
						AV7dataItem.gxTpr_Name = A48DFElemName;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7dataItem", AV7dataItem);
						AV7dataItem.gxTpr_Version = A56DFElemVer;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7dataItem", AV7dataItem);
						AV7dataItem.gxTpr_Description = A25DFElemDsc;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7dataItem", AV7dataItem);
						AV7dataItem.gxTpr_Domain = A12DFDomDsc;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7dataItem", AV7dataItem);
						AV7dataItem.gxTpr_Type = A37DFElemType;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7dataItem", AV7dataItem);
						AV6data.gxTpr_Items.Add(AV7dataItem, 0);
						AV6data.gxTpr_Total = AV6data.gxTpr_Total + 1;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6data", AV6data);
					}
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			else
			{
				// Cursor 1 is prepared by dynParam from the scope and the key values, so the
				// chosen scope decides which conditions it applies.
				pr_default.dynParam(1, new Object[]{ new Object[]{
				                                     AV37scope ,
				                                     A32DFElemId ,
				                                     AV11ElementId ,
				                                     A56DFElemVer ,
				                                     AV12ElementVer ,
				                                     AV16FormuId ,
				                                     AV17FormuVer ,
				                                     A113DFFormId ,
				                                     A114DFFormVer } ,
				                                     new int[]{
				                                     2, 3, 3, 3, 3, 3, 3, 3, 3
				                                     }
				});
				/* Using cursor H00363 */
				pr_default.execute(1, new Object[] {AV16FormuId, AV17FormuVer, AV11ElementId, AV12ElementVer});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A8DFDomId = H00363_A8DFDomId[0];
					n8DFDomId = H00363_n8DFDomId[0];
					A113DFFormId = H00363_A113DFFormId[0];
					A114DFFormVer = H00363_A114DFFormVer[0];
					A56DFElemVer = H00363_A56DFElemVer[0];
					A32DFElemId = H00363_A32DFElemId[0];
					A25DFElemDsc = H00363_A25DFElemDsc[0];
					n25DFElemDsc = H00363_n25DFElemDsc[0];
					A12DFDomDsc = H00363_A12DFDomDsc[0];
					A37DFElemType = H00363_A37DFElemType[0];
					A48DFElemName = H00363_A48DFElemName[0];
					A8DFDomId = H00363_A8DFDomId[0];
					n8DFDomId = H00363_n8DFDomId[0];
					A25DFElemDsc = H00363_A25DFElemDsc[0];
					n25DFElemDsc = H00363_n25DFElemDsc[0];
					A37DFElemType = H00363_A37DFElemType[0];
					A48DFElemName = H00363_A48DFElemName[0];
					A12DFDomDsc = H00363_A12DFDomDsc[0];
					// The rows of cursor 1 are added with no further check. Unlike scope 1, no
					// form-membership test runs here.
					AV7dataItem = new SdtWFDynFormElement_Item(context);
					AV7dataItem.gxTpr_Id = A32DFElemId;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7dataItem", AV7dataItem);
					AV7dataItem.gxTpr_Name = A48DFElemName;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7dataItem", AV7dataItem);
					AV7dataItem.gxTpr_Version = A56DFElemVer;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7dataItem", AV7dataItem);
					AV7dataItem.gxTpr_Description = A25DFElemDsc;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7dataItem", AV7dataItem);
					AV7dataItem.gxTpr_Domain = A12DFDomDsc;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7dataItem", AV7dataItem);
					AV7dataItem.gxTpr_Type = A37DFElemType;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7dataItem", AV7dataItem);
					AV6data.gxTpr_Items.Add(AV7dataItem, 0);
					AV6data.gxTpr_Total = AV6data.gxTpr_Total + 1;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6data", AV6data);
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
			// Once the rows are loaded, the English defaults from initialize_properties are
			// replaced with localized messages. Each one is pushed to the grid control through
			// SendProperty, so an Ajax response updates the grid too.
			Grid_Afterpagetext = context.GetMessage( "GXWF_OF_{0}", "");
			ucGrid.SendProperty(context, "", false, Grid_Internalname, "AfterPageText", Grid_Afterpagetext);
			Grid_Beforepagetext = context.GetMessage( "GXWF_PAGE", "");
			ucGrid.SendProperty(context, "", false, Grid_Internalname, "BeforePageText", Grid_Beforepagetext);
			Grid_Displaymsg = context.GetMessage( "GXWF_DISPLAYING_RESULTS_{0}_-_{1}_OF_{2}", "");
			ucGrid.SendProperty(context, "", false, Grid_Internalname, "DisplayMsg", Grid_Displaymsg);
			Grid_Emptymsg = context.GetMessage( "GXWF_NO_RESULTS_TO_DISPLAY", "");
			ucGrid.SendProperty(context, "", false, Grid_Internalname, "EmptyMsg", Grid_Emptymsg);
			Grid_Firsttext = context.GetMessage( "GXWF_FIRST_PAGE", "");
			ucGrid.SendProperty(context, "", false, Grid_Internalname, "FirstText", Grid_Firsttext);
			Grid_Lasttext = context.GetMessage( "GXWF_LAST_PAGE", "");
			ucGrid.SendProperty(context, "", false, Grid_Internalname, "LastText", Grid_Lasttext);
			// The localized loading text gets "..." appended. For example, "Loading" becomes
			// "Loading...".
			Grid_Loadingmsg = context.GetMessage( "GXWF_LOADING", "") + "...";
			ucGrid.SendProperty(context, "", false, Grid_Internalname, "LoadingMsg", Grid_Loadingmsg);
			Grid_Nexttext = context.GetMessage( "GXWF_NEXT_PAGE", "");
			ucGrid.SendProperty(context, "", false, Grid_Internalname, "NextText", Grid_Nexttext);
			Grid_Previoustext = context.GetMessage( "GXWF_PREVIOUS_PAGE", "");
			ucGrid.SendProperty(context, "", false, Grid_Internalname, "PreviousText", Grid_Previoustext);
			Grid_Refreshtext = context.GetMessage( "GXWF_REFRESH", "");
			ucGrid.SendProperty(context, "", false, Grid_Internalname, "RefreshText", Grid_Refreshtext);
			Grid_Aftertext = context.GetMessage( "GXWF_AFTER", "");
			ucGrid.SendProperty(context, "", false, Grid_Internalname, "AfterText", Grid_Aftertext);
			Grid_Beforetext = context.GetMessage( "GXWF_BEFORE", "");
			ucGrid.SendProperty(context, "", false, Grid_Internalname, "BeforeText", Grid_Beforetext);
			Grid_Filterstext = context.GetMessage( "GXWF_FILTERS", "");
			ucGrid.SendProperty(context, "", false, Grid_Internalname, "FiltersText", Grid_Filterstext);
			Grid_Notext = context.GetMessage( "GXWF_NO", "");
			ucGrid.SendProperty(context, "", false, Grid_Internalname, "NoText", Grid_Notext);
			Grid_Ontext = context.GetMessage( "GXWF_ON", "");
			ucGrid.SendProperty(context, "", false, Grid_Internalname, "OnText", Grid_Ontext);
			Grid_Yestext = context.GetMessage( "GXWF_YES", "");
			ucGrid.SendProperty(context, "", false, Grid_Internalname, "YesText", Grid_Yestext);
		}

		protected void nextLoad( )
		{
		}

		/// <summary>
		/// Load event. It only clears the early-return flag, so refreshes re-render rows already
		/// held in AV6data.
		/// </summary>
		protected void E14362( )
		{
			/* Load Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Outer table. Its first row holds the grid control and its second, right-aligned row
		/// holds the nested button table. Closing runs from the inner table's end method to this
		/// table's end method, which sets wbLoad. With wbgen false only that chain runs and nothing
		/// is written.
		/// </summary>
		protected void wb_table1_3_362( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				context.WriteHtmlText( "<p>") ;
				// Every property must be set before Render, because Render emits the "gxui.grid"
				// control from the values set at that moment. The selection and data objects go to
				// the client by reference to the page's fields.
				ucGrid.SetProperty("Width", Grid_Width);
				ucGrid.SetProperty("Height", Grid_Height);
				ucGrid.SetProperty("AutoHeight", Grid_Autoheight);
				ucGrid.SetProperty("ForceFit", Grid_Forcefit);
				ucGrid.SetProperty("Title", Grid_Title);
				ucGrid.SetProperty("UseToolbar", Grid_Usetoolbar);
				ucGrid.SetProperty("ToolbarData", AV19gxuiToolbar);
				ucGrid.SetProperty("SelectionModel", Grid_Selectionmodel);
				ucGrid.SetProperty("SingleSelect", Grid_Singleselect);
				ucGrid.SetProperty("SelectedRowData", AV31selectedRows);
				ucGrid.SetProperty("Grouping", Grid_Grouping);
				ucGrid.SetProperty("HideGroupedField", Grid_Hidegroupedfield);
				ucGrid.SetProperty("Paging", Grid_Paging);
				ucGrid.SetProperty("PageSize", Grid_Pagesize);
				ucGrid.SetProperty("RemoteSort", Grid_Remotesort);
				ucGrid.SetProperty("ColumnModel", AV5columnModel);
				ucGrid.SetProperty("Data", AV6data);
				ucGrid.SetProperty("Identifier", Grid_Identifier);
				ucGrid.SetProperty("Stateful", Grid_Stateful);
				ucGrid.Render(context, "gxui.grid", Grid_Internalname, "GRIDContainer");
				context.WriteHtmlText( "</p>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td align=\"right\" >") ;
				wb_table2_9_362( true) ;
			}
			else
			{
				wb_table2_9_362( false) ;
			}
		}

		protected void wb_table2_9_362e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_3_362e( true) ;
			}
			else
			{
				wb_table1_3_362e( false) ;
			}
		}

		/// <summary>
		/// Button table. OK fires the "EENTER." event, which EVT362 routes to E13362. Cancel fires
		/// "ECANCEL.", which EVT362 handles only as a generic event.
		/// </summary>
		protected void wb_table2_9_362( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
				ClassString = "ButtonFixedSize";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttBtnok_Internalname, "", context.GetMessage( "OK", ""), bttBtnok_Jsonclick, 5, context.GetMessage( "OK", ""), "", StyleString, ClassString, 1, 1, "standard", "'',false,'EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_WFDynSelectElement.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
				ClassString = "ButtonFixedSize";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttBtncancel_Internalname, "", context.GetMessage( "Cancel", ""), bttBtncancel_Jsonclick, 1, context.GetMessage( "Cancel", ""), "", StyleString, ClassString, 1, 1, "standard", "'',false,'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_WFDynSelectElement.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_9_362e( true) ;
			}
			else
			{
				wb_table2_9_362e( false) ;
			}
		}

		/// <summary>
		/// Sets the parameters from an object array in the same order as execute. It runs
		/// createObjects and initialize first, and writes the same signed tokens as the URL path in
		/// INITWEB.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV16FormuId = Convert.ToInt32(getParm(obj,0));
			AssignAttri("", false, "AV16FormuId", StringUtil.LTrimStr( (decimal)(AV16FormuId), 6, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vFORMUID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV16FormuId), "ZZZZZ9"), context));
			AV17FormuVer = Convert.ToInt32(getParm(obj,1));
			AssignAttri("", false, "AV17FormuVer", StringUtil.LTrimStr( (decimal)(AV17FormuVer), 6, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vFORMUVER", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17FormuVer), "ZZZZZ9"), context));
			AV37scope = Convert.ToInt16(getParm(obj,2));
			AssignAttri("", false, "AV37scope", StringUtil.LTrimStr( (decimal)(AV37scope), 2, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vSCOPE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV37scope), "Z9"), context));
			AV11ElementId = Convert.ToInt32(getParm(obj,3));
			AssignAttri("", false, "AV11ElementId", StringUtil.LTrimStr( (decimal)(AV11ElementId), 6, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vELEMENTID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11ElementId), "ZZZZZ9"), context));
			AV12ElementVer = Convert.ToInt32(getParm(obj,4));
			AssignAttri("", false, "AV12ElementVer", StringUtil.LTrimStr( (decimal)(AV12ElementVer), 6, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vELEMENTVER", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12ElementVer), "ZZZZZ9"), context));
			AV14FilterElementId = Convert.ToInt32(getParm(obj,5));
			AssignAttri("", false, "AV14FilterElementId", StringUtil.LTrimStr( (decimal)(AV14FilterElementId), 6, 0));
			AV15FilterElementVer = Convert.ToInt32(getParm(obj,6));
			AssignAttri("", false, "AV15FilterElementVer", StringUtil.LTrimStr( (decimal)(AV15FilterElementVer), 6, 0));
		}

		/// <summary>
		/// Renders the page embedded in another response. It swaps in a local message list, marks
		/// the page wrapped so WB360 and WE362 write their own headers and form, and runs PA,
		/// Start, events and end. Afterwards it restores the caller's message list. The return
		/// value is always an empty string because the output goes through the context.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA362( ) ;
			WS362( ) ;
			WE362( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist= BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Adds the grid library's style sheet and the theme's style sheet. It then registers every
		/// extra script source the form lists, counting from 1 up to the list's count.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("Shared/gxflow_ext/resources/css/ext-all.css", "", false);
			AddThemeStyleSheetFile("GXflow", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabledBackup = isOutputEnabled( );
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202092110384933", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabledBackup )
			{
			}
		}

		/// <summary>
		/// Adds the language's message script, this page's own script and the grid library scripts,
		/// after the closing form tag.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages."+ context.GetLanguageProperty( "code")+".js", "?" + GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("wfdynselectelement.js", "?202092110384933", false, true);
			context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false, true);
			context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false, true);
			context.AddJavascriptSource("gxflowui/gxui-all.js", "", false, true);
		}

		protected void init_web_controls( )
		{
		}

		/// <summary>
		/// Fixed internal names used as the ids of the rendered controls and as the targets of
		/// SendProperty.
		/// </summary>
		protected void init_default_properties( )
		{
			Grid_Internalname = "GRID";
			bttBtnok_Internalname = "BTNOK";
			bttBtncancel_Internalname = "BTNCANCEL";
			tblTable3_Internalname = "TABLE3";
			tblTable1_Internalname = "TABLE1";
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Defaults applied on every request before parameters and posted values. The grid is 500
		/// by 255, paging is off with a page size of 10000, and rows are chosen with a radio
		/// selection model. The texts stay in English until S112 replaces them.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("gxflow_default");
			init_default_properties( ) ;
			Grid_Title = "";
			Grid_Stateful = "false";
			Grid_Identifier = "id";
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
			Grid_Pagesize = 10000;
			Grid_Paging = "false";
			Grid_Loadingmsg = "Loading...";
			Grid_Hidegroupedfield = "true";
			Grid_Grouping = "false";
			Grid_Singleselect = "false";
			Grid_Selectionmodel = "RadioSelectionModel";
			Grid_Ontext = "On";
			Grid_Aftertext = "After";
			Grid_Beforetext = "Before";
			Grid_Notext = "No";
			Grid_Yestext = "Yes";
			Grid_Filterstext = "Filters";
			Grid_Usetoolbar = "false";
			Grid_Forcefit = "true";
			Grid_Autoheight = "false";
			Grid_Height = 255;
			Grid_Width = 500;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = (int)(0);
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = context.GetMessage( "GXWF_SELECT_ELEMENT", "");
		}

		protected override bool IsSpaSupported( )
		{
			return false;
		}

		public override void InitializeDynEvents( )
		{
		}

		/// <summary>
		/// Flushes output and closes cursors. Database connections are closed only when this page
		/// owns the context (IsMain).
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates the per-request state: the four grid data objects, the form, the session
		/// handle and the cursor buffers. Each cursor column has a one-element buffer array, and
		/// the DataStoreProvider fills element 0 for each row. The outer array index is the cursor
		/// number used by execute(0) and execute(1). Buffers must stay in column order: nine for
		/// cursor 0, eleven for cursor 1.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			AV19gxuiToolbar = new SdtgxuiToolbar(context);
			AV31selectedRows = new GXBaseCollection<SdtWFDynFormElement_Item>( context, "WFDynFormElement.Item", "kbaux");
			AV5columnModel = new SdtgxuiGridColumnModel(context);
			AV6data = new SdtWFDynFormElement(context);
			Grid_Loadexceptionerror = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV35UsrSH = "";
			AV32session = context.GetSession();
			AV34UsrCod = "";
			AV30selectedRow = new SdtWFDynFormElement_Item(context);
			GXt_SdtgxuiGridColumnModel1 = new SdtgxuiGridColumnModel(context);
			scmdbuf = "";
			H00362_A8DFDomId = new int[1] ;
			H00362_n8DFDomId = new bool[] {false} ;
			H00362_A32DFElemId = new int[1] ;
			H00362_A56DFElemVer = new int[1] ;
			H00362_A25DFElemDsc = new string[] {""} ;
			H00362_n25DFElemDsc = new bool[] {false} ;
			H00362_A12DFDomDsc = new string[] {""} ;
			H00362_A37DFElemType = new string[] {""} ;
			H00362_A48DFElemName = new string[] {""} ;
			A25DFElemDsc = "";
			A12DFDomDsc = "";
			A37DFElemType = "";
			A48DFElemName = "";
			AV7dataItem = new SdtWFDynFormElement_Item(context);
			H00363_A8DFDomId = new int[1] ;
			H00363_n8DFDomId = new bool[] {false} ;
			H00363_A113DFFormId = new int[1] ;
			H00363_A114DFFormVer = new int[1] ;
			H00363_A56DFElemVer = new int[1] ;
			H00363_A32DFElemId = new int[1] ;
			H00363_A25DFElemDsc = new string[] {""} ;
			H00363_n25DFElemDsc = new bool[] {false} ;
			H00363_A12DFDomDsc = new string[] {""} ;
			H00363_A37DFElemType = new string[] {""} ;
			H00363_A48DFElemName = new string[] {""} ;
			ucGrid = new GXUserControl();
			sStyleString = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnok_Jsonclick = "";
			bttBtncancel_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			pr_default = new DataStoreProvider(context, new wfdynselectelement__default(),
				new Object[][] {
					new Object[] {
					H00362_A8DFDomId, H00362_n8DFDomId, H00362_A32DFElemId, H00362_A56DFElemVer, H00362_A25DFElemDsc, H00362_n25DFElemDsc, H00362_A12DFDomDsc, H00362_A37DFElemType, H00362_A48DFElemName
					}
					, new Object[] {
					H00363_A8DFDomId, H00363_n8DFDomId, H00363_A113DFFormId, H00363_A114DFFormVer, H00363_A56DFElemVer, H00363_A32DFElemId, H00363_A25DFElemDsc, H00363_n25DFElemDsc, H00363_A12DFDomDsc, H00363_A37DFElemType, 
					H00363_A48DFElemName
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Static caches for the three config lookups. They are shared by every instance and filled
		/// on first access.
		/// </summary>
		private static string _GXflowDataStore= null ;
		private static string _GXflowDBSchema= null ;
		private static string _GXFlowDeclareRI = null;
		/// <summary>
		/// Selects the loading branch in S112. Scope 0 lists all rows of cursor 0, scope 1 drops
		/// rows already on the form, and any other value uses cursor 1.
		/// </summary>
		private short AV37scope ;
		private short wcpOAV37scope ;
		private short nRcdExists_4 ;
		private short nIsMod_4 ;
		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		private short nGotPars ;
		private short GxWebError ;
		private short initialized ;
		private short gxajaxcallmode ;
		private short wbEnd ;
		private short wbStart ;
		private short nDonePA ;
		private short gxcookieaux ;
		private short AV13error ;
		private short nGXWrapped ;
		private int AV16FormuId ;
		private int AV17FormuVer ;
		private int AV11ElementId ;
		private int AV12ElementVer ;
		private int wcpOAV16FormuId ;
		private int wcpOAV17FormuVer ;
		private int wcpOAV11ElementId ;
		private int wcpOAV12ElementVer ;
		/// <summary>
		/// Return values for the caller. They are set only by S122 from the first selected row and
		/// sent back in the form URL and hidden fields.
		/// </summary>
		private int AV14FilterElementId ;
		private int AV15FilterElementVer ;
		private int Grid_Width ;
		private int Grid_Height ;
		private int Grid_Pagesize ;
		private int AV40GXV1 ;
		private int A8DFDomId ;
		private int A32DFElemId ;
		private int A56DFElemVer ;
		private int A113DFFormId ;
		private int A114DFFormVer ;
		private int idxLst ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXKey ;
		private string Grid_Autoheight ;
		private string Grid_Forcefit ;
		private string Grid_Usetoolbar ;
		private string Grid_Filterstext ;
		private string Grid_Yestext ;
		private string Grid_Notext ;
		private string Grid_Beforetext ;
		private string Grid_Aftertext ;
		private string Grid_Ontext ;
		private string Grid_Selectionmodel ;
		private string Grid_Singleselect ;
		private string Grid_Grouping ;
		private string Grid_Hidegroupedfield ;
		private string Grid_Loadingmsg ;
		private string Grid_Paging ;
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
		private string Grid_Identifier ;
		private string Grid_Stateful ;
		private string Grid_Loadexceptionerror ;
		private string GX_FocusControl ;
		private string sPrefix ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string scmdbuf ;
		private string A25DFElemDsc ;
		private string A12DFDomDsc ;
		private string A37DFElemType ;
		private string A48DFElemName ;
		private string Grid_Internalname ;
		private string sStyleString ;
		private string tblTable1_Internalname ;
		private string Grid_Title ;
		private string tblTable3_Internalname ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string bttBtnok_Internalname ;
		private string bttBtnok_Jsonclick ;
		private string bttBtncancel_Internalname ;
		private string bttBtncancel_Jsonclick ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool gxdyncontrolsrefreshing ;
		private bool returnInSub ;
		private bool n8DFDomId ;
		private bool n25DFElemDsc ;
		private bool AV20InGroup ;
		private string AV35UsrSH ;
		private string AV34UsrCod ;
		private IGxSession AV32session ;
		private GXUserControl ucGrid ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-row buffers bound to cursor 0. After each read, element 0 holds the current row's
		/// columns.
		/// </summary>
		private int[] H00362_A8DFDomId ;
		private bool[] H00362_n8DFDomId ;
		private int[] H00362_A32DFElemId ;
		private int[] H00362_A56DFElemVer ;
		private string[] H00362_A25DFElemDsc ;
		private bool[] H00362_n25DFElemDsc ;
		private string[] H00362_A12DFDomDsc ;
		private string[] H00362_A37DFElemType ;
		private string[] H00362_A48DFElemName ;
		/// <summary>
		/// Single-row buffers bound to cursor 1, which also carries the form id and version
		/// columns.
		/// </summary>
		private int[] H00363_A8DFDomId ;
		private bool[] H00363_n8DFDomId ;
		private int[] H00363_A113DFFormId ;
		private int[] H00363_A114DFFormVer ;
		private int[] H00363_A56DFElemVer ;
		private int[] H00363_A32DFElemId ;
		private string[] H00363_A25DFElemDsc ;
		private bool[] H00363_n25DFElemDsc ;
		private string[] H00363_A12DFDomDsc ;
		private string[] H00363_A37DFElemType ;
		private string[] H00363_A48DFElemName ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private int aP5_FilterElementId ;
		private int aP6_FilterElementVer ;
		/// <summary>
		/// Rows the user selected in the grid. It is posted back as vSELECTEDROWS and read by S122.
		/// </summary>
		private GXBaseCollection<SdtWFDynFormElement_Item> AV31selectedRows ;
		private GXWebForm Form ;
		private SdtgxuiGridColumnModel AV5columnModel ;
		private SdtgxuiGridColumnModel GXt_SdtgxuiGridColumnModel1 ;
		/// <summary>
		/// Grid rows built by S112 and round-tripped as vDATA. Its Total counts the items added.
		/// </summary>
		private SdtWFDynFormElement AV6data ;
		private SdtWFDynFormElement_Item AV30selectedRow ;
		private SdtWFDynFormElement_Item AV7dataItem ;
		private SdtgxuiToolbar AV19gxuiToolbar ;
	}

}

/*
 * Renders a query-list grid as a web component. It works either as a full page, when sPrefix is
 * empty, or embedded in a host page under a control-name prefix. On refresh it loads the query
 * context, the current meta id and the logged user's preferences. On load it walks the recent
 * query names for the current GAM user and adds one grid row for each query the user may view.
 * Requests enter through webExecute, where INITWEB first routes ajax calls (dyncall, dyncomponent,
 * new-row, grid refresh); other requests fall through to PA0G2 and WS0G2. A host instead drives
 * componentprepare, componentstart or componentprocess, then componentdraw. State survives a round
 * trip because RenderHtmlCloseForm0G2 writes variables into prefixed hidden fields and STRUP0G0
 * reads the same names back on the next POST.
 */
using System ;
using System.Data ;
using GeneXus.Application ;
using GeneXus.Data ;
using GeneXus.Utils ;
using GeneXus.WebControls;
using GeneXus.Http;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs
{
	/// <summary>
	/// Implementing IRequiresSessionState makes ASP.NET give requests to this handler read and
	/// write access to session state.
	/// </summary>
	public class queriesgrid : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores into it,
		/// then keeps a handle to each named store. IsMain is set true so that cleanup closes the
		/// context's connections when the request ends.
		/// </summary>
		public queriesgrid( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context );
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
			// The theme is set here only for a page without a component prefix; embedded instances
			// take the host's theme.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("GXquery");
			}
		}

      /// <summary>
      /// Embedded constructor: it shares the caller's context and does not load data stores itself,
      /// so the context must already hold them. IsMain is false, so cleanup leaves the connections
      /// open for the owner to close.
      /// </summary>
      public queriesgrid(GeneXus.Application.IGxContext context)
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
      /// Direct entry point: it stores the grid type and the two column flags in the fields that
      /// E110G2 and S122 read, then runs the normal web pipeline.
      /// </summary>
      public void execute( string aP0_QueriesGridType ,
                           bool aP1_ShowUser ,
                           bool aP2_ShowDateModified )
      {
         this.AV38QueriesGridType = aP0_QueriesGridType;
         this.AV34ShowUser = aP1_ShowUser;
         this.AV33ShowDateModified = aP2_ShowDateModified;
         executePrivate();
      }

		private void executePrivate( )
		{
			// isStatic is cleared before webExecute so the request is processed as a live web
			// call.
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
		/// Routes the request by its first URL parameter, decrypted first. This only happens for a
		/// page without a prefix when no parameters were supplied by getresponse, which sets
		/// nGotPars to 1. Each ajax branch validates the call and sets GxWebError to 1 on failure,
		/// which stops webExecute from rendering anything further.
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
					gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
					// "dyncall" hands the next parameter to dyncall and ends processing here.
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
					{
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						dyncall( GetNextPar( )) ;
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
						// Setting nDynComponent to 1 also keeps componentprepare from calling
						// INITWEB again and stops webExecute from throwing for this instance.
						nDynComponent = 1;
						sCompPrefix = GetNextPar( );
						sSFPrefix = GetNextPar( );
						AV38QueriesGridType = GetNextPar( );
						AV34ShowUser = BooleanUtil.Val( GetNextPar( ));
						AV33ShowDateModified = BooleanUtil.Val( GetNextPar( ));
						setjustcreated();
						componentprepare(new Object[] {(String)sCompPrefix,(String)sSFPrefix,(String)AV38QueriesGridType,(bool)AV34ShowUser,(bool)AV33ShowDateModified});
						componentstart();
						// The component's output is bracketed by ajax_rspStartCmp and
						// ajax_rspEndCmp so the response is tied to this prefix.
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
						// "gxajaxEvt" only switches to event mode and takes the next parameter as
						// the event name; processing then continues through the normal pipeline.
						gxfirstwebparm = GetNextPar( );
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
					{
						// New-row request: the client sends the row count, the starting index and
						// its padded string, the prefix, the five menu-disabled flags and the two
						// column visibilities, in that order. These values are read before the
						// call is validated, and they only take effect if validation passes.
						nRC_Grid1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
						nGXsfl_5_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
						sGXsfl_5_idx = GetNextPar( );
						sPrefix = GetNextPar( );
						edtavQueryuser_Menudisabled = GetNextPar( );
						edtavQuerydatemodified_Menudisabled = GetNextPar( );
						edtavQuerydsc_Menudisabled = GetNextPar( );
						edtavQueryname_Menudisabled = GetNextPar( );
						edtavIcon_Menudisabled = GetNextPar( );
						edtavQuerydatemodified_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
						edtavQueryuser_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxnrGrid1_newrow( nRC_Grid1, nGXsfl_5_idx, sGXsfl_5_idx, sPrefix) ;
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid1") == 0 )
					{
						// Grid refresh request: pgmname, the error flag and the disabled JSON
						// column are reset first, the same formulas initialize applies. Then the
						// menu flags, visibilities, grid type, pgmname, meta id and prefix are
						// read in client order before gxgrGrid1_refresh runs.
						AV63Pgmname = "QueriesGrid";
						context.Gx_err = 0;
						edtavPropertiesjson_Enabled = 0;
						edtavQueryuser_Menudisabled = GetNextPar( );
						edtavQuerydatemodified_Menudisabled = GetNextPar( );
						edtavQuerydsc_Menudisabled = GetNextPar( );
						edtavQueryname_Menudisabled = GetNextPar( );
						edtavIcon_Menudisabled = GetNextPar( );
						edtavQuerydatemodified_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
						edtavQueryuser_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
						AV38QueriesGridType = GetNextPar( );
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV38QueriesGridType", AV38QueriesGridType);
						AV63Pgmname = GetNextPar( );
						AV51MetaId = GetNextPar( );
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV51MetaId", AV51MetaId);
						sPrefix = GetNextPar( );
						init_default_properties( ) ;
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxgrGrid1_refresh( AV38QueriesGridType, AV63Pgmname, AV51MetaId, sPrefix) ;
						return  ;
					}
					else
					{
						// Any other first parameter is treated as a normal page request. After
						// validation, gxfirstwebparm is restored to its value from before
						// decryption.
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
		/// Integrated security is on at the low level, and the permission name is empty.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get
			{
				return true ;
			}
		}

		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get
			{
				return GAMSecurityLevel.SecurityLow ;
			}
		}

		protected override string IntegratedSecurityPermissionName
		{
			get
			{
				return "" ;
			}
		}

		/// <summary>
		/// Request pipeline: initialize is called when initialized is 0, INITWEB routes ajax calls,
		/// and for non-ajax-call requests PA0G2 and WS0G2 run the start and event phases.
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
				PA0G2( ) ;
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
				{
					AV63Pgmname = "QueriesGrid";
					context.Gx_err = 0;
					edtavPropertiesjson_Enabled = 0;
					WS0G2( ) ;
					if ( ! isAjaxCallMode( ) )
					{
						// A plain page request that was not created as a dynamic component ends
						// here with a WebException.
						if ( nDynComponent == 0 )
						{
							throw new System.Net.WebException("WebComponent is not allowed to run");
						}
					}
				}
				// Ajax responses get either the JSON of queued commands or, when an event set
				// context.wjLoc, a redirect to that location followed by dispatch of the pending
				// ajax commands.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
					}
					if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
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

		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
		}

		/// <summary>
		/// Writes the page head and opens the form. The title, base URL and styles are written only
		/// for a page without a prefix. A smart device gets its own set of runtime scripts, while
		/// the grid UI, dispatcher and browser-window scripts are added in both cases.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.WriteHtmlText( "<title>") ;
				context.SendWebValue( context.GetMessage( "Queries Grid", "")) ;
				context.WriteHtmlTextNl( "</title>") ;
				if ( StringUtil.Len( sDynURL) > 0 )
				{
					context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
				}
				define_styles( ) ;
			}
			if ( ! context.isSmartDevice( ) )
			{
				context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxcfg.js", "?20149261924316");
			}
			else
			{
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
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
			context.AddJavascriptSource("BrowserWindow/BrowserWindowRender.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.CloseHtmlHeader();
				// Keyboard handlers go on the body only when the output is not wrapped;
				// getresponse sets nGXWrapped to 1.
				FormProcess = (nGXWrapped==0)?" onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"":"";
				context.WriteHtmlText( "<body") ;
				// The body starts fully transparent through its inline opacity style.
				context.WriteHtmlText( " class=\"Form\" " + " style=\"-moz-opacity:0;opacity:0;") ;
				context.WriteHtmlText( "\""+FormProcess+">") ;
				context.skipLines(1);
				if ( nGXWrapped != 1 )
				{
					// The form posts back to queriesgrid.aspx with the three parameters
					// URL-encoded and comma-separated. For example, grid type "Shared" produces an
					// action of queriesgrid.aspx?Shared,<ShowUser>,<ShowDateModified>.
					context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+formatLink("queriesgrid.aspx") +"?" + UrlEncode(StringUtil.RTrim(AV38QueriesGridType)) + "," + UrlEncode(StringUtil.BoolToStr(AV34ShowUser)) + "," + UrlEncode(StringUtil.BoolToStr(AV33ShowDateModified)) + "\">") ;
					GxWebStd.gx_hidden_field( context, "_EventName", "");
					GxWebStd.gx_hidden_field( context, "_EventGridId", "");
					GxWebStd.gx_hidden_field( context, "_EventRowId", "");
				}
			}
		}

		/// <summary>
		/// Writes every piece of state needed on the next POST as prefixed hidden fields.
		/// Structured values go through ajax_rsp_assign_sdt_attri on ajax requests and through
		/// ajax_rsp_assign_hidden_sdt otherwise. Each name written here is read back by STRUP0G0
		/// under the same prefixed name, so a variable added to one method must be added to the
		/// other.
		/// </summary>
		protected void RenderHtmlCloseForm0G2( )
		{
			// The number of rendered rows is saved so that STRUP0G0 can restore nRC_Grid1 on the
			// next POST.
			GxWebStd.gx_hidden_field( context, sPrefix+"nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid1), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGRIDMENU", AV9gridMenu);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGRIDMENU", AV9gridMenu);
			}
			// The wcpO fields carry the parameters of the last render. componentprepare compares
			// them with the new parameters to decide whether the component must be rebuilt as if
			// just created.
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV38QueriesGridType", StringUtil.RTrim( wcpOAV38QueriesGridType));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV34ShowUser", StringUtil.BoolToStr( wcpOAV34ShowUser));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV33ShowDateModified", StringUtil.BoolToStr( wcpOAV33ShowDateModified));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSTATUSMESSAGEEVENTINFO", AV58StatusMessageEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSTATUSMESSAGEEVENTINFO", AV58StatusMessageEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCES", AV36UserPreferences);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCES", AV36UserPreferences);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vMSG", StringUtil.RTrim( Gx_msg));
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXKBOBJECTDSC", StringUtil.RTrim( GxKBObjectDsc));
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXKBOBJECTNAME", StringUtil.RTrim( GxKBObjectName));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOPENQUERYEVENTINFO", AV20OpenQueryEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOPENQUERYEVENTINFO", AV20OpenQueryEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vISDOUBLECLICK", StringUtil.BoolToStr( AV47IsDoubleClick));
			GxWebStd.gx_hidden_field( context, sPrefix+"vITEMCLICKED1", StringUtil.RTrim( AV48ItemClicked1));
			GxWebStd.gx_hidden_field( context, sPrefix+"vITEMCLICKED2", StringUtil.RTrim( AV49ItemClicked2));
			// The click timestamps go out as whole numbers of up to 13 digits, with no decimals.
			GxWebStd.gx_hidden_field( context, sPrefix+"vMILLISECONDS1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV45Milliseconds1), 13, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vMILLISECONDS2", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV46Milliseconds2), 13, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV39ClientSide));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPROPERTIES", AV24Properties);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPROPERTIES", AV24Properties);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPROPERTIESEVENTINFO", AV25PropertiesEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPROPERTIESEVENTINFO", AV25PropertiesEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vMETAIDINTNAME", StringUtil.RTrim( AV53MetaIdIntName));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERCHANGEKBEVENTINFO", AV5AfterChangeKBEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERCHANGEKBEVENTINFO", AV5AfterChangeKBEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vREFRESHGRIDEVENTINFO", AV44RefreshGridEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vREFRESHGRIDEVENTINFO", AV44RefreshGridEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vQUERIESGRIDTYPE", StringUtil.RTrim( AV38QueriesGridType));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOLDUSERPREFERENCES", AV35OldUserPreferences);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOLDUSERPREFERENCES", AV35OldUserPreferences);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV37UserPreferencesChangedEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV37UserPreferencesChangedEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV63Pgmname));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Layout", StringUtil.RTrim( Gxui_panel1_Layout));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Title", StringUtil.RTrim( Gxui_panel1_Title));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Title", StringUtil.RTrim( Gxui_panel1_Title));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Cls", StringUtil.RTrim( Gxui_panel1_Cls));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Frame", StringUtil.RTrim( Gxui_panel1_Frame));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Border", StringUtil.BoolToStr( Gxui_panel1_Border));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Autowidth", StringUtil.RTrim( Gxui_panel1_Autowidth));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Autoheight", StringUtil.RTrim( subGrid1_Autoheight));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Defaultcolumnwidth", StringUtil.RTrim( subGrid1_Defaultcolumnwidth));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Dragdropgroup", StringUtil.RTrim( subGrid1_Dragdropgroup));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Enablecolumnhide", StringUtil.RTrim( subGrid1_Enablecolumnhide));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Enablecolumnmove", StringUtil.RTrim( subGrid1_Enablecolumnmove));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Remotesort", StringUtil.RTrim( subGrid1_Remotesort));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Firsttext", StringUtil.RTrim( subGrid1_Firsttext));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Lasttext", StringUtil.RTrim( subGrid1_Lasttext));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Nexttext", StringUtil.RTrim( subGrid1_Nexttext));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Previoustext", StringUtil.RTrim( subGrid1_Previoustext));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Refreshtext", StringUtil.RTrim( subGrid1_Refreshtext));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Title", StringUtil.RTrim( Gxui_panel1_Title));
			// The component's own script is included here only for an embedded instance answering
			// an ajax request. Page requests get it from include_jscripts.
			if ( ( StringUtil.Len( sPrefix) != 0 ) && context.isAjaxRequest( ) )
			{
				context.AddJavascriptSource("queriesgrid.js", "?20149261924463");
			}
			/* Send saved values. */
			GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
			define_styles( ) ;
			// Only a page without a prefix sends the encryption key, component list, server
			// commands and state, closes the form, and ends the document.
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
		/// Emits grid markup in two phases. While wbLoad is false it writes the heading, the
		/// message list and the panel containers, and either the HTML table header (wrapped) or the
		/// JSON column definitions (unwrapped). When wbEnd is 5 it closes the grid and writes the
		/// dispatcher, browser-window and meta id controls. sendrow_52 calls this before every row,
		/// and wbLoad turning true at the end keeps the first phase to one run.
		/// </summary>
		protected void WB0G0( )
		{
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
				// An embedded instance records which program renders its prefix in the _CMPPGM
				// hidden field and adds its own scripts.
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "queriesgrid.aspx");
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
					context.AddJavascriptSource("BrowserWindow/BrowserWindowRender.js", "");
					context.AddJavascriptSource("gxui/gxui-all.js", "");
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_MENU1Container"+"\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_PANEL1Container"+"\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_PANEL1ContainerBody\" style=\"display:none;\">") ;
				// In wrapped mode the grid is written directly as an HTML table. Otherwise its
				// columns are described as properties that the client-side grid builds from.
				Grid1Container.SetWrapped(nGXWrapped);
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<div id=\""+sPrefix+"Grid1ContainerDivS\" gxgridid=\"5\">") ;
					sStyleString = "";
					GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "Grid", 0, "", context.GetMessage( "Recent queries", ""), 1, 2, sStyleString, "", 0);
					/* Subfile titles */
					context.WriteHtmlText( "<tr") ;
					context.WriteHtmlTextNl( ">") ;
					// The title row class depends on the back-colour style. With subGrid1_Class
					// "Grid", style 0 gives "GridTitle", style 1 gives "GridUniformTitle" and
					// copies the all-rows colour, and any other style gives "GridTitle". With an
					// empty class, the class left by an earlier call is kept.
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
					// Header cells come in the same order as the row cells in sendrow_52: icon
					// (26px), hidden properties JSON, name (250px), description, date modified and
					// user (150px each).
					context.WriteHtmlText( "<th align=\""+""+"\" "+" width="+StringUtil.LTrim( StringUtil.Str( (decimal)(26), 4, 0))+"px"+" class=\""+subGrid1_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\" "+" nowrap=\"nowrap\" "+" class=\""+subGrid1_Linesclass+"\"  style=\"display:none;\" "+">") ;
					context.SendWebValue( context.GetMessage( "Properties JSON", "")) ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\" "+" width="+StringUtil.LTrim( StringUtil.Str( (decimal)(250), 4, 0))+"px"+" class=\""+subGrid1_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
					context.SendWebValue( edtavQueryname_Title) ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\" "+" width="+StringUtil.LTrim( StringUtil.Str( (decimal)(150), 4, 0))+"px"+" class=\""+subGrid1_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
					context.SendWebValue( edtavQuerydsc_Title) ;
					context.WriteHtmlTextNl( "</th>") ;
					// The date and user headers are hidden with display:none when their Visible
					// value is 0, which E110G2 sets from the ShowDateModified and ShowUser
					// parameters.
					context.WriteHtmlText( "<th align=\""+"left"+"\" "+" width="+StringUtil.LTrim( StringUtil.Str( (decimal)(150), 4, 0))+"px"+" class=\""+subGrid1_Linesclass+"\" "+" style=\""+((edtavQuerydatemodified_Visible==0) ? "display:none;" : "")+"\" "+">") ;
					context.SendWebValue( edtavQuerydatemodified_Title) ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\" "+" width="+StringUtil.LTrim( StringUtil.Str( (decimal)(150), 4, 0))+"px"+" class=\""+subGrid1_Linesclass+"\" "+" style=\""+((edtavQueryuser_Visible==0) ? "display:none;" : "")+"\" "+">") ;
					context.SendWebValue( edtavQueryuser_Title) ;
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
					Grid1Container.AddObjectProperty("Tooltiptext", StringUtil.RTrim( subGrid1_Tooltiptext));
					Grid1Container.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Sortable), 1, 0, ".", "")));
					Grid1Container.AddObjectProperty("CmpContext", sPrefix);
					Grid1Container.AddObjectProperty("InMasterPage", "false");
					// Column definitions follow the same order as the cells added in sendrow_52.
					// Reordering one side without the other misaligns values and headers.
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Value", context.convertURL( AV50Icon));
					Grid1Column.AddObjectProperty("Lock", 0);
					Grid1Column.AddObjectProperty("Resizable", -1);
					Grid1Column.AddObjectProperty("Sortable", 0);
					Grid1Column.AddObjectProperty("Hidden", 0);
					Grid1Column.AddObjectProperty("Hideable", -1);
					Grid1Column.AddObjectProperty("MenuDisabled", edtavIcon_Menudisabled);
					Grid1Column.AddObjectProperty("AutoExpand", 0);
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV26PropertiesJSON));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPropertiesjson_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Lock", 0);
					Grid1Column.AddObjectProperty("Resizable", -1);
					Grid1Column.AddObjectProperty("Sortable", 0);
					Grid1Column.AddObjectProperty("Hidden", 0);
					Grid1Column.AddObjectProperty("Hideable", -1);
					Grid1Column.AddObjectProperty("MenuDisabled", 0);
					Grid1Column.AddObjectProperty("AutoExpand", 0);
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV29QueryName));
					Grid1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavQueryname_Title));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavQueryname_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Lock", 0);
					Grid1Column.AddObjectProperty("Resizable", -1);
					Grid1Column.AddObjectProperty("Sortable", 0);
					Grid1Column.AddObjectProperty("Hidden", 0);
					Grid1Column.AddObjectProperty("Hideable", -1);
					Grid1Column.AddObjectProperty("MenuDisabled", edtavQueryname_Menudisabled);
					Grid1Column.AddObjectProperty("AutoExpand", 0);
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV28QueryDsc));
					Grid1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavQuerydsc_Title));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavQuerydsc_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Lock", 0);
					Grid1Column.AddObjectProperty("Resizable", -1);
					Grid1Column.AddObjectProperty("Sortable", 0);
					Grid1Column.AddObjectProperty("Hidden", 0);
					Grid1Column.AddObjectProperty("Hideable", -1);
					Grid1Column.AddObjectProperty("MenuDisabled", edtavQuerydsc_Menudisabled);
					// Only the description column auto-expands, so it takes up any spare width.
					Grid1Column.AddObjectProperty("AutoExpand", -1);
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV27QueryDateModified));
					Grid1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavQuerydatemodified_Title));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavQuerydatemodified_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavQuerydatemodified_Visible), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Lock", 0);
					Grid1Column.AddObjectProperty("Resizable", -1);
					Grid1Column.AddObjectProperty("Sortable", 0);
					Grid1Column.AddObjectProperty("Hidden", 0);
					Grid1Column.AddObjectProperty("Hideable", -1);
					Grid1Column.AddObjectProperty("MenuDisabled", edtavQuerydatemodified_Menudisabled);
					Grid1Column.AddObjectProperty("AutoExpand", 0);
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV30QueryUser));
					Grid1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavQueryuser_Title));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavQueryuser_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavQueryuser_Visible), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Lock", 0);
					Grid1Column.AddObjectProperty("Resizable", -1);
					Grid1Column.AddObjectProperty("Sortable", 0);
					Grid1Column.AddObjectProperty("Hidden", 0);
					Grid1Column.AddObjectProperty("Hideable", -1);
					Grid1Column.AddObjectProperty("MenuDisabled", edtavQueryuser_Menudisabled);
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
			// Closing phase, which RF0G2 triggers by setting wbEnd to 5 after the load event has
			// sent every row.
			if ( wbEnd == 5 )
			{
				wbEnd = 0;
				// sendrow_52 advances the index after each row, starting from 1, so the row count
				// is one less. For example, three rows leave the index at 4, and nRC_Grid1 becomes
				// 3.
				nRC_Grid1 = (short)(nGXsfl_5_idx-1);
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					sStyleString = "";
					context.WriteHtmlText( "<div id=\""+sPrefix+"Grid1ContainerDiv\" "+sStyleString+"></div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Grid1", Grid1Container);
					if ( ! isAjaxCallMode( ) )
					{
						// The full grid definition is embedded as a hidden field only on a
						// non-ajax render; row values go into Grid1ContainerDataV in both cases.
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
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"DISPATCHERContainer"+"\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"BROWSERWINDOWContainer"+"\"></div>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'"+sPrefix+"',false,'"+sGXsfl_5_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The meta id edit is written after the grid, using the visibility that E120G2 set
				// to 0, so it normally renders hidden while still posting its value.
				GxWebStd.gx_single_line_edit( context, edtavMetaid_Internalname, StringUtil.RTrim( AV51MetaId), StringUtil.RTrim( context.localUtil.Format( AV51MetaId, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(14);\"", "", "", "", "", "", edtavMetaid_Jsonclick, 0, ClassString, StyleString, "", edtavMetaid_Visible, 1, 0, "text", "", 36, "chr", 1, "row", 36, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_QueriesGrid.htm");
			}
			wbLoad = true;
		}

		/// <summary>
		/// Resets the render flags for a new pass. STRUP0G0 runs only once per instance, guarded by
		/// nDoneStart, and only for a page or for a component being drawn (nDraw 1).
		/// </summary>
		protected void START0G2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				Form.Meta.addItem("generator", "GeneXus C# 10_2_6-78801", 0) ;
				Form.Meta.addItem("description", context.GetMessage( "Queries Grid", ""), 0) ;
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					sXEvt = cgiGet( "_EventName");
				}
			}
			wbErr = false;
			if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 )  )
			{
				if ( ! ( nDoneStart != 0 ) )
				{
					STRUP0G0( ) ;
				}
			}
		}

		protected void WS0G2( )
		{
			START0G2( ) ;
			EVT0G2( ) ;
		}

		protected void EVT0G2( )
		{
			sXEvt = cgiGet( "_EventName");
			// Events are handled only on a POST to an instance that was not just created, and only
			// when the page has no prefix or the event name contains this component's prefix.
			if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && !GetJustCreated() && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					if ( context.wbHandled == 0 )
					{
						/* Read multi property web cmp hidden vars. */
						if ( StringUtil.Len( sPrefix) == 0 )
						{
							sEvt = cgiGet( "_EventName");
							EvtGridId = cgiGet( "_EventGridId");
							EvtRowId = cgiGet( "_EventRowId");
						}
						if ( StringUtil.Len( sEvt) > 0 )
						{
							// Event names start with a type letter. Grid events then end in a
							// four-digit row number, and simple events end with ".". For example,
							// "EGRID1.LOAD.0003" loses its "E", its last character "3" is not ".",
							// so the row "0003" is cut off, leaving "GRID1.LOAD.".
							sEvtType = StringUtil.Left( sEvt, 1);
							sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								sEvtType = StringUtil.Right( sEvt, 1);
								// Names ending in "." right after the type letter are form-level
								// events; only RFR and LSCR are handled in this branch.
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP0G0( ) ;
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
											STRUP0G0( ) ;
										}
										if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												GX_FocusControl = edtavPropertiesjson_Internalname;
												context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
											}
										}
										dynload_actions( ) ;
									}
								}
								else
								{
									// For row events the last four characters are the row number.
									// For example, "0003" becomes index 3, and the cell control
									// names are rebuilt with the suffix _0003 so the posted values
									// of that row are read.
									sEvtType = StringUtil.Right( sEvt, 4);
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
									// Only names starting with START, REFRESH, GRID1.LOAD, ENTER
									// or CANCEL are accepted; any other row event is still marked
									// handled below without running anything.
									if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "GRID1.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
									{
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP0G0( ) ;
										}
										nGXsfl_5_idx = (short)(NumberUtil.Val( sEvtType, "."));
										sGXsfl_5_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_5_idx), 4, 0)), 4, "0");
										edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_5_idx;
										edtavPropertiesjson_Internalname = sPrefix+"vPROPERTIESJSON_"+sGXsfl_5_idx;
										edtavQueryname_Internalname = sPrefix+"vQUERYNAME_"+sGXsfl_5_idx;
										edtavQuerydsc_Internalname = sPrefix+"vQUERYDSC_"+sGXsfl_5_idx;
										edtavQuerydatemodified_Internalname = sPrefix+"vQUERYDATEMODIFIED_"+sGXsfl_5_idx;
										edtavQueryuser_Internalname = sPrefix+"vQUERYUSER_"+sGXsfl_5_idx;
										AV50Icon = cgiGet( edtavIcon_Internalname);
										AV26PropertiesJSON = cgiGet( edtavPropertiesjson_Internalname);
										AV29QueryName = cgiGet( edtavQueryname_Internalname);
										AV28QueryDsc = cgiGet( edtavQuerydsc_Internalname);
										AV27QueryDateModified = cgiGet( edtavQuerydatemodified_Internalname);
										AV30QueryUser = cgiGet( edtavQueryuser_Internalname);
										sEvtType = StringUtil.Right( sEvt, 1);
										if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
										{
											sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
											// START, REFRESH and GRID1.LOAD map to E110G2, E120G2
											// and E130G2. Each first sets focus on the properties
											// JSON control of the row.
											if ( StringUtil.StrCmp(sEvt, "START") == 0 )
											{
												if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														GX_FocusControl = edtavPropertiesjson_Internalname;
														context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
														E110G2 ();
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
														GX_FocusControl = edtavPropertiesjson_Internalname;
														context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
														E120G2 ();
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
														GX_FocusControl = edtavPropertiesjson_Internalname;
														context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
														E130G2 ();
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
														Rfr0gs = false;
														dynload_actions( ) ;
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
														GX_FocusControl = edtavPropertiesjson_Internalname;
														context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
											{
												if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
												{
													STRUP0G0( ) ;
												}
												if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														GX_FocusControl = edtavPropertiesjson_Internalname;
														context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
													}
												}
											}
										}
									}
								}
							}
							// wbHandled is set even when no handler matched, so later stages treat
							// the event as consumed.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Ends a render. Unless a redirect is pending, it refreshes the grid, which runs the
		/// refresh and load events and emits the rows. It then writes the closing form state,
		/// provided the refresh itself did not redirect.
		/// </summary>
		protected void WE0G2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh();
				if ( ! GxWebStd.gx_redirect( context) )
				{
					RenderHtmlCloseForm0G2( ) ;
				}
			}
		}

		/// <summary>
		/// Runs once per instance, guarded by nDonePA. A page without a prefix creates the
		/// GX_SESSION_ID cookie when it is missing, holding the encryption key encrypted with the
		/// server key. Every instance then decrypts that cookie into GXKey.
		/// </summary>
		protected void PA0G2( )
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
						gxcookieaux = context.SetCookie("GX_SESSION_ID", GeneXus.Encryption.Crypto.Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", 0);
					}
				}
				GXKey = GeneXus.Encryption.Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
				// Initial focus goes to the meta id edit only on a full, non-ajax render.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavMetaid_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Sends rows for an ajax new-row request, from the given start index through nRC_Grid1,
		/// then writes the grid's JavaScript source as the response. The parameters hide the fields
		/// of the same name, so the loop counts on its own copy of the index while sendrow_52
		/// advances the field.
		/// </summary>
		protected void gxnrGrid1_newrow( short nRC_Grid1 ,
		                                short nGXsfl_5_idx ,
		                                string sGXsfl_5_idx ,
		                                string sPrefix )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_5_idx;
			edtavPropertiesjson_Internalname = sPrefix+"vPROPERTIESJSON_"+sGXsfl_5_idx;
			edtavQueryname_Internalname = sPrefix+"vQUERYNAME_"+sGXsfl_5_idx;
			edtavQuerydsc_Internalname = sPrefix+"vQUERYDSC_"+sGXsfl_5_idx;
			edtavQuerydatemodified_Internalname = sPrefix+"vQUERYDATEMODIFIED_"+sGXsfl_5_idx;
			edtavQueryuser_Internalname = sPrefix+"vQUERYUSER_"+sGXsfl_5_idx;
			while ( nGXsfl_5_idx <= nRC_Grid1 )
			{
				sendrow_52( ) ;
				// With subGrid1_Islastpage at 0 the index just increments. For example, a start of
				// 3 with nRC_Grid1 of 5 sends rows 3, 4 and 5 and then stops.
				nGXsfl_5_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_5_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_5_idx+1));
				sGXsfl_5_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_5_idx), 4, 0)), 4, "0");
				edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_5_idx;
				edtavPropertiesjson_Internalname = sPrefix+"vPROPERTIESJSON_"+sGXsfl_5_idx;
				edtavQueryname_Internalname = sPrefix+"vQUERYNAME_"+sGXsfl_5_idx;
				edtavQuerydsc_Internalname = sPrefix+"vQUERYDSC_"+sGXsfl_5_idx;
				edtavQuerydatemodified_Internalname = sPrefix+"vQUERYDATEMODIFIED_"+sGXsfl_5_idx;
				edtavQueryuser_Internalname = sPrefix+"vQUERYUSER_"+sGXsfl_5_idx;
			}
			context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
		}

		/// <summary>
		/// Handles an ajax grid refresh. It swaps in the component's local message list, rebuilds
		/// all rows through RF0G2, saves the messages under the prefix, restores the previous list,
		/// and answers with the JSON response.
		/// </summary>
		protected void gxgrGrid1_refresh( string AV38QueriesGridType ,
		                                  string AV63Pgmname ,
		                                  string AV51MetaId ,
		                                  string sPrefix )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RF0G2( ) ;
			SaveComponentMsgList( sPrefix);
			/* End function gxgrGrid1_refresh */
			context.GX_msglist = BackMsgLst;
			context.GX_webresponse.AddString(context.getJSONResponse( ));
		}

		protected void Refresh( )
		{
			RF0G2( ) ;
		}

		/// <summary>
		/// Rebuilds the grid from scratch. It resets the row index to 1, runs the refresh event
		/// E120G2 and, unless that event requested a redirect or user return, runs the load event
		/// E130G2 and closes the grid through WB0G0 with wbEnd set to 5.
		/// </summary>
		protected void RF0G2( )
		{
			Grid1Container.AddObjectProperty("GridName", "Grid1");
			Grid1Container.AddObjectProperty("CmpContext", sPrefix);
			Grid1Container.AddObjectProperty("InMasterPage", "false");
			// subGrid1_Recordsperpage returns -1, so the container receives -1 as its page size.
			Grid1Container.PageSize = subGrid1_Recordsperpage( );
			wbStart = 5;
			nGXsfl_5_idx = 1;
			sGXsfl_5_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_5_idx), 4, 0)), 4, "0");
			edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_5_idx;
			edtavPropertiesjson_Internalname = sPrefix+"vPROPERTIESJSON_"+sGXsfl_5_idx;
			edtavQueryname_Internalname = sPrefix+"vQUERYNAME_"+sGXsfl_5_idx;
			edtavQuerydsc_Internalname = sPrefix+"vQUERYDSC_"+sGXsfl_5_idx;
			edtavQuerydatemodified_Internalname = sPrefix+"vQUERYDATEMODIFIED_"+sGXsfl_5_idx;
			edtavQueryuser_Internalname = sPrefix+"vQUERYUSER_"+sGXsfl_5_idx;
			E120G2 ();
			if ( ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) ) )
			{
				edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_5_idx;
				edtavPropertiesjson_Internalname = sPrefix+"vPROPERTIESJSON_"+sGXsfl_5_idx;
				edtavQueryname_Internalname = sPrefix+"vQUERYNAME_"+sGXsfl_5_idx;
				edtavQuerydsc_Internalname = sPrefix+"vQUERYDSC_"+sGXsfl_5_idx;
				edtavQuerydatemodified_Internalname = sPrefix+"vQUERYDATEMODIFIED_"+sGXsfl_5_idx;
				edtavQueryuser_Internalname = sPrefix+"vQUERYUSER_"+sGXsfl_5_idx;
				E130G2 ();
				wbEnd = 5;
				WB0G0( ) ;
			}
		}

		/// <summary>
		/// Every paging metric here returns -1. Only the records-per-page value is used in the
		/// shown code: as the container page size and in the row-index wrap test.
		/// </summary>
		protected int subGrid1_Pagecount( )
		{
			return (int)(-1) ;
		}

		protected int subGrid1_Recordcount( )
		{
			return (int)(-1) ;
		}

		protected int subGrid1_Recordsperpage( )
		{
			return (int)(-1) ;
		}

		protected int subGrid1_Currentpage( )
		{
			return (int)(-1) ;
		}

		/// <summary>
		/// Start phase: runs the Start event E110G2 with context.wbGlbDoneStart held at 0 during
		/// the call, then marks start as done. On a POST to an instance that was not just created,
		/// it restores every variable that RenderHtmlCloseForm0G2 wrote, reading the same prefixed
		/// hidden-field names. Otherwise it only calls dynload_actions.
		/// </summary>
		protected void STRUP0G0( )
		{
			AV63Pgmname = "QueriesGrid";
			context.Gx_err = 0;
			edtavPropertiesjson_Enabled = 0;
			context.wbGlbDoneStart = 0;
			E110G2 ();
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			sXEvt = cgiGet( "_EventName");
			if ( ! ( GetJustCreated( ) || ( 0 != StringUtil.StrCmp(context.GetRequestMethod( ), "POST") ) ) )
			{
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGRIDMENU"), AV9gridMenu);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSTATUSMESSAGEEVENTINFO"), AV58StatusMessageEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCES"), AV36UserPreferences);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOPENQUERYEVENTINFO"), AV20OpenQueryEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPROPERTIES"), AV24Properties);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPROPERTIESEVENTINFO"), AV25PropertiesEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERCHANGEKBEVENTINFO"), AV5AfterChangeKBEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vREFRESHGRIDEVENTINFO"), AV44RefreshGridEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDUSERPREFERENCES"), AV35OldUserPreferences);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), AV37UserPreferencesChangedEventInfo);
				AV51MetaId = cgiGet( edtavMetaid_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV51MetaId", AV51MetaId);
				// Numbers are parsed with the language's decimal and thousands separators,
				// matching how they were written out.
				nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_Grid1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				wcpOAV38QueriesGridType = cgiGet( sPrefix+"wcpOAV38QueriesGridType");
				wcpOAV34ShowUser = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV34ShowUser"));
				wcpOAV33ShowDateModified = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV33ShowDateModified"));
				Gx_msg = cgiGet( sPrefix+"vMSG");
				GxKBObjectDsc = cgiGet( sPrefix+"vGXKBOBJECTDSC");
				GxKBObjectName = cgiGet( sPrefix+"vGXKBOBJECTNAME");
				AV47IsDoubleClick = StringUtil.StrToBool( cgiGet( sPrefix+"vISDOUBLECLICK"));
				AV48ItemClicked1 = cgiGet( sPrefix+"vITEMCLICKED1");
				AV49ItemClicked2 = cgiGet( sPrefix+"vITEMCLICKED2");
				AV45Milliseconds1 = (long)(context.localUtil.CToN( cgiGet( sPrefix+"vMILLISECONDS1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV46Milliseconds2 = (long)(context.localUtil.CToN( cgiGet( sPrefix+"vMILLISECONDS2"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV39ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
				AV53MetaIdIntName = cgiGet( sPrefix+"vMETAIDINTNAME");
				AV38QueriesGridType = cgiGet( sPrefix+"vQUERIESGRIDTYPE");
				Gxui_panel1_Layout = cgiGet( sPrefix+"GXUI_PANEL1_Layout");
				Gxui_panel1_Title = cgiGet( sPrefix+"GXUI_PANEL1_Title");
				Gxui_panel1_Title = cgiGet( sPrefix+"GXUI_PANEL1_Title");
				Gxui_panel1_Cls = cgiGet( sPrefix+"GXUI_PANEL1_Cls");
				Gxui_panel1_Frame = cgiGet( sPrefix+"GXUI_PANEL1_Frame");
				Gxui_panel1_Border = StringUtil.StrToBool( cgiGet( sPrefix+"GXUI_PANEL1_Border"));
				Gxui_panel1_Autowidth = cgiGet( sPrefix+"GXUI_PANEL1_Autowidth");
				subGrid1_Title = cgiGet( sPrefix+"GRID1_Title");
				subGrid1_Autoheight = cgiGet( sPrefix+"GRID1_Autoheight");
				subGrid1_Defaultcolumnwidth = cgiGet( sPrefix+"GRID1_Defaultcolumnwidth");
				subGrid1_Dragdropgroup = cgiGet( sPrefix+"GRID1_Dragdropgroup");
				subGrid1_Enablecolumnhide = cgiGet( sPrefix+"GRID1_Enablecolumnhide");
				subGrid1_Enablecolumnmove = cgiGet( sPrefix+"GRID1_Enablecolumnmove");
				subGrid1_Remotesort = cgiGet( sPrefix+"GRID1_Remotesort");
				subGrid1_Firsttext = cgiGet( sPrefix+"GRID1_Firsttext");
				subGrid1_Lasttext = cgiGet( sPrefix+"GRID1_Lasttext");
				subGrid1_Nexttext = cgiGet( sPrefix+"GRID1_Nexttext");
				subGrid1_Previoustext = cgiGet( sPrefix+"GRID1_Previoustext");
				subGrid1_Refreshtext = cgiGet( sPrefix+"GRID1_Refreshtext");
				Gxui_panel1_Title = cgiGet( sPrefix+"GXUI_PANEL1_Title");
				/* Read saved values. */
				nGXsfl_5_idx = (short)(context.localUtil.CToN( cgiGet( subGrid1_Internalname+"_ROW"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				sGXsfl_5_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_5_idx), 4, 0)), 4, "0");
				edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_5_idx;
				edtavPropertiesjson_Internalname = sPrefix+"vPROPERTIESJSON_"+sGXsfl_5_idx;
				edtavQueryname_Internalname = sPrefix+"vQUERYNAME_"+sGXsfl_5_idx;
				edtavQuerydsc_Internalname = sPrefix+"vQUERYDSC_"+sGXsfl_5_idx;
				edtavQuerydatemodified_Internalname = sPrefix+"vQUERYDATEMODIFIED_"+sGXsfl_5_idx;
				edtavQueryuser_Internalname = sPrefix+"vQUERYUSER_"+sGXsfl_5_idx;
				if ( nGXsfl_5_idx > 0 )
				{
					AV50Icon = cgiGet( edtavIcon_Internalname);
					AV26PropertiesJSON = cgiGet( edtavPropertiesjson_Internalname);
					AV29QueryName = cgiGet( edtavQueryname_Internalname);
					AV28QueryDsc = cgiGet( edtavQuerydsc_Internalname);
					AV27QueryDateModified = cgiGet( edtavQuerydatemodified_Internalname);
					AV30QueryUser = cgiGet( edtavQueryuser_Internalname);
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
			/* Execute user event: GXStart */
			E110G2 ();
		}

		/// <summary>
		/// Start event: logs the start and end through trace, and sets the user and date columns to
		/// visible (1) or hidden (0) from the ShowUser and ShowDateModified flags. For example,
		/// ShowUser false gives edtavQueryuser_Visible 0, which later adds display:none to that
		/// header and its cells. It then disables the column menus through S112.
		/// </summary>
		protected void E110G2( )
		{
			/* Start Routine */
			new trace(context ).execute(  AV63Pgmname,  "Start",  "Start") ;
			edtavQueryuser_Visible = (AV34ShowUser ? 1 : 0);
			edtavQuerydatemodified_Visible = (AV33ShowDateModified ? 1 : 0);
			S112 ();
			// returnInSub lets a subroutine stop the calling event; when it is set, the closing
			// trace is skipped.
			if (returnInSub) return;
			new trace(context ).execute(  AV63Pgmname,  "Start",  "End") ;
		}

		/// <summary>
		/// Sets every column's MenuDisabled to the string form of true, overriding the "0" defaults
		/// from initialize_properties.
		/// </summary>
		protected void S112( )
		{
			/* 'DISABLECONTROLS' Routine */
			edtavIcon_Menudisabled = StringUtil.BoolToStr( true);
			edtavQueryname_Menudisabled = StringUtil.BoolToStr( true);
			edtavQuerydsc_Menudisabled = StringUtil.BoolToStr( true);
			edtavQuerydatemodified_Menudisabled = StringUtil.BoolToStr( true);
			edtavQueryuser_Menudisabled = StringUtil.BoolToStr( true);
		}

		/// <summary>
		/// Refresh event: fetches the query context to take the current meta id, hides the meta id
		/// edit and records its control name in AV53MetaIdIntName, and loads the logged user's
		/// preferences. It then sets the panel title and column headers and makes the name,
		/// description, date and user cells read-only.
		/// </summary>
		protected void E120G2( )
		{
			/* Refresh Routine */
			new trace(context ).execute(  AV63Pgmname,  "Refresh",  "Start") ;
			// The out-parameter result passes through the temporary GXt_ variable and is then
			// copied into the real variable.
			GXt_SdtGXqueryContext1 = AV60GXqueryContext;
			new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
			AV60GXqueryContext = GXt_SdtGXqueryContext1;
			AV51MetaId = AV60GXqueryContext.gxTpr_Currentmetaid;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV51MetaId", AV51MetaId);
			edtavMetaid_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMetaid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavMetaid_Visible), 5, 0)));
			AV53MetaIdIntName = edtavMetaid_Internalname;
			new getloggeduserpreferences(context ).execute( out  AV36UserPreferences) ;
			S122 ();
			if (returnInSub) return;
			S132 ();
			if (returnInSub) return;
			edtavQueryname_Enabled = 0;
			edtavQuerydsc_Enabled = 0;
			edtavQuerydatemodified_Enabled = 0;
			edtavQueryuser_Enabled = 0;
			new trace(context ).execute(  AV63Pgmname,  "Refresh",  "End") ;
		}

		/// <summary>
		/// Only a grid type exactly equal to "Shared" gets the shared title; any other value,
		/// including empty, gets the recently-used title.
		/// </summary>
		protected void S122( )
		{
			/* 'REFRESHTITLE' Routine */
			if ( StringUtil.StrCmp(AV38QueriesGridType, "Shared") == 0 )
			{
				Gxui_panel1_Title = context.GetMessage( "Shared queries", "");
				context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_panel1_Internalname, "Title", Gxui_panel1_Title);
			}
			else
			{
				Gxui_panel1_Title = context.GetMessage( "Recently used queries", "");
				context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_panel1_Internalname, "Title", Gxui_panel1_Title);
			}
		}

		/// <summary>
		/// Localized header and pager texts. The user column title is replaced here with the
		/// GXQUERY_MSG_User message, which supersedes the "Owner" default set in
		/// initialize_properties.
		/// </summary>
		protected void S132( )
		{
			/* 'ADDHEADERS' Routine */
			edtavQueryname_Title = context.GetMessage( "Name", "");
			edtavQuerydsc_Title = context.GetMessage( "Description", "");
			edtavQuerydatemodified_Title = context.GetMessage( "Date modified", "");
			edtavQueryuser_Title = context.GetMessage( "GXQUERY_MSG_User", "");
			subGrid1_Firsttext = context.GetMessage( "First page", "");
			subGrid1_Previoustext = context.GetMessage( "Previous page", "");
			subGrid1_Nexttext = context.GetMessage( "Next page", "");
			subGrid1_Lasttext = context.GetMessage( "Last page", "");
			subGrid1_Refreshtext = context.GetMessage( "Refresh", "");
		}

		/// <summary>
		/// Asks the dispatcher user control to run its RefreshGrid method for Grid1 with an empty
		/// second argument.
		/// </summary>
		protected void S1661( )
		{
			/* 'REFRESHGRID' Routine */
			executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "RefreshGrid", "", new Object[] {(String)"Grid1",(String)""});
		}

		/// <summary>
		/// Load event: runs only when the context reports a KB as selected. It loads the design
		/// model for the meta id, the recent query names for the current GAM user's id, the root
		/// folder name and the translation type. It then sends one row per query that exists and
		/// that the user may View, as checked by isownerorhasnoownerorhaspermission.
		/// </summary>
		private void E130G2( )
		{
			/* Grid1_Load Routine */
			new trace(context ).execute(  AV63Pgmname,  "Load",  "Start") ;
			new getgxcontext(context ).execute( out  GxContext) ;
			if ( GxContext.gxTpr_Kbselected )
			{
				GXt_SdtGxKBModel2 = AV7DesignModel;
				new getdesignmodel(context ).execute(  AV51MetaId,  GxContext, out  GXt_SdtGxKBModel2) ;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV51MetaId", AV51MetaId);
				AV7DesignModel = GXt_SdtGxKBModel2;
				GXt_objcol_char3 = AV55KBObjectNames;
				new getrecentqueries(context ).execute(  new SdtGAMUser(context).getid(), out  GXt_objcol_char3) ;
				AV55KBObjectNames = GXt_objcol_char3;
				AV18KBRootFolderName = AV7DesignModel.getroot().gxTpr_Name;
				GXt_char4 = AV57TranslationType;
				new gettranslationtype(context ).execute(  AV51MetaId,  GxContext, out  GXt_char4) ;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV51MetaId", AV51MetaId);
				AV57TranslationType = GXt_char4;
				AV64GXV1 = 1;
				// The name collection is 1-based: with three names, AV64GXV1 takes the values 1, 2
				// and 3, and the loop ends when it reaches 4.
				while ( AV64GXV1 <= AV55KBObjectNames.Count )
				{
					AV56KBObjectName = AV55KBObjectNames.GetString(AV64GXV1);
					AV11GXKBObject = AV7DesignModel.getbytypename("926a06b9-3417-4ab4-9f8c-09c2f626bb1c", AV56KBObjectName);
					// Names whose object lookup comes back null, and objects without View
					// permission, are skipped silently, so the grid can have fewer rows than the
					// list has names.
					if ( ! AV11GXKBObject.gxTpr_Isnull )
					{
						if ( new isownerorhasnoownerorhaspermission(context).executeUdp(  AV51MetaId,  AV7DesignModel,  "926a06b9-3417-4ab4-9f8c-09c2f626bb1c",  AV56KBObjectName,  "View") )
						{
							// The icon is set both as an image path and as its URL form
							// (AV65Icon_GXI), which sendrow_52 falls back on when the path is
							// empty.
							AV50Icon = context.GetImagePath( "5aaa60ca-d148-495f-9668-1e1b91c48d37", "", context.GetTheme( ));
							AV65Icon_GXI = GXDbFile.PathToUrl( context.GetImagePath( "5aaa60ca-d148-495f-9668-1e1b91c48d37", "", context.GetTheme( )));
							AV29QueryName = AV11GXKBObject.gxTpr_Name;
							GXt_char4 = AV28QueryDsc;
							new getgxkbobjectdescription(context ).execute(  AV11GXKBObject,  AV57TranslationType, out  GXt_char4) ;
							AV28QueryDsc = GXt_char4;
							AV30QueryUser = AV11GXKBObject.gxTpr_User;
							AV6DateTimeFormatted = AV11GXKBObject.gxTpr_Modified;
							// The modification time is turned into text using the language's date
							// format; the 12-hour form is chosen when the time_fmt property equals
							// "12".
							AV27QueryDateModified = context.localUtil.TToC( AV6DateTimeFormatted, 10, 8, (short)((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (short)(GeneXus.Utils.DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty( "date_fmt"))), "/", ":", " ");
							GXt_boolean5 = AV54HasModifyPermission;
							// Modify permission is checked separately from View and passed to
							// getquerypropertydescriptors, so the row's property descriptors
							// reflect whether the user may edit the query.
							new isownerorhasnoownerorhaspermission(context).execute(  AV51MetaId,  AV7DesignModel,  "926a06b9-3417-4ab4-9f8c-09c2f626bb1c",  AV56KBObjectName,  "Modify", out  GXt_boolean5) ;
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV51MetaId", AV51MetaId);
							AV54HasModifyPermission = GXt_boolean5;
							new getquerypropertydescriptors(context ).execute(  AV51MetaId,  AV11GXKBObject,  AV18KBRootFolderName,  AV54HasModifyPermission,  AV57TranslationType, out  AV24Properties) ;
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV51MetaId", AV51MetaId);
							// The descriptors are serialized into the hidden JSON cell of the row,
							// and the full collection also stays in AV24Properties for the hidden
							// state field.
							AV26PropertiesJSON = AV24Properties.ToJSonString(false);
							// A wbStart value of -1 is left as is; any other value is set to 5
							// before the row is sent.
							if ( wbStart != -1 )
							{
								wbStart = 5;
							}
							sendrow_52( ) ;
						}
					}
					AV64GXV1 = (int)(AV64GXV1+1);
				}
			}
			new trace(context ).execute(  AV63Pgmname,  "Load",  "End") ;
		}

		/// <summary>
		/// Detects a double click by comparing the two latest clicks: they must be on the same item
		/// and less than 500 ms apart. For example, clicks at 1000 and 1300 on one item give 300,
		/// so it is a double click; clicks at 1000 and 1600 give 600, so it is not. The second
		/// click then becomes the first, ready for the next comparison.
		/// </summary>
		protected void S142( )
		{
			/* 'ISDOUBLECLICK' Routine */
			if ( ( AV46Milliseconds2 - AV45Milliseconds1 < 500 ) && ( StringUtil.StrCmp(AV49ItemClicked2, AV48ItemClicked1) == 0 ) )
			{
				AV47IsDoubleClick = true;
			}
			else
			{
				AV47IsDoubleClick = false;
			}
			AV45Milliseconds1 = AV46Milliseconds2;
			AV48ItemClicked1 = AV49ItemClicked2;
		}

		/// <summary>
		/// Builds the open-query event from GxKBObjectName and GxKBObjectDsc with Verifyparameters
		/// true, and posts it through the dispatcher's CallTracker method. It then posts a status
		/// message with the form disable/enable flag set.
		/// </summary>
		protected void S152( )
		{
			/* 'OPENQUERY' Routine */
			AV20OpenQueryEventInfo = new SdtOpenQueryEventInfo(context);
			AV20OpenQueryEventInfo.gxTpr_Queryname = GxKBObjectName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV20OpenQueryEventInfo", AV20OpenQueryEventInfo);
			AV20OpenQueryEventInfo.gxTpr_Querydsc = GxKBObjectDsc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV20OpenQueryEventInfo", AV20OpenQueryEventInfo);
			AV20OpenQueryEventInfo.gxTpr_Verifyparameters = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV20OpenQueryEventInfo", AV20OpenQueryEventInfo);
			executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(String)"OpenQueryEventInfo",(SdtOpenQueryEventInfo)AV20OpenQueryEventInfo,(bool)true});
			Gx_msg = context.GetMessage( "GXQUERY_MSG_Opening", "")+"...";
			// The "{1}" placeholder in the opening message is replaced with the query name when
			// the user prefers objects by name, and with its description otherwise.
			if ( AV36UserPreferences.gxTpr_Showobjectsbyname )
			{
				Gx_msg = StringUtil.StringReplace( Gx_msg, "{1}", GxKBObjectName);
			}
			else
			{
				Gx_msg = StringUtil.StringReplace( Gx_msg, "{1}", GxKBObjectDsc);
			}
			AV58StatusMessageEventInfo.gxTpr_Message = Gx_msg;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV58StatusMessageEventInfo", AV58StatusMessageEventInfo);
			AV58StatusMessageEventInfo.gxTpr_Enableanddisableform = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV58StatusMessageEventInfo", AV58StatusMessageEventInfo);
			executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(String)"StatusMessageEventInfo",(SdtStatusMessageEventInfo)AV58StatusMessageEventInfo,(bool)false});
		}

		/// <summary>
		/// Positional parameters: 0 is the grid type, 1 is ShowUser and 2 is ShowDateModified. Each
		/// is also pushed to the ajax response.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
         createObjects();
         initialize();
         AV38QueriesGridType = (string)getParm(obj,0);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV38QueriesGridType", AV38QueriesGridType);
         AV34ShowUser = (bool)getParm(obj,1);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV34ShowUser", StringUtil.BoolToStr( AV34ShowUser));
         AV33ShowDateModified = (bool)getParm(obj,2);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV33ShowDateModified", StringUtil.BoolToStr( AV33ShowDateModified));
		}

		/// <summary>
		/// Renders the component in wrapped mode and returns an empty string, because all output
		/// goes straight to the context. Setting nGXWrapped to 1 makes the grid render as an HTML
		/// table and leaves out the page form tags and the script includes.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("GXquery");
			}
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA0G2( ) ;
			WS0G2( ) ;
			WE0G2( ) ;
			cleanup();
			context.SetWrapped(false);
			SaveComponentMsgList( sPrefix);
			context.GX_msglist = BackMsgLst;
			return "";
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Records, for each of the three parameters, the name of the host control it is bound to;
		/// nothing is recorded once the URL has been created.
		/// </summary>
		public override void componentbind( Object[] obj )
		{
			if ( IsUrlCreated( ) )
			{
				return  ;
			}
			sCtrlAV38QueriesGridType = (string)getParm(obj,0);
			sCtrlAV34ShowUser = (string)getParm(obj,1);
			sCtrlAV33ShowDateModified = (string)getParm(obj,2);
		}

		/// <summary>
		/// The effective prefix is the component prefix followed by the subfile prefix. For
		/// example, "W1" and "R2" give "W1R2", so the message field becomes "W1R2vMSG".
		/// </summary>
		public override void componentrestorestate( string sPPrefix ,
		                                            string sPSFPrefix )
		{
			sPrefix = sPPrefix + sPSFPrefix;
			PA0G2( ) ;
			WCParametersGet( ) ;
		}

		/// <summary>
		/// Prepares an embedded instance. The object array is ordered: component prefix, subfile
		/// prefix, grid type, ShowUser, ShowDateModified. On a POST before the global start, the
		/// parameters come from hidden fields; otherwise they come from the array.
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (string)getParm(obj,0);
			sSFPrefix = (string)getParm(obj,1);
			sPrefix = sCompPrefix + sSFPrefix;
			AddComponentObject(sPrefix, "queriesgrid");
			if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
			{
				INITWEB( ) ;
			}
			else
			{
				init_default_properties( ) ;
			}
			PA0G2( ) ;
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
			{
				WCParametersGet( ) ;
			}
			else
			{
				AV38QueriesGridType = (string)getParm(obj,2);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV38QueriesGridType", AV38QueriesGridType);
				AV34ShowUser = (bool)getParm(obj,3);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV34ShowUser", StringUtil.BoolToStr( AV34ShowUser));
				AV33ShowDateModified = (bool)getParm(obj,4);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV33ShowDateModified", StringUtil.BoolToStr( AV33ShowDateModified));
			}
			wcpOAV38QueriesGridType = cgiGet( sPrefix+"wcpOAV38QueriesGridType");
			wcpOAV34ShowUser = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV34ShowUser"));
			wcpOAV33ShowDateModified = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV33ShowDateModified"));
			// If any parameter differs from what the last render posted in the wcpO fields, the
			// instance is marked just created, so STRUP0G0 and EVT0G2 ignore the old posted state
			// and events.
			if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(AV38QueriesGridType, wcpOAV38QueriesGridType) != 0 ) || ( AV34ShowUser != wcpOAV34ShowUser ) || ( AV33ShowDateModified != wcpOAV33ShowDateModified ) ) )
			{
				setjustcreated();
			}
			// The current parameters become the baseline that RenderHtmlCloseForm0G2 writes out
			// for the next comparison.
			wcpOAV38QueriesGridType = AV38QueriesGridType;
			wcpOAV34ShowUser = AV34ShowUser;
			wcpOAV33ShowDateModified = AV33ShowDateModified;
		}

		/// <summary>
		/// Reads each parameter from the posted form. When its _CTRL field names a bound host
		/// control, the value is read from that control; otherwise it comes from the _PARM field
		/// that WCParametersSet wrote.
		/// </summary>
		protected void WCParametersGet( )
		{
			/* Read control variables. */
			sCtrlAV38QueriesGridType = cgiGet( sPrefix+"AV38QueriesGridType_CTRL");
			if ( StringUtil.Len( sCtrlAV38QueriesGridType) > 0 )
			{
				AV38QueriesGridType = cgiGet( sCtrlAV38QueriesGridType);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV38QueriesGridType", AV38QueriesGridType);
			}
			else
			{
				AV38QueriesGridType = cgiGet( sPrefix+"AV38QueriesGridType_PARM");
			}
			sCtrlAV34ShowUser = cgiGet( sPrefix+"AV34ShowUser_CTRL");
			if ( StringUtil.Len( sCtrlAV34ShowUser) > 0 )
			{
				AV34ShowUser = StringUtil.StrToBool( cgiGet( sCtrlAV34ShowUser));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV34ShowUser", StringUtil.BoolToStr( AV34ShowUser));
			}
			else
			{
				AV34ShowUser = StringUtil.StrToBool( cgiGet( sPrefix+"AV34ShowUser_PARM"));
			}
			sCtrlAV33ShowDateModified = cgiGet( sPrefix+"AV33ShowDateModified_CTRL");
			if ( StringUtil.Len( sCtrlAV33ShowDateModified) > 0 )
			{
				AV33ShowDateModified = StringUtil.StrToBool( cgiGet( sCtrlAV33ShowDateModified));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV33ShowDateModified", StringUtil.BoolToStr( AV33ShowDateModified));
			}
			else
			{
				AV33ShowDateModified = StringUtil.StrToBool( cgiGet( sPrefix+"AV33ShowDateModified_PARM"));
			}
		}

		/// <summary>
		/// Handles a posted event for an embedded instance. It sets the prefix, initializes, reads
		/// the parameters and runs the start and event phases with nDraw at 0, keeping its messages
		/// in the local list.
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
			PA0G2( ) ;
			sEvt = sCompEvt;
			WCParametersGet( ) ;
			WS0G2( ) ;
			SaveComponentMsgList( sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Starts the component only if the start phase has not run yet.
		/// </summary>
		public override void componentstart( )
		{
			if ( ( nDoneStart == 0 ) )
			{
				WCStart( ) ;
			}
		}

		/// <summary>
		/// nDraw is set to 1 so START0G2 runs STRUP0G0 for this prefixed instance; messages are
		/// collected in the local list and saved under the prefix.
		/// </summary>
		protected void WCStart( )
		{
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WS0G2( ) ;
			SaveComponentMsgList( sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Writes each parameter value to its _PARM field. The _CTRL field is written only when
		/// componentbind recorded a bound control name; WCParametersGet reads both back.
		/// </summary>
		protected void WCParametersSet( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"AV38QueriesGridType_PARM", StringUtil.RTrim( AV38QueriesGridType));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV38QueriesGridType)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV38QueriesGridType_CTRL", StringUtil.RTrim( sCtrlAV38QueriesGridType));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV34ShowUser_PARM", StringUtil.BoolToStr( AV34ShowUser));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV34ShowUser)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV34ShowUser_CTRL", StringUtil.RTrim( sCtrlAV34ShowUser));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV33ShowDateModified_PARM", StringUtil.BoolToStr( AV33ShowDateModified));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV33ShowDateModified)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV33ShowDateModified_CTRL", StringUtil.RTrim( sCtrlAV33ShowDateModified));
			}
		}

		/// <summary>
		/// Draws an embedded instance. It starts it if needed, writes the parameter fields, then
		/// finishes the render and cleans up, with messages redirected to the local list
		/// throughout.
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
			WE0G2( ) ;
			cleanup();
			/* End function componentdraw */
			SaveComponentMsgList( sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Returns the posted value of a grid variable by name. A leading "&amp;" is dropped and
		/// the rest is upper-cased. For example, "&amp;QueryName" under prefix "W1" reads
		/// "W1vQUERYNAME".
		/// </summary>
		public override string getstring( string sGXControl )
		{
			string sCtrlName;
			if ( ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 ) )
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
		/// Registers the grid UI style sheets and the theme's own .css file. It then adds every
		/// script listed in Form.Jscriptsrc, walking the 1-based list until idxLst passes its
		/// count.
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
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2014926192494");
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Scripts are added only when the output is not wrapped; a wrapped render leaves them to
		/// the host.
		/// </summary>
		protected void include_jscripts( )
		{
			if ( nGXWrapped != 1 )
			{
				context.AddJavascriptSource("queriesgrid.js", "?2014926192497");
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
				context.AddJavascriptSource("BrowserWindow/BrowserWindowRender.js", "");
				context.AddJavascriptSource("gxui/gxui-all.js", "");
			}
		}

		/// <summary>
		/// Appends one grid row from the current row variables. It calls WB0G0 first, so the header
		/// is emitted before the first row, and it advances the row index and control names at the
		/// end so the next call targets the following row.
		/// </summary>
		protected void sendrow_52( )
		{
			WB0G0( ) ;
			Grid1Row = GXWebRow.GetNew(context,Grid1Container);
			// The row class follows the back-colour style. With class "Grid": style 0 or 2 gives
			// "GridOdd", style 1 gives "GridUniform" with the all-rows colour, and style 3
			// alternates by index, so index 2 gives "GridEven" and index 3 gives "GridOdd". The
			// default style is 0.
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
				subGrid1_Backcolor = 0;
			}
			else if ( subGrid1_Backcolorstyle == 3 )
			{
				subGrid1_Backstyle = 1;
				if ( ( nGXsfl_5_idx % 2 ) == 0 )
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
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr ") ;
				context.WriteHtmlText( " class=\""+subGrid1_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_5_idx+"\">") ;
			}
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\""+"middle"+"\"" + " align=\""+""+"\" "+" style=\""+""+"\">") ;
			}
			ClassString = "Image";
			StyleString = "";
			// The icon counts as a blob unless the path is empty while the URL form is set. The
			// cell shows the URL form when the path is empty, and otherwise the path converted to
			// a relative URL.
			AV50Icon_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV50Icon)) && String.IsNullOrEmpty(StringUtil.RTrim( AV65Icon_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV50Icon)));
			Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavIcon_Internalname,((String.IsNullOrEmpty(StringUtil.RTrim( AV50Icon))) ? AV65Icon_GXI : context.PathToRelativeUrl( AV50Icon)),"","","",context.GetTheme( ),Convert.ToInt16(-1),Convert.ToInt16(0),"","",Convert.ToInt16(0),Convert.ToInt16(1),Convert.ToInt16(26),"px",Convert.ToInt16(0),"px",Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(0),"","",StyleString,ClassString,"","","","''","",Convert.ToInt16(1),AV50Icon_IsBlob,Convert.ToBoolean(0)});
			Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
			Grid1Column.AddObjectProperty("MenuDisabled", edtavIcon_Menudisabled);
			Grid1Row.AddRenderProperties(Grid1Column);
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\""+"middle"+"\"" + " align=\""+"left"+"\" "+" style=\""+"display:none;"+"\">") ;
			}
			// Focus, change and blur handlers are added only when the cell is both enabled and
			// visible. The JSON cell always has Visible 0, so it never gets them.
			TempTags = " "+((edtavPropertiesjson_Enabled!=0&&edtavPropertiesjson_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 7,'"+sPrefix+"',false,'"+sGXsfl_5_idx+"',5)\"" : " ");
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavPropertiesjson_Internalname,StringUtil.RTrim( AV26PropertiesJSON),(String)"",TempTags+((edtavPropertiesjson_Enabled!=0&&edtavPropertiesjson_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavPropertiesjson_Enabled!=0&&edtavPropertiesjson_Visible!=0) ? " onblur=\";gx.evt.onblur(7);\"" : " "),(String)"",(String)"",(String)"",(String)"",(String)"",edtavPropertiesjson_Jsonclick,(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)0,(int)edtavPropertiesjson_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)5,(short)1,(short)1,(short)-1,(bool)true,(String)"",(String)"left"});
			Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
			Grid1Row.AddRenderProperties(Grid1Column);
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\""+"middle"+"\"" + " align=\""+"left"+"\" "+" style=\""+""+"\">") ;
			}
			TempTags = " "+((edtavQueryname_Enabled!=0&&edtavQueryname_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 8,'"+sPrefix+"',false,'"+sGXsfl_5_idx+"',5)\"" : " ");
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// The name, description, date and user cells each pass their own client event
			// (e140g2_client to e170g2_client) in the same argument slot. These cells were
			// disabled by E120G2, so the focus and change handlers are left off.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavQueryname_Internalname,StringUtil.RTrim( AV29QueryName),(String)"",TempTags+((edtavQueryname_Enabled!=0&&edtavQueryname_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavQueryname_Enabled!=0&&edtavQueryname_Visible!=0) ? " onblur=\";gx.evt.onblur(8);\"" : " "),"'"+sPrefix+"'"+",false,"+"'"+"e140g2_client"+"'",(String)"",(String)"",(String)"",(String)"",edtavQueryname_Jsonclick,(short)7,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,(int)edtavQueryname_Enabled,(short)1,(String)"text",(String)"",(short)250,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left"});
			Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
			Grid1Column.AddObjectProperty("MenuDisabled", edtavQueryname_Menudisabled);
			Grid1Row.AddRenderProperties(Grid1Column);
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\""+"middle"+"\"" + " align=\""+"left"+"\" "+" style=\""+""+"\">") ;
			}
			TempTags = " "+((edtavQuerydsc_Enabled!=0&&edtavQuerydsc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 9,'"+sPrefix+"',false,'"+sGXsfl_5_idx+"',5)\"" : " ");
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavQuerydsc_Internalname,StringUtil.RTrim( AV28QueryDsc),(String)"",TempTags+((edtavQuerydsc_Enabled!=0&&edtavQuerydsc_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavQuerydsc_Enabled!=0&&edtavQuerydsc_Visible!=0) ? " onblur=\";gx.evt.onblur(9);\"" : " "),"'"+sPrefix+"'"+",false,"+"'"+"e150g2_client"+"'",(String)"",(String)"",(String)"",(String)"",edtavQuerydsc_Jsonclick,(short)7,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,(int)edtavQuerydsc_Enabled,(short)1,(String)"text",(String)"",(short)150,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left"});
			Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
			Grid1Column.AddObjectProperty("MenuDisabled", edtavQuerydsc_Menudisabled);
			Grid1Row.AddRenderProperties(Grid1Column);
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\""+"middle"+"\"" + " align=\""+"left"+"\" "+" style=\""+(edtavQuerydatemodified_Visible==0 ? "display:none;" : "")+"\">") ;
			}
			TempTags = " "+((edtavQuerydatemodified_Enabled!=0&&edtavQuerydatemodified_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 10,'"+sPrefix+"',false,'"+sGXsfl_5_idx+"',5)\"" : " ");
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// Unlike the name and description cells, which pass -1, the date and user cells pass
			// their Visible values, so hidden columns stay hidden in every row.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavQuerydatemodified_Internalname,StringUtil.RTrim( AV27QueryDateModified),(String)"",TempTags+((edtavQuerydatemodified_Enabled!=0&&edtavQuerydatemodified_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavQuerydatemodified_Enabled!=0&&edtavQuerydatemodified_Visible!=0) ? " onblur=\";gx.evt.onblur(10);\"" : " "),"'"+sPrefix+"'"+",false,"+"'"+"e160g2_client"+"'",(String)"",(String)"",(String)"",(String)"",edtavQuerydatemodified_Jsonclick,(short)7,(String)ClassString,(String)StyleString,(String)ROClassString,(int)edtavQuerydatemodified_Visible,(int)edtavQuerydatemodified_Enabled,(short)1,(String)"text",(String)"",(short)150,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left"});
			Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
			Grid1Column.AddObjectProperty("MenuDisabled", edtavQuerydatemodified_Menudisabled);
			Grid1Row.AddRenderProperties(Grid1Column);
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\""+"middle"+"\"" + " align=\""+"left"+"\" "+" style=\""+(edtavQueryuser_Visible==0 ? "display:none;" : "")+"\">") ;
			}
			TempTags = " "+((edtavQueryuser_Enabled!=0&&edtavQueryuser_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 11,'"+sPrefix+"',false,'"+sGXsfl_5_idx+"',5)\"" : " ");
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavQueryuser_Internalname,StringUtil.RTrim( AV30QueryUser),(String)"",TempTags+((edtavQueryuser_Enabled!=0&&edtavQueryuser_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavQueryuser_Enabled!=0&&edtavQueryuser_Visible!=0) ? " onblur=\";gx.evt.onblur(11);\"" : " "),"'"+sPrefix+"'"+",false,"+"'"+"e170g2_client"+"'",(String)"",(String)"",(String)"",(String)"",edtavQueryuser_Jsonclick,(short)7,(String)ClassString,(String)StyleString,(String)ROClassString,(int)edtavQueryuser_Visible,(int)edtavQueryuser_Enabled,(short)1,(String)"text",(String)"",(short)150,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left"});
			Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
			Grid1Column.AddObjectProperty("MenuDisabled", edtavQueryuser_Menudisabled);
			Grid1Row.AddRenderProperties(Grid1Column);
			// The row is added to the container before the index moves on, so the row keeps the
			// suffix it was built with.
			Grid1Container.AddRow(Grid1Row);
			nGXsfl_5_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_5_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_5_idx+1));
			sGXsfl_5_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_5_idx), 4, 0)), 4, "0");
			edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_5_idx;
			edtavPropertiesjson_Internalname = sPrefix+"vPROPERTIESJSON_"+sGXsfl_5_idx;
			edtavQueryname_Internalname = sPrefix+"vQUERYNAME_"+sGXsfl_5_idx;
			edtavQuerydsc_Internalname = sPrefix+"vQUERYDSC_"+sGXsfl_5_idx;
			edtavQuerydatemodified_Internalname = sPrefix+"vQUERYDATEMODIFIED_"+sGXsfl_5_idx;
			edtavQueryuser_Internalname = sPrefix+"vQUERYUSER_"+sGXsfl_5_idx;
		}

		/// <summary>
		/// Derives the fixed control names from sPrefix, so it must run after the prefix is known;
		/// componentprepare calls it, or INITWEB, for that reason.
		/// </summary>
		protected void init_default_properties( )
		{
			Gxui_menu1_Internalname = sPrefix+"GXUI_MENU1";
			Gxui_panel1_Internalname = sPrefix+"GXUI_PANEL1";
			Dispatcher_Internalname = sPrefix+"DISPATCHER";
			Browserwindow_Internalname = sPrefix+"BROWSERWINDOW";
			edtavMetaid_Internalname = sPrefix+"vMETAID";
			Form.Internalname = sPrefix+"FORM";
			subGrid1_Internalname = sPrefix+"GRID1";
		}

		/// <summary>
		/// Restores all display defaults: titles, pager texts, panel settings and enabled and menu
		/// flags. E110G2, E120G2 and the hidden-field restore in STRUP0G0 then override parts of
		/// these per request.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties( ) ;
			edtavQueryuser_Jsonclick = "";
			edtavQuerydatemodified_Jsonclick = "";
			edtavQuerydsc_Jsonclick = "";
			edtavQuerydsc_Visible = -1;
			edtavQueryname_Jsonclick = "";
			edtavQueryname_Visible = -1;
			edtavPropertiesjson_Jsonclick = "";
			edtavPropertiesjson_Visible = 0;
			edtavMetaid_Jsonclick = "";
			edtavMetaid_Visible = 1;
			subGrid1_Allowcollapsing = 0;
			subGrid1_Hoveringcolor = unchecked( (int)(0x00C0C0));
			subGrid1_Allowhovering = -1;
			subGrid1_Selectioncolor = unchecked( (int)(0x80FFFF));
			subGrid1_Allowselection = 1;
			edtavQueryuser_Menudisabled = StringUtil.Str( (decimal)(0), 1, 0);
			edtavQueryuser_Enabled = 1;
			edtavQuerydatemodified_Menudisabled = StringUtil.Str( (decimal)(0), 1, 0);
			edtavQuerydatemodified_Enabled = 1;
			edtavQuerydsc_Menudisabled = StringUtil.Str( (decimal)(0), 1, 0);
			edtavQuerydsc_Enabled = 1;
			edtavQueryname_Menudisabled = StringUtil.Str( (decimal)(0), 1, 0);
			edtavQueryname_Enabled = 1;
			edtavPropertiesjson_Enabled = 1;
			edtavIcon_Menudisabled = StringUtil.Str( (decimal)(0), 1, 0);
			subGrid1_Sortable = 0;
			subGrid1_Tooltiptext = "";
			edtavQueryuser_Title = context.GetMessage( "Owner", "");
			edtavQueryuser_Visible = -1;
			edtavQuerydatemodified_Title = context.GetMessage( "Date modified", "");
			edtavQuerydatemodified_Visible = -1;
			edtavQuerydsc_Title = context.GetMessage( "Description", "");
			edtavQueryname_Title = context.GetMessage( "Name", "");
			subGrid1_Class = "Grid";
			subGrid1_Backcolorstyle = 0;
			subGrid1_Refreshtext = "Refresh";
			subGrid1_Previoustext = "Previous Page";
			subGrid1_Nexttext = "Next Page";
			subGrid1_Lasttext = "Last Page";
			subGrid1_Firsttext = "First Page";
			subGrid1_Remotesort = StringUtil.Str( (decimal)(0), 1, 0);
			subGrid1_Enablecolumnmove = StringUtil.Str( (decimal)(0), 1, 0);
			subGrid1_Enablecolumnhide = StringUtil.Str( (decimal)(0), 1, 0);
			subGrid1_Dragdropgroup = "ATTRIBUTE";
			// The default column width becomes the text "300".
			subGrid1_Defaultcolumnwidth = StringUtil.LTrim( StringUtil.Str( (decimal)(300), 3, 0));
			subGrid1_Autoheight = StringUtil.Str( (decimal)(0), 1, 0);
			Gxui_panel1_Autowidth = "false";
			Gxui_panel1_Border = Convert.ToBoolean(0);
			Gxui_panel1_Frame = "true";
			Gxui_panel1_Cls = "x-portlet";
			Gxui_panel1_Title = context.GetMessage( "Title", "");
			Gxui_panel1_Layout = "fit";
		}

		/// <summary>
		/// Flushes output and closes cursors. The context's connections are closed only by the
		/// instance that created the context (IsMain).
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
		/// Gives every string field an empty value and every structured variable a fresh object, so
		/// STRUP0G0 and the render code never meet null before state is restored.
		/// </summary>
		public override void initialize( )
		{
			wcpOAV38QueriesGridType = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			AV63Pgmname = "";
			AV51MetaId = "";
			sDynURL = "";
			FormProcess = "";
			AV9gridMenu = new GxObjectCollection( context, "gxuiButton", "GXquery", "SdtgxuiButton", "GeneXus.Programs");
			AV58StatusMessageEventInfo = new SdtStatusMessageEventInfo(context);
			AV36UserPreferences = new SdtUserPreferencesSDT(context);
			Gx_msg = "";
			GxKBObjectDsc = "";
			GxKBObjectName = "";
			AV20OpenQueryEventInfo = new SdtOpenQueryEventInfo(context);
			AV48ItemClicked1 = "";
			AV49ItemClicked2 = "";
			AV39ClientSide = "";
			AV24Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
			AV25PropertiesEventInfo = new SdtPropertiesEventInfo(context);
			AV53MetaIdIntName = "";
			AV5AfterChangeKBEventInfo = new SdtAfterChangeKBEventInfo(context);
			AV44RefreshGridEventInfo = new SdtRefreshGridEventInfo(context);
			AV35OldUserPreferences = new SdtUserPreferencesSDT(context);
			AV37UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
			GX_FocusControl = "";
			Grid1Container = new GXWebGrid( context);
			sStyleString = "";
			subGrid1_Linesclass = "";
			Grid1Column = new GXWebColumn();
			AV50Icon = "";
			AV26PropertiesJSON = "";
			AV29QueryName = "";
			AV28QueryDsc = "";
			AV27QueryDateModified = "";
			AV30QueryUser = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			edtavPropertiesjson_Internalname = "";
			edtavIcon_Internalname = "";
			edtavQueryname_Internalname = "";
			edtavQuerydsc_Internalname = "";
			edtavQuerydatemodified_Internalname = "";
			edtavQueryuser_Internalname = "";
			GXKey = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			subGrid1_Title = "";
			AV60GXqueryContext = new SdtGXqueryContext(context);
			GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
			GxContext = new SdtGxContext(context);
			AV7DesignModel = new SdtGxKBModel(context);
			GXt_SdtGxKBModel2 = new SdtGxKBModel(context);
			AV55KBObjectNames = new GxSimpleCollection();
			GXt_objcol_char3 = new GxSimpleCollection();
			AV18KBRootFolderName = "";
			AV57TranslationType = "";
			AV56KBObjectName = "";
			AV11GXKBObject = new SdtGxKBObject(context);
			AV65Icon_GXI = "";
			GXt_char4 = "";
			AV6DateTimeFormatted = (DateTime)(DateTime.MinValue);
			sCtrlAV38QueriesGridType = "";
			sCtrlAV34ShowUser = "";
			sCtrlAV33ShowDateModified = "";
			Grid1Row = new GXWebRow();
			ROClassString = "";
			AV63Pgmname = "QueriesGrid";
			/* GeneXus formulas. */
			AV63Pgmname = "QueriesGrid";
			context.Gx_err = 0;
			edtavPropertiesjson_Enabled = 0;
		}

		private short nGXWrapped ;
		private short nGotPars ;
		private short GxWebError ;
		private short nDynComponent ;
		/// <summary>
		/// Number of rows last rendered, written to and read from the nRC_Grid1 hidden field.
		/// </summary>
		private short nRC_Grid1 ;
		private short initialized ;
		private short subGrid1_Backcolorstyle ;
		private short subGrid1_Titlebackstyle ;
		private short subGrid1_Sortable ;
		private short subGrid1_Allowselection ;
		private short subGrid1_Allowhovering ;
		private short subGrid1_Allowcollapsing ;
		private short subGrid1_Collapsed ;
		private short nDraw ;
		/// <summary>
		/// Set once STRUP0G0 has run, so the start event and state restore happen at most once per
		/// instance.
		/// </summary>
		private short nDoneStart ;
		/// <summary>
		/// Set once PA0G2 has run, so the cookie and key handling happens at most once per
		/// instance.
		/// </summary>
		private short nDonePA ;
		private short subGrid1_Backstyle ;
		private short gxcookieaux ;
		/// <summary>
		/// WB0G0 writes the closing grid markup only when this is 5, a value RF0G2 sets after
		/// loading rows.
		/// </summary>
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// The row index and its four-digit string form (sGXsfl_5_idx) are always updated together;
		/// both start at row 1.
		/// </summary>
		private short nGXsfl_5_idx=1 ;
		private int edtavQuerydatemodified_Visible ;
		private int edtavQueryuser_Visible ;
		private int edtavPropertiesjson_Visible ;
		private int edtavPropertiesjson_Enabled ;
		private int subGrid1_Titlebackcolor ;
		private int subGrid1_Allbackcolor ;
		private int edtavQueryname_Enabled ;
		private int edtavQuerydsc_Enabled ;
		private int edtavQuerydatemodified_Enabled ;
		private int edtavQueryuser_Enabled ;
		private int subGrid1_Selectioncolor ;
		private int subGrid1_Hoveringcolor ;
		private int edtavMetaid_Visible ;
		private int subGrid1_Islastpage ;
		private int AV64GXV1 ;
		private int idxLst ;
		private int subGrid1_Backcolor ;
		private int edtavQueryname_Visible ;
		private int edtavQuerydsc_Visible ;
		/// <summary>
		/// Timestamps of the previous and latest click, compared by S142 against the 500 ms
		/// double-click window.
		/// </summary>
		private long AV45Milliseconds1 ;
		private long AV46Milliseconds2 ;
		private string wcpOAV38QueriesGridType ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Control-name prefix for an embedded instance. An empty value means the class renders as
		/// a full page.
		/// </summary>
		private string sPrefix ;
		private string sCompPrefix ;
		private string sSFPrefix ;
		private string sGXsfl_5_idx="0001" ;
		private string AV38QueriesGridType ;
		private string edtavQueryuser_Menudisabled ;
		private string edtavQuerydatemodified_Menudisabled ;
		private string edtavQuerydsc_Menudisabled ;
		private string edtavQueryname_Menudisabled ;
		private string edtavIcon_Menudisabled ;
		private string AV63Pgmname ;
		private string AV51MetaId ;
		private string sDynURL ;
		private string FormProcess ;
		private string Gx_msg ;
		private string GxKBObjectDsc ;
		private string GxKBObjectName ;
		private string AV48ItemClicked1 ;
		private string AV49ItemClicked2 ;
		private string AV39ClientSide ;
		private string AV53MetaIdIntName ;
		private string Gxui_panel1_Layout ;
		private string Gxui_panel1_Title ;
		private string Gxui_panel1_Cls ;
		private string Gxui_panel1_Frame ;
		private string Gxui_panel1_Autowidth ;
		private string subGrid1_Autoheight ;
		private string subGrid1_Defaultcolumnwidth ;
		private string subGrid1_Dragdropgroup ;
		private string subGrid1_Enablecolumnhide ;
		private string subGrid1_Enablecolumnmove ;
		private string subGrid1_Remotesort ;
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
		private string edtavQueryname_Title ;
		private string edtavQuerydsc_Title ;
		private string edtavQuerydatemodified_Title ;
		private string edtavQueryuser_Title ;
		private string subGrid1_Tooltiptext ;
		private string AV26PropertiesJSON ;
		private string AV29QueryName ;
		private string AV28QueryDsc ;
		private string AV27QueryDateModified ;
		private string AV30QueryUser ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string edtavMetaid_Internalname ;
		private string edtavMetaid_Jsonclick ;
		private string sXEvt ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string edtavPropertiesjson_Internalname ;
		private string edtavIcon_Internalname ;
		private string edtavQueryname_Internalname ;
		private string edtavQuerydsc_Internalname ;
		private string edtavQuerydatemodified_Internalname ;
		private string edtavQueryuser_Internalname ;
		private string GXKey ;
		private string subGrid1_Title ;
		private string Gxui_panel1_Internalname ;
		private string AV18KBRootFolderName ;
		private string AV57TranslationType ;
		private string AV56KBObjectName ;
		private string GXt_char4 ;
		private string sCtrlAV38QueriesGridType ;
		private string sCtrlAV34ShowUser ;
		private string sCtrlAV33ShowDateModified ;
		private string ROClassString ;
		private string edtavPropertiesjson_Jsonclick ;
		private string edtavQueryname_Jsonclick ;
		private string edtavQuerydsc_Jsonclick ;
		private string edtavQuerydatemodified_Jsonclick ;
		private string edtavQueryuser_Jsonclick ;
		private string Gxui_menu1_Internalname ;
		private string Dispatcher_Internalname ;
		private string Browserwindow_Internalname ;
		private DateTime AV6DateTimeFormatted ;
		private bool entryPointCalled ;
		private bool AV34ShowUser ;
		private bool AV33ShowDateModified ;
		private bool wcpOAV34ShowUser ;
		private bool wcpOAV33ShowDateModified ;
		private bool AV47IsDoubleClick ;
		private bool Gxui_panel1_Border ;
		/// <summary>
		/// True once WB0G0 has written the grid header, so later rows skip it; START0G2 and
		/// componentprepare reset it.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		/// <summary>
		/// Checked after each subroutine call so an event can stop early.
		/// </summary>
		private bool returnInSub ;
		private bool AV54HasModifyPermission ;
		private bool GXt_boolean5 ;
		private bool AV50Icon_IsBlob ;
		private string AV65Icon_GXI ;
		private string AV50Icon ;
		private GXWebGrid Grid1Container ;
		private GXWebRow Grid1Row ;
		private GXWebColumn Grid1Column ;
		private GXWebForm Form ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV55KBObjectNames ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection GXt_objcol_char3 ;
		[ObjectCollection(ItemType=typeof( SdtgxuiButton ))]
		private IGxCollection AV9gridMenu ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
		private IGxCollection AV24Properties ;
		private SdtAfterChangeKBEventInfo AV5AfterChangeKBEventInfo ;
		private SdtGxKBModel AV7DesignModel ;
		private SdtGxKBModel GXt_SdtGxKBModel2 ;
		private SdtGxKBObject AV11GXKBObject ;
		private SdtGxContext GxContext ;
		private SdtGXqueryContext AV60GXqueryContext ;
		private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
		private SdtUserPreferencesSDT AV36UserPreferences ;
		private SdtUserPreferencesSDT AV35OldUserPreferences ;
		private SdtOpenQueryEventInfo AV20OpenQueryEventInfo ;
		private SdtPropertiesEventInfo AV25PropertiesEventInfo ;
		private SdtRefreshGridEventInfo AV44RefreshGridEventInfo ;
		private SdtStatusMessageEventInfo AV58StatusMessageEventInfo ;
		private SdtUserPreferencesChangedEventInfo AV37UserPreferencesChangedEventInfo ;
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
		/// <summary>
		/// BackMsgLst holds the context's message list while LclMsgLst collects this component's
		/// messages; every swap is undone after SaveComponentMsgList.
		/// </summary>
		private msglist BackMsgLst;
		private msglist LclMsgLst;
	}
}

/*
 * Renders a web component that shows a lazily loaded tree of attributes and attribute folders
 * beside a filter box, and turns tree clicks and property edits into dispatcher messages and
 * backend calls. A request goes through INITWEB, which reads the first URL parameter to pick the
 * Ajax mode, then PA0P2 for one-time setup, then WS0P2, which restores posted state in STRUP0P0
 * and dispatches the posted event in EVT0P2, then WE0P2, which refreshes and renders. State is
 * written to prefixed hidden fields when the form closes and read back on the next POST, so
 * several instances can share one page.
 */
namespace GeneXus.Programs {
	using System;
	using System.Data;
	using System.Xml.Serialization;
	using GeneXus.Application;
	using GeneXus.Data;
	using System.Web.SessionState;
	using GeneXus.Utils;
	using Jalnora.GXquery.SD;
	using GeneXus.Http;
	using GeneXus.Http.Server;
	using GeneXus.Configuration;
	using GeneXus.Procedure;
	using GeneXus.XML;
	using GeneXus.WebControls;
	using GeneXus.Encryption;
	/// <summary>
	/// Web page for GXquery.attributestree
	/// </summary>
	public class attributestree : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Stand-alone constructor: it builds its own context, loads every configured data store
		/// and sets IsMain, so cleanup will close the context's connections at the end of the
		/// request. The theme is only set when no component prefix is present.
		/// </summary>
		public attributestree()
		{
			context = new GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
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
			if ( StringUtil.Len(sPrefix) == 0 )
			{
				context.SetDefaultTheme("GXquery");
			}
		}

		/// <summary>
		/// Embedded constructor: it reuses the caller's context and leaves IsMain false, so cleanup
		/// flushes output but leaves the shared connections open for the caller.
		/// </summary>
		public attributestree(IGxContext context)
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
		/// Stores the three call parameters in the fields that the render and event code read, then
		/// runs the whole page pipeline through webExecute.
		/// </summary>
		public void execute( string aP0_ParentComponent ,
		                     bool aP1_WorkWithCurrentMetadataOnly ,
		                     bool aP2_AllAttributesClickable )
		{
			this.AV41ParentComponent = aP0_ParentComponent;
			this.AV54WorkWithCurrentMetadataOnly = aP1_WorkWithCurrentMetadataOnly;
			this.AV57AllAttributesClickable = aP2_AllAttributesClickable;
			executePrivate();
		}

		void executePrivate( )
		{
			// Marks the run as dynamic before webExecute, so the response is built for this
			// request.
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// The prefix set here is prepended to every internal control name and hidden field name,
		/// which lets several instances of this component live on one page without their posted
		/// values clashing.
		/// </summary>
		public override void SetPrefix(string sPPrefix)
		{
			sPrefix = sPPrefix;
		}

		/// <summary>
		/// Creates the four checkbox controls. This must run before PA0P2, which sets their names
		/// and captions, and before any render that reads their Visible property.
		/// </summary>
		protected override void createObjects()
		{
			chkavWorkwithcurrentmetadataonly = new GXCheckbox();
			chkavTabisactive = new GXCheckbox();
			chkavDrilldownpopupvisible = new GXCheckbox();
			chkavEditable = new GXCheckbox();
		}

		/// <summary>
		/// Works out the request mode from the first URL parameter, but only for a top-level
		/// request (empty prefix) whose parameters have not been read yet. getresponse sets
		/// nGotPars to 1 to skip this parsing. The parameter is decrypted first; "dyncall",
		/// "dyncomponent" and "gxajaxEvt" pick Ajax modes, and any other value is treated as a
		/// plain call.
		/// </summary>
		protected void INITWEB( )
		{
			if (StringUtil.Len(sPrefix) == 0)
			{
				context.SetDefaultTheme("GXquery");
			}
			initialize_properties( ) ;
			if (StringUtil.Len(sPrefix) == 0)
			{
				if (nGotPars == 0)
				{
					entryPointCalled = false;
					gxfirstwebparm = GetNextPar( );
					// Keeps the undecrypted value, so the plain-call branch below can put the
					// original parameter back after the decrypting attempt.
					gxfirstwebparm_bkp = gxfirstwebparm;
					gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm) ;
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
					{
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							// A failed Ajax validation sets GxWebError to 1. webExecute checks
							// this flag and then skips both page processing and the JSON response.
							GxWebError = 1;
							return  ;
						}
						// The next URL parameter names the dynamic call to run, and the request
						// ends here without any page rendering.
						dyncall( GetNextPar( ));
						return;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
					{
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// Records that the component was loaded dynamically. webExecute throws for
						// a non-Ajax run unless this flag is 1, so this branch is the only way a
						// full run reaches rendering here.
						nDynComponent = 1;
						// GetNextPar reads the parameters in sequence, so the order must stay
						// fixed: component prefix, subfile prefix, parent component, the
						// work-with-current-metadata-only flag, then the all-attributes-clickable
						// flag. Both flags are parsed with BooleanUtil.Val.
						sCompPrefix = GetNextPar( );
						sSFPrefix = GetNextPar( );
						AV41ParentComponent = GetNextPar( );
						AV54WorkWithCurrentMetadataOnly = BooleanUtil.Val( GetNextPar( ));
						AV57AllAttributesClickable = BooleanUtil.Val( GetNextPar( ));
						setjustcreated();
						// Passes the prefixes and the three parameters to componentprepare in the
						// same positions it reads them: 0 and 1 for the prefixes, 2 to 4 for the
						// parameters.
						componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,(string)AV41ParentComponent,(bool)AV54WorkWithCurrentMetadataOnly,(bool)AV57AllAttributesClickable});
						componentstart();
						// The component's markup from componentdraw is wrapped between the start
						// and end component markers of the Ajax response, keyed by the prefix that
						// componentprepare has just set.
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
						// For an Ajax event the real first parameter follows the "gxajaxEvt"
						// marker, so it is read again.
						gxfirstwebparm = GetNextPar( );
					}
					else
					{
						if ( ! IsValidAjaxCall( false) )
						{
							GxWebError = 1;
							return  ;
						}
						// For a plain call the parameter decryption is not wanted, so the saved
						// raw value is used.
						gxfirstwebparm = gxfirstwebparm_bkp;
					}
				}
			}
		}

		/// <summary>
		/// Turns on the framework's integrated security check for this component, at the low level
		/// and with an empty permission name.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get
			{
				return true;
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
				return "";
			}
		}

		/// <summary>
		/// Top-level entry point. It runs createObjects and initialize while the initialized
		/// counter is zero, then INITWEB. Outside Ajax-call mode it runs PA0P2 and then WS0P2. A
		/// non-Ajax request that was not loaded through "dyncomponent" ends in an exception. For an
		/// Ajax request the response is either the JSON payload or a redirect to context.wjLoc.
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
				PA0P2( ) ;
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
				{
					// The program name is set before WS0P2 because the refresh routine uses it as
					// the trace name.
					AV75Pgmname = "AttributesTree";
					context.Gx_err = 0;
					WS0P2( ) ;
					if ( ! isAjaxCallMode( ) )
					{
						if ( nDynComponent == 0 )
						{
							// Opening this component as a standalone page is refused: only the
							// dyncomponent path sets nDynComponent, and without it the run ends
							// here.
							throw new System.Net.WebException("WebComponent is not allowed to run") ;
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
					// An empty wjLoc means no event asked for a redirect, so the accumulated Ajax
					// commands are sent as JSON. Otherwise headers are rendered and the client is
					// redirected.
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
			// Cleanup runs on every path that reaches the end of webExecute, including the
			// Ajax-call modes. It flushes output and, for a stand-alone instance, closes
			// connections.
			cleanup();
		}

		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
		}

		/// <summary>
		/// Opens the page. Only a top-level instance (empty prefix) writes the title, the optional
		/// BASE tag, the styles, the body tag and the form tag. The script list is added for every
		/// instance, with a smart-device set and a desktop set. The form posts back to this same
		/// page with the three parameters URL-encoded and joined by commas, so a plain postback
		/// reconstructs the same call.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			if ( StringUtil.Len(sPrefix) == 0 )
			{
				context.WriteHtmlText( "<title>") ;
				context.SendWebValue( context.GetMessage( "Attributes Tree", "")) ;
				context.WriteHtmlTextNl( "</title>") ;
				// sDynURL is only filled by getresponse. When it is set, a BASE tag makes relative
				// URLs resolve against it.
				if ( StringUtil.Len( sDynURL) > 0 )
				{
					context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
				}
				define_styles( ) ;
			}
			// Smart devices get a separate set of core scripts. Both sets carry a query suffix
			// taken from the build number.
			if ( ! context.isSmartDevice( ) )
			{
				context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxcfg.js", "?20149261920181");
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
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("BrowserWindow/BrowserWindowRender.js", "");
			context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			if ( StringUtil.Len(sPrefix) == 0 )
			{
				context.CloseHtmlHeader();
				// FormProcess holds the key handlers that the body tag routes into the client
				// event layer. It is written into the body tag a few lines below.
				FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"";
				context.WriteHtmlText( "<body") ;
				// The body starts with zero opacity.
				context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;") ;
				context.WriteHtmlText( "\""+FormProcess+">") ;
				context.skipLines(1);
				context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\"" + " name=\"MAINFORM\"" + " method=\"post\"" + " class=\"Form\""+" novalidate"+" action=\"" + formatLink("attributestree.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV41ParentComponent)) + "," + UrlEncode(StringUtil.BoolToStr(AV54WorkWithCurrentMetadataOnly)) + "," + UrlEncode(StringUtil.BoolToStr(AV57AllAttributesClickable)) +"\">") ;
				// These three hidden fields carry the name of the triggered event and its grid and
				// row. START0P2 and EVT0P2 read them back with cgiGet on the next POST.
				GxWebStd.gx_hidden_field( context, "_EventName", "");
				GxWebStd.gx_hidden_field( context, "_EventGridId", "");
				GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			}
		}

		/// <summary>
		/// Closes the form by writing every piece of component state to the response. For an Ajax
		/// request each structured variable is sent as an attribute assignment; otherwise it
		/// becomes a hidden field. Every name is the prefix plus a fixed key, and STRUP0P0 reads
		/// the same keys back on POST. A variable added here must also be restored there, or it
		/// resets on each postback.
		/// </summary>
		protected void RenderHtmlCloseForm0P2( )
		{
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUITREEVIEWNODE", AV17gxuiTreeviewNode);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUITREEVIEWNODE", AV17gxuiTreeviewNode);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vTREENODEDATA", AV35TreeNodeData);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vTREENODEDATA", AV35TreeNodeData);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vTREEMENU", AV34treeMenu);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vTREEMENU", AV34treeMenu);
			}
			// The wcpO values are the parameters as they were at the last render. componentprepare
			// compares them with the incoming parameters to decide whether the component must
			// start fresh.
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV41ParentComponent", StringUtil.RTrim( wcpOAV41ParentComponent));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV54WorkWithCurrentMetadataOnly", StringUtil.BoolToStr( wcpOAV54WorkWithCurrentMetadataOnly));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV57AllAttributesClickable", StringUtil.BoolToStr( wcpOAV57AllAttributesClickable));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vATTNAMES", AV5AttNames);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vATTNAMES", AV5AttNames);
			}
			// Scalar strings are right-trimmed before they are written. The values read back
			// therefore lose any trailing spaces.
			GxWebStd.gx_hidden_field( context, sPrefix+"vATTNAMESJSON", StringUtil.RTrim( AV6AttNamesJSON));
			GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV8ClientSide));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEPOPUPPARAMETERS", AV51MessagePopupParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEPOPUPPARAMETERS", AV51MessagePopupParameters);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPOPUPCOMMANDEVENTINFO", AV28PopupCommandEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPOPUPCOMMANDEVENTINFO", AV28PopupCommandEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEINFO", AV50MessageInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEINFO", AV50MessageInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vERRORSTR", StringUtil.RTrim( AV47ErrorStr));
			GxWebStd.gx_hidden_field( context, sPrefix+"vDROPNODENAME", StringUtil.RTrim( AV13DropNodeName));
			GxWebStd.gx_hidden_field( context, sPrefix+"vDROPNODETYPE", StringUtil.RTrim( AV58DropNodeType));
			GxWebStd.gx_hidden_field( context, sPrefix+"vDROPTARGETNAME", StringUtil.RTrim( AV14DropTargetName));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCOLSTRAUX", AV9ColStrAux);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCOLSTRAUX", AV9ColStrAux);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vNODEID", StringUtil.RTrim( AV23NodeId));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTON", AV16gxuiButton);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTON", AV16gxuiButton);
			}
			// Integer counters are written as plain digits, with up to 8 integer digits and no
			// decimals, using the language's decimal point. STRUP0P0 parses them back with the
			// same language settings.
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV2", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV78GXV2), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vSHOWMENU", StringUtil.BoolToStr( AV32ShowMenu));
			GxWebStd.gx_hidden_field( context, sPrefix+"vDELETEHIDDEN", StringUtil.BoolToStr( AV10DeleteHidden));
			GxWebStd.gx_hidden_field( context, sPrefix+"vADDHIDDEN", StringUtil.BoolToStr( AV66AddHidden));
			GxWebStd.gx_hidden_field( context, sPrefix+"vNEWFOLDERHIDDEN", StringUtil.BoolToStr( AV20NewFolderHidden));
			GxWebStd.gx_hidden_field( context, sPrefix+"vOBJECTNAME", StringUtil.RTrim( AV24ObjectName));
			GxWebStd.gx_hidden_field( context, sPrefix+"vOBJECTTYPE", StringUtil.RTrim( AV25ObjectType));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCES", AV37UserPreferences);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCES", AV37UserPreferences);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vPARENTNODEID", StringUtil.RTrim( AV27ParentNodeId));
			GxWebStd.gx_hidden_field( context, sPrefix+"vPROPVALUE_PAR", StringUtil.RTrim( AV63PropValue_Par));
			GxWebStd.gx_hidden_field( context, sPrefix+"vPROPNAME_PAR", StringUtil.RTrim( AV62PropName_Par));
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV3", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV79GXV3), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPROPERTIES", AV29Properties);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPROPERTIES", AV29Properties);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPROPERTY", AV31Property);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPROPERTY", AV31Property);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vNODEID_PAR", StringUtil.RTrim( AV61NodeId_Par));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNODEDATA", AV64NodeData);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNODEDATA", AV64NodeData);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vISVALID", StringUtil.BoolToStr( AV60IsValid));
			// Gx_msg travels as the hidden field vMSG. S172 treats any non-empty value as a
			// validation error for a name change.
			GxWebStd.gx_hidden_field( context, sPrefix+"vMSG", StringUtil.RTrim( Gx_msg));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vATTRIBUTEFOLDERPROPERTYCHANGEEVENTINFO", AV68AttributeFolderPropertyChangeEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vATTRIBUTEFOLDERPROPERTYCHANGEEVENTINFO", AV68AttributeFolderPropertyChangeEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPROPERTIESEVENTINFO", AV30PropertiesEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPROPERTIESEVENTINFO", AV30PropertiesEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV75Pgmname));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSELECTKBOBJECTPOPUPPARAMETERS", AV72SelectKBObjectPopupParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSELECTKBOBJECTPOPUPPARAMETERS", AV72SelectKBObjectPopupParameters);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vNEWNODEID", StringUtil.RTrim( AV21NewNodeId));
			GxWebStd.gx_hidden_field( context, sPrefix+"vFOLDERNAME", StringUtil.RTrim( AV59FolderName));
			GxWebStd.gx_hidden_field( context, sPrefix+"vISDOUBLECLICK", StringUtil.BoolToStr( AV52IsDoubleClick));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERCLICKONATTRIBUTEEVENTINFO", AV40AfterClickOnAttributeEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERCLICKONATTRIBUTEEVENTINFO", AV40AfterClickOnAttributeEventInfo);
			}
			// The parent component and the clickable flag are also kept as ordinary hidden
			// variables, separate from the wcpO copies. STRUP0P0 restores both of them on POST.
			GxWebStd.gx_hidden_field( context, sPrefix+"vALLATTRIBUTESCLICKABLE", StringUtil.BoolToStr( AV57AllAttributesClickable));
			GxWebStd.gx_hidden_field( context, sPrefix+"vPARENTCOMPONENT", StringUtil.RTrim( AV41ParentComponent));
			GxWebStd.gx_hidden_field( context, sPrefix+"vMETAID_PAR", StringUtil.RTrim( AV56MetaId_Par));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERCHANGEKBEVENTINFO", AV39AfterChangeKBEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERCHANGEKBEVENTINFO", AV39AfterChangeKBEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vFORCEUPDATE", StringUtil.BoolToStr( AV53ForceUpdate));
			GxWebStd.gx_hidden_field( context, sPrefix+"vLASTATTNAMESJSON", StringUtil.RTrim( AV19LastAttNamesJSON));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCALCULATERELATEDATTRIBUTESEVENTINFO", AV7CalculateRelatedAttributesEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCALCULATERELATEDATTRIBUTESEVENTINFO", AV7CalculateRelatedAttributesEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUPDATEATTRIBUTESWINDOWEVENTINFO", AV36UpdateAttributesWindowEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUPDATEATTRIBUTESWINDOWEVENTINFO", AV36UpdateAttributesWindowEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSELECTATTRIBUTEPOPUPPARAMETERS", AV55SelectAttributePopupParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSELECTATTRIBUTEPOPUPPARAMETERS", AV55SelectAttributePopupParameters);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV77GXV1), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOLDUSERPREFERENCES", AV26OldUserPreferences);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOLDUSERPREFERENCES", AV26OldUserPreferences);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV38UserPreferencesChangedEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV38UserPreferencesChangedEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vKBOBJECTSJSON", StringUtil.RTrim( AV71KBObjectsJSON));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vKBOBJECTS", AV70KBObjects);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vKBOBJECTS", AV70KBObjects);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vCATEGORYNAME", StringUtil.RTrim( AV69CategoryName));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERSELECTKBOBJECTSEVENTINFO", AV67AfterSelectKBObjectsEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERSELECTKBOBJECTSEVENTINFO", AV67AfterSelectKBObjectsEventInfo);
			}
			// The tree view and layout user-control properties are written as hidden fields named
			// after the control. The client-side controls read their settings from these fields,
			// and STRUP0P0 restores them on POST.
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Editable", StringUtil.BoolToStr( Gxui_treeview1_Editable));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Frame", StringUtil.RTrim( Gxui_treeview1_Frame));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Rootid", StringUtil.RTrim( Gxui_treeview1_Rootid));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Rootvisible", StringUtil.RTrim( Gxui_treeview1_Rootvisible));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Rootvisible", StringUtil.RTrim( Gxui_treeview1_Rootvisible));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Enabledragdrop", StringUtil.RTrim( Gxui_treeview1_Enabledragdrop));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Dragdropgroup", StringUtil.RTrim( Gxui_treeview1_Dragdropgroup));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Lazyloading", StringUtil.RTrim( Gxui_treeview1_Lazyloading));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Lazyloading", StringUtil.RTrim( Gxui_treeview1_Lazyloading));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Loaderurl", StringUtil.RTrim( Gxui_treeview1_Loaderurl));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Nested", StringUtil.RTrim( Gxui_layout1_Nested));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northsplit", StringUtil.RTrim( Gxui_layout1_Northsplit));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northtitlebar", StringUtil.RTrim( Gxui_layout1_Northtitlebar));
			// The layout heights are formatted with a fixed "." decimal point and up to 9 digits.
			// With a value of 31 this gives "31".
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Northheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northminheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Northminheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northmaxheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Northmaxheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southhidden", StringUtil.RTrim( Gxui_layout1_Southhidden));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Westhidden", StringUtil.RTrim( Gxui_layout1_Westhidden));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Centertitlebar", StringUtil.RTrim( Gxui_layout1_Centertitlebar));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Easthidden", StringUtil.RTrim( Gxui_layout1_Easthidden));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Loaderurl", StringUtil.RTrim( Gxui_treeview1_Loaderurl));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKFILTER_Caption", StringUtil.RTrim( lblTextblockfilter_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Selectednode", StringUtil.RTrim( Gxui_treeview1_Selectednode));
			// An embedded component refreshed through Ajax needs its own client script added here.
			// A top-level page gets it later through include_jscripts.
			if ( ( StringUtil.Len( sPrefix) != 0 ) && context.isAjaxRequest( ) )
			{
				context.AddJavascriptSource("attributestree.js", "?20149261920312");
			}
			// GX_FocusControl names the control to focus on the client. PA0P2 and the LSCR event
			// set it to the filter edit.
			GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
			define_styles( ) ;
			// Only the top-level page closes the form and the document. Before the closing tag it
			// sends the Ajax encryption key, the registered component objects, the queued server
			// commands and the state.
			if ( StringUtil.Len(sPrefix) == 0 )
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
		/// Renders the component body at most once per request, guarded by wbLoad. On the first
		/// call it writes the headers (top level only), opens the form, names this program in
		/// _CMPPGM for an embedded instance, writes the message list and the layout container with
		/// its north region, then renders the filter table. A later call passes false, which only
		/// sets wbLoad again and writes nothing.
		/// </summary>
		protected void WB0P0( )
		{
			// In an Ajax request the HTML is not wanted in the output stream, so output is
			// switched off before any markup is written.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				if ( StringUtil.Len(sPrefix) == 0 )
				{
					RenderHtmlHeaders( ) ;
				}
				RenderHtmlOpenForm( ) ;
				if ( StringUtil.Len(sPrefix) != 0 )
				{
					// _CMPPGM tells the client which program serves the component with this
					// prefix.
					GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "attributestree.aspx");
					context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
					context.AddJavascriptSource("Shared/ext/ext-all.js", "");
					context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
					context.AddJavascriptSource("Shared/ext/ext-all.js", "");
					context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
					context.AddJavascriptSource("Shared/ext/ext-all.js", "");
					context.AddJavascriptSource("gxui/gxui-all.js", "");
					context.AddJavascriptSource("BrowserWindow/BrowserWindowRender.js", "");
					context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
					context.AddJavascriptSource("gxui/gxui-all.js", "");
					context.AddJavascriptSource("gxui/gxui-all.js", "");
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
				// The layout user control fills this empty container. Each region is a hidden
				// child div whose id is the container id plus a region name. The north region is
				// left open here and closed in wb_table1_4_0P2e after the filter table.
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_LAYOUT1Container\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerNorth\" style=\"display:none;\">") ;
				wb_table1_4_0P2( true) ;
			}
			else
			{
				wb_table1_4_0P2( false) ;
			}
		}

		/// <summary>
		/// Writes the remaining layout regions when wbgen is true. West, east and south stay empty;
		/// the center holds the browser window, dispatcher, tree view and menu containers plus four
		/// helper controls. wbLoad is set on both paths, so WB0P0 renders nothing on a second call.
		/// </summary>
		protected void wb_table1_4_0P2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerWest\" style=\"display:none;\">") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerCenter\" style=\"display:none;\">") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"BROWSERWINDOWContainer\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"DISPATCHERContainer\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_TREEVIEW1Container\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_MENU1Container\"></div>") ;
				ClassString = "Attribute";
				StyleString = "";
				// The work-with-current-metadata-only checkbox is rendered read-only, with no
				// event handlers, and its visibility comes from the control. E110P2 hides it.
				GxWebStd.gx_checkbox_ctrl( context, chkavWorkwithcurrentmetadataonly_Internalname, StringUtil.BoolToStr( AV54WorkWithCurrentMetadataOnly), "", chkavWorkwithcurrentmetadataonly.Visible, 0, "true", "", StyleString, ClassString, "");
				// Each focusable control gets one number that is repeated in its onfocus, onclick
				// or onchange, and onblur handlers. If one is changed, all must change together.
				TempTags = "  onfocus=\"gx.evt.onfocus(this, " + "19" + ",'" + sPrefix + "'," + "false" + ",'" + ""+"'," + "0" + ")\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavTabisactive_Internalname, StringUtil.BoolToStr( AV33TabIsActive), "", chkavTabisactive.Visible, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick("+"19"+", this, 'true', 'false');gx.evt.onchange(this);\""+" "+" onblur=\";gx.evt.onblur(19);\"");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, " + "20" + ",'" + sPrefix + "'," + "false" + ",'" + ""+"'," + "0" + ")\"";
				ClassString = "Attribute";
				StyleString = "";
				// Unlike the other checkboxes, this one gets a literal visibility of 1 rather than
				// its control's Visible value.
				GxWebStd.gx_checkbox_ctrl( context, chkavDrilldownpopupvisible_Internalname, StringUtil.BoolToStr( AV11DrillDownPopupVisible), "", 1, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick("+"20"+", this, 'true', 'false');gx.evt.onchange(this);\""+" "+" onblur=\";gx.evt.onblur(20);\"");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, " + "21" + ",'" + sPrefix + "'," + "false" + ",'" + ""+"'," + "0" + ")\"";
				ClassString = "Attribute";
				StyleString = "";
				// The metadata id edit shows AV42MetaId, which E110P2 fills from the current query
				// context. E110P2 also sets edtavMetaid_Visible to 0.
				GxWebStd.gx_single_line_edit( context, edtavMetaid_Internalname, StringUtil.RTrim( AV42MetaId), StringUtil.RTrim( context.localUtil.Format( AV42MetaId, "")), TempTags+" onchange=\"gx.evt.onchange(this)\""+" "+" onblur=\";gx.evt.onblur(21);\"", "", "", "", "", "", edtavMetaid_Jsonclick, 0, ClassString, StyleString, "", edtavMetaid_Visible, 1, 0, "text", "", 36, "chr", 1, "row", 36, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_AttributesTree.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, " + "22" + ",'" + sPrefix + "'," + "false" + ",'" + ""+"'," + "0" + ")\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavEditable_Internalname, StringUtil.BoolToStr( AV44Editable), "", chkavEditable.Visible, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick("+"22"+", this, 'true', 'false');gx.evt.onchange(this);\""+" "+" onblur=\";gx.evt.onblur(22);\"");
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerEast\" style=\"display:none;\">") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerSouth\" style=\"display:none;\">") ;
				context.WriteHtmlText( "</div>") ;
			}
			// Setting wbLoad here, whatever wbgen was, makes later WB0P0 calls in the same request
			// skip rendering.
			wbLoad = true;
		}

		/// <summary>
		/// Resets the render flags and the error flag for this pass. For a top-level page it also
		/// adds meta tags, clears any pending redirect and user return, and reads the event name.
		/// STRUP0P0 runs here at most once (nDoneStart), and only for a top-level page or an
		/// instance being drawn (nDraw 1). componentprocess sets nDraw to 0, which defers STRUP0P0
		/// to the event branches.
		/// </summary>
		protected void START0P2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( StringUtil.Len(sPrefix) == 0 )
			{
				Form.Meta.addItem("generator", "GeneXus C# 10_2_6-78801", 0) ;
				Form.Meta.addItem("description", context.GetMessage( "Attributes Tree", ""), 0) ;
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				if ( StringUtil.Len(sPrefix) == 0 )
				{
					sXEvt = cgiGet( "_EventName");
				}
			}
			wbErr = false;
			if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
			{
				if ( nDoneStart == 0 )
				{
					STRUP0P0( ) ;
				}
			}
		}

		/// <summary>
		/// One processing pass: start (and restore posted state), then dispatch the posted event.
		/// </summary>
		protected void WS0P2( )
		{
			START0P2( ) ;
			EVT0P2( ) ;
		}

		/// <summary>
		/// Dispatches a posted event. It only runs for a POST that belongs to this instance: either
		/// the page is top-level or the event name contains the prefix, and the component was not
		/// just created. A top-level page reads the event name from _EventName; an embedded one
		/// gets it from componentprocess. The name is then split by its first and last characters,
		/// for example "EREFRESH." gives type "E", a trailing ".", and event "REFRESH".
		/// </summary>
		protected void EVT0P2( )
		{
			sXEvt = cgiGet( "_EventName");
			if ( ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				// Nothing is dispatched when a redirect is pending, when a user return was
				// requested or when an error was flagged, because the response is already decided.
				if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) ) || wbErr )
				{
					return  ;
				}
				if ( context.wbHandled == 0 )
				{
					if ( StringUtil.Len(sPrefix) == 0 )
					{
						sEvt = cgiGet( "_EventName");
						EvtGridId = cgiGet( "_EventGridId");
						EvtRowId = cgiGet( "_EventRowId");
					}
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// The first character is the event type. Only "E" events ending in "." are
						// dispatched by name below; anything else just ends marked as handled.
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
									// An embedded instance may reach an event before its start
									// logic ran, so STRUP0P0 runs lazily here to restore posted
									// state first. The same guard is repeated in every branch.
									if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
									{
										STRUP0P0( ) ;
									}
									if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											dynload_actions( ) ;
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
								{
									if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
									{
										STRUP0P0( ) ;
									}
									if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											dynload_actions( ) ;
											// REFRESH runs the refresh routine, which reloads the
											// query context, the menu and the user preferences and
											// sets the tree properties.
											E110P2 ();
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
								{
									if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
									{
										STRUP0P0( ) ;
									}
									if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											dynload_actions( ) ;
											// LOAD calls E120P2, whose body is empty.
											E120P2 ();
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
									{
										STRUP0P0( ) ;
									}
									if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											if ( ! wbErr )
											{
												/* Set Refresh If Changed */
												Rfr0gs = false;
												dynload_actions( ) ;
											}
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
								{
									if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
									{
										STRUP0P0( ) ;
									}
									if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											// LSCR moves focus to the filter edit and sends the
											// new focus target to the client.
											dynload_actions( ) ;
											GX_FocusControl = edtavFilter_Internalname;
											context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
										}
									}
									dynload_actions( ) ;
								}
							}
						}
						// Any non-empty event name ends marked as handled, whether or not a branch
						// above matched it.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Ends the request unless a redirect was queued. It sets Rfr0gs, refreshes (which also
		/// renders through WB0P0) and then closes the form. The redirect check is repeated because
		/// the refresh itself can queue one, and then the form is not closed.
		/// </summary>
		protected void WE0P2( )
		{
			if ( ! GxWebStd.gx_redirect( context))
			{
				Rfr0gs = true;
				Refresh( );
				if ( ! GxWebStd.gx_redirect( context))
				{
					RenderHtmlCloseForm0P2( ) ;
				}
			}
		}

		/// <summary>
		/// One-time setup per instance, guarded by nDonePA. An embedded instance gets its control
		/// names here, since INITWEB only does that for a top-level page. It also ensures the
		/// session cookie exists, derives GXKey from it, configures the four checkboxes and,
		/// outside Ajax, focuses the filter edit.
		/// </summary>
		protected void PA0P2( )
		{
			if ( nDonePA == 0 )
			{
				if ( StringUtil.Len(sPrefix) != 0 )
				{
					initialize_properties( ) ;
				}
				if ( StringUtil.Len(sPrefix) == 0 )
				{
					// Only a top-level page creates the session cookie. Its value is the
					// encryption key encrypted with the server key, so the decryption on the next
					// line recovers the key.
					if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
					}
				}
				GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// The checkbox names are the unprefixed field names. The internal names built in
				// init_default_properties add the prefix, and those are what STRUP0P0 reads on
				// POST.
				chkavWorkwithcurrentmetadataonly.Name = "vWORKWITHCURRENTMETADATAONLY";
				chkavWorkwithcurrentmetadataonly.WebTags = "";
				chkavWorkwithcurrentmetadataonly.Caption = "";
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavWorkwithcurrentmetadataonly_Internalname, "Caption", chkavWorkwithcurrentmetadataonly.Caption);
				chkavWorkwithcurrentmetadataonly.CheckedValue = "false";
				chkavTabisactive.Name = "vTABISACTIVE";
				chkavTabisactive.WebTags = "";
				chkavTabisactive.Caption = "";
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavTabisactive_Internalname, "Caption", chkavTabisactive.Caption);
				chkavTabisactive.CheckedValue = "false";
				chkavDrilldownpopupvisible.Name = "vDRILLDOWNPOPUPVISIBLE";
				chkavDrilldownpopupvisible.WebTags = "";
				chkavDrilldownpopupvisible.Caption = "";
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavDrilldownpopupvisible_Internalname, "Caption", chkavDrilldownpopupvisible.Caption);
				chkavDrilldownpopupvisible.CheckedValue = "false";
				chkavEditable.Name = "vEDITABLE";
				chkavEditable.WebTags = "";
				chkavEditable.Caption = "";
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavEditable_Internalname, "Caption", chkavEditable.Caption);
				chkavEditable.CheckedValue = "false";
				// Initial focus is only set on a full page render. For Ajax requests the focus is
				// left as the client has it.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavFilter_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		/// <summary>
		/// Empty hook. Every event branch and STRUP0P0 call it.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		protected void Refresh( )
		{
			RF0P2( ) ;
		}

		/// <summary>
		/// Runs the refresh routine. Unless that routine queued a redirect or a user return, it
		/// then runs the load routine and renders the body through WB0P0.
		/// </summary>
		protected void RF0P2( )
		{
			E110P2 ();
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
			{
				E120P2 ();
				WB0P0( ) ;
			}
		}

		/// <summary>
		/// Marks the instance as started and, for a POST to an instance that was not just created,
		/// restores all state from the posted form. The structured hidden variables come first,
		/// then the values of the visible controls, which are echoed back to the client, then the
		/// hidden scalars, then the user-control properties, and last GXKey from the session
		/// cookie. A GET or a fresh component keeps the values from initialize.
		/// </summary>
		protected void STRUP0P0( )
		{
			/* Before Start, stand alone formulas. */
			AV75Pgmname = "AttributesTree";
			context.Gx_err = 0;
			// The global started flag ends at 1. componentprepare only reads parameters from the
			// posted fields while this flag is still 0, so once any instance has started, later
			// instances take their parameters from their arguments.
			context.wbGlbDoneStart = 0;
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			sXEvt = cgiGet( "_EventName");
			// Nothing is restored when the component was just created or the request is not a
			// POST. In both cases the hidden fields belong to another state or are missing.
			if ( ! ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
			{
				/* Read saved values. */
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUITREEVIEWNODE"), AV17gxuiTreeviewNode);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vTREENODEDATA"), AV35TreeNodeData);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vTREEMENU"), AV34treeMenu);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vATTNAMES"), AV5AttNames);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMESSAGEPOPUPPARAMETERS"), AV51MessagePopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPOPUPCOMMANDEVENTINFO"), AV28PopupCommandEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMESSAGEINFO"), AV50MessageInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCOLSTRAUX"), AV9ColStrAux);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTON"), AV16gxuiButton);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCES"), AV37UserPreferences);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPROPERTIES"), AV29Properties);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPROPERTY"), AV31Property);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNODEDATA"), AV64NodeData);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vATTRIBUTEFOLDERPROPERTYCHANGEEVENTINFO"), AV68AttributeFolderPropertyChangeEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPROPERTIESEVENTINFO"), AV30PropertiesEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSELECTKBOBJECTPOPUPPARAMETERS"), AV72SelectKBObjectPopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERCLICKONATTRIBUTEEVENTINFO"), AV40AfterClickOnAttributeEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERCHANGEKBEVENTINFO"), AV39AfterChangeKBEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCALCULATERELATEDATTRIBUTESEVENTINFO"), AV7CalculateRelatedAttributesEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUPDATEATTRIBUTESWINDOWEVENTINFO"), AV36UpdateAttributesWindowEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSELECTATTRIBUTEPOPUPPARAMETERS"), AV55SelectAttributePopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDUSERPREFERENCES"), AV26OldUserPreferences);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), AV38UserPreferencesChangedEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vKBOBJECTS"), AV70KBObjects);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERSELECTKBOBJECTSEVENTINFO"), AV67AfterSelectKBObjectsEventInfo);
				/* Read variables values. */
				AV15Filter = cgiGet( edtavFilter_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV15Filter", AV15Filter);
				AV45Pixel = cgiGet( imgavPixel_Internalname);
				// Checkbox values arrive as strings and go through StrToBool. Each restored value
				// is sent back through an Ajax attribute assignment so the client stays in step.
				AV33TabIsActive = StringUtil.StrToBool( cgiGet( chkavTabisactive_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV33TabIsActive", StringUtil.BoolToStr( AV33TabIsActive));
				AV11DrillDownPopupVisible = StringUtil.StrToBool( cgiGet( chkavDrilldownpopupvisible_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11DrillDownPopupVisible", StringUtil.BoolToStr( AV11DrillDownPopupVisible));
				AV42MetaId = cgiGet( edtavMetaid_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV42MetaId", AV42MetaId);
				AV44Editable = StringUtil.StrToBool( cgiGet( chkavEditable_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV44Editable", StringUtil.BoolToStr( AV44Editable));
				/* Read hidden variables. */
				wcpOAV41ParentComponent = cgiGet( sPrefix+"wcpOAV41ParentComponent");
				wcpOAV54WorkWithCurrentMetadataOnly = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV54WorkWithCurrentMetadataOnly"));
				wcpOAV57AllAttributesClickable = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV57AllAttributesClickable"));
				AV6AttNamesJSON = cgiGet( sPrefix+"vATTNAMESJSON");
				AV8ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
				AV47ErrorStr = cgiGet( sPrefix+"vERRORSTR");
				AV13DropNodeName = cgiGet( sPrefix+"vDROPNODENAME");
				AV58DropNodeType = cgiGet( sPrefix+"vDROPNODETYPE");
				AV14DropTargetName = cgiGet( sPrefix+"vDROPTARGETNAME");
				AV23NodeId = cgiGet( sPrefix+"vNODEID");
				// Counters are parsed with the language's decimal and thousands separators, and
				// the cast truncates any fraction, so "3.7" becomes 3.
				AV78GXV2 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV2"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV32ShowMenu = StringUtil.StrToBool( cgiGet( sPrefix+"vSHOWMENU"));
				AV10DeleteHidden = StringUtil.StrToBool( cgiGet( sPrefix+"vDELETEHIDDEN"));
				AV66AddHidden = StringUtil.StrToBool( cgiGet( sPrefix+"vADDHIDDEN"));
				AV20NewFolderHidden = StringUtil.StrToBool( cgiGet( sPrefix+"vNEWFOLDERHIDDEN"));
				AV24ObjectName = cgiGet( sPrefix+"vOBJECTNAME");
				AV25ObjectType = cgiGet( sPrefix+"vOBJECTTYPE");
				AV27ParentNodeId = cgiGet( sPrefix+"vPARENTNODEID");
				AV63PropValue_Par = cgiGet( sPrefix+"vPROPVALUE_PAR");
				AV62PropName_Par = cgiGet( sPrefix+"vPROPNAME_PAR");
				AV79GXV3 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV3"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV61NodeId_Par = cgiGet( sPrefix+"vNODEID_PAR");
				AV60IsValid = StringUtil.StrToBool( cgiGet( sPrefix+"vISVALID"));
				Gx_msg = cgiGet( sPrefix+"vMSG");
				AV75Pgmname = cgiGet( sPrefix+"vPGMNAME");
				AV21NewNodeId = cgiGet( sPrefix+"vNEWNODEID");
				AV59FolderName = cgiGet( sPrefix+"vFOLDERNAME");
				AV52IsDoubleClick = StringUtil.StrToBool( cgiGet( sPrefix+"vISDOUBLECLICK"));
				// The clickable flag and the parent component are taken from their hidden copies
				// here. On a POST this replaces any value set earlier in the request.
				AV57AllAttributesClickable = StringUtil.StrToBool( cgiGet( sPrefix+"vALLATTRIBUTESCLICKABLE"));
				AV41ParentComponent = cgiGet( sPrefix+"vPARENTCOMPONENT");
				AV56MetaId_Par = cgiGet( sPrefix+"vMETAID_PAR");
				AV53ForceUpdate = StringUtil.StrToBool( cgiGet( sPrefix+"vFORCEUPDATE"));
				AV19LastAttNamesJSON = cgiGet( sPrefix+"vLASTATTNAMESJSON");
				AV77GXV1 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV71KBObjectsJSON = cgiGet( sPrefix+"vKBOBJECTSJSON");
				AV69CategoryName = cgiGet( sPrefix+"vCATEGORYNAME");
				Gxui_treeview1_Editable = StringUtil.StrToBool( cgiGet( sPrefix+"GXUI_TREEVIEW1_Editable"));
				Gxui_treeview1_Frame = cgiGet( sPrefix+"GXUI_TREEVIEW1_Frame");
				Gxui_treeview1_Rootid = cgiGet( sPrefix+"GXUI_TREEVIEW1_Rootid");
				Gxui_treeview1_Rootvisible = cgiGet( sPrefix+"GXUI_TREEVIEW1_Rootvisible");
				Gxui_treeview1_Rootvisible = cgiGet( sPrefix+"GXUI_TREEVIEW1_Rootvisible");
				Gxui_treeview1_Enabledragdrop = cgiGet( sPrefix+"GXUI_TREEVIEW1_Enabledragdrop");
				Gxui_treeview1_Dragdropgroup = cgiGet( sPrefix+"GXUI_TREEVIEW1_Dragdropgroup");
				Gxui_treeview1_Lazyloading = cgiGet( sPrefix+"GXUI_TREEVIEW1_Lazyloading");
				Gxui_treeview1_Lazyloading = cgiGet( sPrefix+"GXUI_TREEVIEW1_Lazyloading");
				Gxui_treeview1_Loaderurl = cgiGet( sPrefix+"GXUI_TREEVIEW1_Loaderurl");
				Gxui_layout1_Nested = cgiGet( sPrefix+"GXUI_LAYOUT1_Nested");
				Gxui_layout1_Northsplit = cgiGet( sPrefix+"GXUI_LAYOUT1_Northsplit");
				Gxui_layout1_Northtitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Northtitlebar");
				Gxui_layout1_Northheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Northheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Northminheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Northminheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Northmaxheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Northmaxheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Southhidden = cgiGet( sPrefix+"GXUI_LAYOUT1_Southhidden");
				Gxui_layout1_Westhidden = cgiGet( sPrefix+"GXUI_LAYOUT1_Westhidden");
				Gxui_layout1_Centertitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Centertitlebar");
				Gxui_layout1_Easthidden = cgiGet( sPrefix+"GXUI_LAYOUT1_Easthidden");
				Gxui_treeview1_Loaderurl = cgiGet( sPrefix+"GXUI_TREEVIEW1_Loaderurl");
				lblTextblockfilter_Caption = cgiGet( sPrefix+"TEXTBLOCKFILTER_Caption");
				Gxui_treeview1_Selectednode = cgiGet( sPrefix+"GXUI_TREEVIEW1_Selectednode");
				// GXKey is recomputed from the session cookie on every restored POST, as PA0P2
				// does on first setup.
				GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Refresh routine. It writes start and end trace entries and takes the metadata id from
		/// the current query context. It hides the metadata edit and three helper checkboxes,
		/// configures the tree (lazy loading, hidden root "gxplRootNode", and a loader URL when
		/// limited to current metadata), resolves the pixel image, loads the tree menu and the user
		/// preferences, and finally translates captions through S112.
		/// </summary>
		protected void E110P2( )
		{
			/* Refresh Routine */
			new GeneXus.Programs.trace(context ).execute(  AV75Pgmname,  "Refresh",  "Start") ;
			// The context is fetched through an out parameter, so it goes through the temporary
			// GXt_ variable and is copied back into AV46GXqueryContext afterwards.
			GXt_SdtGXqueryContext1 = AV46GXqueryContext;
			new GeneXus.Programs.getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
			AV46GXqueryContext = GXt_SdtGXqueryContext1;
			AV42MetaId = AV46GXqueryContext.gxTpr_Currentmetaid;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV42MetaId", AV42MetaId);
			edtavMetaid_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMetaid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavMetaid_Visible), 5, 0)));
			chkavWorkwithcurrentmetadataonly.Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavWorkwithcurrentmetadataonly_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavWorkwithcurrentmetadataonly.Visible), 5, 0)));
			Gxui_treeview1_Lazyloading = "True";
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_treeview1_Internalname, "LazyLoading", Gxui_treeview1_Lazyloading);
			GXt_boolean2 = AV44Editable;
			new GeneXus.Programs.currentuserismetadataadministrator(context ).execute( out  GXt_boolean2) ;
			// Editing is allowed only when this component sits in the parent named
			// "GXqueryMasterPage" and the current user is a metadata administrator. For example,
			// that parent with a non-administrator gives false, and an administrator in any other
			// parent also gives false.
			AV44Editable = (bool)(((StringUtil.StrCmp(AV41ParentComponent, "GXqueryMasterPage")==0)&&GXt_boolean2));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV44Editable", StringUtil.BoolToStr( AV44Editable));
			chkavEditable.Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavEditable_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavEditable.Visible), 5, 0)));
			// When limited to current metadata, the tree loads through
			// agetattributestreelevelajax.aspx. The four comma-joined URL parameters are the
			// metadata id, an empty filter, "[]" for no attribute names, and the editable flag.
			// Otherwise the loader URL keeps its earlier value, "TreeLoader" from
			// initialize_properties unless it was changed.
			if ( AV54WorkWithCurrentMetadataOnly )
			{
				Gxui_treeview1_Loaderurl = formatLink("agetattributestreelevelajax.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV42MetaId)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim("[]")) + "," + UrlEncode(StringUtil.BoolToStr(AV44Editable));
				context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_treeview1_Internalname, "LoaderURL", Gxui_treeview1_Loaderurl);
			}
			Gxui_treeview1_Rootvisible = "False";
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_treeview1_Internalname, "RootVisible", Gxui_treeview1_Rootvisible);
			Gxui_treeview1_Rootid = "gxplRootNode";
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_treeview1_Internalname, "RootId", Gxui_treeview1_Rootid);
			AV45Pixel = context.GetImagePath( "33261b9a-e3fd-4230-9cd1-a2b896e6afa1", "", context.GetTheme( ));
			// The Bitmap property is sent twice. The first time, an empty image path falls back to
			// the previous AV76Pixel_GXI; the second time it uses the URL computed on the line in
			// between.
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavPixel_Internalname, "Bitmap", (string.IsNullOrEmpty(StringUtil.RTrim( AV45Pixel)) ? AV76Pixel_GXI : context.convertURL( context.PathToRelativeUrl( AV45Pixel))));
			AV76Pixel_GXI = GXDbFile.PathToUrl( context.GetImagePath( "33261b9a-e3fd-4230-9cd1-a2b896e6afa1", "", context.GetTheme( )));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavPixel_Internalname, "Bitmap", (string.IsNullOrEmpty(StringUtil.RTrim( AV45Pixel)) ? AV76Pixel_GXI : context.convertURL( context.PathToRelativeUrl( AV45Pixel))));
			GXt_objcol_SdtgxuiButton3 = AV34treeMenu;
			// The menu buttons come from the attributestreemenu procedure through an out
			// parameter, using the same temporary copy pattern as the context above. S112 then
			// relabels them.
			new GeneXus.Programs.attributestreemenu(context ).execute( out  GXt_objcol_SdtgxuiButton3) ;
			AV34treeMenu = GXt_objcol_SdtgxuiButton3;
			AV33TabIsActive = false;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV33TabIsActive", StringUtil.BoolToStr( AV33TabIsActive));
			chkavTabisactive.Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavTabisactive_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavTabisactive.Visible), 5, 0)));
			new GeneXus.Programs.getloggeduserpreferences(context ).execute( out  AV37UserPreferences) ;
			S112 ();
			// The end trace entry is written only if S112 did not set returnInSub.
			if (returnInSub) return;
			new GeneXus.Programs.trace(context ).execute(  AV75Pgmname,  "Refresh",  "End") ;
		}

		/// <summary>
		/// Sets the display texts of the component through message lookups. The filter label and
		/// the two fixed tree nodes "gxplAllAttributesNode" and "gxplAllowedAttributesNode", which
		/// both show "Attributes", come first. Then each menu button whose id is "NewFolder", "Add"
		/// or "Delete" gets its text, and "Delete" also gets confirmation texts. Every button's
		/// tooltip is set to its text, including buttons with other ids, whose text is left as it
		/// was.
		/// </summary>
		protected void S112( )
		{
			/* 'STARTTRANSLATEELEMENT' Routine */
			lblTextblockfilter_Caption = context.GetMessage( "Filter", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockfilter_Internalname, "Caption", lblTextblockfilter_Caption);
			executeUsercontrolMethod(sPrefix, false, "GXUI_TREEVIEW1Container", "SetNodeText", "", new Object[] {"gxplAllAttributesNode",context.GetMessage( "Attributes", "")});
			executeUsercontrolMethod(sPrefix, false, "GXUI_TREEVIEW1Container", "SetNodeText", "", new Object[] {"gxplAllowedAttributesNode",context.GetMessage( "Attributes", "")});
			// Collections here are indexed from 1, so the loop runs from 1 to Count inclusive. An
			// empty menu skips the loop entirely.
			AV77GXV1 = 1;
			while ( AV77GXV1 <= AV34treeMenu.Count )
			{
				// AV16gxuiButton refers to the menu's own item, so the changes below act on the
				// button held in AV34treeMenu.
				AV16gxuiButton = ((SdtgxuiButton)AV34treeMenu.Item(AV77GXV1));
				if ( StringUtil.StrCmp(AV16gxuiButton.gxTpr_Id, "NewFolder") == 0 )
				{
					AV16gxuiButton.gxTpr_Text = context.GetMessage( "New folder", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16gxuiButton", AV16gxuiButton);
				}
				else if ( StringUtil.StrCmp(AV16gxuiButton.gxTpr_Id, "Add") == 0 )
				{
					AV16gxuiButton.gxTpr_Text = context.GetMessage( "GXQUERY_MSG_Add", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16gxuiButton", AV16gxuiButton);
				}
				else if ( StringUtil.StrCmp(AV16gxuiButton.gxTpr_Id, "Delete") == 0 )
				{
					AV16gxuiButton.gxTpr_Text = context.GetMessage( "Delete", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16gxuiButton", AV16gxuiButton);
					AV16gxuiButton.gxTpr_Confirmation.gxTpr_Okbuttontext = context.GetMessage( "GXQUERY_MSG_OK", "");
					AV16gxuiButton.gxTpr_Confirmation.gxTpr_Cancelbuttontext = context.GetMessage( "GXQUERY_MSG_Cancel", "");
					AV16gxuiButton.gxTpr_Confirmation.gxTpr_Title = context.GetMessage( "Confirm", "");
				}
				AV16gxuiButton.gxTpr_Tooltip = AV16gxuiButton.gxTpr_Text;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16gxuiButton", AV16gxuiButton);
				AV77GXV1 = (int)(AV77GXV1+1);
			}
		}

		/// <summary>
		/// Asks the tree view control to reload all its nodes from the current loader URL.
		/// </summary>
		protected void S1644( )
		{
			/* 'DOTREELOAD' Routine */
			executeUsercontrolMethod(sPrefix, false, "GXUI_TREEVIEW1Container", "Reload", "", new Object[] {});
		}

		/// <summary>
		/// Opens the message popup. The caller must first set the message text and type on
		/// AV50MessageInfo, as S172 does. This routine sets id 1 and turns off all four buttons,
		/// wraps the message in popup parameters serialized to JSON, and sends an "Open" command
		/// with target "Message" to the dispatcher under the name "PopupCommandEventInfo".
		/// </summary>
		protected void S122( )
		{
			/* 'DOPOPUPMESSAGE' Routine */
			AV50MessageInfo.gxTpr_Id = 1;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV50MessageInfo", AV50MessageInfo);
			AV50MessageInfo.gxTpr_Buttonyes = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV50MessageInfo", AV50MessageInfo);
			AV50MessageInfo.gxTpr_Buttonno = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV50MessageInfo", AV50MessageInfo);
			AV50MessageInfo.gxTpr_Buttoncancel = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV50MessageInfo", AV50MessageInfo);
			AV50MessageInfo.gxTpr_Buttonok = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV50MessageInfo", AV50MessageInfo);
			AV28PopupCommandEventInfo.gxTpr_Target = "Message";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV28PopupCommandEventInfo", AV28PopupCommandEventInfo);
			AV28PopupCommandEventInfo.gxTpr_Command = "Open";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV28PopupCommandEventInfo", AV28PopupCommandEventInfo);
			AV51MessagePopupParameters.gxTpr_Messageinfo = AV50MessageInfo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51MessagePopupParameters", AV51MessagePopupParameters);
			// The parameters travel as a JSON string inside the command, so they are serialized
			// after MessageInfo is attached, not before.
			AV28PopupCommandEventInfo.gxTpr_Parameters = AV51MessagePopupParameters.ToJSonString(false);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV28PopupCommandEventInfo", AV28PopupCommandEventInfo);
			executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo",AV28PopupCommandEventInfo,false});
		}

		/// <summary>
		/// Applies a property edit made on a tree node. It validates first (S172). If the edit is
		/// valid, it writes the new value into the node's property data (S182), then posts the
		/// change through the dispatcher to asetkbobjectpropertyajax.aspx with metadata id, object
		/// type, object name, property and value. After a name change the parent node is reloaded
		/// so the new name shows.
		/// </summary>
		protected void S132( )
		{
			/* 'DOCHANGEPROPERTY' Routine */
			S172 ();
			if (returnInSub) return;
			if ( AV60IsValid )
			{
				S182 ();
				if (returnInSub) return;
				AV23NodeId = AV61NodeId_Par;
				// A node id is a comma-separated list. Position 1 holds a type id and position 2
				// the object name, so "T,Customer" gives type "T" and name "Customer". Only one
				// fixed type id is kept as is; every other value maps to the second fixed id.
				AV9ColStrAux = GxRegex.Split(AV23NodeId,",");
				AV25ObjectType = ((StringUtil.StrCmp(AV9ColStrAux.GetString(1), "adbb33c9-0906-4971-833c-998de27e0676")==0) ? "adbb33c9-0906-4971-833c-998de27e0676" : "00000000-0000-0000-0000-000000000006");
				AV24ObjectName = AV9ColStrAux.GetString(2);
				// Only two property names reach the backend: "Name" is passed through, and any
				// other property name is sent as "Description".
				executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallBackendPost", "", new Object[] {formatLink("asetkbobjectpropertyajax.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV42MetaId)) + "," + UrlEncode(StringUtil.RTrim(AV25ObjectType)) + "," + UrlEncode(StringUtil.RTrim(AV24ObjectName)) + "," + UrlEncode(StringUtil.RTrim(StringUtil.StrCmp(AV62PropName_Par, "Name")==0 ? "Name" : "Description")) + "," + UrlEncode(StringUtil.RTrim(AV63PropValue_Par)),"",false});
				if ( StringUtil.StrCmp(AV62PropName_Par, "Name") == 0 )
				{
					executeUsercontrolMethod(sPrefix, false, "GXUI_TREEVIEW1Container", "Reload", "", new Object[] {AV27ParentNodeId});
				}
			}
		}

		/// <summary>
		/// Updates one property inside the node data. Item 5 of AV64NodeData holds, in its Value, a
		/// JSON array of property descriptors. That array is parsed, the first descriptor whose
		/// name equals AV62PropName_Par gets AV63PropValue_Par, and the whole array is serialized
		/// back into item 5. With no matching name the array is written back unchanged. The node
		/// data must hold at least five items.
		/// </summary>
		protected void S182( )
		{
			/* 'SETATTRIBUTEPROPERTYPARM' Routine */
			AV31Property = ((SdtGXqueryPropertyDescriptor)AV64NodeData.Item(5));
			AV29Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
			AV29Properties.FromJSonString(AV31Property.gxTpr_Value);
			AV79GXV3 = 1;
			while ( AV79GXV3 <= AV29Properties.Count )
			{
				AV31Property = ((SdtGXqueryPropertyDescriptor)AV29Properties.Item(AV79GXV3));
				if ( StringUtil.StrCmp(AV31Property.gxTpr_Name, AV62PropName_Par) == 0 )
				{
					AV31Property.gxTpr_Value = AV63PropValue_Par;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV31Property", AV31Property);
					// Stops at the first match, so if two descriptors share a name only the first
					// one changes.
					break;
				}
				AV79GXV3 = (int)(AV79GXV3+1);
			}
			// AV31Property was reused as the loop variable, so it is pointed back at item 5 before
			// the updated JSON is stored there.
			AV31Property = ((SdtGXqueryPropertyDescriptor)AV64NodeData.Item(5));
			AV31Property.gxTpr_Value = AV29Properties.ToJSonString(false);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV31Property", AV31Property);
		}

		/// <summary>
		/// Validates a property edit and leaves the result in AV60IsValid. Only "Name" changes are
		/// checked: a non-empty Gx_msg, restored from the vMSG hidden field, is shown in an error
		/// popup and makes the edit invalid. Every other property name is accepted.
		/// </summary>
		protected void S172( )
		{
			/* 'VALIDATEPROPERTY' Routine */
			if ( StringUtil.StrCmp(AV62PropName_Par, "Name") == 0 )
			{
				AV23NodeId = AV61NodeId_Par;
				AV9ColStrAux = GxRegex.Split(AV23NodeId,",");
				// An empty message means the name passed, so the change goes ahead. Any text is
				// treated as the error to display.
				if ( StringUtil.StrCmp(Gx_msg, "") != 0 )
				{
					AV50MessageInfo.gxTpr_Message = Gx_msg;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV50MessageInfo", AV50MessageInfo);
					AV50MessageInfo.gxTpr_Type = "Error";
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV50MessageInfo", AV50MessageInfo);
					S122 ();
					if (returnInSub) return;
					// IsValid is set to false after the popup, so S132 skips writing and posting
					// the rejected name.
					AV60IsValid = false;
				}
				else
				{
					AV60IsValid = true;
				}
			}
			else
			{
				AV60IsValid = true;
			}
		}

		/// <summary>
		/// Handles a double click on a tree node. In the master page it delegates to S142.
		/// Elsewhere it reports the click through the dispatcher, except for the
		/// "gxplAllowedAttributesNode" node, which is ignored, and the "gxplAllAttributesNode"
		/// node, which is reported only when AllAttributesClickable is true. The report carries
		/// name, double-click flag, type, parent component and properties.
		/// </summary>
		protected void S152( )
		{
			/* 'DOTREEDOUBLECLICK' Routine */
			if ( StringUtil.StrCmp(AV41ParentComponent, "GXqueryMasterPage") == 0 )
			{
				S142 ();
				if (returnInSub) return;
			}
			else
			{
				AV23NodeId = Gxui_treeview1_Selectednode;
				// With AllAttributesClickable false, selecting "gxplAllAttributesNode" fails the
				// first test and does nothing. With it true, the all-attributes node passes.
				// "gxplAllowedAttributesNode" always fails the second test.
				if ( ( StringUtil.StrCmp(AV23NodeId, "gxplAllAttributesNode") != 0 || AV57AllAttributesClickable ) && ( StringUtil.StrCmp(AV23NodeId, "gxplAllowedAttributesNode") != 0 ) )
				{
					if ( StringUtil.StrCmp(AV23NodeId, "gxplAllAttributesNode") != 0 )
					{
						AV9ColStrAux = GxRegex.Split(AV23NodeId,",");
						AV25ObjectType = ((StringUtil.StrCmp(AV9ColStrAux.GetString(1), "adbb33c9-0906-4971-833c-998de27e0676")==0) ? "adbb33c9-0906-4971-833c-998de27e0676" : "00000000-0000-0000-0000-000000000006");
						AV24ObjectName = AV9ColStrAux.GetString(2);
					}
					else
					{
						// The all-attributes node has no id to parse, so it is reported with the
						// second fixed type id and the fixed name "1AllAttributes", and with the
						// type "AttributeFolder".
						AV25ObjectType = "00000000-0000-0000-0000-000000000006";
						AV24ObjectName = "1AllAttributes";
					}
					AV40AfterClickOnAttributeEventInfo.gxTpr_Name = AV24ObjectName;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV40AfterClickOnAttributeEventInfo", AV40AfterClickOnAttributeEventInfo);
					AV40AfterClickOnAttributeEventInfo.gxTpr_Isdoubleclick = AV52IsDoubleClick;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV40AfterClickOnAttributeEventInfo", AV40AfterClickOnAttributeEventInfo);
					// Only the one fixed type id counts as "Attribute"; every other node is
					// reported as "AttributeFolder".
					AV40AfterClickOnAttributeEventInfo.gxTpr_Type = ((StringUtil.StrCmp(AV25ObjectType, "adbb33c9-0906-4971-833c-998de27e0676")==0) ? "Attribute" : "AttributeFolder");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV40AfterClickOnAttributeEventInfo", AV40AfterClickOnAttributeEventInfo);
					// The all-attributes node is reported with an empty property list. Other nodes
					// take their properties from the JSON stored in item 5 of the tree node data.
					if ( StringUtil.StrCmp(AV23NodeId, "gxplAllAttributesNode") == 0 )
					{
						AV29Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
					}
					else
					{
						AV31Property = ((SdtGXqueryPropertyDescriptor)AV35TreeNodeData.Item(5));
						AV29Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
						AV29Properties.FromJSonString(AV31Property.gxTpr_Value);
					}
					AV40AfterClickOnAttributeEventInfo.gxTpr_Parentcomponent = AV41ParentComponent;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV40AfterClickOnAttributeEventInfo", AV40AfterClickOnAttributeEventInfo);
					AV40AfterClickOnAttributeEventInfo.gxTpr_Properties = AV29Properties;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV40AfterClickOnAttributeEventInfo", AV40AfterClickOnAttributeEventInfo);
					// The event info is sent to the dispatcher under the name
					// "AfterClickOnAttributeEventInfo". Other components can listen for that name.
					executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"AfterClickOnAttributeEventInfo",AV40AfterClickOnAttributeEventInfo,false});
				}
			}
		}

		/// <summary>
		/// Double-click handling in the master page. It takes the selected node, and for any node
		/// except the two fixed ones it sends a "PropertiesEventInfo" to the dispatcher. That event
		/// carries the object type ("Attribute" or "AttributeFolder"), the full node id as object
		/// id, and the descriptors parsed from item 5 of the tree node data.
		/// </summary>
		protected void S142( )
		{
			/* 'DOTREEDOUBLECLICKMASTERPAGE' Routine */
			AV23NodeId = Gxui_treeview1_Selectednode;
			// The type is worked out before the fixed-node check, so even the fixed node ids go
			// through the split. Their result is not used.
			AV9ColStrAux = GxRegex.Split(AV23NodeId,",");
			AV25ObjectType = ((StringUtil.StrCmp(AV9ColStrAux.GetString(1), "adbb33c9-0906-4971-833c-998de27e0676")==0) ? "adbb33c9-0906-4971-833c-998de27e0676" : "00000000-0000-0000-0000-000000000006");
			if ( ! ( (StringUtil.StrCmp(AV23NodeId, "gxplAllAttributesNode")==0) || (StringUtil.StrCmp(AV23NodeId, "gxplAllowedAttributesNode")==0) ) )
			{
				if ( StringUtil.StrCmp(AV25ObjectType, "adbb33c9-0906-4971-833c-998de27e0676") == 0 )
				{
					AV30PropertiesEventInfo.gxTpr_Objecttype = "Attribute";
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV30PropertiesEventInfo", AV30PropertiesEventInfo);
				}
				else
				{
					AV30PropertiesEventInfo.gxTpr_Objecttype = "AttributeFolder";
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV30PropertiesEventInfo", AV30PropertiesEventInfo);
				}
				// The object id is the whole comma-separated node id, not just the name part.
				AV30PropertiesEventInfo.gxTpr_Objectid = AV23NodeId;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV30PropertiesEventInfo", AV30PropertiesEventInfo);
				AV31Property = ((SdtGXqueryPropertyDescriptor)AV35TreeNodeData.Item(5));
				AV29Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
				AV29Properties.FromJSonString(AV31Property.gxTpr_Value);
				AV30PropertiesEventInfo.gxTpr_Descriptors = AV29Properties;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV30PropertiesEventInfo", AV30PropertiesEventInfo);
				executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PropertiesEventInfo",AV30PropertiesEventInfo,false});
			}
		}

		/// <summary>
		/// Switches the tree to another metadata id. It takes the id from AV56MetaId_Par, clears
		/// the filter and rebuilds the loader URL with an empty filter and "[]" as the attribute
		/// list, then reloads the tree so every level is fetched again for the new metadata.
		/// </summary>
		protected void S19344( )
		{
			/*  Sub Routine **/
			AV42MetaId = AV56MetaId_Par;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV42MetaId", AV42MetaId);
			AV15Filter = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV15Filter", AV15Filter);
			Gxui_treeview1_Loaderurl = formatLink("agetattributestreelevelajax.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV42MetaId)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim("[]")) + "," + UrlEncode(StringUtil.BoolToStr(AV44Editable));
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_treeview1_Internalname, "LoaderURL", Gxui_treeview1_Loaderurl);
			executeUsercontrolMethod(sPrefix, false, "GXUI_TREEVIEW1Container", "Reload", "", new Object[] {});
		}

		/// <summary>
		/// Reloads the tree with the current filter and attribute names, so the loader can return
		/// related attributes. The reload is skipped when the names JSON equals the last one sent
		/// and ForceUpdate is false. For example, sending ["A"] twice without forcing reloads once.
		/// </summary>
		protected void S20377( )
		{
			/*  Sub Routine **/
			if ( ! ( ( StringUtil.StrCmp(AV6AttNamesJSON, AV19LastAttNamesJSON) == 0 ) && ! AV53ForceUpdate ) )
			{
				// The status text only appears for a non-empty list; "[]" reloads without a status
				// message. The status is cleared after the reload command has been queued.
				if ( StringUtil.StrCmp(AV6AttNamesJSON, "[]") != 0 )
				{
					executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "SetStatus", "", new Object[] {context.GetMessage( "Calculating related attributes...", "")});
				}
				// The JSON is recorded before the reload, so an identical later request is skipped
				// even if this reload fails on the client.
				AV19LastAttNamesJSON = AV6AttNamesJSON;
				// Same loader as in the refresh routine, but the filter and the attribute names
				// JSON are passed instead of empty values.
				Gxui_treeview1_Loaderurl = formatLink("agetattributestreelevelajax.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV42MetaId)) + "," + UrlEncode(StringUtil.RTrim(AV15Filter)) + "," + UrlEncode(StringUtil.RTrim(AV6AttNamesJSON)) + "," + UrlEncode(StringUtil.BoolToStr(AV44Editable));
				context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_treeview1_Internalname, "LoaderURL", Gxui_treeview1_Loaderurl);
				executeUsercontrolMethod(sPrefix, false, "GXUI_TREEVIEW1Container", "Reload", "", new Object[] {});
				executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "SetStatus", "", new Object[] {""});
			}
		}

		/// <summary>
		/// Empty. No code calls it here.
		/// </summary>
		protected void nextLoad( )
		{
		}

		protected void E120P2( )
		{
			/* Load Routine */
		}

		/// <summary>
		/// Renders the north region's one-row table when wbgen is true: the filter label, a
		/// 40-character filter edit, and the pixel image, whose click runs the client handler
		/// "e130p1_client". It then calls wb_table1_4_0P2e with the same flag, so the rest of the
		/// layout is rendered or skipped together with it.
		/// </summary>
		protected void wb_table1_4_0P2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 5, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockfilter_Internalname, lblTextblockfilter_Caption, "", "", lblTextblockfilter_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_AttributesTree.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, " + "9" + ",'" + sPrefix + "'," + "false" + ",'" + ""+"'," + "0" + ")\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavFilter_Internalname, StringUtil.RTrim( AV15Filter), StringUtil.RTrim( context.localUtil.Format( AV15Filter, "")), TempTags+" onchange=\"gx.evt.onchange(this)\""+" "+" onblur=\";gx.evt.onblur(9);\"", "", "", "", "", "", edtavFilter_Jsonclick, 0, ClassString, StyleString, "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_AttributesTree.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				// The image path is also written as a hidden field under the image's internal
				// name. STRUP0P0 restores AV45Pixel from that field.
				GxWebStd.gx_hidden_field( context, imgavPixel_Internalname, AV45Pixel);
				TempTags = "  onfocus=\"gx.evt.onfocus(this, " + "11" + ",'" + sPrefix + "'," + "false" + ",'" + ""+"'," + "0" + ")\"";
				ClassString = "Image";
				StyleString = "";
				// The IsBlob flag reduces to "path non-empty, or GXI URL empty". It is false only
				// when the path is empty and a GXI URL exists; with both empty it is true.
				AV45Pixel_IsBlob = (bool)(!(!String.IsNullOrEmpty(StringUtil.RTrim( AV45Pixel))||!String.IsNullOrEmpty(StringUtil.RTrim( AV76Pixel_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV45Pixel)));
				GxWebStd.gx_bitmap( context, imgavPixel_Internalname, (string.IsNullOrEmpty(StringUtil.RTrim( AV45Pixel)) ? AV76Pixel_GXI : context.PathToRelativeUrl( AV45Pixel)), "", "", "", context.GetTheme( ), 1, 1, "", "", 0, -1, 0, "", 0, "", 0, 0, 7, imgavPixel_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+"e130p1_client"+"'", StyleString, ClassString, "", "", TempTags, "''", "", 1, AV45Pixel_IsBlob, false, "HLP_AttributesTree.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_4_0P2e( true) ;
			}
			else
			{
				wb_table1_4_0P2e( false) ;
			}
		}

		/// <summary>
		/// Sets the three parameters from an argument array, at positions 0, 1 and 2. It first
		/// recreates the controls and resets all state through initialize, so earlier values are
		/// lost, and it echoes each parameter to the client.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV41ParentComponent = (string)((string)getParm(obj,0));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41ParentComponent", AV41ParentComponent);
			AV54WorkWithCurrentMetadataOnly = (bool)((bool)getParm(obj,1));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV54WorkWithCurrentMetadataOnly", StringUtil.BoolToStr( AV54WorkWithCurrentMetadataOnly));
			AV57AllAttributesClickable = (bool)((bool)getParm(obj,2));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV57AllAttributesClickable", StringUtil.BoolToStr( AV57AllAttributesClickable));
		}

		/// <summary>
		/// Renders the component into the current response in wrapped mode and returns an empty
		/// string; the markup goes to the context output. Messages are collected in a local list
		/// while it runs and then stored for this prefix. The caller's list is put back afterwards.
		/// nGotPars is set so INITWEB will not parse URL parameters again.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			if ( StringUtil.Len(sPrefix) == 0 )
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
			PA0P2( ) ;
			WS0P2( ) ;
			WE0P2( ) ;
			cleanup();
			context.SetWrapped(false);
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
			return "";
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Records which host controls supply each parameter, but only before the URL has been
		/// created. WCParametersSet writes these names as _CTRL hidden fields, and WCParametersGet
		/// later reads the values from those controls.
		/// </summary>
		public override void componentbind( Object[] obj )
		{
			if ( ! IsUrlCreated() )
			{
				sCtrlAV41ParentComponent = (string)((string)getParm(obj,0));
				sCtrlAV54WorkWithCurrentMetadataOnly = (string)((string)getParm(obj,1));
				sCtrlAV57AllAttributesClickable = (string)((string)getParm(obj,2));
			}
		}

		/// <summary>
		/// Restores an embedded instance after a postback. The full prefix is the component prefix
		/// followed by the subfile prefix. Setup runs, then the parameters are reread from the
		/// posted fields.
		/// </summary>
		public override void componentrestorestate( string sPPrefix ,
		                                            string sPSFPrefix )
		{
			sPrefix = sPPrefix + sPSFPrefix ;
			PA0P2( ) ;
			WCParametersGet();
		}

		/// <summary>
		/// Prepares an embedded instance for drawing or events. It sets the prefix and registers
		/// the object. Control names come from INITWEB on the first non-dynamic prepare, or from
		/// init_default_properties otherwise. Parameters come from posted fields on a first POST,
		/// or else from arguments 2 to 4. If any parameter differs from its value at the last
		/// render, the component is marked just created and starts with fresh state.
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (string)((string)getParm(obj,0));
			sSFPrefix = (string)((string)getParm(obj,1));
			// Everything later depends on this prefix: the internal names, the hidden field keys
			// and the event matching in EVT0P2.
			sPrefix = sCompPrefix + sSFPrefix;
			AddComponentObject(sPrefix, "attributestree");
			if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
			{
				INITWEB( ) ;
			}
			else
			{
				// The internal names include the prefix, so they must be rebuilt whenever the
				// prefix may have changed, even when full initialization is skipped.
				init_default_properties();
			}
			PA0P2( ) ;
			// Posted fields hold the parameters only during a POST to an instance that already
			// existed, and only while no instance on the page has started yet. In every other case
			// the caller's arguments are used.
			if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
			{
				WCParametersGet();
			}
			else
			{
				AV41ParentComponent = (string)((string)getParm(obj,2));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41ParentComponent", AV41ParentComponent);
				AV54WorkWithCurrentMetadataOnly = (bool)((bool)getParm(obj,3));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV54WorkWithCurrentMetadataOnly", StringUtil.BoolToStr( AV54WorkWithCurrentMetadataOnly));
				AV57AllAttributesClickable = (bool)((bool)getParm(obj,4));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV57AllAttributesClickable", StringUtil.BoolToStr( AV57AllAttributesClickable));
			}
			wcpOAV41ParentComponent = cgiGet( sPrefix+"wcpOAV41ParentComponent");
			wcpOAV54WorkWithCurrentMetadataOnly = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV54WorkWithCurrentMetadataOnly"));
			wcpOAV57AllAttributesClickable = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV57AllAttributesClickable"));
			// A changed parameter, for example ParentComponent going from some other value to
			// "GXqueryMasterPage", sets the just-created flag. STRUP0P0 then skips restoring the
			// stale hidden state and EVT0P2 ignores the posted event.
			if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(AV41ParentComponent, wcpOAV41ParentComponent) != 0 ) || ( AV54WorkWithCurrentMetadataOnly != wcpOAV54WorkWithCurrentMetadataOnly ) || ( AV57AllAttributesClickable != wcpOAV57AllAttributesClickable ) ) )
			{
				setjustcreated();
			}
			// The current parameters become the new baseline. RenderHtmlCloseForm0P2 writes them
			// to the wcpO hidden fields for the next comparison.
			wcpOAV41ParentComponent = AV41ParentComponent;
			wcpOAV54WorkWithCurrentMetadataOnly = AV54WorkWithCurrentMetadataOnly;
			wcpOAV57AllAttributesClickable = AV57AllAttributesClickable;
		}

		/// <summary>
		/// Reads each parameter from the posted form. When a _CTRL field names a bound host
		/// control, the value is read from that control's field and echoed to the client. Otherwise
		/// the value comes from the _PARM hidden field that WCParametersSet wrote.
		/// </summary>
		protected void WCParametersGet( )
		{
			/* Read Component Parms. */
			sCtrlAV41ParentComponent = cgiGet( sPrefix+"AV41ParentComponent_CTRL");
			if ( StringUtil.Len( sCtrlAV41ParentComponent) > 0 )
			{
				AV41ParentComponent = cgiGet( sCtrlAV41ParentComponent);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41ParentComponent", AV41ParentComponent);
			}
			else
			{
				AV41ParentComponent = cgiGet( sPrefix+"AV41ParentComponent_PARM");
			}
			sCtrlAV54WorkWithCurrentMetadataOnly = cgiGet( sPrefix+"AV54WorkWithCurrentMetadataOnly_CTRL");
			if ( StringUtil.Len( sCtrlAV54WorkWithCurrentMetadataOnly) > 0 )
			{
				AV54WorkWithCurrentMetadataOnly = StringUtil.StrToBool( cgiGet( sCtrlAV54WorkWithCurrentMetadataOnly));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV54WorkWithCurrentMetadataOnly", StringUtil.BoolToStr( AV54WorkWithCurrentMetadataOnly));
			}
			else
			{
				AV54WorkWithCurrentMetadataOnly = StringUtil.StrToBool( cgiGet( sPrefix+"AV54WorkWithCurrentMetadataOnly_PARM"));
			}
			sCtrlAV57AllAttributesClickable = cgiGet( sPrefix+"AV57AllAttributesClickable_CTRL");
			if ( StringUtil.Len( sCtrlAV57AllAttributesClickable) > 0 )
			{
				AV57AllAttributesClickable = StringUtil.StrToBool( cgiGet( sCtrlAV57AllAttributesClickable));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV57AllAttributesClickable", StringUtil.BoolToStr( AV57AllAttributesClickable));
			}
			else
			{
				AV57AllAttributesClickable = StringUtil.StrToBool( cgiGet( sPrefix+"AV57AllAttributesClickable_PARM"));
			}
		}

		/// <summary>
		/// Handles an event aimed at an embedded instance. It sets the prefix, collects messages
		/// locally, initializes, and runs the processing pass with the given event name. nDraw is 0
		/// so START0P2 defers the state restore to the event branches, and sEvt is set because
		/// EVT0P2 reads _EventName only for a top-level page.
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
			nDraw = 0 ;
			PA0P2( ) ;
			sEvt = sCompEvt;
			WCParametersGet();
			WS0P2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Starts the instance unless it has already started in this request.
		/// </summary>
		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}

		/// <summary>
		/// nDraw 1 lets START0P2 run STRUP0P0 for an embedded instance. Messages produced during
		/// the pass are kept under this component's prefix.
		/// </summary>
		protected void WCStart( )
		{
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WS0P2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Writes each parameter to its _PARM hidden field, plus a _CTRL field when componentbind
		/// bound it to a host control. WCParametersGet reads both on the next POST.
		/// </summary>
		protected void WCParametersSet( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"AV41ParentComponent_PARM", StringUtil.RTrim( AV41ParentComponent));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV41ParentComponent)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV41ParentComponent_CTRL", StringUtil.RTrim( sCtrlAV41ParentComponent));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV54WorkWithCurrentMetadataOnly_PARM", StringUtil.BoolToStr( AV54WorkWithCurrentMetadataOnly));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV54WorkWithCurrentMetadataOnly)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV54WorkWithCurrentMetadataOnly_CTRL", StringUtil.RTrim( sCtrlAV54WorkWithCurrentMetadataOnly));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV57AllAttributesClickable_PARM", StringUtil.BoolToStr( AV57AllAttributesClickable));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV57AllAttributesClickable)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV57AllAttributesClickable_CTRL", StringUtil.RTrim( sCtrlAV57AllAttributesClickable));
			}
		}

		/// <summary>
		/// Draws an embedded instance: starts it if needed, writes its parameter fields, refreshes
		/// and renders it through WE0P2, then cleans up. Messages are collected in the local list
		/// during the draw and saved under the prefix.
		/// </summary>
		public override void componentdraw( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WCParametersSet();
			WE0P2( ) ;
			cleanup();
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Returns the posted value of a variable of this component. A leading "&amp;" is dropped
		/// and the name is upper-cased and prefixed, so with prefix "W1" the name "&amp;Filter"
		/// reads the field "W1vFILTER".
		/// </summary>
		public override string getstring( string sGXControl )
		{
			string sCtrlName;
			if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0)
			{
				sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len(sGXControl)-1);
			}
			else
			{
				sCtrlName = sGXControl;
			}
			return cgiGet( sPrefix+"v"+StringUtil.Upper(sCtrlName)) ;
		}

		public override void componentjscripts( )
		{
			include_jscripts( ) ;
		}

		public override void componentthemes()
		{
			define_styles( ) ;
		}

		/// <summary>
		/// Adds the grid and UI stylesheets and the theme's stylesheet, then adds every script
		/// listed in the form's script collection, starting at index 1. An empty collection adds no
		/// scripts.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?19114924");
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20149261920932");
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Adds this component's own client script first, then the shared UI libraries it relies
		/// on.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("attributestree.js", "?20149261920934");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("BrowserWindow/BrowserWindowRender.js", "");
			context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
		}

		/// <summary>
		/// Builds every control's internal name from the current prefix. Hidden fields, Ajax
		/// assignments and posted reads all use these names, so this must run again after any
		/// change to sPrefix.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTextblockfilter_Internalname = sPrefix+"TEXTBLOCKFILTER";
			edtavFilter_Internalname = sPrefix+"vFILTER";
			imgavPixel_Internalname = sPrefix+"vPIXEL";
			tblTable2_Internalname = sPrefix+"TABLE2";
			Browserwindow_Internalname = sPrefix+"BROWSERWINDOW";
			Dispatcher_Internalname = sPrefix+"DISPATCHER";
			Gxui_treeview1_Internalname = sPrefix+"GXUI_TREEVIEW1";
			Gxui_menu1_Internalname = sPrefix+"GXUI_MENU1";
			chkavWorkwithcurrentmetadataonly_Internalname = sPrefix+"vWORKWITHCURRENTMETADATAONLY";
			chkavTabisactive_Internalname = sPrefix+"vTABISACTIVE";
			chkavDrilldownpopupvisible_Internalname = sPrefix+"vDRILLDOWNPOPUPVISIBLE";
			edtavMetaid_Internalname = sPrefix+"vMETAID";
			chkavEditable_Internalname = sPrefix+"vEDITABLE";
			Gxui_layout1_Internalname = sPrefix+"GXUI_LAYOUT1";
			Form.Internalname = sPrefix+"FORM";
		}

		/// <summary>
		/// Resets the controls and user-control properties to their design defaults. The layout
		/// shows only its north and center regions, with a fixed north height of 31, and the tree
		/// is framed, editable, drag-and-drop enabled in the "ATTRIBUTE" group and lazily loaded.
		/// E110P2 later overrides the root settings, the lazy-loading value and, when limited to
		/// current metadata, the loader URL.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties( ) ;
			imgavPixel_Jsonclick = "";
			edtavFilter_Jsonclick = "";
			chkavEditable.Caption = "";
			chkavDrilldownpopupvisible.Caption = "";
			chkavTabisactive.Caption = "";
			chkavWorkwithcurrentmetadataonly.Caption = "";
			chkavEditable.Visible = 1;
			edtavMetaid_Jsonclick = "";
			edtavMetaid_Visible = 1;
			chkavTabisactive.Visible = 1;
			chkavWorkwithcurrentmetadataonly.Visible = 1;
			lblTextblockfilter_Caption = context.GetMessage( "Text Block", "");
			Gxui_layout1_Easthidden = "true";
			Gxui_layout1_Centertitlebar = "false";
			Gxui_layout1_Westhidden = "true";
			Gxui_layout1_Southhidden = "true";
			Gxui_layout1_Northmaxheight = 31;
			Gxui_layout1_Northminheight = 31;
			Gxui_layout1_Northheight = 31;
			Gxui_layout1_Northtitlebar = "false";
			Gxui_layout1_Northsplit = "false";
			Gxui_layout1_Nested = "true";
			Gxui_treeview1_Loaderurl = "TreeLoader";
			Gxui_treeview1_Lazyloading = "true";
			Gxui_treeview1_Dragdropgroup = "ATTRIBUTE";
			Gxui_treeview1_Enabledragdrop = "true";
			Gxui_treeview1_Rootvisible = "false";
			Gxui_treeview1_Rootid = "ROOT";
			Gxui_treeview1_Frame = "true";
			Gxui_treeview1_Editable = true;
		}

		/// <summary>
		/// Flushes buffered output. The connections are closed only for a stand-alone instance; an
		/// embedded one leaves them to its owner's context.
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
		/// Gives every field a starting value: empty strings, and new empty objects and
		/// collections. The restore calls in STRUP0P0 fill these objects, so they must exist before
		/// any POST is processed. The program name is also set here because the trace calls use it.
		/// </summary>
		public override void initialize( )
		{
			wcpOAV41ParentComponent = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			AV75Pgmname = "";
			sDynURL = "";
			FormProcess = "";
			AV17gxuiTreeviewNode = new SdtgxuiTreeviewNode(context);
			AV35TreeNodeData = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
			AV34treeMenu = new GxObjectCollection( context, "gxuiButton", "GXquery", "SdtgxuiButton", "GeneXus.Programs");
			AV5AttNames = new GxSimpleCollection();
			AV6AttNamesJSON = "";
			AV8ClientSide = "";
			AV51MessagePopupParameters = new SdtMessagePopupParameters(context);
			AV28PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
			AV50MessageInfo = new SdtMessageInfo(context);
			AV47ErrorStr = "";
			AV13DropNodeName = "";
			AV58DropNodeType = "";
			AV14DropTargetName = "";
			AV9ColStrAux = new GxSimpleCollection();
			AV23NodeId = "";
			AV16gxuiButton = new SdtgxuiButton(context);
			AV24ObjectName = "";
			AV25ObjectType = "";
			AV37UserPreferences = new SdtUserPreferencesSDT(context);
			AV27ParentNodeId = "";
			AV63PropValue_Par = "";
			AV62PropName_Par = "";
			AV29Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
			AV31Property = new SdtGXqueryPropertyDescriptor(context);
			AV61NodeId_Par = "";
			AV64NodeData = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
			Gx_msg = "";
			AV68AttributeFolderPropertyChangeEventInfo = new SdtAttributeFolderPropertyChangeEventInfo(context);
			AV30PropertiesEventInfo = new SdtPropertiesEventInfo(context);
			AV72SelectKBObjectPopupParameters = new SdtSelectKBObjectPopupParameters(context);
			AV21NewNodeId = "";
			AV59FolderName = "";
			AV40AfterClickOnAttributeEventInfo = new SdtAfterClickOnAttributeEventInfo(context);
			AV56MetaId_Par = "";
			AV39AfterChangeKBEventInfo = new SdtAfterChangeKBEventInfo(context);
			AV19LastAttNamesJSON = "";
			AV7CalculateRelatedAttributesEventInfo = new SdtCalculateRelatedAttributesEventInfo(context);
			AV36UpdateAttributesWindowEventInfo = new SdtUpdateAttributesWindowEventInfo(context);
			AV55SelectAttributePopupParameters = new SdtSelectAttributePopupParameters(context);
			AV26OldUserPreferences = new SdtUserPreferencesSDT(context);
			AV38UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
			AV71KBObjectsJSON = "";
			AV70KBObjects = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs");
			AV69CategoryName = "";
			AV67AfterSelectKBObjectsEventInfo = new SdtAfterSelectKBObjectsEventInfo(context);
			Gxui_treeview1_Selectednode = "";
			GX_FocusControl = "";
			ClassString = "";
			StyleString = "";
			TempTags = "";
			AV42MetaId = "";
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXKey = "";
			AV15Filter = "";
			AV45Pixel = "";
			AV46GXqueryContext = new SdtGXqueryContext(context);
			GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
			AV76Pixel_GXI = "";
			GXt_objcol_SdtgxuiButton3 = new GxObjectCollection( context, "gxuiButton", "GXquery", "SdtgxuiButton", "GeneXus.Programs");
			sStyleString = "";
			lblTextblockfilter_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			sCtrlAV41ParentComponent = "";
			sCtrlAV54WorkWithCurrentMetadataOnly = "";
			sCtrlAV57AllAttributesClickable = "";
			AV75Pgmname = "AttributesTree";
			/* GeneXus formulas. */
			AV75Pgmname = "AttributesTree";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Set to 1 by getresponse so that INITWEB does not parse URL parameters again.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Non-zero after a failed Ajax validation; webExecute then skips processing.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// 1 only when the component was loaded through the "dyncomponent" request; webExecute
		/// refuses a full run otherwise.
		/// </summary>
		private short nDynComponent ;
		private short initialized ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// 1 while the instance is being drawn, which lets START0P2 restore state; componentprocess
		/// sets it to 0.
		/// </summary>
		private short nDraw ;
		/// <summary>
		/// Set to 1 by STRUP0P0 so the posted state is restored at most once per request.
		/// </summary>
		private short nDoneStart ;
		/// <summary>
		/// Set to 1 by PA0P2 so its setup runs at most once per instance.
		/// </summary>
		private short nDonePA ;
		private short gxcookieaux ;
		private short nGXWrapped ;
		/// <summary>
		/// Loop counter persisted in the hidden field vGXV2 and restored from it.
		/// </summary>
		private int AV78GXV2 ;
		/// <summary>
		/// Index into the parsed property list in S182, starting at 1.
		/// </summary>
		private int AV79GXV3 ;
		/// <summary>
		/// Index into the menu buttons in S112, starting at 1.
		/// </summary>
		private int AV77GXV1 ;
		private int Gxui_layout1_Northheight ;
		private int Gxui_layout1_Northminheight ;
		private int Gxui_layout1_Northmaxheight ;
		private int edtavMetaid_Visible ;
		private int idxLst ;
		/// <summary>
		/// Name of the host component. "GXqueryMasterPage" enables editing and changes what a
		/// double click does.
		/// </summary>
		private string AV41ParentComponent ;
		/// <summary>
		/// Parameter values from the last render, compared in componentprepare to detect a changed
		/// call.
		/// </summary>
		private string wcpOAV41ParentComponent ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Full prefix of this instance (component prefix plus subfile prefix); empty for a
		/// top-level page.
		/// </summary>
		private string sPrefix ;
		private string sCompPrefix ;
		private string sSFPrefix ;
		private string AV75Pgmname ;
		private string sDynURL ;
		private string FormProcess ;
		private string AV6AttNamesJSON ;
		private string AV8ClientSide ;
		private string AV47ErrorStr ;
		private string AV13DropNodeName ;
		private string AV58DropNodeType ;
		private string AV14DropTargetName ;
		private string AV23NodeId ;
		private string AV24ObjectName ;
		private string AV25ObjectType ;
		private string AV27ParentNodeId ;
		private string AV63PropValue_Par ;
		private string AV62PropName_Par ;
		private string AV61NodeId_Par ;
		private string Gx_msg ;
		private string AV21NewNodeId ;
		private string AV59FolderName ;
		private string AV56MetaId_Par ;
		/// <summary>
		/// Attribute names JSON last sent to the tree loader; S20377 skips a reload when it is
		/// unchanged.
		/// </summary>
		private string AV19LastAttNamesJSON ;
		private string AV71KBObjectsJSON ;
		private string AV69CategoryName ;
		private string Gxui_treeview1_Frame ;
		private string Gxui_treeview1_Rootid ;
		private string Gxui_treeview1_Rootvisible ;
		private string Gxui_treeview1_Enabledragdrop ;
		private string Gxui_treeview1_Dragdropgroup ;
		private string Gxui_treeview1_Lazyloading ;
		/// <summary>
		/// URL the tree view calls to fetch each level; built from the metadata id, filter,
		/// attribute names JSON and editable flag.
		/// </summary>
		private string Gxui_treeview1_Loaderurl ;
		private string Gxui_layout1_Nested ;
		private string Gxui_layout1_Northsplit ;
		private string Gxui_layout1_Northtitlebar ;
		private string Gxui_layout1_Southhidden ;
		private string Gxui_layout1_Westhidden ;
		private string Gxui_layout1_Centertitlebar ;
		private string Gxui_layout1_Easthidden ;
		private string lblTextblockfilter_Caption ;
		/// <summary>
		/// Id of the node selected in the tree, restored on POST and parsed by the double-click
		/// routines.
		/// </summary>
		private string Gxui_treeview1_Selectednode ;
		private string GX_FocusControl ;
		private string ClassString ;
		private string StyleString ;
		private string chkavWorkwithcurrentmetadataonly_Internalname ;
		private string TempTags ;
		private string chkavTabisactive_Internalname ;
		private string chkavDrilldownpopupvisible_Internalname ;
		private string edtavMetaid_Internalname ;
		private string AV42MetaId ;
		private string edtavMetaid_Jsonclick ;
		private string chkavEditable_Internalname ;
		private string sXEvt ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string edtavFilter_Internalname ;
		private string GXKey ;
		private string AV15Filter ;
		private string imgavPixel_Internalname ;
		private string Gxui_treeview1_Internalname ;
		private string lblTextblockfilter_Internalname ;
		private string sStyleString ;
		private string tblTable2_Internalname ;
		private string lblTextblockfilter_Jsonclick ;
		private string edtavFilter_Jsonclick ;
		private string imgavPixel_Jsonclick ;
		private string sCtrlAV41ParentComponent ;
		private string sCtrlAV54WorkWithCurrentMetadataOnly ;
		private string sCtrlAV57AllAttributesClickable ;
		private string Browserwindow_Internalname ;
		private string Dispatcher_Internalname ;
		private string Gxui_menu1_Internalname ;
		private string Gxui_layout1_Internalname ;
		private bool AV54WorkWithCurrentMetadataOnly ;
		private bool AV57AllAttributesClickable ;
		private bool wcpOAV54WorkWithCurrentMetadataOnly ;
		private bool wcpOAV57AllAttributesClickable ;
		private bool entryPointCalled ;
		private bool AV32ShowMenu ;
		private bool AV10DeleteHidden ;
		private bool AV66AddHidden ;
		private bool AV20NewFolderHidden ;
		private bool AV60IsValid ;
		private bool AV52IsDoubleClick ;
		private bool AV53ForceUpdate ;
		private bool Gxui_treeview1_Editable ;
		/// <summary>
		/// True once the body has been rendered in this request; WB0P0 then writes nothing more.
		/// </summary>
		private bool wbLoad ;
		private bool AV33TabIsActive ;
		private bool AV11DrillDownPopupVisible ;
		/// <summary>
		/// True only for a metadata administrator inside "GXqueryMasterPage"; passed to the tree
		/// loader.
		/// </summary>
		private bool AV44Editable ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool GXt_boolean2 ;
		/// <summary>
		/// Checked after each sub-routine call to stop the caller early.
		/// </summary>
		private bool returnInSub ;
		private bool AV45Pixel_IsBlob ;
		private string AV76Pixel_GXI ;
		private string AV45Pixel ;
		private GXWebForm Form ;
		/// <summary>
		/// Data stores from the context, looked up once in each constructor.
		/// </summary>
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
		private GXCheckbox chkavWorkwithcurrentmetadataonly ;
		private GXCheckbox chkavTabisactive ;
		private GXCheckbox chkavDrilldownpopupvisible ;
		private GXCheckbox chkavEditable ;
		/// <summary>
		/// The caller's message list is kept here while messages go to the local list, and is put
		/// back afterwards.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV5AttNames ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV9ColStrAux ;
		/// <summary>
		/// Node data whose item 5 holds a JSON array of property descriptors, read by the
		/// double-click routines.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
		private IGxCollection AV35TreeNodeData ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
		private IGxCollection AV29Properties ;
		/// <summary>
		/// Node data edited by S182; its item 5 receives the updated property JSON.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
		private IGxCollection AV64NodeData ;
		[ObjectCollection(ItemType=typeof( SdtKBObject ))]
		private IGxCollection AV70KBObjects ;
		/// <summary>
		/// Context-menu buttons for the tree, loaded by the refresh routine and relabelled by S112.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtgxuiButton ))]
		private IGxCollection AV34treeMenu ;
		/// <summary>
		/// Temporary used to receive the menu through an out parameter before it is copied into
		/// AV34treeMenu.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtgxuiButton ))]
		private IGxCollection GXt_objcol_SdtgxuiButton3 ;
		private SdtAfterChangeKBEventInfo AV39AfterChangeKBEventInfo ;
		private SdtAfterClickOnAttributeEventInfo AV40AfterClickOnAttributeEventInfo ;
		private SdtGXqueryPropertyDescriptor AV31Property ;
		private SdtAfterSelectKBObjectsEventInfo AV67AfterSelectKBObjectsEventInfo ;
		private SdtAttributeFolderPropertyChangeEventInfo AV68AttributeFolderPropertyChangeEventInfo ;
		private SdtCalculateRelatedAttributesEventInfo AV7CalculateRelatedAttributesEventInfo ;
		private SdtGXqueryContext AV46GXqueryContext ;
		private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
		private SdtgxuiButton AV16gxuiButton ;
		private SdtgxuiTreeviewNode AV17gxuiTreeviewNode ;
		private SdtMessageInfo AV50MessageInfo ;
		private SdtMessagePopupParameters AV51MessagePopupParameters ;
		private SdtUserPreferencesSDT AV37UserPreferences ;
		private SdtUserPreferencesSDT AV26OldUserPreferences ;
		private SdtPopupCommandEventInfo AV28PopupCommandEventInfo ;
		private SdtPropertiesEventInfo AV30PropertiesEventInfo ;
		private SdtSelectAttributePopupParameters AV55SelectAttributePopupParameters ;
		private SdtSelectKBObjectPopupParameters AV72SelectKBObjectPopupParameters ;
		private SdtUpdateAttributesWindowEventInfo AV36UpdateAttributesWindowEventInfo ;
		private SdtUserPreferencesChangedEventInfo AV38UserPreferencesChangedEventInfo ;
	}

}

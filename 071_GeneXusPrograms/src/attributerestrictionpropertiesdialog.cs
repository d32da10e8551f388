/*
 * Serves a dialog web component in which a user picks a restriction type ("Total" or "Partial")
 * and a "required" flag, and which hosts a nested values component (GridRestrictionValues) in its
 * center pane. A top-level request goes webExecute → INITWEB → PA3H2 → WS3H2. A parent page drives
 * it through componentprepare, componentstart, componentdraw or componentprocess, and these run
 * the same WS3H2 (START3H2 reads posted state, EVT3H2 dispatches the posted event) and WE3H2
 * (refresh routine, HTML body, closing hidden fields) stages. State survives round trips only
 * through hidden form fields whose names begin with sPrefix, so the names written in
 * RenderHtmlCloseForm3H2 must match those read in STRUP3H0. Structured event payloads are sent to
 * a client-side dispatcher control through its CallTracker method.
 */
using System;
using System.Net;
using System.Security;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	/// <summary>
	/// Implementing IRequiresSessionState makes ASP.NET give this handler read/write session access
	/// for the request.
	/// </summary>
	public class attributerestrictionpropertiesdialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Entry-point constructor: the object owns a new context, loads every data store, and sets
		/// IsMain so that cleanup() later closes the context's connections.
		/// </summary>
		public attributerestrictionpropertiesdialog( )
		{
			context = new GxContext(  );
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
			IsMain = true;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) )
			{
				context.SetDefaultTheme("GXquery");
			}
		}

		/// <summary>
		/// Hosted constructor: it shares the caller's context, and IsMain is false so cleanup()
		/// leaves the owner's connections open.
		/// </summary>
		public attributerestrictionpropertiesdialog( IGxContext context )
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
		/// Runs the request as a dynamic (non-static) web execution.
		/// </summary>
		public void execute( )
		{
			executePrivate();
		}

		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		public override void SetPrefix( string sPPrefix )
		{
			sPrefix = sPPrefix;
		}

		/// <summary>
		/// The combobox and checkbox must exist before initialize_properties and PA3H2 set their
		/// names, items and flags, because both dereference them.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavRestrictiontype = new GXCombobox();
			chkavRequired = new GXCheckbox();
		}

		/// <summary>
		/// Parses the URL's first parameter only for a top-level request whose parameters were not
		/// already supplied (getresponse sets nGotPars to 1). The parameter is decrypted and then
		/// picks the mode: a dynamic call, a dynamically loaded component, an ajax event, or a
		/// plain request.
		/// </summary>
		protected void INITWEB( )
		{
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) )
			{
				context.SetDefaultTheme("GXquery");
			}
			initialize_properties( ) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) )
			{
				if ( nGotPars == 0 )
				{
					entryPointCalled = false;
					// The raw value is kept because the plain-request branch below must go on with
					// the undecrypted parameter, not the decrypted one.
					gxfirstwebparm = GetNextPar( );
					gxfirstwebparm_bkp = gxfirstwebparm;
					gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
					// Dynamic call: the request is validated as ajax and handed whole to dyncall,
					// and nothing else in this method runs.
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
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
					{
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxfirstwebparm = GetNextPar( );
					}
					else
					{
						// A non-ajax request is still checked with IsValidAjaxCall(false), and any
						// failure sets GxWebError, which makes webExecute skip all processing.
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
		/// Integrated security is on at the low level with an empty permission name, so no specific
		/// permission is named for this object.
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
				 return "";
			}
		}

		/// <summary>
		/// Creates the control objects and resets state while initialized is 0, parses the request,
		/// then runs the PA/WS stages unless INITWEB switched to ajax call mode. cleanup() runs on
		/// every path that returns normally.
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
				PA3H2( ) ;
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
				{
					// The program name is set before WS3H2 because the trace calls and event
					// payloads carry AV45Pgmname.
					AV45Pgmname = "AttributeRestrictionPropertiesDialog";
					context.Gx_err = 0;
					WS3H2( ) ;
					if ( ! isAjaxCallMode( ) )
					{
						// A plain, non-ajax request that did not come through the "dyncomponent"
						// path ends with an exception, so the object runs only when embedded or
						// loaded dynamically.
						if ( nDynComponent == 0 )
						{
							throw new System.Net.WebException("WebComponent is not allowed to run");
						}
					}
				}
				// For ajax requests the response is either the collected JSON or, when a handler
				// set wjLoc, a redirect with the pending ajax commands.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
					}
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

		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
		}

		/// <summary>
		/// Only at top level does it write the title, an optional BASE href (set from getresponse's
		/// URL) and the styles. Script sets differ between smart-device and other clients. At top
		/// level it then opens a body that starts fully transparent and the main form posting back
		/// to this page.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) )
			{
				context.WriteHtmlText( "<title>") ;
				context.SendWebValue( context.GetMessage( "Attribute Restriction Properties Dialog", "")) ;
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
				context.AddJavascriptSource("gxcfg.js", "?201492619142233");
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
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) )
			{
				context.CloseHtmlHeader();
				FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"";
				context.WriteHtmlText( "<body") ;
				context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;") ;
				context.WriteHtmlText( "\""+FormProcess+">") ;
				context.skipLines(1);
				context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\"" + formatLink("attributerestrictionpropertiesdialog.aspx") +"\">") ;
				// These hidden fields carry the client's event name, grid and row; EVT3H2 reads
				// them back on the next POST.
				GxWebStd.gx_hidden_field( context, "_EventName", "");
				GxWebStd.gx_hidden_field( context, "_EventGridId", "");
				GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			}
		}

		/// <summary>
		/// Writes every value that must survive to the next POST. Structured variables go out as
		/// hidden fields on a full page load or as ajax attributes on an ajax request, and layout
		/// settings and the checkbox's Enabled state go out as hidden fields. Each field name
		/// matches a cgiGet read in STRUP3H0, so renaming one side breaks the round trip.
		/// </summary>
		protected void RenderHtmlCloseForm3H2( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV45Pgmname));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vENABLERESTRICTIONTOOLBAREVENTINFO", AV42EnableRestrictionToolbarEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vENABLERESTRICTIONTOOLBAREVENTINFO", AV42EnableRestrictionToolbarEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vVALUESCLIENT", AV28ValuesClient);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vVALUESCLIENT", AV28ValuesClient);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vINITIALIZERESTRICTIONVALUESEVENTINFO", AV40InitializeRestrictionValuesEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vINITIALIZERESTRICTIONVALUESEVENTINFO", AV40InitializeRestrictionValuesEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vRESTRICTIONPROPERTIES", AV16RestrictionProperties);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vRESTRICTIONPROPERTIES", AV16RestrictionProperties);
			}
			// AV14ClientSide is only echoed here and read back in STRUP3H0; nothing else in this
			// class changes it.
			GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV14ClientSide));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vINITIALIZERESTRICTIONPROPERTIESDIALOGEVENTINFO", AV30InitializeRestrictionPropertiesDialogEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vINITIALIZERESTRICTIONPROPERTIESDIALOGEVENTINFO", AV30InitializeRestrictionPropertiesDialogEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERRESTRICTIONPROPERTIESCHANGEDEVENTINFO", AV23AfterRestrictionPropertiesChangedEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERRESTRICTIONPROPERTIESCHANGEDEVENTINFO", AV23AfterRestrictionPropertiesChangedEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERRESTRICTIONVALUESCHANGEDEVENTINFO", AV38AfterRestrictionValuesChangedEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERRESTRICTIONVALUESCHANGEDEVENTINFO", AV38AfterRestrictionValuesChangedEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERCHANGEKBEVENTINFO", AV37AfterChangeKBEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERCHANGEKBEVENTINFO", AV37AfterChangeKBEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Nested", StringUtil.RTrim( Gxui_layout1_Nested));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northsplit", StringUtil.RTrim( Gxui_layout1_Northsplit));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northtitlebar", StringUtil.RTrim( Gxui_layout1_Northtitlebar));
			// Numeric layout values are written with up to 9 digits, no decimals and "." as the
			// point, then trimmed of leading spaces.
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Northheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northminheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Northminheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northmaxheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Northmaxheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southhidden", StringUtil.RTrim( Gxui_layout1_Southhidden));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Westhidden", StringUtil.RTrim( Gxui_layout1_Westhidden));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Centersplit", StringUtil.RTrim( Gxui_layout1_Centersplit));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Centermargins", StringUtil.RTrim( Gxui_layout1_Centermargins));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Centertitlebar", StringUtil.RTrim( Gxui_layout1_Centertitlebar));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Easthidden", StringUtil.RTrim( Gxui_layout1_Easthidden));
			// Enabled is round-tripped so that the enable/disable chosen in S132 still holds when
			// the checkbox is redrawn after the next post.
			GxWebStd.gx_hidden_field( context, sPrefix+"vREQUIRED_Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavRequired.Enabled), 5, 0, ".", "")));
			// An embedded component answering an ajax request registers its own script, because
			// there is no top-level close where include_jscripts would run.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) ) && context.isAjaxRequest( ) )
			{
				context.AddJavascriptSource("attributerestrictionpropertiesdialog.js", "?201492619142285");
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
			define_styles( ) ;
			// Only the top-level form closes the page: it sends the ajax key, component list,
			// server commands and state, closes the form, then adds this object's scripts and the
			// nested component's scripts before closing body and html.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) )
			{
				SendAjaxEncryptionKey();
				SendComponentObjects();
				SendServerCommands();
				SendState();
				context.WriteHtmlTextNl( "</form>") ;
				include_jscripts( ) ;
				if ( WebComp_Webcomprestrictionvalues != null )
				{
					WebComp_Webcomprestrictionvalues.componentjscripts();
				}
				context.WriteHtmlTextNl( "</body>") ;
				context.WriteHtmlTextNl( "</html>") ;
			}
		}

		/// <summary>
		/// Writes the page body at most once per object: when wbLoad is already true, the call
		/// chain runs with wbgen false and only sets wbLoad again. The layout container is written
		/// empty, and its region contents go into child divs that start with display:none.
		/// </summary>
		protected void WB3H0( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) )
				{
					RenderHtmlHeaders( ) ;
				}
				RenderHtmlOpenForm( ) ;
				// An embedded instance records its page name under the prefixed _CMPPGM field and
				// adds the layout and dispatcher scripts itself.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) ) )
				{
					GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "attributerestrictionpropertiesdialog.aspx");
					context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
					context.AddJavascriptSource("Shared/ext/ext-all.js", "");
					context.AddJavascriptSource("gxui/gxui-all.js", "");
					context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_LAYOUT1Container\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerNorth\" style=\"display:none;\">") ;
				wb_table1_4_3H2( true) ;
			}
			else
			{
				wb_table1_4_3H2( false) ;
			}
		}

		/// <summary>
		/// Finishes the north region with the dispatcher div and three edits (attribute name,
		/// values JSON, meta id). It then writes the west, center, east and south child divs, and
		/// the center one hosts the nested component.
		/// </summary>
		protected void wb_table1_4_3H2e( bool wbgen )
		{
			if ( wbgen )
			{
				/* Div Control */
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"DISPATCHERContainer\"></div>") ;
				/* Single line edit */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The edit's visibility comes from edtavAttname_Visible, which the refresh routine
				// sets to 0. The field is still written, so STRUP3H0 can read its posted value
				// back.
				GxWebStd.gx_single_line_edit( context, edtavAttname_Internalname, StringUtil.RTrim( AV24AttName), StringUtil.RTrim( context.localUtil.Format( AV24AttName, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(16);\"", "", "", "", "", "", edtavAttname_Jsonclick, 0, ClassString, StyleString, "", edtavAttname_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_AttributeRestrictionPropertiesDialog.htm");
				/* Single line edit */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavValuesjson_Internalname, StringUtil.RTrim( AV27ValuesJSON), StringUtil.RTrim( context.localUtil.Format( AV27ValuesJSON, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(17);\"", "", "", "", "", "", edtavValuesjson_Jsonclick, 0, ClassString, StyleString, "", edtavValuesjson_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_AttributeRestrictionPropertiesDialog.htm");
				/* Single line edit */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavMetaid_Internalname, StringUtil.RTrim( AV41MetaId), StringUtil.RTrim( context.localUtil.Format( AV41MetaId, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(18);\"", "", "", "", "", "", edtavMetaid_Jsonclick, 0, ClassString, StyleString, "", edtavMetaid_Visible, 1, 0, "text", "", 36, "chr", 1, "row", 36, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_AttributeRestrictionPropertiesDialog.htm");
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerWest\" style=\"display:none;\">") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerCenter\" style=\"display:none;\">") ;
				/* Active Component - Transaction, Procedure, WorkPanel,  SDT, Component */
				GxWebStd.gx_hidden_field( context, sPrefix+"W0021"+"", StringUtil.RTrim( WebComp_Webcomprestrictionvalues_Component));
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gxwebcomponent");
				context.WriteHtmlText( " id=\""+sPrefix+"gxHTMLWrpW0021"+"\""+"") ;
				context.WriteHtmlText( ">") ;
				// The nested component is drawn only when one is set. If its name differs from the
				// posted one (new or replaced), the output is wrapped in ajax start/end markers
				// for the wrapper div so the client swaps the whole region.
				if ( StringUtil.Len( WebComp_Webcomprestrictionvalues_Component) != 0 )
				{
					if ( StringUtil.StrCmp(OldWebcomprestrictionvalues, WebComp_Webcomprestrictionvalues_Component) != 0 )
					{
						context.httpAjaxContext.ajax_rspStartCmp(sPrefix+"gxHTMLWrpW0021"+"");
					}
					WebComp_Webcomprestrictionvalues.componentdraw();
					if ( StringUtil.StrCmp(OldWebcomprestrictionvalues, WebComp_Webcomprestrictionvalues_Component) != 0 )
					{
						context.httpAjaxContext.ajax_rspEndCmp();
					}
				}
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerEast\" style=\"display:none;\">") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerSouth\" style=\"display:none;\">") ;
				context.WriteHtmlText( "</div>") ;
			}
			// Set even when nothing was written, so that any later WB3H0 call in the same object
			// takes the non-generating path.
			wbLoad = true;
		}

		/// <summary>
		/// Resets the render flags. On a top-level POST that is not a fresh component, it rebuilds
		/// the nested component from the posted W0021 name. It then runs STRUP3H0 once, either at
		/// top level or while being drawn (nDraw = 1).
		/// </summary>
		protected void START3H2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) )
			{
				Form.Meta.addItem("generator", "GeneXus C# 10_2_6-78801", 0) ;
				Form.Meta.addItem("description", context.GetMessage( "Attribute Restriction Properties Dialog", ""), 0) ;
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) )
				{
					sXEvt = cgiGet( "_EventName");
					if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
					{
						OldWebcomprestrictionvalues = cgiGet( sPrefix+"W0021") ;
						// Recreation happens only when no component is loaded yet and a name was
						// actually posted. An empty posted name leaves the placeholder component
						// in place.
						if ( ( StringUtil.Len( WebComp_Webcomprestrictionvalues_Component) == 0 ) && ( StringUtil.Len( OldWebcomprestrictionvalues) != 0 ) )
						{
							WebComp_Webcomprestrictionvalues = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomprestrictionvalues, new Object[] {context} );
							WebComp_Webcomprestrictionvalues.ComponentInit();
							WebComp_Webcomprestrictionvalues.Name = "OldWebcomprestrictionvalues";
							WebComp_Webcomprestrictionvalues_Component = OldWebcomprestrictionvalues;
							WebComp_Webcomprestrictionvalues.componentrestorestate(sPrefix+"W0021"+"", "");
						}
					}
				}
			}
			wbErr = false;
			// An embedded instance reached from componentprocess has nDraw 0 and skips STRUP3H0
			// here; the event branches in EVT3H2 run it instead if it has not run yet.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) || ( nDraw == 1 ) )
			{
				if ( nDoneStart == 0 )
				{
					STRUP3H0( ) ;
				}
			}
		}

		protected void WS3H2( )
		{
			START3H2( ) ;
			EVT3H2( ) ;
		}

		/// <summary>
		/// Dispatches the posted event, but only on a POST to an object that was not just created,
		/// and either at top level or when the event name contains this prefix. The first character
		/// is the kind. "E" plus a trailing "." is this object's own event; for example "ELOAD."
		/// becomes type "E", then "LOAD." ends in ".", leaving "LOAD", which runs E123H2. "W"
		/// routes to a nested component by a 4-character id.
		/// </summary>
		protected void EVT3H2( )
		{
			sXEvt = cgiGet( "_EventName");
			if ( ! GetJustCreated( ) && ( ( StringUtil.Len(sPrefix) == 0 ) || ( StringUtil.StringSearch(sXEvt, sPrefix, 1) > 0 ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				// Nothing is dispatched once a redirect is pending, the user returned, or an error
				// was flagged.
				if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					if ( context.wbHandled == 0 )
					{
						// Only the top level reads the event from the request; an embedded
						// instance uses the sEvt that componentprocess assigned.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) )
						{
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
									// In every own-event branch an embedded instance first makes
									// sure STRUP3H0 has read its posted values, because START3H2
									// may have skipped it.
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										if ( StringUtil.Len(sPrefix) == 0 )
										{
										}
										else
										{
											if ( nDoneStart == 0 )
											{
												STRUP3H0( ) ;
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
									else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
									{
										if ( StringUtil.Len(sPrefix) == 0 )
										{
										}
										else
										{
											if ( nDoneStart == 0 )
											{
												STRUP3H0( ) ;
											}
										}
										if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												/* Execute user event: E113H2 */
												E113H2 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
									{
										if ( StringUtil.Len(sPrefix) == 0 )
										{
										}
										else
										{
											if ( nDoneStart == 0 )
											{
												STRUP3H0( ) ;
											}
										}
										if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												/* Execute user event: E123H2 */
												E123H2 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
									{
										if ( StringUtil.Len(sPrefix) == 0 )
										{
										}
										else
										{
											if ( nDoneStart == 0 )
											{
												STRUP3H0( ) ;
											}
										}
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
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										if ( StringUtil.Len(sPrefix) == 0 )
										{
										}
										else
										{
											if ( nDoneStart == 0 )
											{
												STRUP3H0( ) ;
											}
										}
										if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												GX_FocusControl = cmbavRestrictiontype_Internalname;
												context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
											}
										}
										dynload_actions( ) ;
									}
								}
							}
							else
							{
								// Worked example: "W0021ESAVE." loses "W", giving "0021ESAVE.";
								// the first 4 characters "0021" become nCmpId 21, and "ESAVE." is
								// forwarded to the nested component's componentprocess.
								if ( StringUtil.StrCmp(sEvtType, "W") == 0 )
								{
									sEvtType = StringUtil.Left( sEvt, 4);
									sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-4));
									nCmpId = (short)(NumberUtil.Val( sEvtType, "."));
									if ( nCmpId == 21 )
									{
										OldWebcomprestrictionvalues = cgiGet( sPrefix+"W0021") ;
										// The nested component is rebuilt whenever the posted name
										// is empty or differs from the one loaded now, so that the
										// event reaches the instance the client rendered.
										if ( ( StringUtil.Len( OldWebcomprestrictionvalues) == 0 ) || ( StringUtil.StrCmp(OldWebcomprestrictionvalues, WebComp_Webcomprestrictionvalues_Component) != 0 ) )
										{
											WebComp_Webcomprestrictionvalues = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomprestrictionvalues, new Object[] {context} );
											WebComp_Webcomprestrictionvalues.ComponentInit();
											WebComp_Webcomprestrictionvalues.Name = "OldWebcomprestrictionvalues";
											WebComp_Webcomprestrictionvalues_Component = OldWebcomprestrictionvalues;
										}
										if ( StringUtil.Len(WebComp_Webcomprestrictionvalues_Component) != 0 )
										{
											WebComp_Webcomprestrictionvalues.componentprocess(sPrefix+"W0021"+"", "", sEvt);
										}
										// Afterwards the current name is set back to the posted
										// one, so the draw in wb_table1_4_3H2e sees no change
										// unless the refresh routine replaces the component.
										WebComp_Webcomprestrictionvalues_Component = OldWebcomprestrictionvalues;
									}
								}
							}
							// Any non-empty event marks the request handled, so no later stage
							// dispatches it again.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Unless a redirect is pending, it refreshes (Rfr0gs true), which renders the body, and
		/// then writes the closing hidden state, but not if the refresh itself set a redirect.
		/// </summary>
		protected void WE3H2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					RenderHtmlCloseForm3H2( ) ;
				}
			}
		}

		/// <summary>
		/// Runs once per object (nDonePA) and sets up controls and the session key. An embedded
		/// instance re-reads its default properties first, because its prefix may have changed
		/// since construction.
		/// </summary>
		protected void PA3H2( )
		{
			if ( nDonePA == 0 )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) ) )
				{
					initialize_properties( ) ;
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) )
				{
					// The session cookie is created only when missing. Its value is the encryption
					// key encrypted with the server key, and the line after it decrypts it back
					// into GXKey.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie("GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
					}
				}
				GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				cmbavRestrictiontype.Name = "vRESTRICTIONTYPE";
				cmbavRestrictiontype.WebTags = "";
				// Items start keyed "Total" and "Partial". S112 later rebuilds them with the same
				// keys and localized captions, and S132 tests the key "Total".
				cmbavRestrictiontype.addItem("Total", "1", 0);
				cmbavRestrictiontype.addItem("Partial", "2", 0);
				if ( cmbavRestrictiontype.ItemCount > 0 )
				{
					// The current type goes through the combobox's getValidValue and is echoed to
					// the client as AV7RestrictionType.
					AV7RestrictionType = cmbavRestrictiontype.getValidValue(AV7RestrictionType);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7RestrictionType", AV7RestrictionType);
				}
				chkavRequired.Name = "vREQUIRED";
				chkavRequired.WebTags = "";
				chkavRequired.Caption = "";
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavRequired_Internalname, "Caption", chkavRequired.Caption);
				chkavRequired.CheckedValue = "false";
				if ( ! context.isAjaxRequest( ) )
				{
					// On a full page load the focus starts on the restriction type combobox.
					GX_FocusControl = cmbavRestrictiontype_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		protected void Refresh( )
		{
			RF3H2( ) ;
		}

		/// <summary>
		/// Order matters: the refresh routine first loads and prepares the nested component, then
		/// starts it, then the load routine runs and the body is written. Each later step is
		/// skipped once a redirect or user return has been set.
		/// </summary>
		protected void RF3H2( )
		{
			/* Execute user event: E113H2 */
			E113H2 ();
			if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
			{
				if ( StringUtil.Len( WebComp_Webcomprestrictionvalues_Component) != 0 )
				{
					WebComp_Webcomprestrictionvalues.componentstart();
				}
			}
			if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
			{
				/* Execute user event: E123H2 */
				E123H2 ();
				WB3H0( ) ;
			}
		}

		/// <summary>
		/// Reads everything the previous response stored, but only on a POST to an object that was
		/// not just created. This covers the structured variables, control values, program name,
		/// nested component, layout settings, the checkbox's Enabled state and the session key.
		/// Otherwise it runs only the empty dynload_actions.
		/// </summary>
		protected void STRUP3H0( )
		{
			/* Before Start, stand alone formulas. */
			AV45Pgmname = "AttributeRestrictionPropertiesDialog";
			context.Gx_err = 0;
			// The global start flag ends at 1; componentprepare reads component parameters only
			// while it is still 0.
			context.wbGlbDoneStart = 0;
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			sXEvt = cgiGet( "_EventName");
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vENABLERESTRICTIONTOOLBAREVENTINFO"), AV42EnableRestrictionToolbarEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vVALUESCLIENT"), AV28ValuesClient);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vINITIALIZERESTRICTIONVALUESEVENTINFO"), AV40InitializeRestrictionValuesEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vRESTRICTIONPROPERTIES"), AV16RestrictionProperties);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vINITIALIZERESTRICTIONPROPERTIESDIALOGEVENTINFO"), AV30InitializeRestrictionPropertiesDialogEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERRESTRICTIONPROPERTIESCHANGEDEVENTINFO"), AV23AfterRestrictionPropertiesChangedEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERRESTRICTIONVALUESCHANGEDEVENTINFO"), AV38AfterRestrictionValuesChangedEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERCHANGEKBEVENTINFO"), AV37AfterChangeKBEventInfo);
				cmbavRestrictiontype.CurrentValue = cgiGet( cmbavRestrictiontype_Internalname);
				AV7RestrictionType = cgiGet( cmbavRestrictiontype_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7RestrictionType", AV7RestrictionType);
				// The posted checkbox text is turned into a bool with StrToBool and echoed back in
				// its string form.
				AV8Required = StringUtil.StrToBool( cgiGet( chkavRequired_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8Required", StringUtil.BoolToStr( AV8Required));
				AV24AttName = cgiGet( edtavAttname_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV24AttName", AV24AttName);
				AV27ValuesJSON = cgiGet( edtavValuesjson_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV27ValuesJSON", AV27ValuesJSON);
				AV41MetaId = cgiGet( edtavMetaid_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41MetaId", AV41MetaId);
				// The program name comes back from the posted vPGMNAME field, replacing the value
				// set just above.
				AV45Pgmname = cgiGet( sPrefix+"vPGMNAME");
				AV14ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
				OldWebcomprestrictionvalues = cgiGet( sPrefix+"W0021") ;
				// Same rebuild rule as in START3H2: only when no component is loaded and a name
				// was posted, followed by restoring that component's posted state under the W0021
				// prefix.
				if ( ( StringUtil.Len( WebComp_Webcomprestrictionvalues_Component) == 0 ) && ( StringUtil.Len( OldWebcomprestrictionvalues) != 0 ) )
				{
					WebComp_Webcomprestrictionvalues = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomprestrictionvalues, new Object[] {context} );
					WebComp_Webcomprestrictionvalues.ComponentInit();
					WebComp_Webcomprestrictionvalues.Name = "OldWebcomprestrictionvalues";
					WebComp_Webcomprestrictionvalues_Component = OldWebcomprestrictionvalues;
					WebComp_Webcomprestrictionvalues.componentrestorestate(sPrefix+"W0021"+"", "");
				}
				Gxui_layout1_Nested = cgiGet( sPrefix+"GXUI_LAYOUT1_Nested");
				Gxui_layout1_Northsplit = cgiGet( sPrefix+"GXUI_LAYOUT1_Northsplit");
				Gxui_layout1_Northtitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Northtitlebar");
				// Numeric layout fields are parsed with the language's decimal point and thousands
				// separator and truncated to int.
				Gxui_layout1_Northheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Northheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Northminheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Northminheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Northmaxheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Northmaxheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Southhidden = cgiGet( sPrefix+"GXUI_LAYOUT1_Southhidden");
				Gxui_layout1_Westhidden = cgiGet( sPrefix+"GXUI_LAYOUT1_Westhidden");
				Gxui_layout1_Centersplit = cgiGet( sPrefix+"GXUI_LAYOUT1_Centersplit");
				Gxui_layout1_Centermargins = cgiGet( sPrefix+"GXUI_LAYOUT1_Centermargins");
				Gxui_layout1_Centertitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Centertitlebar");
				Gxui_layout1_Easthidden = cgiGet( sPrefix+"GXUI_LAYOUT1_Easthidden");
				chkavRequired.Enabled = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vREQUIRED_Enabled"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// The refresh routine: it traces start and end, hides the three helper edits, and takes
		/// the current meta id from the query context. It makes sure GridRestrictionValues is the
		/// nested component and prepares and binds it, then localizes captions and combo items
		/// through S112.
		/// </summary>
		protected void E113H2( )
		{
			/* Refresh Routine */
			new trace(context ).execute(  AV45Pgmname, "Refresh", "Start") ;
			edtavAttname_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavAttname_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavAttname_Visible), 5, 0)));
			edtavValuesjson_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavValuesjson_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavValuesjson_Visible), 5, 0)));
			edtavMetaid_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMetaid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavMetaid_Visible), 5, 0)));
			// The out parameter goes through a temporary, which then replaces AV39GXqueryContext.
			GXt_SdtGXqueryContext1 = AV39GXqueryContext;
			new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
			AV39GXqueryContext = GXt_SdtGXqueryContext1;
			AV41MetaId = AV39GXqueryContext.gxTpr_Currentmetaid;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41MetaId", AV41MetaId);
			// The component is created only when the stored name is not exactly
			// "GridRestrictionValues". Because the name is then set to that same literal, later
			// refreshes on this object reuse the instance.
			if ( StringUtil.StrCmp(WebComp_Webcomprestrictionvalues_Component, "GridRestrictionValues") != 0 )
			{
				WebComp_Webcomprestrictionvalues = getWebComponent(GetType(), "GeneXus.Programs", "gridrestrictionvalues", new Object[] {context} );
				WebComp_Webcomprestrictionvalues.ComponentInit();
				WebComp_Webcomprestrictionvalues.Name = "GridRestrictionValues";
				WebComp_Webcomprestrictionvalues_Component = "GridRestrictionValues";
			}
			// When the loaded name differs from the one posted, for example on the first render
			// when nothing was posted, the nested component is marked just created.
			if ( StringUtil.StrCmp(OldWebcomprestrictionvalues, WebComp_Webcomprestrictionvalues_Component) != 0 )
			{
				WebComp_Webcomprestrictionvalues.setjustcreated();
			}
			if ( StringUtil.Len(WebComp_Webcomprestrictionvalues_Component) != 0 )
			{
				// Prepares it with its own prefix (this prefix plus "W0021"), an empty subfile
				// prefix, this program's name, and the number 11.
				WebComp_Webcomprestrictionvalues.componentprepare(new Object[] {(string)sPrefix+"W0021",(string)"",(string)AV45Pgmname,(short)(11)});
				WebComp_Webcomprestrictionvalues.componentbind(new Object[] {(string)"",(string)""});
			}
			S112 ();
			if (returnInSub) return;
			new trace(context ).execute(  AV45Pgmname, "Refresh", "End") ;
		}

		/// <summary>
		/// Sets the two label captions to localized text and rebuilds the combobox with keys
		/// "Total" and "Partial" and localized descriptions; removeAllItems keeps repeated
		/// refreshes from stacking duplicate items.
		/// </summary>
		protected void S112( )
		{
			lblTextblocktype_Caption = context.GetMessage( "Type", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblocktype_Internalname, "Caption", lblTextblocktype_Caption);
			lblTextblockrequired_Caption = context.GetMessage( "Required", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockrequired_Internalname, "Caption", lblTextblockrequired_Caption);
			cmbavRestrictiontype.removeAllItems();
			cmbavRestrictiontype.addItem("Total", context.GetMessage( "Total", ""), 0);
			cmbavRestrictiontype.addItem("Partial", context.GetMessage( "Partial", ""), 0);
		}

		/// <summary>
		/// Fills the InitializeRestrictionValues payload with the parent program, meta id,
		/// attribute name and the client values collection. Each change is echoed to the client,
		/// and the payload is then sent through the dispatcher's CallTracker.
		/// </summary>
		protected void S122( )
		{
			/* 'INITIALIZERESTRICTIONVALUESEVENTINFO' Routine */
			AV40InitializeRestrictionValuesEventInfo.gxTpr_Parentcomponent = AV45Pgmname;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV40InitializeRestrictionValuesEventInfo", AV40InitializeRestrictionValuesEventInfo);
			AV40InitializeRestrictionValuesEventInfo.gxTpr_Metaid = AV41MetaId;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV40InitializeRestrictionValuesEventInfo", AV40InitializeRestrictionValuesEventInfo);
			AV40InitializeRestrictionValuesEventInfo.gxTpr_Attname = AV24AttName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV40InitializeRestrictionValuesEventInfo", AV40InitializeRestrictionValuesEventInfo);
			AV40InitializeRestrictionValuesEventInfo.gxTpr_Values = AV28ValuesClient;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV40InitializeRestrictionValuesEventInfo", AV40InitializeRestrictionValuesEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"InitializeRestrictionValuesEventInfo", AV40InitializeRestrictionValuesEventInfo, false});
		}

		/// <summary>
		/// Builds the AfterRestrictionPropertiesChanged payload: the attribute name, plus
		/// properties taking the required flag, the type, and the values collection loaded from the
		/// JSON text in AV27ValuesJSON. The payload is then sent through the dispatcher's
		/// CallTracker.
		/// </summary>
		protected void S142( )
		{
			/* 'AFTERRESTRICTIONPROPERTIESCHANGEDEVENTINFO' Routine */
			AV23AfterRestrictionPropertiesChangedEventInfo.gxTpr_Attname = AV24AttName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23AfterRestrictionPropertiesChangedEventInfo", AV23AfterRestrictionPropertiesChangedEventInfo);
			AV16RestrictionProperties.gxTpr_Required = AV8Required;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16RestrictionProperties", AV16RestrictionProperties);
			AV16RestrictionProperties.gxTpr_Type = AV7RestrictionType;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16RestrictionProperties", AV16RestrictionProperties);
			AV28ValuesClient.FromJSonString(AV27ValuesJSON);
			AV16RestrictionProperties.gxTpr_Values = AV28ValuesClient;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16RestrictionProperties", AV16RestrictionProperties);
			AV23AfterRestrictionPropertiesChangedEventInfo.gxTpr_Properties = AV16RestrictionProperties;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23AfterRestrictionPropertiesChangedEventInfo", AV23AfterRestrictionPropertiesChangedEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"AfterRestrictionPropertiesChangedEventInfo", AV23AfterRestrictionPropertiesChangedEventInfo, false});
		}

		/// <summary>
		/// Only the exact key "Total" disables the required checkbox and sets the toolbar payload's
		/// enabled flag false. Any other value, including "Partial" or empty, enables both. The
		/// payload is stamped with the parent program and dispatched.
		/// </summary>
		protected void S132( )
		{
			if ( StringUtil.StrCmp(AV7RestrictionType, "Total") == 0 )
			{
				chkavRequired.Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavRequired_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavRequired.Enabled), 5, 0)));
				AV42EnableRestrictionToolbarEventInfo.gxTpr_Toolbarenabled = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV42EnableRestrictionToolbarEventInfo", AV42EnableRestrictionToolbarEventInfo);
			}
			else
			{
				chkavRequired.Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavRequired_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavRequired.Enabled), 5, 0)));
				AV42EnableRestrictionToolbarEventInfo.gxTpr_Toolbarenabled = true;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV42EnableRestrictionToolbarEventInfo", AV42EnableRestrictionToolbarEventInfo);
			}
			AV42EnableRestrictionToolbarEventInfo.gxTpr_Parentcomponent = AV45Pgmname;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV42EnableRestrictionToolbarEventInfo", AV42EnableRestrictionToolbarEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"EnableRestrictionToolbarEventInfo", AV42EnableRestrictionToolbarEventInfo, false});
		}

		protected void nextLoad( )
		{
		}

		protected void E123H2( )
		{
			/* Load Routine */
		}

		/// <summary>
		/// Writes a one-row table: type label, restriction combobox (its change runs client event
		/// e133h1_client), a 10px spacer cell, the required checkbox, and the required label. It
		/// then continues with the rest of the layout.
		/// </summary>
		protected void wb_table1_4_3H2( bool wbgen )
		{
			if ( wbgen )
			{
				/* Table start */
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 5, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblocktype_Internalname, lblTextblocktype_Caption, "", "", lblTextblocktype_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_AttributeRestrictionPropertiesDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* ComboBox */
				ClassString = "Attribute";
				StyleString = "";
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 9,'"+sPrefix+"',false,'',0)\"";
				GxWebStd.gx_combobox_ctrl1( context, cmbavRestrictiontype, cmbavRestrictiontype_Internalname, AV7RestrictionType, 1, cmbavRestrictiontype_Jsonclick, 7, "'"+sPrefix+"',false,'e133h1_client'", "char", "", 1, 1, 0, (short)(0), 20, "chr", 0, "", StyleString, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(9);\"", "", true, "HLP_AttributeRestrictionPropertiesDialog.htm");
				// After drawing, the combobox's current value and item list are sent to the client
				// so that it can rebuild the options.
				cmbavRestrictiontype.CurrentValue = AV7RestrictionType;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavRestrictiontype_Internalname, "Values", cmbavRestrictiontype.ToJavascriptSource());
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\"width:10px\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Check box */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'"+sPrefix+"',false,'',0)\"";
				ClassString = "ReadonlyAttribute";
				StyleString = "";
				// A click toggles the value between "true" and "false" and runs client event
				// e143h1_client; enabled state comes from chkavRequired.Enabled, which S132 sets.
				GxWebStd.gx_checkbox_ctrl( context, chkavRequired_Internalname, StringUtil.BoolToStr( AV8Required), "", 1, chkavRequired.Enabled, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick(12, this, 'true', 'false');gx.ajax.executeCliEvent('e143h1_client',this);gx.evt.onchange(this);\" "+" onblur=\";gx.evt.onblur(12);\"");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockrequired_Internalname, lblTextblockrequired_Caption, "", "", lblTextblockrequired_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_AttributeRestrictionPropertiesDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_4_3H2e( true) ;
			}
			else
			{
				wb_table1_4_3H2e( false) ;
			}
		}

		/// <summary>
		/// The passed parameters are ignored; only the control objects and default state are
		/// created.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Renders the whole object in wrapped mode into the current context and returns an empty
		/// string. Messages go to a local list during the run, are saved under this prefix, and the
		/// caller's list is restored afterwards.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) )
			{
				context.SetDefaultTheme("GXquery");
			}
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			// Setting nGotPars makes INITWEB skip parsing URL parameters, since the caller
			// supplies the call.
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA3H2( ) ;
			WS3H2( ) ;
			WE3H2( ) ;
			cleanup();
			context.SetWrapped(false);
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
			return "";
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
		/// Rebuilds the prefix from the two parts and reruns PA3H2; PA3H2 does nothing if it
		/// already ran on this object.
		/// </summary>
		public override void componentrestorestate( string sPPrefix ,
															string sPSFPrefix )
		{
			sPrefix = sPPrefix + sPSFPrefix;
			PA3H2( ) ;
			WCParametersGet( ) ;
		}

		/// <summary>
		/// obj[0] is the component prefix and obj[1] the subfile prefix. For example "W0010" and ""
		/// give "W0010", and controls are then named like "W0010vREQUIRED". A first, non-dynamic
		/// prepare runs INITWEB; otherwise only the internal names are rebuilt for the new prefix.
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (string)(((object[])obj)[0]);
			sSFPrefix = (string)(((object[])obj)[1]);
			sPrefix = sCompPrefix + sSFPrefix;
			AddComponentObject(sPrefix, "attributerestrictionpropertiesdialog");
			if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
			{
				INITWEB( ) ;
			}
			else
			{
				init_default_properties( ) ;
			}
			PA3H2( ) ;
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && (0==context.wbGlbDoneStart) )
			{
				WCParametersGet( ) ;
			}
		}

		protected void WCParametersGet( )
		{
		}

		/// <summary>
		/// Handles an event forwarded by the parent. nDraw 0 keeps START3H2 from reading posted
		/// values, and sCompEvt is put into sEvt because EVT3H2 reads the request only at top
		/// level.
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
			PA3H2( ) ;
			sEvt = sCompEvt;
			WCParametersGet( ) ;
			WS3H2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Starts the component at most once; nDoneStart is set by STRUP3H0.
		/// </summary>
		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}

		/// <summary>
		/// nDraw 1 lets START3H2 run STRUP3H0 for an embedded prefix, so the posted values are read
		/// before drawing.
		/// </summary>
		protected void WCStart( )
		{
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WS3H2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		protected void WCParametersSet( )
		{
		}

		/// <summary>
		/// Starts the component if needed, then writes body and closing state with local messages,
		/// and flushes.
		/// </summary>
		public override void componentdraw( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WCParametersSet( ) ;
			WE3H2( ) ;
			cleanup();
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Maps a control name to its posted field: a leading "&amp;" is dropped, the rest is
		/// uppercased and given a "v" prefix. For example "&amp;AttName" with prefix "W0010" reads
		/// field "W0010vATTNAME".
		/// </summary>
		public override string getstring( string sGXControl )
		{
			string sControlName;
			if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
			{
				sControlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
			}
			else
			{
				sControlName = sGXControl;
			}
			return (string)(cgiGet( sPrefix+"v"+StringUtil.Upper( sControlName))) ;
		}

		/// <summary>
		/// Registers this object's scripts and those of the nested component, if one is set.
		/// </summary>
		public override void componentjscripts( )
		{
			include_jscripts( ) ;
			if ( WebComp_Webcomprestrictionvalues != null )
			{
				WebComp_Webcomprestrictionvalues.componentjscripts();
			}
		}

		public override void componentthemes( )
		{
			define_styles( ) ;
		}

		/// <summary>
		/// Adds shared and theme style sheets and the nested component's themes when it has a name,
		/// then registers the form's extra scripts. Jscriptsrc is indexed from 1 to Count
		/// inclusive.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?19114924");
			if ( WebComp_Webcomprestrictionvalues != null )
			{
				if ( StringUtil.Len( WebComp_Webcomprestrictionvalues_Component) != 0 )
				{
					WebComp_Webcomprestrictionvalues.componentthemes();
				}
			}
			for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?201492619142639");
			}
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("attributerestrictionpropertiesdialog.js", "?201492619142641");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
		}

		/// <summary>
		/// Every internal control name includes sPrefix, so this must be rerun whenever the prefix
		/// changes, or rendering and cgiGet reads would use stale names.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTextblocktype_Internalname = sPrefix+"TEXTBLOCKTYPE";
			cmbavRestrictiontype_Internalname = sPrefix+"vRESTRICTIONTYPE";
			chkavRequired_Internalname = sPrefix+"vREQUIRED";
			lblTextblockrequired_Internalname = sPrefix+"TEXTBLOCKREQUIRED";
			tblTable2_Internalname = sPrefix+"TABLE2";
			Dispatcher_Internalname = sPrefix+"DISPATCHER";
			edtavAttname_Internalname = sPrefix+"vATTNAME";
			edtavValuesjson_Internalname = sPrefix+"vVALUESJSON";
			edtavMetaid_Internalname = sPrefix+"vMETAID";
			Gxui_layout1_Internalname = sPrefix+"GXUI_LAYOUT1";
			Form.Internalname = sPrefix+"FORM";
		}

		/// <summary>
		/// Resets captions, visibility and layout defaults. The three helper edits start visible
		/// here and are hidden only by the refresh routine. The north pane's height, minimum and
		/// maximum are all set to 40.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties( ) ;
			cmbavRestrictiontype_Jsonclick = "";
			lblTextblockrequired_Caption = context.GetMessage( "TextBlockRequired", "");
			lblTextblocktype_Caption = context.GetMessage( "TextBlockType", "");
			chkavRequired.Caption = "";
			edtavMetaid_Jsonclick = "";
			edtavMetaid_Visible = 1;
			edtavValuesjson_Jsonclick = "";
			edtavValuesjson_Visible = 1;
			edtavAttname_Jsonclick = "";
			edtavAttname_Visible = 1;
			chkavRequired.Enabled = 1;
			Gxui_layout1_Easthidden = "true";
			Gxui_layout1_Centertitlebar = "false";
			Gxui_layout1_Centermargins = "0,3,3,3";
			Gxui_layout1_Centersplit = "false";
			Gxui_layout1_Westhidden = "true";
			Gxui_layout1_Southhidden = "true";
			Gxui_layout1_Northmaxheight = 40;
			Gxui_layout1_Northminheight = 40;
			Gxui_layout1_Northheight = 40;
			Gxui_layout1_Northtitlebar = "false";
			Gxui_layout1_Northsplit = "false";
			Gxui_layout1_Nested = "true";
		}

		/// <summary>
		/// Flushes output; connections are closed only when this object owns its context (IsMain).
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
		/// Gives every string and structure a fresh empty value before any request data is read.
		/// The nested component starts as a GXNullWebComponent placeholder until E113H2 or posted
		/// W0021 state loads a real one.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			AV45Pgmname = "";
			sDynURL = "";
			FormProcess = "";
			AV42EnableRestrictionToolbarEventInfo = new SdtEnableRestrictionToolbarEventInfo(context);
			AV28ValuesClient = new GxSimpleCollection();
			AV40InitializeRestrictionValuesEventInfo = new SdtInitializeRestrictionValuesEventInfo(context);
			AV16RestrictionProperties = new SdtAttributeRestriction(context);
			AV14ClientSide = "";
			AV30InitializeRestrictionPropertiesDialogEventInfo = new SdtInitializeRestrictionPropertiesDialogEventInfo(context);
			AV23AfterRestrictionPropertiesChangedEventInfo = new SdtAfterRestrictionPropertiesChangedEventInfo(context);
			AV38AfterRestrictionValuesChangedEventInfo = new SdtAfterRestrictionValuesChangedEventInfo(context);
			AV37AfterChangeKBEventInfo = new SdtAfterChangeKBEventInfo(context);
			GX_FocusControl = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			AV24AttName = "";
			AV27ValuesJSON = "";
			AV41MetaId = "";
			WebComp_Webcomprestrictionvalues_Component = "";
			OldWebcomprestrictionvalues = "";
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXKey = "";
			AV7RestrictionType = "";
			AV39GXqueryContext = new SdtGXqueryContext(context);
			GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
			sStyleString = "";
			lblTextblocktype_Jsonclick = "";
			lblTextblockrequired_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			/* WebComponent */
			WebComp_Webcomprestrictionvalues = new GXNullWebComponent();
			AV45Pgmname = "AttributeRestrictionPropertiesDialog";
			/* GeneXus formulas. */
			AV45Pgmname = "AttributeRestrictionPropertiesDialog";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Non-zero once getresponse has supplied the call, which makes INITWEB skip URL parsing.
		/// </summary>
		private short nGotPars ;
		private short GxWebError ;
		/// <summary>
		/// Set to 1 by the "dyncomponent" path; while it stays 0, webExecute throws after a
		/// non-ajax run.
		/// </summary>
		private short nDynComponent ;
		private short initialized ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// 1 while drawing through WCStart, 0 while processing through componentprocess; START3H2
		/// uses it to decide whether to read posted values.
		/// </summary>
		private short nDraw ;
		/// <summary>
		/// Set by STRUP3H0, so posted values are read once per object.
		/// </summary>
		private short nDoneStart ;
		private short nCmpId ;
		/// <summary>
		/// Guards PA3H2 so that cookie, combobox and checkbox setup happen once per object.
		/// </summary>
		private short nDonePA ;
		private short gxcookieaux ;
		private short nGXWrapped ;
		private int Gxui_layout1_Northheight ;
		private int Gxui_layout1_Northminheight ;
		private int Gxui_layout1_Northmaxheight ;
		private int edtavAttname_Visible ;
		private int edtavValuesjson_Visible ;
		private int edtavMetaid_Visible ;
		private int idxLst ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Prefix for every control and hidden field name; empty when this object is the top-level
		/// page.
		/// </summary>
		private string sPrefix ;
		private string sCompPrefix ;
		private string sSFPrefix ;
		private string AV45Pgmname ;
		private string sDynURL ;
		private string FormProcess ;
		private string AV14ClientSide ;
		private string sStyleString ;
		private string tblTable2_Internalname ;
		private string lblTextblocktype_Internalname ;
		private string lblTextblocktype_Caption ;
		private string lblTextblocktype_Jsonclick ;
		private string cmbavRestrictiontype_Internalname ;
		private string cmbavRestrictiontype_Jsonclick ;
		private string chkavRequired_Internalname ;
		private string lblTextblockrequired_Internalname ;
		private string lblTextblockrequired_Caption ;
		private string lblTextblockrequired_Jsonclick ;
		private string Dispatcher_Internalname ;
		private string Gxui_layout1_Internalname ;
		private string Gxui_layout1_Nested ;
		private string Gxui_layout1_Northsplit ;
		private string Gxui_layout1_Northtitlebar ;
		private string Gxui_layout1_Southhidden ;
		private string Gxui_layout1_Westhidden ;
		private string Gxui_layout1_Centersplit ;
		private string Gxui_layout1_Centermargins ;
		private string Gxui_layout1_Centertitlebar ;
		private string Gxui_layout1_Easthidden ;
		private string GX_FocusControl ;
		private string TempTags ;
		private string edtavAttname_Internalname ;
		private string ClassString ;
		private string StyleString ;
		private string AV24AttName ;
		private string edtavAttname_Jsonclick ;
		private string edtavValuesjson_Internalname ;
		private string AV27ValuesJSON ;
		private string edtavValuesjson_Jsonclick ;
		private string edtavMetaid_Internalname ;
		private string AV41MetaId ;
		private string edtavMetaid_Jsonclick ;
		/// <summary>
		/// Name of the nested component loaded now; empty means none, and drawing and theming skip
		/// it.
		/// </summary>
		private string WebComp_Webcomprestrictionvalues_Component ;
		/// <summary>
		/// Nested component name posted back in hidden field W0021, compared with the current name
		/// to decide recreation and ajax region replacement.
		/// </summary>
		private string OldWebcomprestrictionvalues ;
		private string sXEvt ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string GXKey ;
		/// <summary>
		/// Key of the selected restriction type, "Total" or "Partial"; S132 tests it and S142
		/// copies it into the restriction properties.
		/// </summary>
		private string AV7RestrictionType ;
		private bool entryPointCalled ;
		/// <summary>
		/// True once the body has been written, which stops WB3H0 from writing it again.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool AV8Required ;
		private bool returnInSub ;
		private GXWebComponent WebComp_Webcomprestrictionvalues ;
		private GXWebForm Form ;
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
		private GXCombobox cmbavRestrictiontype ;
		private GXCheckbox chkavRequired ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// Values collection of strings, sent to the client as vVALUESCLIENT and loaded from the
		/// values JSON text in S142.
		/// </summary>
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV28ValuesClient ;
		private SdtEnableRestrictionToolbarEventInfo AV42EnableRestrictionToolbarEventInfo ;
		private SdtInitializeRestrictionValuesEventInfo AV40InitializeRestrictionValuesEventInfo ;
		private SdtInitializeRestrictionPropertiesDialogEventInfo AV30InitializeRestrictionPropertiesDialogEventInfo ;
		private SdtAfterRestrictionPropertiesChangedEventInfo AV23AfterRestrictionPropertiesChangedEventInfo ;
		private SdtAfterRestrictionValuesChangedEventInfo AV38AfterRestrictionValuesChangedEventInfo ;
		private SdtAfterChangeKBEventInfo AV37AfterChangeKBEventInfo ;
		private SdtGXqueryContext AV39GXqueryContext ;
		private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
		private SdtAttributeRestriction AV16RestrictionProperties ;
	}

}

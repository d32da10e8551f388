/*
 * Server side of a web component that edits permissions and attribute restrictions listed in a
 * lazily loaded tree view, with two nested components in a toggle layout beside the tree. A
 * request enters through webExecute when called directly, or through componentprepare,
 * componentstart, componentdraw and componentprocess when a host page embeds it. Each path runs
 * PA2X2 for one-time control setup, WS2X2 to start up and dispatch the posted event, and WE2X2 to
 * refresh and render. State survives round trips only as hidden form fields:
 * RenderHtmlCloseForm2X2 writes them and STRUP2X0 reads the same names back, so the two lists must
 * stay in step. The S-routines parse the selected node id, switch panels and toolbar state, and
 * send requests to ajax pages through the dispatcher control.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GxClasses.Web;
using System.Linq;
namespace GeneXus.Programs
{
	/// <summary>
	/// Runs only as a web component: webExecute throws for a non-ajax run that was not loaded as a
	/// dynamic component. IRequiresSessionState asks ASP.NET to give the handler read and write
	/// access to session state.
	/// </summary>
	public class managegamobjectpermissionsdialog : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores into it, and
		/// sets IsMain so that cleanup later closes the connections this instance opened. The
		/// GXquery theme is applied only when no prefix is set, that is, when the instance is not
		/// nested inside another component.
		/// </summary>
		public managegamobjectpermissionsdialog( )
		{
			context = new GeneXus.Application.GxContext();
			// The store definitions have to be loaded into the new context before the named
			// GetDataStore lookups below read them.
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
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("GXquery");
			}
		}

		/// <summary>
		/// Hosted constructor: it shares the caller's context and stores, so IsMain stays false and
		/// cleanup leaves the caller's connections open. It does not load data stores or set a
		/// theme, because the host's context already has them.
		/// </summary>
		public managegamobjectpermissionsdialog( IGxContext context )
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
		/// Direct execution entry point; it marks the run as not static and goes through the full
		/// webExecute pipeline, including the rule that only a dynamically loaded component may
		/// run.
		/// </summary>
		public void execute( )
		{
			executePrivate();
		}

		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// The prefix qualifies every control id and hidden field name. init_default_properties
		/// builds the internal names from it, so it has to be set before that method runs.
		/// </summary>
		public override void SetPrefix( string sPPrefix )
		{
			sPrefix = sPPrefix;
		}

		/// <summary>
		/// Creates the two checkboxes and the combo box. PA2X2 names and fills them, and rendering
		/// and STRUP2X0 read them, so they must exist first; webExecute and setparameters both call
		/// this.
		/// </summary>
		protected override void createObjects( )
		{
			chkavHasnonewqueriesrestriction = new GXCheckbox();
			chkavAnyrootnode = new GXCheckbox();
			cmbavKbobjtypeselected = new GXCombobox();
		}

		/// <summary>
		/// Refreshes the theme and internal names, then, for a top-level request whose parameters
		/// have not been read yet (nGotPars 0), classifies it by its first URL parameter after
		/// decryption. "dyncall" and "dyncomponent" are served completely here and return early;
		/// "gxajaxEvt" moves on to the next parameter; any other value restores the raw parameter.
		/// A failed ajax validity check sets GxWebError, which stops webExecute from rendering.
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
				if ( ( nGotPars == 0 ) )
				{
					entryPointCalled = false;
					// The raw value is kept so the fallback branch can restore it when the
					// decrypted text is not one of the known commands.
					gxfirstwebparm = GetNextPar( );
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
						dyncall( GetNextPar( )) ;
						return  ;
					}
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
					{
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// Setting nDynComponent marks the instance as dynamically loaded;
						// webExecute requires it before a non-ajax run, and componentprepare uses
						// it to skip INITWEB.
						nDynComponent = 1;
						// The next two URL parameters are the component prefix and the subfile
						// prefix; componentprepare joins them into sPrefix.
						sCompPrefix = GetNextPar( );
						sSFPrefix = GetNextPar( );
						setjustcreated();
						// The component is prepared, started and drawn in that order, with the
						// drawing wrapped between ajax_rspStartCmp and ajax_rspEndCmp so the
						// client replaces the component's block with the new markup.
						componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix});
						componentstart();
						context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
						componentdraw();
						context.httpAjaxContext.ajax_rspEndCmp();
						return  ;
					}
					if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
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
						if ( ! IsValidAjaxCall( false) )
						{
							GxWebError = 1;
							return  ;
						}
						// For a plain request the raw first parameter is put back, since the
						// decrypted value was only needed to recognise a command.
						gxfirstwebparm = gxfirstwebparm_bkp;
					}
				}
			}
		}

		/// <summary>
		/// Integrated security is enabled at the low level with an empty permission name; the base
		/// class uses these three overrides to decide its access check.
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
		/// Main request path. Objects are created and initialized only while initialized is 0; then
		/// INITWEB classifies the request, and an ajax call it fully handled leaves ajax-call mode
		/// set so the rest is skipped. Otherwise PA2X2 and WS2X2 run, and a non-ajax run without
		/// nDynComponent throws. For an ajax request the answer is either the JSON collected during
		/// processing or, when wjLoc holds a target, a redirect followed by the pending ajax
		/// commands.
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
				PA2X2( ) ;
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
				{
					// The program name is set before WS2X2 because the trace calls in the Start
					// and Refresh events tag their entries with it.
					AV122Pgmname = "ManageGAMObjectPermissionsDialog";
					context.Gx_err = 0;
					WS2X2( ) ;
					if ( ! isAjaxCallMode( ) )
					{
						if ( nDynComponent == 0 )
						{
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
					// An empty wjLoc means no event asked for a redirect, so the collected JSON is
					// written; otherwise output is disabled, headers are rendered and the client
					// is sent to wjLoc.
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
			// cleanup flushes the output buffer in every case and closes connections only for a
			// standalone instance.
			cleanup();
		}

		/// <summary>
		/// Writes the page headers from the form's meta lists; START2X2 fills those lists for a
		/// top-level instance.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
		}

		/// <summary>
		/// Only a top-level instance (empty prefix) writes the title, base tag, style sheets, body
		/// and form opening; a nested instance adds only its script references. The form posts back
		/// to managegamobjectpermissionsdialog.aspx and carries the three _Event hidden fields that
		/// EVT2X2 reads to dispatch the next event.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.WriteHtmlText( "<title>") ;
				context.SendWebValue( context.GetMessage( "Manage GAMObject Permissions Dialog", "")) ;
				context.WriteHtmlTextNl( "</title>") ;
				// sDynURL is set by getresponse; when present it becomes the base href so relative
				// links in the markup resolve against the host's URL.
				if ( StringUtil.Len( sDynURL) > 0 )
				{
					context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
				}
				define_styles( ) ;
			}
			// Smart devices get the SD script family instead of gxgral.js and gxcfg.js; both
			// branches load gxtimezone.js. The query strings carry the build number, so a cached
			// copy from another build is not reused.
			if ( ! context.isSmartDevice( ) )
			{
				context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxcfg.js", "?201492619145041");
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
			// Script sources for the layout, panel, tree view and dispatcher user controls
			// rendered by WB2X0 and its table methods; the same list is added in WB2X0 for nested
			// instances and in include_jscripts.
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
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.CloseHtmlHeader();
				// The key handlers on the body route keyboard events to the client event layer,
				// which raises form events for this component.
				FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"";
				context.WriteHtmlText( "<body") ;
				context.WriteHtmlText( " class=\"Form\" ") ;
				context.WriteHtmlText( " style=\"-moz-opacity:0;opacity:0;") ;
				context.WriteHtmlText( "\""+FormProcess+">") ;
				context.skipLines(1);
				// The hidden _EventName, _EventGridId and _EventRowId fields start empty; the
				// client fills _EventName before a postback and EVT2X2 reads all three.
				context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+formatLink("managegamobjectpermissionsdialog.aspx") +"\">") ;
				GxWebStd.gx_hidden_field( context, "_EventName", "");
				GxWebStd.gx_hidden_field( context, "_EventGridId", "");
				GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			}
		}

		/// <summary>
		/// Writes every value the next postback needs as hidden fields, each name prefixed with
		/// sPrefix so several instances can share a page. Structured values go out as attribute
		/// updates in the JSON answer for an ajax request and as hidden structured data for a full
		/// render. STRUP2X0 reads these names back on POST, so a variable added here but not read
		/// there, or the reverse, loses its value between requests. A top-level instance also
		/// closes the form and page.
		/// </summary>
		protected void RenderHtmlCloseForm2X2( )
		{
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUITOOLBARATTRIBUTES", AV25gxuiToolbarAttributes);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUITOOLBARATTRIBUTES", AV25gxuiToolbarAttributes);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUITREEVIEWNODE", AV79gxuiTreeviewNode);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUITREEVIEWNODE", AV79gxuiTreeviewNode);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSELECTEDNODEDATA", AV91SelectedNodeData);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSELECTEDNODEDATA", AV91SelectedNodeData);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEPARAMETERS", AV28MessageParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEPARAMETERS", AV28MessageParameters);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPOPUPCOMMANDEVENTINFO", AV30PopupCommandEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPOPUPCOMMANDEVENTINFO", AV30PopupCommandEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEINFO", AV27MessageInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEINFO", AV27MessageInfo);
			}
			// Plain strings are right-trimmed when written; STRUP2X0 reads them back without
			// trimming.
			GxWebStd.gx_hidden_field( context, sPrefix+"vERROR", StringUtil.RTrim( AV14Error));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNPARAMETERS", AV118NParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNPARAMETERS", AV118NParameters);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vNPARAMETERSJSON", StringUtil.RTrim( AV117NParametersJSON));
			GxWebStd.gx_hidden_field( context, sPrefix+"vADDPERMISSIONMSG", StringUtil.RTrim( AV106AddPermissionMsg));
			GxWebStd.gx_hidden_field( context, sPrefix+"vICONADDENABLED_GXI", StringUtil.RTrim( AV123Iconaddenabled_GXI));
			GxWebStd.gx_hidden_field( context, sPrefix+"vICONADD_GXI", StringUtil.RTrim( AV125Iconadd_GXI));
			GxWebStd.gx_hidden_field( context, sPrefix+"vICONADDENABLED", StringUtil.RTrim( AV108IconAddEnabled));
			GxWebStd.gx_hidden_field( context, sPrefix+"vAVAILABLEATTRIBUTESMSG", StringUtil.RTrim( AV98AvailableAttributesMsg));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMANAGEGAMOBJECTPERMISSIONSPOPUPPARAMETERS", AV48ManageGAMObjectPermissionsPopupParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMANAGEGAMOBJECTPERMISSIONSPOPUPPARAMETERS", AV48ManageGAMObjectPermissionsPopupParameters);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV11ClientSide));
			GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV122Pgmname));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERCLICKONATTRIBUTEEVENTINFO", AV55AfterClickOnAttributeEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERCLICKONATTRIBUTEEVENTINFO", AV55AfterClickOnAttributeEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vPOPUPCOMMAND", StringUtil.RTrim( AV119PopupCommand));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONDELETE", AV22gxuiButtonDelete);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONDELETE", AV22gxuiButtonDelete);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTON", AV20gxuiButton);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTON", AV20gxuiButton);
			}
			// Loop counters are written as up to 8 digits with the current language's decimal
			// point, matching the CToN parse in STRUP2X0; a counter of 3 is written as "3".
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV126GXV1), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONCOL", AV21gxuiButtonCol);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONCOL", AV21gxuiButtonCol);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vADDRESTRICTIONMSG", StringUtil.RTrim( AV107AddRestrictionMsg));
			GxWebStd.gx_hidden_field( context, sPrefix+"vRESTRICTIONPROPERTIESMSG", StringUtil.RTrim( AV99RestrictionPropertiesMsg));
			GxWebStd.gx_hidden_field( context, sPrefix+"vAVAILABLEATTRIBUTESFORMSG", StringUtil.RTrim( AV105AvailableAttributesForMsg));
			GxWebStd.gx_hidden_field( context, sPrefix+"vCALCULATINGAVAILABLEVALUESMSG", StringUtil.RTrim( AV114CalculatingAvailableValuesMsg));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOLDUSERPREFERENCES", AV29OldUserPreferences);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOLDUSERPREFERENCES", AV29OldUserPreferences);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCES", AV43UserPreferences);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCES", AV43UserPreferences);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV44UserPreferencesChangedEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV44UserPreferencesChangedEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vRESTRICTIONPROPERTIESJSON", StringUtil.RTrim( AV102RestrictionPropertiesJSON));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vVALUES", AV101Values);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vVALUES", AV101Values);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vRESTRICTIONPROPERTIES", AV97RestrictionProperties);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vRESTRICTIONPROPERTIES", AV97RestrictionProperties);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vEXITSTNODE", StringUtil.BoolToStr( AV84ExitstNode));
			GxWebStd.gx_hidden_field( context, sPrefix+"vKBOBJNAMEPERMISSION", StringUtil.RTrim( AV87KBObjNamePermission));
			GxWebStd.gx_hidden_field( context, sPrefix+"vKBOBJTYPEPERMISSION", StringUtil.RTrim( AV86KBObjTypePermission));
			GxWebStd.gx_hidden_field( context, sPrefix+"vNODEID", StringUtil.RTrim( AV80NodeId));
			GxWebStd.gx_hidden_field( context, sPrefix+"vATTNAMERESTRICTION", StringUtil.RTrim( AV88AttNameRestriction));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCOLAUX", AV85ColAux);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCOLAUX", AV85ColAux);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vCURRENTNODETYPE", StringUtil.RTrim( AV104CurrentNodeType));
			GxWebStd.gx_hidden_field( context, sPrefix+"vMSG", StringUtil.RTrim( Gx_msg));
			GxWebStd.gx_hidden_field( context, sPrefix+"vICONADDDISABLED_GXI", StringUtil.RTrim( AV124Iconadddisabled_GXI));
			GxWebStd.gx_hidden_field( context, sPrefix+"vICONADDDISABLED", StringUtil.RTrim( AV109IconAddDisabled));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPROPERTY", AV92Property);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPROPERTY", AV92Property);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vINITIALIZERESTRICTIONPROPERTIESDIALOGEVENTINFO", AV100InitializeRestrictionPropertiesDialogEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vINITIALIZERESTRICTIONPROPERTIESDIALOGEVENTINFO", AV100InitializeRestrictionPropertiesDialogEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV2", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV127GXV2), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vRESTRICTIONPROPERTIESBAK", AV103RestrictionPropertiesBAK);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vRESTRICTIONPROPERTIESBAK", AV103RestrictionPropertiesBAK);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERRESTRICTIONPROPERTIESCHANGEDEVENTINFO", AV90AfterRestrictionPropertiesChangedEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERRESTRICTIONPROPERTIESCHANGEDEVENTINFO", AV90AfterRestrictionPropertiesChangedEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vROOTNODESCOUNTSTR", StringUtil.RTrim( AV82RootNodesCountStr));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERCHANGEKBEVENTINFO", AV77AfterChangeKBEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERCHANGEKBEVENTINFO", AV77AfterChangeKBEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vRESTRICTIONVALUESCOMMANDEVENTINFO", AV113RestrictionValuesCommandEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vRESTRICTIONVALUESCOMMANDEVENTINFO", AV113RestrictionValuesCommandEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERSELECTVALUESDIALOGOPENEDEVENTINFO", AV115AfterSelectValuesDialogOpenedEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERSELECTVALUESDIALOGOPENEDEVENTINFO", AV115AfterSelectValuesDialogOpenedEventInfo);
			}
			// User control properties of the tree view, panels and layouts are saved under names
			// of the form prefix + control + "_" + property; STRUP2X0 restores them in its "Read
			// saved values" part.
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Frame", StringUtil.RTrim( Gxui_treeview1_Frame));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Stateful", StringUtil.RTrim( Gxui_treeview1_Stateful));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Rootid", StringUtil.RTrim( Gxui_treeview1_Rootid));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Rootvisible", StringUtil.RTrim( Gxui_treeview1_Rootvisible));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Lazyloading", StringUtil.RTrim( Gxui_treeview1_Lazyloading));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Loaderurl", StringUtil.RTrim( Gxui_treeview1_Loaderurl));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELATTRIBUTES_Layout", StringUtil.RTrim( Gxui_panelattributes_Layout));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELATTRIBUTES_Title", StringUtil.RTrim( Gxui_panelattributes_Title));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELATTRIBUTES_Title", StringUtil.RTrim( Gxui_panelattributes_Title));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELATTRIBUTES_Cls", StringUtil.RTrim( Gxui_panelattributes_Cls));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELATTRIBUTES_Frame", StringUtil.RTrim( Gxui_panelattributes_Frame));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELATTRIBUTES_Border", StringUtil.BoolToStr( Gxui_panelattributes_Border));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELATTRIBUTES_Autowidth", StringUtil.RTrim( Gxui_panelattributes_Autowidth));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELATTRIBUTES_Usetoolbar", StringUtil.RTrim( Gxui_panelattributes_Usetoolbar));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Cls", StringUtil.RTrim( Gxui_layouttoggle_Cls));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Nested", StringUtil.RTrim( Gxui_layouttoggle_Nested));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Stateful", StringUtil.RTrim( Gxui_layouttoggle_Stateful));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Northhidden", StringUtil.RTrim( Gxui_layouttoggle_Northhidden));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Northsplit", StringUtil.RTrim( Gxui_layouttoggle_Northsplit));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Southhidden", StringUtil.RTrim( Gxui_layouttoggle_Southhidden));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Southsplit", StringUtil.RTrim( Gxui_layouttoggle_Southsplit));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Westsplit", StringUtil.RTrim( Gxui_layouttoggle_Westsplit));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Westtitlebar", StringUtil.RTrim( Gxui_layouttoggle_Westtitlebar));
			// Widths are formatted with a fixed "." separator, 9 digits and no decimals, while
			// STRUP2X0 parses them with the language separators; for whole numbers such as 286
			// both produce and accept "286".
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Westwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layouttoggle_Westwidth), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Westminwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layouttoggle_Westminwidth), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Westmaxwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layouttoggle_Westmaxwidth), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Centerhidden", StringUtil.RTrim( Gxui_layouttoggle_Centerhidden));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Centersplit", StringUtil.RTrim( Gxui_layouttoggle_Centersplit));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Eastsplit", StringUtil.RTrim( Gxui_layouttoggle_Eastsplit));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Easttitlebar", StringUtil.RTrim( Gxui_layouttoggle_Easttitlebar));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Eastwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layouttoggle_Eastwidth), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Eastminwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layouttoggle_Eastminwidth), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Eastmaxwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layouttoggle_Eastmaxwidth), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELAVATTRIBUTES_Layout", StringUtil.RTrim( Gxui_panelavattributes_Layout));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELAVATTRIBUTES_Title", StringUtil.RTrim( Gxui_panelavattributes_Title));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELAVATTRIBUTES_Title", StringUtil.RTrim( Gxui_panelavattributes_Title));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELAVATTRIBUTES_Cls", StringUtil.RTrim( Gxui_panelavattributes_Cls));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELAVATTRIBUTES_Frame", StringUtil.RTrim( Gxui_panelavattributes_Frame));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELAVATTRIBUTES_Border", StringUtil.BoolToStr( Gxui_panelavattributes_Border));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELAVATTRIBUTES_Stateful", StringUtil.RTrim( Gxui_panelavattributes_Stateful));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELAVATTRIBUTES_Autowidth", StringUtil.RTrim( Gxui_panelavattributes_Autowidth));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Width), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Height), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Nested", StringUtil.RTrim( Gxui_layout1_Nested));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Stateful", StringUtil.RTrim( Gxui_layout1_Stateful));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northsplit", StringUtil.RTrim( Gxui_layout1_Northsplit));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northmargins", StringUtil.RTrim( Gxui_layout1_Northmargins));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northtitlebar", StringUtil.RTrim( Gxui_layout1_Northtitlebar));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Northheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southsplit", StringUtil.RTrim( Gxui_layout1_Southsplit));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southmargins", StringUtil.RTrim( Gxui_layout1_Southmargins));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southtitlebar", StringUtil.RTrim( Gxui_layout1_Southtitlebar));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Southheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Westsplit", StringUtil.RTrim( Gxui_layout1_Westsplit));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Westtitlebar", StringUtil.RTrim( Gxui_layout1_Westtitlebar));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Westwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Westwidth), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Centersplit", StringUtil.RTrim( Gxui_layout1_Centersplit));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Centertitlebar", StringUtil.RTrim( Gxui_layout1_Centertitlebar));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Eastsplit", StringUtil.RTrim( Gxui_layout1_Eastsplit));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Easttitlebar", StringUtil.RTrim( Gxui_layout1_Easttitlebar));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Eastwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Eastwidth), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKMESSAGE_Caption", StringUtil.RTrim( lblTextblockmessage_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"vICONADD_Tooltiptext", StringUtil.RTrim( imgavIconadd_Tooltiptext));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELAVATTRIBUTES_Title", StringUtil.RTrim( Gxui_panelavattributes_Title));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELATTRIBUTES_Title", StringUtil.RTrim( Gxui_panelattributes_Title));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKNONEWQUERIES_Caption", StringUtil.RTrim( lblTextblocknonewqueries_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONOK_Tooltiptext", StringUtil.RTrim( bttButtonok_Tooltiptext));
			GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONCANCEL_Tooltiptext", StringUtil.RTrim( bttButtoncancel_Tooltiptext));
			GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONOK_Caption", StringUtil.RTrim( bttButtonok_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONCANCEL_Caption", StringUtil.RTrim( bttButtoncancel_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Selectednode", StringUtil.RTrim( Gxui_treeview1_Selectednode));
			// Only a nested instance answering an ajax request adds its own script here; a
			// top-level instance gets it from include_jscripts after the form is closed.
			if ( ( StringUtil.Len( sPrefix) != 0 ) && context.isAjaxRequest( ) ) context.AddJavascriptSource("managegamobjectpermissionsdialog.js", "?201492619145310");
			GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
			define_styles( ) ;
			// Only a top-level instance sends the ajax encryption key, the component list, server
			// commands and page state, then closes the form; its own and both nested components'
			// scripts follow the closing form tag.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				SendAjaxEncryptionKey();
				SendComponentObjects();
				SendServerCommands();
				SendState();
				context.WriteHtmlTextNl( "</form>") ;
				include_jscripts( ) ;
				// Both nested component fields start as GXNullWebComponent objects in initialize;
				// the null checks guard the script calls before anything is assigned.
				if ( WebComp_Webcompattributes != null )
				{
					WebComp_Webcompattributes.componentjscripts();
				}
				if ( WebComp_Webcomprestproperties != null )
				{
					WebComp_Webcomprestproperties.componentjscripts();
				}
				context.WriteHtmlTextNl( "</body>") ;
				context.WriteHtmlTextNl( "</html>") ;
			}
		}

		/// <summary>
		/// Renders the body. With wbLoad false it writes headers (top level only), the form opening
		/// and the layout containers, then walks a chain in which each wb_table method writes its
		/// table and calls its "e" partner, which closes one layout region and opens the next:
		/// table 1 (North), table 2 (Center), table 3 (South). With wbLoad already true the same
		/// chain runs with wbgen false, writes nothing, and only sets wbLoad again. An ajax request
		/// disables output first, so only the JSON answer is produced.
		/// </summary>
		protected void WB2X0( )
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
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					// The hidden _CMPPGM field records, under this instance's prefix, the page
					// that serves it.
					GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "managegamobjectpermissionsdialog.aspx");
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
					context.AddJavascriptSource("gxui/gxui-all.js", "");
					context.AddJavascriptSource("gxui/gxui-all.js", "");
					context.AddJavascriptSource("gxui/gxui-all.js", "");
					context.AddJavascriptSource("gxui/gxui-all.js", "");
					context.AddJavascriptSource("gxui/gxui-all.js", "");
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
				// The empty divs are containers that the user controls fill on the client; their
				// ids carry sPrefix, matching the prefix passed to every executeUsercontrolMethod
				// call.
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"DISPATCHERContainer\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_LAYOUT1Container\"></div>") ;
				// The North region of GXUI_LAYOUT1 opens here and receives table 1 with the "do
				// not allow new queries" checkbox; wb_table1_5_2X2e closes it.
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerNorth\" style=\"display:none;\">") ;
				wb_table1_5_2X2( true) ;
			}
			else
			{
				wb_table1_5_2X2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Closes the North region and writes the West one: the attributes panel holding the tree
		/// view container, followed by the AnyRootNode checkbox. It then opens the Center region
		/// and continues with table 2.
		/// </summary>
		protected void wb_table1_5_2X2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerWest\" style=\"display:none;\">") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_PANELATTRIBUTESContainer\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_PANELATTRIBUTESContainerBody\" style=\"display:none;\">") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_TREEVIEW1Container\"></div>") ;
				context.WriteHtmlText( "</div>") ;
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 16,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The AnyRootNode checkbox is rendered with its current Visible value, which
				// E122X2 sets to 0; the field still posts back and STRUP2X0 reads it.
				GxWebStd.gx_checkbox_ctrl( context, chkavAnyrootnode_Internalname, StringUtil.BoolToStr( AV83AnyRootNode), "", chkavAnyrootnode.Visible, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick(16, this, 'true', 'false');gx.evt.onchange(this);\" "+" onblur=\""+";gx.evt.onblur(16);\"");
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerCenter\" style=\"display:none;\">") ;
				wb_table2_18_2X2( true) ;
			}
			else
			{
				wb_table2_18_2X2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Closes the Center region and builds the East one: the available-attributes panel
		/// containing a nested toggle layout whose West side hosts component W0028 and whose East
		/// side hosts W0031. It then opens the South region with table 3.
		/// </summary>
		protected void wb_table2_18_2X2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerEast\" style=\"display:none;\">") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_PANELAVATTRIBUTESContainer\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_PANELAVATTRIBUTESContainerBody\" style=\"display:none;\">") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_LAYOUTTOGGLEContainer\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUTTOGGLEContainerNorth\" style=\"display:none;\">") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUTTOGGLEContainerWest\" style=\"display:none;\">") ;
				// The hidden W0028 field carries the nested component's name, so START2X2, EVT2X2
				// and STRUP2X0 can recreate the same component on the next POST.
				GxWebStd.gx_hidden_field( context, sPrefix+"W0028"+"", StringUtil.RTrim( WebComp_Webcompattributes_Component));
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gxwebcomponent");
				context.WriteHtmlText( " id=\""+sPrefix+"gxHTMLWrpW0028"+"\""+">") ;
				if ( StringUtil.Len( WebComp_Webcompattributes_Component) != 0 )
				{
					// When the loaded name differs from the one posted back, the component was
					// just created or swapped, so its markup is wrapped in an ajax component block
					// and the client replaces the old contents.
					if ( StringUtil.StrCmp(OldWebcompattributes, WebComp_Webcompattributes_Component) != 0 )
					{
						context.httpAjaxContext.ajax_rspStartCmp(sPrefix + "gxHTMLWrpW0028"+"");
					}
					WebComp_Webcompattributes.componentdraw();
					if ( StringUtil.StrCmp(OldWebcompattributes, WebComp_Webcompattributes_Component) != 0 )
					{
						context.httpAjaxContext.ajax_rspEndCmp();
					}
				}
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUTTOGGLEContainerCenter\" style=\"display:none;\">") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUTTOGGLEContainerEast\" style=\"display:none;\">") ;
				GxWebStd.gx_hidden_field( context, sPrefix+"W0031"+"", StringUtil.RTrim( WebComp_Webcomprestproperties_Component));
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gxwebcomponent");
				context.WriteHtmlText( " id=\""+sPrefix+"gxHTMLWrpW0031"+"\""+">") ;
				if ( StringUtil.Len( WebComp_Webcomprestproperties_Component) != 0 )
				{
					if ( StringUtil.StrCmp(OldWebcomprestproperties, WebComp_Webcomprestproperties_Component) != 0 )
					{
						context.httpAjaxContext.ajax_rspStartCmp(sPrefix + "gxHTMLWrpW0031"+"");
					}
					WebComp_Webcomprestproperties.componentdraw();
					if ( StringUtil.StrCmp(OldWebcomprestproperties, WebComp_Webcomprestproperties_Component) != 0 )
					{
						context.httpAjaxContext.ajax_rspEndCmp();
					}
				}
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUTTOGGLEContainerSouth\" style=\"display:none;\">") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerSouth\" style=\"display:none;\">") ;
				wb_table3_34_2X2( true) ;
			}
			else
			{
				wb_table3_34_2X2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Closes the South region and writes four inputs: the objects JSON, the selected object
		/// name, the selected type combo and the meta id. E112X2 and E122X2 set them invisible, yet
		/// their values still post back to STRUP2X0. Setting wbLoad marks the body as rendered, so
		/// a later WB2X0 in the same request writes nothing.
		/// </summary>
		protected void wb_table3_34_2X2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</div>") ;
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 45,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavObjectsjson_Internalname, StringUtil.RTrim( AV39ObjectsJSON), StringUtil.RTrim( context.localUtil.Format( AV39ObjectsJSON, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(45);\"", "", "", "", "", "", edtavObjectsjson_Jsonclick, 0, ClassString, StyleString, "", edtavObjectsjson_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_ManageGAMObjectPermissionsDialog.htm");
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 46,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavKbobjnameselected_Internalname, StringUtil.RTrim( AV56KBObjNameSelected), StringUtil.RTrim( context.localUtil.Format( AV56KBObjNameSelected, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(46);\"", "", "", "", "", "", edtavKbobjnameselected_Jsonclick, 0, ClassString, StyleString, "", edtavKbobjnameselected_Visible, 1, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_ManageGAMObjectPermissionsDialog.htm");
				ClassString = "Attribute";
				StyleString = "";
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 47,'"+sPrefix+"',false,'',0)\"";
				GxWebStd.gx_combobox_ctrl1( context, cmbavKbobjtypeselected, cmbavKbobjtypeselected_Internalname, AV59KBObjTypeSelected, 1, cmbavKbobjtypeselected_Jsonclick, 0, "", "char", "", cmbavKbobjtypeselected.Visible, 1, 0, 0, 36, "chr", 0, "", StyleString, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(47);\"", "", true, "HLP_ManageGAMObjectPermissionsDialog.htm");
				// The combo's current value is set after rendering, and its whole item list is
				// sent as the Values property so the client combo shows the same items as the
				// server one.
				cmbavKbobjtypeselected.CurrentValue = AV59KBObjTypeSelected;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavKbobjtypeselected_Internalname, "Values", (String)(cmbavKbobjtypeselected.ToJavascriptSource()));
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 48,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavMetaid_Internalname, StringUtil.RTrim( AV75MetaId), StringUtil.RTrim( context.localUtil.Format( AV75MetaId, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(48);\"", "", "", "", "", "", edtavMetaid_Jsonclick, 0, ClassString, StyleString, "", edtavMetaid_Visible, 1, 0, "text", "", 36, "chr", 1, "row", 36, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_ManageGAMObjectPermissionsDialog.htm");
			}
			wbLoad = true;
		}

		/// <summary>
		/// Resets the render flags for this request. For a top-level POST that is not a first
		/// render, a nested component whose name was posted but is not loaded yet is recreated from
		/// that name and its state restored. STRUP2X0 then runs once (guarded by nDoneStart) for a
		/// top-level instance, or for a nested one only while drawing (nDraw 1).
		/// </summary>
		protected void START2X2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				Form.Meta.addItem("generator", "GeneXus C# 10_2_6-78801", 0) ;
				Form.Meta.addItem("description", context.GetMessage( "Manage GAMObject Permissions Dialog", ""), 0) ;
				// Clearing wjLoc and nUserReturn matters because the event branches and RF2X2 stop
				// their work as soon as either shows a pending redirect or return.
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					sXEvt = cgiGet( "_EventName");
					if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
					{
						OldWebcompattributes = cgiGet( sPrefix+"W0028");
						if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcompattributes_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcompattributes)) )
						{
							// getWebComponent builds the component class named by the posted value
							// from the GeneXus.Programs namespace, passing the shared context; the
							// component then restores its own state under the W0028 prefix.
							WebComp_Webcompattributes = getWebComponent(GetType(), "GeneXus.Programs", OldWebcompattributes, new Object[] {context} );
							WebComp_Webcompattributes.ComponentInit();
							WebComp_Webcompattributes.Name = "OldWebcompattributes";
							WebComp_Webcompattributes_Component = OldWebcompattributes;
							WebComp_Webcompattributes.componentrestorestate(sPrefix+"W0028", "");
						}
						OldWebcomprestproperties = cgiGet( sPrefix+"W0031");
						if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcomprestproperties_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcomprestproperties)) )
						{
							WebComp_Webcomprestproperties = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomprestproperties, new Object[] {context} );
							WebComp_Webcomprestproperties.ComponentInit();
							WebComp_Webcomprestproperties.Name = "OldWebcomprestproperties";
							WebComp_Webcomprestproperties_Component = OldWebcomprestproperties;
							WebComp_Webcomprestproperties.componentrestorestate(sPrefix+"W0031", "");
						}
					}
				}
			}
			wbErr = false;
			// A nested instance has nDraw 0 while only processing an event, so STRUP2X0 is left to
			// the event branches in EVT2X2.
			if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
			{
				if ( nDoneStart == 0 )
				{
					STRUP2X0( ) ;
				}
			}
		}

		protected void WS2X2( )
		{
			START2X2( ) ;
			EVT2X2( ) ;
		}

		/// <summary>
		/// Dispatches the posted event, but only on a POST that is not a first render, and for a
		/// nested instance only when the event name contains its prefix. The first character picks
		/// the kind: "E" is a local event whose name must end with "."; "EENTER." gives type "E"
		/// and name "ENTER". "W" routes to a nested component through a four-digit id: "W0028XYZ"
		/// gives id 28 and event "XYZ". Each local branch first runs STRUP2X0 for a nested instance
		/// not started yet.
		/// </summary>
		protected void EVT2X2( )
		{
			sXEvt = cgiGet( "_EventName");
			if ( ( ( StringUtil.Len(sPrefix) == 0 || StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) && ! GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				if ( ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 ) && ! wbErr )
				{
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
							sEvtType = StringUtil.Left( sEvt, 1);
							sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									// RFR only marks the event handled. START, REFRESH and LOAD
									// rerun E112X2, E122X2 and E132X2 respectively. ENTER has no
									// server action beyond clearing Rfr0gs, and LSCR moves the
									// focus to the "no new queries" checkbox. Every branch stops
									// once a redirect or user return is pending.
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										if ( StringUtil.Len(sPrefix) != 0 && nDoneStart == 0)
										{
											STRUP2X0( ) ;
										}
										if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
									{
										if ( StringUtil.Len(sPrefix) != 0 && nDoneStart == 0)
										{
											STRUP2X0( ) ;
										}
										if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												E112X2 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
									{
										if ( StringUtil.Len(sPrefix) != 0 && nDoneStart == 0)
										{
											STRUP2X0( ) ;
										}
										if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												E122X2 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
									{
										if ( StringUtil.Len(sPrefix) != 0 && nDoneStart == 0)
										{
											STRUP2X0( ) ;
										}
										if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												E132X2 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
									{
										if ( StringUtil.Len(sPrefix) != 0 && nDoneStart == 0)
										{
											STRUP2X0( ) ;
										}
										if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												if ( ! wbErr )
												{
													/* Set Refresh If Guest Changed */
													Rfr0gs = false;
													dynload_actions( ) ;
												}
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										if ( StringUtil.Len(sPrefix) != 0 && nDoneStart == 0)
										{
											STRUP2X0( ) ;
										}
										if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												GX_FocusControl = chkavHasnonewqueriesrestriction_Internalname;
												context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
											}
										}
										dynload_actions( ) ;
									}
								}
							}
							else if ( StringUtil.StrCmp(sEvtType, "W") == 0 )
							{
								sEvtType = StringUtil.Left( sEvt, 4);
								sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-4));
								// NumberUtil.Val turns the four digits into the id; 28 and 31
								// match the W0028 and W0031 wrappers written during rendering, and
								// any other id is ignored.
								nCmpId = (short)(NumberUtil.Val( sEvtType, "."));
								if ( nCmpId == 28 )
								{
									OldWebcompattributes = cgiGet( sPrefix+"W0028");
									// When the posted component name differs from the loaded one,
									// the component is rebuilt from the posted name before the
									// event is forwarded; the event reaches it only if the
									// resulting name is not empty.
									if ( ( StringUtil.Len(OldWebcompattributes) == 0 ) || ( StringUtil.StrCmp(OldWebcompattributes, WebComp_Webcompattributes_Component) != 0 ) )
									{
										WebComp_Webcompattributes = getWebComponent(GetType(), "GeneXus.Programs", OldWebcompattributes, new Object[] {context} );
										WebComp_Webcompattributes.ComponentInit();
										WebComp_Webcompattributes.Name = "OldWebcompattributes";
										WebComp_Webcompattributes_Component = OldWebcompattributes;
									}
									if ( StringUtil.Len(WebComp_Webcompattributes_Component) != 0 )
									{
										WebComp_Webcompattributes.componentprocess(sPrefix+"W0028", "", sEvt);
									}
									WebComp_Webcompattributes_Component = OldWebcompattributes;
								}
								else if ( nCmpId == 31 )
								{
									OldWebcomprestproperties = cgiGet( sPrefix+"W0031");
									if ( ( StringUtil.Len(OldWebcomprestproperties) == 0 ) || ( StringUtil.StrCmp(OldWebcomprestproperties, WebComp_Webcomprestproperties_Component) != 0 ) )
									{
										WebComp_Webcomprestproperties = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomprestproperties, new Object[] {context} );
										WebComp_Webcomprestproperties.ComponentInit();
										WebComp_Webcomprestproperties.Name = "OldWebcomprestproperties";
										WebComp_Webcomprestproperties_Component = OldWebcomprestproperties;
									}
									if ( StringUtil.Len(WebComp_Webcomprestproperties_Component) != 0 )
									{
										WebComp_Webcomprestproperties.componentprocess(sPrefix+"W0031", "", sEvt);
									}
									WebComp_Webcomprestproperties_Component = OldWebcomprestproperties;
								}
							}
							// The event counts as handled even when its kind letter matched
							// nothing, so no later step treats it as still pending.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Final step of a render. Unless a redirect is already pending it sets Rfr0gs, runs
		/// Refresh, which ends in WB2X0 writing the body, and then writes the hidden state and
		/// closes the form. The second redirect check lets an event run inside Refresh cancel the
		/// closing markup.
		/// </summary>
		protected void WE2X2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				/* Set Refresh If Guest Changed */
				Rfr0gs = true;
				Refresh( ) ;
				// A redirect requested during Refresh skips the hidden fields and closing tags,
				// since the client leaves the page anyway.
				if ( ! GxWebStd.gx_redirect( context) )
				{
					RenderHtmlCloseForm2X2( ) ;
				}
			}
		}

		/// <summary>
		/// One-time setup per instance, guarded by nDonePA. A top-level instance makes sure a
		/// GX_SESSION_ID cookie exists, and GXKey is derived from that cookie. The two checkboxes
		/// are named and given empty captions, and the type combo is filled with 28 fixed items
		/// before the current selection is checked against them.
		/// </summary>
		protected void PA2X2( )
		{
			if ( nDonePA == 0 )
			{
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					initialize_properties();
				}
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						// A new cookie stores the encryption key encrypted with the server key;
						// the next line decrypts it with the same server key, so both must use
						// GetServerKey.
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
					}
				}
				// GXKey is read from the cookie on every first setup, whether the cookie was just
				// created or came with the request.
				GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				chkavHasnonewqueriesrestriction.Name = "vHASNONEWQUERIESRESTRICTION";
				chkavHasnonewqueriesrestriction.WebTags = "";
				chkavHasnonewqueriesrestriction.Caption = "";
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavHasnonewqueriesrestriction_Internalname, "Caption", chkavHasnonewqueriesrestriction.Caption);
				chkavHasnonewqueriesrestriction.CheckedValue = "false";
				chkavAnyrootnode.Name = "vANYROOTNODE";
				chkavAnyrootnode.WebTags = "";
				chkavAnyrootnode.Caption = "";
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavAnyrootnode_Internalname, "Caption", chkavAnyrootnode.Caption);
				chkavAnyrootnode.CheckedValue = "false";
				cmbavKbobjtypeselected.Name = "vKBOBJTYPESELECTED";
				cmbavKbobjtypeselected.WebTags = "";
				// The item values are fixed identifiers and their texts are the numbers 1 to 28;
				// S192 and S172 compare against some of these same identifiers.
				cmbavKbobjtypeselected.addItem("c9584656-94b6-4ccd-890f-332d11fc2c25", "1", 0);
				cmbavKbobjtypeselected.addItem("84a12160-f59b-4ad7-a683-ea4481ac23e9", "2", 0);
				cmbavKbobjtypeselected.addItem("1db606f2-af09-4cf9-a3b5-b481519d28f6", "3", 0);
				cmbavKbobjtypeselected.addItem("adbb33c9-0906-4971-833c-998de27e0676", "4", 0);
				cmbavKbobjtypeselected.addItem("2a9e9aba-d2de-4801-ae7f-5e3819222daf", "5", 0);
				cmbavKbobjtypeselected.addItem("ffd44be7-3bb4-4d01-9e7e-d1c1a3c095af", "6", 0);
				cmbavKbobjtypeselected.addItem("19abc6ff-2cd2-0000-0006-6d172bc2333b", "7", 0);
				cmbavKbobjtypeselected.addItem("fc1b76c4-95c5-0000-0101-44f9543121bd", "8", 0);
				cmbavKbobjtypeselected.addItem("00972a17-9975-449e-aab1-d26165d51393", "9", 0);
				cmbavKbobjtypeselected.addItem("c163e562-42c6-4158-ad83-5b21a14cf30e", "10", 0);
				cmbavKbobjtypeselected.addItem("00000000-0000-0000-0000-000000000008", "11", 0);
				cmbavKbobjtypeselected.addItem("87313f43-5eb2-41d7-9b8c-e8d9f5bf9588", "12", 0);
				cmbavKbobjtypeselected.addItem("9e750647-3679-0000-0100-2529de263960", "13", 0);
				cmbavKbobjtypeselected.addItem("88313f43-5eb2-0000-0028-e8d9f5bf9588", "14", 0);
				cmbavKbobjtypeselected.addItem("40b6d235-7ae4-4267-9246-1c6c51c1795a", "15", 0);
				cmbavKbobjtypeselected.addItem("447527b5-9210-4523-898b-5dccb17be60a", "16", 0);
				cmbavKbobjtypeselected.addItem("857ca50e-7905-0000-0007-c5d9ff2975ec", "17", 0);
				cmbavKbobjtypeselected.addItem("c804fdbd-7c0b-440d-8527-4316c92649a6", "18", 0);
				cmbavKbobjtypeselected.addItem("198e8ea4-1d49-4c9c-8a9a-417024baa9d1", "19", 0);
				cmbavKbobjtypeselected.addItem("9fb193d9-64a4-4d30-b129-ff7c76830f7e", "20", 0);
				cmbavKbobjtypeselected.addItem("faeb588c-dcce-4dad-9af3-cdd11b961a32", "21", 0);
				cmbavKbobjtypeselected.addItem("1132ac08-290f-4fd1-bd18-64777b7329d1", "22", 0);
				cmbavKbobjtypeselected.addItem("280c149c-48b2-4284-a532-0c999df9e006", "23", 0);
				cmbavKbobjtypeselected.addItem("926a06b9-3417-4ab4-9f8c-09c2f626bb1c", "24", 0);
				cmbavKbobjtypeselected.addItem("b5f00807-9da8-4cf9-b408-7554f2b6a8ee", "25", 0);
				cmbavKbobjtypeselected.addItem("00000000-0000-0000-0000-000000000011", "26", 0);
				cmbavKbobjtypeselected.addItem("00000000-0000-0000-0000-000000000006", "27", 0);
				cmbavKbobjtypeselected.addItem("0B5AEDA0-89FF-4809-A7D7-54164D984291", "28", 0);
				// getValidValue replaces a selection that is not among the items, so
				// AV59KBObjTypeSelected always holds one of the listed values once the combo has
				// items.
				if ( cmbavKbobjtypeselected.ItemCount > 0 )
				{
					AV59KBObjTypeSelected = cmbavKbobjtypeselected.getValidValue(AV59KBObjTypeSelected);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV59KBObjTypeSelected", AV59KBObjTypeSelected);
				}
				// Initial focus goes to the "no new queries" checkbox only on a full render; ajax
				// answers keep the client's focus.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = chkavHasnonewqueriesrestriction_Internalname;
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
			RF2X2( ) ;
		}

		/// <summary>
		/// Runs the Refresh event, starts both nested components, then runs Load and renders the
		/// body; every step after E122X2 is skipped once a redirect or user return is pending.
		/// E122X2 comes first because it sets the toolbar, tree, layout and icon values that WB2X0
		/// renders.
		/// </summary>
		protected void RF2X2( )
		{
			E122X2 ();
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 )
			{
				if ( StringUtil.Len( WebComp_Webcompattributes_Component) != 0 )
				{
					WebComp_Webcompattributes.componentstart();
				}
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 )
			{
				if ( StringUtil.Len( WebComp_Webcomprestproperties_Component) != 0 )
				{
					WebComp_Webcomprestproperties.componentstart();
				}
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 )
			{
				E132X2 ();
				WB2X0( ) ;
			}
		}

		/// <summary>
		/// Start-up: it runs the Start event with wbGlbDoneStart cleared, then sets the flags so
		/// later calls skip it. On a POST that is not a first render it reloads every variable,
		/// control value and user control property from the hidden fields written by
		/// RenderHtmlCloseForm2X2. Values read here overwrite those the Start event just set, e.g.
		/// AV39ObjectsJSON becomes the posted text instead of "[]".
		/// </summary>
		protected void STRUP2X0( )
		{
			AV122Pgmname = "ManageGAMObjectPermissionsDialog";
			context.Gx_err = 0;
			context.wbGlbDoneStart = 0;
			E112X2 ();
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			/* Read variables values. */
			sXEvt = cgiGet( "_EventName");
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				// ajax_req_read_hidden_sdt fills the existing structured objects from the posted
				// text, so the objects created in initialize must already exist.
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUITOOLBARATTRIBUTES"), AV25gxuiToolbarAttributes);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUITREEVIEWNODE"), AV79gxuiTreeviewNode);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSELECTEDNODEDATA"), AV91SelectedNodeData);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMESSAGEPARAMETERS"), AV28MessageParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPOPUPCOMMANDEVENTINFO"), AV30PopupCommandEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMESSAGEINFO"), AV27MessageInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNPARAMETERS"), AV118NParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMANAGEGAMOBJECTPERMISSIONSPOPUPPARAMETERS"), AV48ManageGAMObjectPermissionsPopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERCLICKONATTRIBUTEEVENTINFO"), AV55AfterClickOnAttributeEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONDELETE"), AV22gxuiButtonDelete);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTON"), AV20gxuiButton);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONCOL"), AV21gxuiButtonCol);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDUSERPREFERENCES"), AV29OldUserPreferences);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCES"), AV43UserPreferences);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), AV44UserPreferencesChangedEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vVALUES"), AV101Values);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vRESTRICTIONPROPERTIES"), AV97RestrictionProperties);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCOLAUX"), AV85ColAux);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPROPERTY"), AV92Property);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vINITIALIZERESTRICTIONPROPERTIESDIALOGEVENTINFO"), AV100InitializeRestrictionPropertiesDialogEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vRESTRICTIONPROPERTIESBAK"), AV103RestrictionPropertiesBAK);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERRESTRICTIONPROPERTIESCHANGEDEVENTINFO"), AV90AfterRestrictionPropertiesChangedEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERCHANGEKBEVENTINFO"), AV77AfterChangeKBEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vRESTRICTIONVALUESCOMMANDEVENTINFO"), AV113RestrictionValuesCommandEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERSELECTVALUESDIALOGOPENEDEVENTINFO"), AV115AfterSelectValuesDialogOpenedEventInfo);
				// Each control value read from the post is echoed into the ajax answer so the
				// client copy stays equal to the server copy.
				AV116HasNoNewQueriesRestriction = StringUtil.StrToBool( cgiGet( chkavHasnonewqueriesrestriction_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV116HasNoNewQueriesRestriction", StringUtil.BoolToStr( AV116HasNoNewQueriesRestriction));
				AV83AnyRootNode = StringUtil.StrToBool( cgiGet( chkavAnyrootnode_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV83AnyRootNode", StringUtil.BoolToStr( AV83AnyRootNode));
				AV110IconAdd = cgiGet( imgavIconadd_Internalname);
				AV39ObjectsJSON = cgiGet( edtavObjectsjson_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39ObjectsJSON", AV39ObjectsJSON);
				AV56KBObjNameSelected = cgiGet( edtavKbobjnameselected_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV56KBObjNameSelected", AV56KBObjNameSelected);
				cmbavKbobjtypeselected.CurrentValue = cgiGet( cmbavKbobjtypeselected_Internalname);
				AV59KBObjTypeSelected = cgiGet( cmbavKbobjtypeselected_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV59KBObjTypeSelected", AV59KBObjTypeSelected);
				AV75MetaId = cgiGet( edtavMetaid_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV75MetaId", AV75MetaId);
				// Hidden strings are taken as posted, without trimming; they were right-trimmed
				// when written.
				AV14Error = cgiGet( sPrefix+"vERROR");
				AV117NParametersJSON = cgiGet( sPrefix+"vNPARAMETERSJSON");
				AV106AddPermissionMsg = cgiGet( sPrefix+"vADDPERMISSIONMSG");
				AV123Iconaddenabled_GXI = cgiGet( sPrefix+"vICONADDENABLED_GXI");
				AV125Iconadd_GXI = cgiGet( sPrefix+"vICONADD_GXI");
				AV108IconAddEnabled = cgiGet( sPrefix+"vICONADDENABLED");
				AV98AvailableAttributesMsg = cgiGet( sPrefix+"vAVAILABLEATTRIBUTESMSG");
				AV11ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
				AV122Pgmname = cgiGet( sPrefix+"vPGMNAME");
				AV119PopupCommand = cgiGet( sPrefix+"vPOPUPCOMMAND");
				// The counter is parsed with the language's decimal point and thousands separator;
				// "3" gives 3.
				AV126GXV1 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV107AddRestrictionMsg = cgiGet( sPrefix+"vADDRESTRICTIONMSG");
				AV99RestrictionPropertiesMsg = cgiGet( sPrefix+"vRESTRICTIONPROPERTIESMSG");
				AV105AvailableAttributesForMsg = cgiGet( sPrefix+"vAVAILABLEATTRIBUTESFORMSG");
				AV114CalculatingAvailableValuesMsg = cgiGet( sPrefix+"vCALCULATINGAVAILABLEVALUESMSG");
				AV102RestrictionPropertiesJSON = cgiGet( sPrefix+"vRESTRICTIONPROPERTIESJSON");
				AV84ExitstNode = StringUtil.StrToBool( cgiGet( sPrefix+"vEXITSTNODE"));
				AV87KBObjNamePermission = cgiGet( sPrefix+"vKBOBJNAMEPERMISSION");
				AV86KBObjTypePermission = cgiGet( sPrefix+"vKBOBJTYPEPERMISSION");
				AV80NodeId = cgiGet( sPrefix+"vNODEID");
				AV88AttNameRestriction = cgiGet( sPrefix+"vATTNAMERESTRICTION");
				AV104CurrentNodeType = cgiGet( sPrefix+"vCURRENTNODETYPE");
				Gx_msg = cgiGet( sPrefix+"vMSG");
				AV124Iconadddisabled_GXI = cgiGet( sPrefix+"vICONADDDISABLED_GXI");
				AV109IconAddDisabled = cgiGet( sPrefix+"vICONADDDISABLED");
				AV127GXV2 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV2"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV82RootNodesCountStr = cgiGet( sPrefix+"vROOTNODESCOUNTSTR");
				// The nested component names are read again here, and a component not yet loaded
				// is recreated and its state restored, exactly as START2X2 does.
				OldWebcompattributes = cgiGet( sPrefix+"W0028");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcompattributes_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcompattributes)) )
				{
					WebComp_Webcompattributes = getWebComponent(GetType(), "GeneXus.Programs", OldWebcompattributes, new Object[] {context} );
					WebComp_Webcompattributes.ComponentInit();
					WebComp_Webcompattributes.Name = "OldWebcompattributes";
					WebComp_Webcompattributes_Component = OldWebcompattributes;
					WebComp_Webcompattributes.componentrestorestate(sPrefix+"W0028", "");
				}
				OldWebcomprestproperties = cgiGet( sPrefix+"W0031");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcomprestproperties_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcomprestproperties)) )
				{
					WebComp_Webcomprestproperties = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomprestproperties, new Object[] {context} );
					WebComp_Webcomprestproperties.ComponentInit();
					WebComp_Webcomprestproperties.Name = "OldWebcomprestproperties";
					WebComp_Webcomprestproperties_Component = OldWebcomprestproperties;
					WebComp_Webcomprestproperties.componentrestorestate(sPrefix+"W0031", "");
				}
				/* Read saved values. */
				Gxui_treeview1_Frame = cgiGet( sPrefix+"GXUI_TREEVIEW1_Frame");
				Gxui_treeview1_Stateful = cgiGet( sPrefix+"GXUI_TREEVIEW1_Stateful");
				Gxui_treeview1_Rootid = cgiGet( sPrefix+"GXUI_TREEVIEW1_Rootid");
				Gxui_treeview1_Rootvisible = cgiGet( sPrefix+"GXUI_TREEVIEW1_Rootvisible");
				Gxui_treeview1_Lazyloading = cgiGet( sPrefix+"GXUI_TREEVIEW1_Lazyloading");
				Gxui_treeview1_Loaderurl = cgiGet( sPrefix+"GXUI_TREEVIEW1_Loaderurl");
				Gxui_panelattributes_Layout = cgiGet( sPrefix+"GXUI_PANELATTRIBUTES_Layout");
				Gxui_panelattributes_Title = cgiGet( sPrefix+"GXUI_PANELATTRIBUTES_Title");
				Gxui_panelattributes_Title = cgiGet( sPrefix+"GXUI_PANELATTRIBUTES_Title");
				Gxui_panelattributes_Cls = cgiGet( sPrefix+"GXUI_PANELATTRIBUTES_Cls");
				Gxui_panelattributes_Frame = cgiGet( sPrefix+"GXUI_PANELATTRIBUTES_Frame");
				Gxui_panelattributes_Border = StringUtil.StrToBool( cgiGet( sPrefix+"GXUI_PANELATTRIBUTES_Border"));
				Gxui_panelattributes_Autowidth = cgiGet( sPrefix+"GXUI_PANELATTRIBUTES_Autowidth");
				Gxui_panelattributes_Usetoolbar = cgiGet( sPrefix+"GXUI_PANELATTRIBUTES_Usetoolbar");
				Gxui_layouttoggle_Cls = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Cls");
				Gxui_layouttoggle_Nested = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Nested");
				Gxui_layouttoggle_Stateful = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Stateful");
				Gxui_layouttoggle_Northhidden = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Northhidden");
				Gxui_layouttoggle_Northsplit = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Northsplit");
				Gxui_layouttoggle_Southhidden = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Southhidden");
				Gxui_layouttoggle_Southsplit = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Southsplit");
				Gxui_layouttoggle_Westsplit = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Westsplit");
				Gxui_layouttoggle_Westtitlebar = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Westtitlebar");
				Gxui_layouttoggle_Westwidth = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Westwidth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layouttoggle_Westminwidth = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Westminwidth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layouttoggle_Westmaxwidth = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Westmaxwidth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layouttoggle_Centerhidden = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Centerhidden");
				Gxui_layouttoggle_Centersplit = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Centersplit");
				Gxui_layouttoggle_Eastsplit = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Eastsplit");
				Gxui_layouttoggle_Easttitlebar = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Easttitlebar");
				Gxui_layouttoggle_Eastwidth = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Eastwidth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layouttoggle_Eastminwidth = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Eastminwidth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layouttoggle_Eastmaxwidth = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Eastmaxwidth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_panelavattributes_Layout = cgiGet( sPrefix+"GXUI_PANELAVATTRIBUTES_Layout");
				Gxui_panelavattributes_Title = cgiGet( sPrefix+"GXUI_PANELAVATTRIBUTES_Title");
				Gxui_panelavattributes_Title = cgiGet( sPrefix+"GXUI_PANELAVATTRIBUTES_Title");
				Gxui_panelavattributes_Cls = cgiGet( sPrefix+"GXUI_PANELAVATTRIBUTES_Cls");
				Gxui_panelavattributes_Frame = cgiGet( sPrefix+"GXUI_PANELAVATTRIBUTES_Frame");
				Gxui_panelavattributes_Border = StringUtil.StrToBool( cgiGet( sPrefix+"GXUI_PANELAVATTRIBUTES_Border"));
				Gxui_panelavattributes_Stateful = cgiGet( sPrefix+"GXUI_PANELAVATTRIBUTES_Stateful");
				Gxui_panelavattributes_Autowidth = cgiGet( sPrefix+"GXUI_PANELAVATTRIBUTES_Autowidth");
				Gxui_layout1_Width = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Width"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Height = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Height"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Nested = cgiGet( sPrefix+"GXUI_LAYOUT1_Nested");
				Gxui_layout1_Stateful = cgiGet( sPrefix+"GXUI_LAYOUT1_Stateful");
				Gxui_layout1_Northsplit = cgiGet( sPrefix+"GXUI_LAYOUT1_Northsplit");
				Gxui_layout1_Northmargins = cgiGet( sPrefix+"GXUI_LAYOUT1_Northmargins");
				Gxui_layout1_Northtitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Northtitlebar");
				Gxui_layout1_Northheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Northheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Southsplit = cgiGet( sPrefix+"GXUI_LAYOUT1_Southsplit");
				Gxui_layout1_Southmargins = cgiGet( sPrefix+"GXUI_LAYOUT1_Southmargins");
				Gxui_layout1_Southtitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Southtitlebar");
				Gxui_layout1_Southheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Southheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Westsplit = cgiGet( sPrefix+"GXUI_LAYOUT1_Westsplit");
				Gxui_layout1_Westtitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Westtitlebar");
				Gxui_layout1_Westwidth = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Westwidth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Centersplit = cgiGet( sPrefix+"GXUI_LAYOUT1_Centersplit");
				Gxui_layout1_Centertitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Centertitlebar");
				Gxui_layout1_Eastsplit = cgiGet( sPrefix+"GXUI_LAYOUT1_Eastsplit");
				Gxui_layout1_Easttitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Easttitlebar");
				Gxui_layout1_Eastwidth = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Eastwidth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				lblTextblockmessage_Caption = cgiGet( sPrefix+"TEXTBLOCKMESSAGE_Caption");
				imgavIconadd_Tooltiptext = cgiGet( sPrefix+"vICONADD_Tooltiptext");
				Gxui_panelavattributes_Title = cgiGet( sPrefix+"GXUI_PANELAVATTRIBUTES_Title");
				Gxui_panelattributes_Title = cgiGet( sPrefix+"GXUI_PANELATTRIBUTES_Title");
				lblTextblocknonewqueries_Caption = cgiGet( sPrefix+"TEXTBLOCKNONEWQUERIES_Caption");
				bttButtonok_Tooltiptext = cgiGet( sPrefix+"BUTTONOK_Tooltiptext");
				bttButtoncancel_Tooltiptext = cgiGet( sPrefix+"BUTTONCANCEL_Tooltiptext");
				bttButtonok_Caption = cgiGet( sPrefix+"BUTTONOK_Caption");
				bttButtoncancel_Caption = cgiGet( sPrefix+"BUTTONCANCEL_Caption");
				Gxui_treeview1_Selectednode = cgiGet( sPrefix+"GXUI_TREEVIEW1_Selectednode");
				// GXKey is recomputed from the session cookie after all posted values are read.
				GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				// On a GET or first render nothing is read; the values set by the Start event
				// stand.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the Start event; returnInSub lets a routine inside it end the caller early.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E112X2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event. It resets the objects JSON to "[]", hides three helper inputs, and makes
		/// sure both nested components exist: the attributes selector under W0028 and the
		/// restriction properties dialog under W0031. A component is created only when the loaded
		/// name differs from the expected one, and flagged as just created when the posted name
		/// differs, so repeated runs in one request reuse the instance.
		/// </summary>
		protected void E112X2( )
		{
			/* Start Routine */
			new trace(context ).execute(  AV122Pgmname, "Start", "Start") ;
			// Each value change is echoed with ajax_rsp_assign_attri or ajax_rsp_assign_prop so an
			// ajax answer carries it to the client.
			AV39ObjectsJSON = "[]";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39ObjectsJSON", AV39ObjectsJSON);
			AV40ObjectsJSONIntName = edtavObjectsjson_Internalname;
			edtavObjectsjson_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavObjectsjson_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavObjectsjson_Visible), 5, 0));
			edtavKbobjnameselected_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavKbobjnameselected_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavKbobjnameselected_Visible), 5, 0));
			cmbavKbobjtypeselected.Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavKbobjtypeselected_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavKbobjtypeselected.Visible), 5, 0));
			// The component name compared here is the display name, "AttributesSelector", while
			// the class is looked up by the lower-case name "attributesselector".
			if ( (StringUtil.StrCmp(WebComp_Webcompattributes_Component, "AttributesSelector")  != 0 ) )
			{
				WebComp_Webcompattributes = (GeneXus.Http.GXWebComponent)getWebComponent(GetType(), "GeneXus.Programs", "attributesselector", new Object[] {context} );
				WebComp_Webcompattributes.ComponentInit();
				WebComp_Webcompattributes.Name = "AttributesSelector";
				WebComp_Webcompattributes_Component = "AttributesSelector";
			}
			// A component whose name differs from the posted one is new to the client, so it is
			// flagged as just created and renders from scratch.
			if ( StringUtil.StrCmp(OldWebcompattributes, WebComp_Webcompattributes_Component) != 0 )
			{
				WebComp_Webcompattributes.setjustcreated();
			}
			if ( StringUtil.Len(WebComp_Webcompattributes_Component) != 0 )
			{
				// The attributes selector is prepared with its own prefix (W0028 appended to this
				// prefix), an empty subfile prefix, this program's name and two true flags, then
				// bound with three empty strings.
				WebComp_Webcompattributes.componentprepare(new Object[] {(string)sPrefix+"W0028",(string)"",(string)"ManageGAMObjectPermissionsDialog",(bool)true,(bool)true});
				WebComp_Webcompattributes.componentbind(new Object[] {(string)"",(string)"",(string)""});
			}
			if ( (StringUtil.StrCmp(WebComp_Webcomprestproperties_Component, "AttributeRestrictionPropertiesDialog")  != 0 ) )
			{
				WebComp_Webcomprestproperties = (GeneXus.Http.GXWebComponent)getWebComponent(GetType(), "GeneXus.Programs", "attributerestrictionpropertiesdialog", new Object[] {context} );
				WebComp_Webcomprestproperties.ComponentInit();
				WebComp_Webcomprestproperties.Name = "AttributeRestrictionPropertiesDialog";
				WebComp_Webcomprestproperties_Component = "AttributeRestrictionPropertiesDialog";
			}
			if ( StringUtil.StrCmp(OldWebcomprestproperties, WebComp_Webcomprestproperties_Component) != 0 )
			{
				WebComp_Webcomprestproperties.setjustcreated();
			}
			if ( StringUtil.Len(WebComp_Webcomprestproperties_Component) != 0 )
			{
				// The restriction dialog gets only its prefix (W0031 appended to this prefix) and
				// an empty subfile prefix, and is bound with no arguments.
				WebComp_Webcomprestproperties.componentprepare(new Object[] {(string)sPrefix+"W0031",(string)""});
				WebComp_Webcomprestproperties.componentbind(new Object[] {});
			}
			new trace(context ).execute(  AV122Pgmname, "Start", "End") ;
		}

		/// <summary>
		/// Refresh event. It takes the current meta id from the GXquery context, loads the toolbar,
		/// hides the meta id and AnyRootNode fields, and points the tree view at
		/// agetpermissionstreelevelajax.aspx with a hidden root "gxplRootNode". It resolves the
		/// enabled and disabled add icons, then S112 sizes the side panels and S122 sets the
		/// localized texts.
		/// </summary>
		protected void E122X2( )
		{
			/* Refresh Routine */
			new trace(context ).execute(  AV122Pgmname, "Refresh", "Start") ;
			// The temporary GXt_ variables are needed because the called procedures return their
			// results through out parameters.
			GXt_SdtGXqueryContext1 = AV112GXqueryContext;
			new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
			AV112GXqueryContext = GXt_SdtGXqueryContext1;
			AV75MetaId = AV112GXqueryContext.gxTpr_Currentmetaid;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV75MetaId", AV75MetaId);
			edtavMetaid_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMetaid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMetaid_Visible), 5, 0));
			// The toolbar comes from gamobjectpermissionstoolbar; S122 and S202 later look up its
			// "Delete" button.
			GXt_SdtgxuiToolbar2 = AV25gxuiToolbarAttributes;
			new gamobjectpermissionstoolbar(context ).execute( out  GXt_SdtgxuiToolbar2) ;
			AV25gxuiToolbarAttributes = GXt_SdtgxuiToolbar2;
			chkavAnyrootnode.Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavAnyrootnode_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavAnyrootnode.Visible), 5, 0));
			// The tree loads its levels lazily from this URL; this replaces the "TreeLoader"
			// default from initialize_properties.
			Gxui_treeview1_Loaderurl = formatLink("agetpermissionstreelevelajax.aspx") ;
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_treeview1_Internalname, "LoaderURL", Gxui_treeview1_Loaderurl);
			Gxui_treeview1_Rootvisible = "False";
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_treeview1_Internalname, "RootVisible", Gxui_treeview1_Rootvisible);
			// "gxplRootNode" is the id S172 treats as the hidden root and S272 selects after a
			// reload.
			Gxui_treeview1_Rootid = "gxplRootNode";
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_treeview1_Internalname, "RootId", Gxui_treeview1_Rootid);
			// Each icon is kept both as a theme image path and as a URL (the _GXI variable); the
			// bitmap uses the path when it is set, otherwise the URL.
			AV108IconAddEnabled = context.GetImagePath( "8aa35a57-49f6-4865-a332-7f64fb128abf", "", context.GetTheme( ));
			AV123Iconaddenabled_GXI = GXDbFile.PathToUrl( context.GetImagePath( "8aa35a57-49f6-4865-a332-7f64fb128abf", "", context.GetTheme( )));
			AV109IconAddDisabled = context.GetImagePath( "78a0cfca-755f-4bae-b0f6-046363060690", "", context.GetTheme( ));
			AV124Iconadddisabled_GXI = GXDbFile.PathToUrl( context.GetImagePath( "78a0cfca-755f-4bae-b0f6-046363060690", "", context.GetTheme( )));
			AV110IconAdd = AV108IconAddEnabled;
			// The bitmap is sent once before and once after AV125Iconadd_GXI is updated; when
			// AV110IconAdd holds a path, both sends use that path.
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavIconadd_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV110IconAdd)) ? AV125Iconadd_GXI : context.convertURL( context.PathToRelativeUrl( AV110IconAdd))));
			AV125Iconadd_GXI = AV123Iconaddenabled_GXI;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavIconadd_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV110IconAdd)) ? AV125Iconadd_GXI : context.convertURL( context.PathToRelativeUrl( AV110IconAdd))));
			// returnInSub is tested after every subroutine so a routine can end its caller early.
			S112 ();
			if (returnInSub) return;
			S122 ();
			if (returnInSub) return;
			new trace(context ).execute(  AV122Pgmname, "Refresh", "End") ;
		}

		/// <summary>
		/// Gives both side regions of the toggle layout a width and maximum of 286 with no minimum,
		/// replacing the defaults 200, 400 and 50, then hides East and shows West. S132 repeats
		/// only the region switch and S2343 does the opposite.
		/// </summary>
		protected void S112( )
		{
			/* 'RIGHTPANELHELPMODE' Routine */
			AV89RightPanelWidth = 286;
			// The short width is cast to int because the user control properties are ints; 286 is
			// sent as "286".
			Gxui_layouttoggle_Eastmaxwidth = (int)(AV89RightPanelWidth);
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_layouttoggle_Internalname, "EastMaxWidth", StringUtil.LTrim( StringUtil.Str( (decimal)(Gxui_layouttoggle_Eastmaxwidth), 9, 0)));
			Gxui_layouttoggle_Eastminwidth = 0;
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_layouttoggle_Internalname, "EastMinWidth", StringUtil.LTrim( StringUtil.Str( (decimal)(Gxui_layouttoggle_Eastminwidth), 9, 0)));
			Gxui_layouttoggle_Eastwidth = (int)(AV89RightPanelWidth);
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_layouttoggle_Internalname, "EastWidth", StringUtil.LTrim( StringUtil.Str( (decimal)(Gxui_layouttoggle_Eastwidth), 9, 0)));
			Gxui_layouttoggle_Westmaxwidth = (int)(AV89RightPanelWidth);
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_layouttoggle_Internalname, "WestMaxWidth", StringUtil.LTrim( StringUtil.Str( (decimal)(Gxui_layouttoggle_Westmaxwidth), 9, 0)));
			Gxui_layouttoggle_Westminwidth = 0;
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_layouttoggle_Internalname, "WestMinWidth", StringUtil.LTrim( StringUtil.Str( (decimal)(Gxui_layouttoggle_Westminwidth), 9, 0)));
			Gxui_layouttoggle_Westwidth = (int)(AV89RightPanelWidth);
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_layouttoggle_Internalname, "WestWidth", StringUtil.LTrim( StringUtil.Str( (decimal)(Gxui_layouttoggle_Westwidth), 9, 0)));
			// Hide is sent before show, so the West region opens after East is gone.
			this.executeUsercontrolMethod(sPrefix, false, "GXUI_LAYOUTTOGGLEContainer", "hideRegion", "", new Object[] {"East"});
			this.executeUsercontrolMethod(sPrefix, false, "GXUI_LAYOUTTOGGLEContainer", "showRegion", "", new Object[] {"West"});
		}

		/// <summary>
		/// Shows the East region, where the restriction properties component sits, and hides the
		/// West one with the attributes selector.
		/// </summary>
		protected void S2343( )
		{
			/* 'EXPANDPERMISSIONSBODY' Routine */
			this.executeUsercontrolMethod(sPrefix, false, "GXUI_LAYOUTTOGGLEContainer", "hideRegion", "", new Object[] {"West"});
			this.executeUsercontrolMethod(sPrefix, false, "GXUI_LAYOUTTOGGLEContainer", "showRegion", "", new Object[] {"East"});
		}

		/// <summary>
		/// Replaces default captions with localized messages and stores the texts that S212 later
		/// uses for panel titles and tooltips. It then finds the toolbar button whose Id is
		/// "Delete" and relabels it; if several match, the last one wins, and if none does, the
		/// object already held in AV22gxuiButtonDelete is changed instead. Finally the updated
		/// toolbar is pushed to the attributes panel.
		/// </summary>
		protected void S122( )
		{
			/* 'UPDATETEXTS' Routine */
			bttButtoncancel_Caption = context.GetMessage( "GXQUERY_MSG_Cancel", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtoncancel_Internalname, "Caption", bttButtoncancel_Caption);
			bttButtonok_Caption = context.GetMessage( "GXQUERY_MSG_OK", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Caption", bttButtonok_Caption);
			bttButtoncancel_Tooltiptext = bttButtoncancel_Caption;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtoncancel_Internalname, "Tooltiptext", bttButtoncancel_Tooltiptext);
			bttButtonok_Tooltiptext = bttButtonok_Caption;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Tooltiptext", bttButtonok_Tooltiptext);
			lblTextblocknonewqueries_Caption = context.GetMessage( "Do not allow new queries", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblocknonewqueries_Internalname, "Caption", lblTextblocknonewqueries_Caption);
			AV114CalculatingAvailableValuesMsg = context.GetMessage( "Calculating available values. Please wait...", "");
			AV98AvailableAttributesMsg = context.GetMessage( "Available attributes", "");
			AV105AvailableAttributesForMsg = context.GetMessage( "Available attributes for \"{0}\"", "");
			AV99RestrictionPropertiesMsg = context.GetMessage( "Restriction properties", "");
			AV106AddPermissionMsg = context.GetMessage( "Add permission", "");
			AV107AddRestrictionMsg = context.GetMessage( "Add restriction", "");
			imgavIconadd_Tooltiptext = AV106AddPermissionMsg;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavIconadd_Internalname, "Tooltiptext", imgavIconadd_Tooltiptext);
			Gxui_panelattributes_Title = context.GetMessage( "Attributes", "");
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_panelattributes_Internalname, "Title", Gxui_panelattributes_Title);
			Gxui_panelavattributes_Title = AV98AvailableAttributesMsg;
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_panelavattributes_Internalname, "Title", Gxui_panelavattributes_Title);
			// AV21gxuiButtonCol refers to the toolbar's own button collection, so changes to a
			// button found in it are part of the toolbar pushed by ChangeToolbar.
			AV21gxuiButtonCol = AV25gxuiToolbarAttributes.gxTpr_Buttons;
			AV126GXV1 = 1;
			// The loop is 1-based and inclusive; with three buttons the counter takes 1, 2 and 3
			// and ends at 4, which is then written to the vGXV1 hidden field.
			while ( AV126GXV1 <= AV21gxuiButtonCol.Count )
			{
				AV20gxuiButton = ((SdtgxuiButton)AV21gxuiButtonCol.Item(AV126GXV1));
				if ( StringUtil.StrCmp(AV20gxuiButton.gxTpr_Id, "Delete") == 0 )
				{
					AV22gxuiButtonDelete = AV20gxuiButton;
				}
				AV126GXV1 = (int)(AV126GXV1+1);
			}
			// The tooltip is copied from the text after it is set, so both show the same localized
			// "Delete".
			AV22gxuiButtonDelete.gxTpr_Text = context.GetMessage( "Delete", "");
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV22gxuiButtonDelete", AV22gxuiButtonDelete);
			AV22gxuiButtonDelete.gxTpr_Tooltip = AV22gxuiButtonDelete.gxTpr_Text;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV22gxuiButtonDelete", AV22gxuiButtonDelete);
			// ChangeToolbar sends the whole toolbar to the attributes panel control, which is
			// needed for the new texts to appear on the client.
			this.executeUsercontrolMethod(sPrefix, false, "GXUI_PANELATTRIBUTESContainer", "ChangeToolbar", "", new Object[] {AV25gxuiToolbarAttributes});
		}

		protected void S2479( )
		{
		}

		/// <summary>
		/// Builds a new popup command object aimed at "ManageGAMObjectPermissions" with the command
		/// held in AV119PopupCommand, a value that arrives through its hidden field, and sends it
		/// to the dispatcher's CallTracker.
		/// </summary>
		protected void S162( )
		{
			/* 'ACTION' Routine */
			AV30PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
			AV30PopupCommandEventInfo.gxTpr_Target = "ManageGAMObjectPermissions";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV30PopupCommandEventInfo", AV30PopupCommandEventInfo);
			AV30PopupCommandEventInfo.gxTpr_Command = AV119PopupCommand;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV30PopupCommandEventInfo", AV30PopupCommandEventInfo);
			// The dispatcher receives the event name "PopupCommandEventInfo", the object, and
			// false as its third argument.
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo", AV30PopupCommandEventInfo, false});
		}

		/// <summary>
		/// Shows AV14Error through S142 only when it is not empty; an empty error string does
		/// nothing.
		/// </summary>
		protected void S152( )
		{
			/* 'SHOWERROR' Routine */
			if ( StringUtil.StrCmp(AV14Error, "") != 0 )
			{
				AV27MessageInfo.gxTpr_Message = AV14Error;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV27MessageInfo", AV27MessageInfo);
				S142 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV14Error, "") != 0 )
			{
				AV27MessageInfo.gxTpr_Message = AV14Error;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV27MessageInfo", AV27MessageInfo);
				S142 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Prepares an error message with id 1 and every button flag false, wraps it in popup
		/// parameters serialized to JSON, and asks the dispatcher to open the "Message" popup. It
		/// reuses the existing AV30PopupCommandEventInfo and overwrites its target, command and
		/// parameters.
		/// </summary>
		protected void S142( )
		{
			/* 'SHOWMESSAGE' Routine */
			AV27MessageInfo.gxTpr_Id = 1;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV27MessageInfo", AV27MessageInfo);
			AV27MessageInfo.gxTpr_Type = "Error";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV27MessageInfo", AV27MessageInfo);
			AV27MessageInfo.gxTpr_Buttonyes = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV27MessageInfo", AV27MessageInfo);
			AV27MessageInfo.gxTpr_Buttonno = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV27MessageInfo", AV27MessageInfo);
			AV27MessageInfo.gxTpr_Buttoncancel = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV27MessageInfo", AV27MessageInfo);
			AV27MessageInfo.gxTpr_Buttonok = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV27MessageInfo", AV27MessageInfo);
			// The target and command tell the dispatcher to open the message popup; the message
			// itself travels as the JSON in Parameters.
			AV30PopupCommandEventInfo.gxTpr_Target = "Message";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV30PopupCommandEventInfo", AV30PopupCommandEventInfo);
			AV30PopupCommandEventInfo.gxTpr_Command = "Open";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV30PopupCommandEventInfo", AV30PopupCommandEventInfo);
			// The message is attached to the parameters before they are serialized, so the JSON
			// includes the type and button settings set above.
			AV28MessageParameters.gxTpr_Messageinfo = AV27MessageInfo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV28MessageParameters", AV28MessageParameters);
			// ToJSonString(false) turns the parameters into the text the popup reads.
			AV30PopupCommandEventInfo.gxTpr_Parameters = AV28MessageParameters.ToJSonString(false);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV30PopupCommandEventInfo", AV30PopupCommandEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo", AV30PopupCommandEventInfo, false});
		}

		/// <summary>
		/// Builds the tree node id for the chosen object and, while AV84ExitstNode is false, asks
		/// the server to add a permission for it. The new permission becomes a root node, so
		/// AV83AnyRootNode is set to true and the whole tree is reloaded.
		/// </summary>
		protected void S182( )
		{
			/* 'ADDPERMISSION' Routine */
			if ( StringUtil.StrCmp(AV56KBObjNameSelected, "1AllAttributes") == 0 )
			{
				// The "1AllAttributes" choice maps to the fixed node id "gxplAllAttributesNode",
				// which S172 maps back to its type and name.
				AV80NodeId = "gxplAllAttributesNode";
			}
			else
			{
				AV80NodeId = StringUtil.Trim( AV59KBObjTypeSelected) + "," + StringUtil.Trim( AV56KBObjNameSelected);
			}
			// Other choices use "type,name" with both parts trimmed; a type " T " and a name " N "
			// give "T,N", the two-piece form S172 classifies as a permission node.
			if ( ! AV84ExitstNode )
			{
				// The request goes to aaddattributepermissionajax.aspx with meta id, type and name
				// joined by commas after right-trimming and URL-encoding each; encoding turns
				// commas inside a value into %2C, so they cannot split the list.
				this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallBackendPost", "", new Object[] {(String)(formatLink("aaddattributepermissionajax.aspx") + "?" + StringUtil.UrlEncode(StringUtil.RTrim(AV75MetaId)) + "," + StringUtil.UrlEncode(StringUtil.RTrim(AV59KBObjTypeSelected)) + "," + StringUtil.UrlEncode(StringUtil.RTrim(AV56KBObjNameSelected))),"",false});
				// Adding a permission creates a root node, so the flag S202 uses to enable Delete
				// on permission nodes is set.
				AV83AnyRootNode = true;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV83AnyRootNode", StringUtil.BoolToStr( AV83AnyRootNode));
				// Reload without a node argument reloads the whole tree.
				this.executeUsercontrolMethod(sPrefix, false, "GXUI_TREEVIEW1Container", "Reload", "", new Object[] {});
			}
		}

		/// <summary>
		/// Adds a restriction only when the selected type equals one fixed identifier and
		/// AV84ExitstNode is false. The id has three parts: the permission type and name from S172,
		/// then the chosen attribute name. The new restriction is of type "Total", not required,
		/// with an empty value list, and is sent as JSON to
		/// aaddorupdateattributerestrictionajax.aspx. The tree then reloads and selects the
		/// permission's "gxplRestrictionsNode" child.
		/// </summary>
		protected void S192( )
		{
			/* 'ADDRESTRICTION' Routine */
			if ( StringUtil.StrCmp(AV59KBObjTypeSelected, "adbb33c9-0906-4971-833c-998de27e0676") == 0 )
			{
				// The permission part comes from AV86KBObjTypePermission and
				// AV87KBObjNamePermission, so S172 must already have parsed the selected node.
				AV80NodeId = StringUtil.Trim( AV86KBObjTypePermission) + "," + StringUtil.Trim( AV87KBObjNamePermission) + "," + StringUtil.Trim( AV56KBObjNameSelected);
				if ( ! AV84ExitstNode )
				{
					// Each property change is echoed so the client copy of
					// AV97RestrictionProperties stays current.
					AV97RestrictionProperties.gxTpr_Type = "Total";
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV97RestrictionProperties", AV97RestrictionProperties);
					AV97RestrictionProperties.gxTpr_Required = false;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV97RestrictionProperties", AV97RestrictionProperties);
					AV101Values = new GxSimpleCollection();
					AV97RestrictionProperties.gxTpr_Values = AV101Values;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV97RestrictionProperties", AV97RestrictionProperties);
					AV102RestrictionPropertiesJSON = AV97RestrictionProperties.ToJSonString(false);
					// The restriction JSON is the fifth comma-separated, URL-encoded value after
					// meta id, permission type, permission name and attribute name.
					this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallBackendPost", "", new Object[] {(String)(formatLink("aaddorupdateattributerestrictionajax.aspx") + "?" + StringUtil.UrlEncode(StringUtil.RTrim(AV75MetaId)) + "," + StringUtil.UrlEncode(StringUtil.RTrim(AV86KBObjTypePermission)) + "," + StringUtil.UrlEncode(StringUtil.RTrim(AV87KBObjNamePermission)) + "," + StringUtil.UrlEncode(StringUtil.RTrim(AV56KBObjNameSelected)) + "," + StringUtil.UrlEncode(StringUtil.RTrim(AV102RestrictionPropertiesJSON))),"",false});
					// The id is rebuilt to point at the permission's restrictions node, so the
					// reload and selection below show the list that holds the new restriction.
					AV80NodeId = StringUtil.Trim( AV86KBObjTypePermission) + "," + StringUtil.Trim( AV87KBObjNamePermission) + ",gxplRestrictionsNode";
					this.executeUsercontrolMethod(sPrefix, false, "GXUI_TREEVIEW1Container", "Reload", "", new Object[] {AV80NodeId});
					this.executeUsercontrolMethod(sPrefix, false, "GXUI_TREEVIEW1Container", "SelectNode", "", new Object[] {AV80NodeId});
				}
			}
		}

		/// <summary>
		/// Re-parses the selected node so the permission fields and AV88AttNameRestriction match
		/// it, then sends the current AV97RestrictionProperties as JSON to the add-or-update page.
		/// AV97 must already hold the edited values when this runs.
		/// </summary>
		protected void S25224( )
		{
			/* 'RESTRICTIONVALUESCHANGE' Routine */
			S172 ();
			if (returnInSub) return;
			AV102RestrictionPropertiesJSON = AV97RestrictionProperties.ToJSonString(false);
			// Same endpoint and order of values as in S192, but the attribute name comes from the
			// parsed node id instead of the selection.
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallBackendPost", "", new Object[] {(String)(formatLink("aaddorupdateattributerestrictionajax.aspx") + "?" + StringUtil.UrlEncode(StringUtil.RTrim(AV75MetaId)) + "," + StringUtil.UrlEncode(StringUtil.RTrim(AV86KBObjTypePermission)) + "," + StringUtil.UrlEncode(StringUtil.RTrim(AV87KBObjNamePermission)) + "," + StringUtil.UrlEncode(StringUtil.RTrim(AV88AttNameRestriction)) + "," + StringUtil.UrlEncode(StringUtil.RTrim(AV102RestrictionPropertiesJSON))),"",false});
		}

		/// <summary>
		/// Enables or disables the toolbar's Delete button for the selected node's type, after
		/// parsing the node with S172, and pushes the toolbar to the attributes panel. Only a
		/// restriction node enables it unconditionally; a permission node enables it only when
		/// AV83AnyRootNode is true; the hidden root, the restriction column node and any other type
		/// disable it.
		/// </summary>
		protected void S202( )
		{
			/* 'HANDLEPERMISSIONTOOLBAR' Routine */
			S172 ();
			if (returnInSub) return;
			// The Delete button is looked up again as in S122, with its own counter AV127GXV2 that
			// is round-tripped as vGXV2.
			AV21gxuiButtonCol = AV25gxuiToolbarAttributes.gxTpr_Buttons;
			AV127GXV2 = 1;
			while ( AV127GXV2 <= AV21gxuiButtonCol.Count )
			{
				AV20gxuiButton = ((SdtgxuiButton)AV21gxuiButtonCol.Item(AV127GXV2));
				if ( StringUtil.StrCmp(AV20gxuiButton.gxTpr_Id, "Delete") == 0 )
				{
					AV22gxuiButtonDelete = AV20gxuiButton;
				}
				AV127GXV2 = (int)(AV127GXV2+1);
			}
			if ( StringUtil.StrCmp(AV104CurrentNodeType, "HiddenRootNode") == 0 )
			{
				AV22gxuiButtonDelete.gxTpr_Disabled = true;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV22gxuiButtonDelete", AV22gxuiButtonDelete);
			}
			else if ( StringUtil.StrCmp(AV104CurrentNodeType, "PermissionNode") == 0 )
			{
				// A permission can be deleted only while AV83AnyRootNode is true, e.g. after S182
				// set it or S272 found a root count other than zero.
				AV22gxuiButtonDelete.gxTpr_Disabled = !AV83AnyRootNode;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV22gxuiButtonDelete", AV22gxuiButtonDelete);
			}
			else if ( StringUtil.StrCmp(AV104CurrentNodeType, "RestrictionColNode") == 0 )
			{
				AV22gxuiButtonDelete.gxTpr_Disabled = true;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV22gxuiButtonDelete", AV22gxuiButtonDelete);
			}
			else if ( StringUtil.StrCmp(AV104CurrentNodeType, "RestrictionNode") == 0 )
			{
				AV22gxuiButtonDelete.gxTpr_Disabled = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV22gxuiButtonDelete", AV22gxuiButtonDelete);
			}
			else
			{
				// Any node type S172 did not produce falls here and gets a disabled Delete.
				AV22gxuiButtonDelete.gxTpr_Disabled = true;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV22gxuiButtonDelete", AV22gxuiButtonDelete);
			}
			// The toolbar must be sent again for the new Disabled flag to reach the client.
			this.executeUsercontrolMethod(sPrefix, false, "GXUI_PANELATTRIBUTESContainer", "ChangeToolbar", "", new Object[] {AV25gxuiToolbarAttributes});
		}

		/// <summary>
		/// Switches the right-hand area to the selected node's type. A restriction node shows East
		/// with the restriction dialog, filled by S262, titled "Restriction properties", with a
		/// disabled add icon and no tooltip. A restriction column node shows West titled for its
		/// permission, with the add-restriction tooltip. Any other node shows West with the plain
		/// "Available attributes" title and the add-permission tooltip.
		/// </summary>
		protected void S212( )
		{
			/* 'SHRAREAS' Routine */
			S172 ();
			if (returnInSub) return;
			// The node type comes from S172, which has just parsed the current selection.
			if ( StringUtil.StrCmp(AV104CurrentNodeType, "RestrictionNode") == 0 )
			{
				S2343 ();
				if (returnInSub) return;
				S262 ();
				if (returnInSub) return;
				Gxui_panelavattributes_Title = AV99RestrictionPropertiesMsg;
				context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_panelavattributes_Internalname, "Title", Gxui_panelavattributes_Title);
				// The disabled icon path and URL are swapped in the same two-step way as in
				// E122X2, so whichever of the two the bitmap uses shows the disabled image.
				AV110IconAdd = AV109IconAddDisabled;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavIconadd_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV110IconAdd)) ? AV125Iconadd_GXI : context.convertURL( context.PathToRelativeUrl( AV110IconAdd))));
				AV125Iconadd_GXI = AV124Iconadddisabled_GXI;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavIconadd_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV110IconAdd)) ? AV125Iconadd_GXI : context.convertURL( context.PathToRelativeUrl( AV110IconAdd))));
				imgavIconadd_Tooltiptext = "";
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavIconadd_Internalname, "Tooltiptext", imgavIconadd_Tooltiptext);
			}
			else if ( StringUtil.StrCmp(AV104CurrentNodeType, "RestrictionColNode") == 0 )
			{
				S132 ();
				if (returnInSub) return;
				// With the untranslated text, 'Available attributes for "{0}"' and a permission
				// named Orders give 'Available attributes for "Orders"'.
				Gx_msg = StringUtil.StringReplace( AV105AvailableAttributesForMsg, "{0}", AV87KBObjNamePermission);
				Gxui_panelavattributes_Title = Gx_msg;
				context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_panelavattributes_Internalname, "Title", Gxui_panelavattributes_Title);
				AV110IconAdd = AV108IconAddEnabled;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavIconadd_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV110IconAdd)) ? AV125Iconadd_GXI : context.convertURL( context.PathToRelativeUrl( AV110IconAdd))));
				AV125Iconadd_GXI = AV123Iconaddenabled_GXI;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavIconadd_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV110IconAdd)) ? AV125Iconadd_GXI : context.convertURL( context.PathToRelativeUrl( AV110IconAdd))));
				imgavIconadd_Tooltiptext = AV107AddRestrictionMsg;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavIconadd_Internalname, "Tooltiptext", imgavIconadd_Tooltiptext);
			}
			else
			{
				// Every other type, including the hidden root and permission nodes, gets the West
				// region and the permission wording.
				S132 ();
				if (returnInSub) return;
				Gxui_panelavattributes_Title = AV98AvailableAttributesMsg;
				context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_panelavattributes_Internalname, "Title", Gxui_panelavattributes_Title);
				AV110IconAdd = AV108IconAddEnabled;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavIconadd_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV110IconAdd)) ? AV125Iconadd_GXI : context.convertURL( context.PathToRelativeUrl( AV110IconAdd))));
				AV125Iconadd_GXI = AV123Iconaddenabled_GXI;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavIconadd_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV110IconAdd)) ? AV125Iconadd_GXI : context.convertURL( context.PathToRelativeUrl( AV110IconAdd))));
				imgavIconadd_Tooltiptext = AV106AddPermissionMsg;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavIconadd_Internalname, "Tooltiptext", imgavIconadd_Tooltiptext);
			}
		}

		/// <summary>
		/// Same region switch as at the end of S112: hides East and shows West, so the attributes
		/// selector is visible.
		/// </summary>
		protected void S132( )
		{
			/* 'EXPANDRESTRICTIONSPROPERTIES' Routine */
			this.executeUsercontrolMethod(sPrefix, false, "GXUI_LAYOUTTOGGLEContainer", "hideRegion", "", new Object[] {"East"});
			this.executeUsercontrolMethod(sPrefix, false, "GXUI_LAYOUTTOGGLEContainer", "showRegion", "", new Object[] {"West"});
		}

		/// <summary>
		/// Sends the restriction dialog its data through the dispatcher: the attribute name parsed
		/// by S172, and the restriction read from the Value of the first item in
		/// AV91SelectedNodeData. That collection is filled only from its hidden field, so the
		/// selected node's data must have been posted with at least one item.
		/// </summary>
		protected void S262( )
		{
			/* 'FILLRESTRICTIONPROPERTIES' Routine */
			AV100InitializeRestrictionPropertiesDialogEventInfo.gxTpr_Attname = AV88AttNameRestriction;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV100InitializeRestrictionPropertiesDialogEventInfo", AV100InitializeRestrictionPropertiesDialogEventInfo);
			// Collections here are 1-based, so Item(1) is the first property descriptor of the
			// selected node.
			AV92Property = ((SdtGXqueryPropertyDescriptor)AV91SelectedNodeData.Item(1));
			// FromJSonString fills the existing restriction object from the descriptor's Value
			// text, replacing what the last postback put there.
			AV97RestrictionProperties.FromJSonString( AV92Property.gxTpr_Value);
			AV100InitializeRestrictionPropertiesDialogEventInfo.gxTpr_Properties = AV97RestrictionProperties;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV100InitializeRestrictionPropertiesDialogEventInfo", AV100InitializeRestrictionPropertiesDialogEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"InitializeRestrictionPropertiesDialogEventInfo", AV100InitializeRestrictionPropertiesDialogEventInfo, false});
		}

		/// <summary>
		/// Parses the selected node and dispatches by its type: a permission node goes to S272, a
		/// restriction node to S282, and other types do nothing.
		/// </summary>
		protected void S222( )
		{
			/* 'HANDLERESTRICTIONTOOLBAR' Routine */
			S172 ();
			if (returnInSub) return;
			if ( StringUtil.StrCmp(AV104CurrentNodeType, "PermissionNode") == 0 )
			{
				S272 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV104CurrentNodeType, "RestrictionNode") == 0 )
			{
				S282 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Sets AV83AnyRootNode from the root count text posted back: "0" gives false and "3" gives
		/// true. It then reloads the whole tree, selects the hidden root and recomputes the toolbar
		/// through S202, which parses the selection again.
		/// </summary>
		protected void S272( )
		{
			/* 'REMOVEPERMISSION' Routine */
			AV83AnyRootNode = (NumberUtil.Val( AV82RootNodesCountStr, ".")==0 ? 0 : 1) != 0;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV83AnyRootNode", StringUtil.BoolToStr( AV83AnyRootNode));
			// Reload with no argument refreshes every level; selecting "gxplRootNode" afterwards
			// puts the selection on the hidden root.
			this.executeUsercontrolMethod(sPrefix, false, "GXUI_TREEVIEW1Container", "Reload", "", new Object[] {});
			this.executeUsercontrolMethod(sPrefix, false, "GXUI_TREEVIEW1Container", "SelectNode", "", new Object[] {"gxplRootNode"});
			S202 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Takes the attribute name from the third piece of the node id that S172 split into
		/// AV85ColAux, so S172 must have run on a "type,name,attribute" id first. It sends
		/// permission type, permission name and attribute to aremoveattributerestrictionajax.aspx,
		/// then reloads and selects the permission's restrictions node.
		/// </summary>
		protected void S282( )
		{
			/* 'REMOVERESTRICTION' Routine */
			AV88AttNameRestriction = AV85ColAux.GetString(3);
			// This request carries three comma-separated, URL-encoded values and no meta id,
			// unlike the add requests.
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallBackendPost", "", new Object[] {(String)(formatLink("aremoveattributerestrictionajax.aspx") + "?" + StringUtil.UrlEncode(StringUtil.RTrim(AV86KBObjTypePermission)) + "," + StringUtil.UrlEncode(StringUtil.RTrim(AV87KBObjNamePermission)) + "," + StringUtil.UrlEncode(StringUtil.RTrim(AV88AttNameRestriction))),"",false});
			// The id of the parent restrictions node is rebuilt from the permission, so the reload
			// shows the list without the removed restriction.
			AV80NodeId = StringUtil.Trim( AV86KBObjTypePermission) + "," + StringUtil.Trim( AV87KBObjNamePermission) + ",gxplRestrictionsNode";
			this.executeUsercontrolMethod(sPrefix, false, "GXUI_TREEVIEW1Container", "Reload", "", new Object[] {AV80NodeId});
			this.executeUsercontrolMethod(sPrefix, false, "GXUI_TREEVIEW1Container", "SelectNode", "", new Object[] {AV80NodeId});
		}

		/// <summary>
		/// Classifies the tree's selected node id and fills the permission fields from it. An empty
		/// id or "gxplRootNode" is the hidden root; "gxplAllAttributesNode" is a permission node
		/// with fixed type and name. Any other id is split on commas: two pieces mean a permission
		/// node; a third piece "gxplRestrictionsNode" means a restriction column node; any other
		/// third piece is a restriction node whose attribute is that piece.
		/// </summary>
		protected void S172( )
		{
			/* 'PARSENODEID' Routine */
			AV80NodeId = Gxui_treeview1_Selectednode;
			// The selection comes from Gxui_treeview1_Selectednode, which STRUP2X0 restores from
			// its hidden field.
			if ( ( StringUtil.StrCmp(AV80NodeId, "") == 0 ) || ( StringUtil.StrCmp(AV80NodeId, "gxplRootNode") == 0 ) )
			{
				AV104CurrentNodeType = "HiddenRootNode";
			}
			else if ( StringUtil.StrCmp(AV80NodeId, "gxplAllAttributesNode") == 0 )
			{
				// The all-attributes node uses the same fixed type that the general branch below
				// falls back to, and the name "1AllAttributes" that S182 maps to this node.
				AV86KBObjTypePermission = "00000000-0000-0000-0000-000000000006";
				AV87KBObjNamePermission = "1AllAttributes";
				AV104CurrentNodeType = "PermissionNode";
			}
			else
			{
				// Split yields a 1-based collection: "T,N,A" gives GetString(1) "T", GetString(2)
				// "N" and GetString(3) "A".
				AV85ColAux = GxRegex.Split(AV80NodeId,",");
				// Any first piece other than the one fixed identifier maps to the other fixed
				// identifier; "abc,Orders" is treated like "T,Orders" with that fallback type.
				AV86KBObjTypePermission = ((StringUtil.StrCmp(AV85ColAux.GetString(1), "adbb33c9-0906-4971-833c-998de27e0676")==0) ? "adbb33c9-0906-4971-833c-998de27e0676" : "00000000-0000-0000-0000-000000000006");
				AV87KBObjNamePermission = AV85ColAux.GetString(2);
				// Exactly two pieces make a permission node; with three or more pieces only the
				// third one is examined.
				if ( AV85ColAux.Count == 2 )
				{
					AV104CurrentNodeType = "PermissionNode";
				}
				else if ( StringUtil.StrCmp(AV85ColAux.GetString(3), "gxplRestrictionsNode") == 0 )
				{
					// The restriction column node has no attribute of its own, so
					// AV88AttNameRestriction is cleared.
					AV104CurrentNodeType = "RestrictionColNode";
					AV88AttNameRestriction = "";
				}
				else
				{
					AV104CurrentNodeType = "RestrictionNode";
					AV88AttNameRestriction = AV85ColAux.GetString(3);
				}
			}
		}

		protected void nextLoad( )
		{
		}

		/// <summary>
		/// The Load event has no actions, yet RF2X2 and the LOAD branch still call it in their
		/// fixed order.
		/// </summary>
		protected void E132X2( )
		{
		}

		/// <summary>
		/// South region: table 3 at full width and height holds the message text block and, in a
		/// right-aligned cell, the nested table with the OK and Cancel buttons.
		/// </summary>
		protected void wb_table3_34_2X2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " height: " + StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0)) + "%;";
				sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0)) + "%;";
				GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockmessage_Internalname, lblTextblockmessage_Caption, "", "", lblTextblockmessage_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_ManageGAMObjectPermissionsDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td data-align=\"right\"  style=\"text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right\">") ;
				wb_table4_39_2X2( true) ;
			}
			else
			{
				wb_table4_39_2X2( false) ;
			}
			return  ;
		}

		protected void wb_table4_39_2X2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table3_34_2X2e( true) ;
			}
			else
			{
				wb_table3_34_2X2e( false) ;
			}
		}

		/// <summary>
		/// Button table: OK and Cancel each run a client-side handler (e142x1_client and
		/// e152x1_client) with this prefix, so clicking them does not post a server event that
		/// EVT2X2 would dispatch.
		/// </summary>
		protected void wb_table4_39_2X2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 42,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Button";
				StyleString = "";
				// The captions and tooltips rendered here are the localized values set by S122,
				// replacing the defaults from initialize_properties.
				GxWebStd.gx_button_ctrl( context, bttButtonok_Internalname, "", bttButtonok_Caption, bttButtonok_Jsonclick, 7, bttButtonok_Tooltiptext, "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"',false,'e142x1_client'", TempTags, "", 2, "HLP_ManageGAMObjectPermissionsDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 44,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Button";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttButtoncancel_Internalname, "", bttButtoncancel_Caption, bttButtoncancel_Jsonclick, 7, bttButtoncancel_Tooltiptext, "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"',false,'e152x1_client'", TempTags, "", 2, "HLP_ManageGAMObjectPermissionsDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table4_39_2X2e( true) ;
			}
			else
			{
				wb_table4_39_2X2e( false) ;
			}
		}

		/// <summary>
		/// Center region: table 2 holds the add icon, whose image and tooltip S212 switches between
		/// the enabled and disabled forms; clicking it runs the client handler e162x1_client.
		/// </summary>
		protected void wb_table2_18_2X2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " height: " + StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0)) + "%;";
				sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0)) + "%;";
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td data-align=\"center\"  style=\"text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center;vertical-align:middle\">") ;
				GxWebStd.gx_hidden_field( context, imgavIconadd_Internalname, AV110IconAdd);
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 21,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Image";
				StyleString = "";
				// The image counts as a blob when a path is set, or when both path and URL are
				// empty; with path "" and URL "x.png" it is not, and the URL is used.
				AV110IconAdd_IsBlob = (String.IsNullOrEmpty(StringUtil.RTrim( AV110IconAdd)) && String.IsNullOrEmpty(StringUtil.RTrim( AV125Iconadd_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV110IconAdd));
				GxWebStd.gx_bitmap( context, imgavIconadd_Internalname, (String.IsNullOrEmpty(StringUtil.RTrim( AV110IconAdd)) ? AV125Iconadd_GXI : context.PathToRelativeUrl( AV110IconAdd)), "", "", "", context.GetTheme( ), 1, 1, "", imgavIconadd_Tooltiptext, 0, -1, 0, "", 0, "", 0, 0, 7, imgavIconadd_Jsonclick, "'"+sPrefix+"',false,'e162x1_client'", StyleString, ClassString, "", "", ""+TempTags, "''", "", 1, AV110IconAdd_IsBlob, false, "HLP_ManageGAMObjectPermissionsDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_18_2X2e( true) ;
			}
			else
			{
				wb_table2_18_2X2e( false) ;
			}
		}

		/// <summary>
		/// North region: table 4 holds the "no new queries" checkbox in read-only style and its
		/// label, separated by a 5-pixel cell.
		/// </summary>
		protected void wb_table1_5_2X2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 8,'"+sPrefix+"',false,'',0)\"";
				ClassString = "ReadonlyAttribute";
				StyleString = "";
				// The checkbox click handler writes "true" or "false" and raises a change event;
				// STRUP2X0 reads that text back with StrToBool.
				GxWebStd.gx_checkbox_ctrl( context, chkavHasnonewqueriesrestriction_Internalname, StringUtil.BoolToStr( AV116HasNoNewQueriesRestriction), "", 1, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick(8, this, 'true', 'false');gx.evt.onchange(this);\" "+" onblur=\""+";gx.evt.onblur(8);\"");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\"width:5px\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblocknonewqueries_Internalname, lblTextblocknonewqueries_Caption, "", "", lblTextblocknonewqueries_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_ManageGAMObjectPermissionsDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_5_2X2e( true) ;
			}
			else
			{
				wb_table1_5_2X2e( false) ;
			}
		}

		/// <summary>
		/// Builds the controls and variables; the parameter array is not read because this
		/// component takes no parameters.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Renders the whole component into the current response in wrapped mode and returns an
		/// empty string; the markup goes through the context writer, not the return value. The
		/// component's messages gather in its own list during the run and are saved under its
		/// prefix, and the caller's list is restored afterwards.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("GXquery");
			}
			initialize_properties( ) ;
			// The caller's message list is swapped out so messages raised here stay with this
			// component.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			// Setting nGotPars makes INITWEB skip URL parameter parsing, since the host has
			// already handled the request.
			nGotPars = (short)(1);
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA2X2( ) ;
			WS2X2( ) ;
			WE2X2( ) ;
			cleanup();
			context.SetWrapped(false);
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}
		/// <summary>
		/// Binding does nothing because the component has no parameters to bind.
		/// </summary>
		public override void componentbind( Object[] obj )
		{
			if ( IsUrlCreated() )
			{
			}
		}

		/// <summary>
		/// Restores the component for a postback: sPrefix becomes the two prefixes joined ("W0012"
		/// and "" give "W0012"), then the one-time setup runs; WCParametersGet reads nothing.
		/// </summary>
		public override void componentrestorestate( String sPPrefix ,
		                                            String sPSFPrefix )
		{
			sPrefix = sPPrefix + sPSFPrefix;
			PA2X2( ) ;
			WCParametersGet( ) ;
		}

		/// <summary>
		/// Called by a host before start and draw. It builds sPrefix from the first two parameters
		/// and registers the instance under it. A first, non-dynamic preparation runs the full
		/// INITWEB; otherwise only the internal names are rebuilt for the new prefix. PA2X2 then
		/// does its one-time setup.
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (string)getParm(obj,0);
			sSFPrefix = (string)getParm(obj,1);
			sPrefix = sCompPrefix + sSFPrefix;
			AddComponentObject(sPrefix, "managegamobjectpermissionsdialog");
			// INITWEB would re-read URL parameters, which a dynamically loaded instance already
			// consumed in its own INITWEB, so that case only refreshes the names.
			if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
			{
				INITWEB( ) ;
			}
			else
			{
				init_default_properties( ) ;
			}
			PA2X2( ) ;
			// Parameters would be re-read only for a postback before any global start; the call
			// has no effect since WCParametersGet is empty.
			if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
			{
				WCParametersGet( ) ;
			}
		}

		/// <summary>
		/// Empty because the component takes no parameters.
		/// </summary>
		protected void WCParametersGet( )
		{
		}

		/// <summary>
		/// Handles an event the host routed to this instance. sEvt is set to that event before
		/// WS2X2, so EVT2X2 dispatches it instead of reading _EventName. nDraw is 0 so START2X2
		/// leaves start-up to the event branch, which runs STRUP2X0 if this instance has not
		/// started. The component's own message list is used during the run.
		/// </summary>
		public override void componentprocess( String sPPrefix ,
		                                       String sPSFPrefix ,
		                                       String sCompEvt )
		{
			sCompPrefix = sPPrefix;
			sSFPrefix = sPSFPrefix;
			sPrefix = sCompPrefix + sSFPrefix;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			INITWEB( ) ;
			nDraw = 0;
			PA2X2( ) ;
			sEvt = sCompEvt;
			WCParametersGet( ) ;
			WS2X2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Starts the component once; nDoneStart, set inside STRUP2X0, prevents a second start in
		/// the same request.
		/// </summary>
		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}

		/// <summary>
		/// Drawing start: nDraw 1 lets START2X2 run STRUP2X0 for this nested instance, and WS2X2
		/// then handles any posted event with the component's own message list.
		/// </summary>
		protected void WCStart( )
		{
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WS2X2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		protected void WCParametersSet( )
		{
		}

		/// <summary>
		/// Draws the component: it starts it if needed, then WE2X2 refreshes and renders the body
		/// and hidden fields, and cleanup flushes the output. Messages are kept in the component's
		/// list and saved under its prefix.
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
			WE2X2( ) ;
			cleanup();
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Returns the posted value of one of this component's variables. A leading "&amp;" is
		/// dropped and the rest upper-cased, so "&amp;MetaId" with prefix "W0012" reads the field
		/// "W0012vMETAID".
		/// </summary>
		public override String getstring( String sGXControl )
		{
			String sCtrlName;
			if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
			{
				sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
			}
			else
			{
				sCtrlName = sGXControl;
			}
			return (cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName))) ;

		}

		/// <summary>
		/// Adds this component's scripts and then those of both nested components, so a host that
		/// draws it gets every script it needs.
		/// </summary>
		public override void componentjscripts( )
		{
			include_jscripts( ) ;
			if ( WebComp_Webcompattributes != null )
			{
				WebComp_Webcompattributes.componentjscripts();
			}
			if ( WebComp_Webcomprestproperties != null )
			{
				WebComp_Webcomprestproperties.componentjscripts();
			}
		}

		public override void componentthemes()
		{
			define_styles( ) ;
		}

		/// <summary>
		/// Registers the shared style sheets and the theme style sheet, asks each loaded nested
		/// component for its own styles, and adds the form's extra script sources.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			// The theme style sheet is named after the context's current theme, e.g. theme GXquery
			// gives "GXquery.css".
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?19114924");
			if ( WebComp_Webcompattributes != null )
			{
				if ( StringUtil.Len( WebComp_Webcompattributes_Component) != 0 )
				{
					WebComp_Webcompattributes.componentthemes();
				}
			}
			if ( WebComp_Webcomprestproperties != null )
			{
				if ( StringUtil.Len( WebComp_Webcomprestproperties_Component) != 0 )
				{
					WebComp_Webcomprestproperties.componentthemes();
				}
			}
			// Form.Jscriptsrc is 1-based, so the loop runs from 1 to Count inclusive; an empty
			// list adds nothing.
			for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst = (int)(idxLst+1))
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20149261915444");
			}
		}

		/// <summary>
		/// Adds the component's own script first, then the scripts of the layout, panel, tree view
		/// and dispatcher controls.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("managegamobjectpermissionsdialog.js", "?20149261915444");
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
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
		}

		/// <summary>
		/// Builds every control id from sPrefix so several instances on one page cannot collide;
		/// with prefix "W0012" the meta id input becomes "W0012vMETAID". It must run again whenever
		/// sPrefix changes, which componentprepare and INITWEB ensure.
		/// </summary>
		protected void init_default_properties( )
		{
			Dispatcher_Internalname = sPrefix+"DISPATCHER";
			chkavHasnonewqueriesrestriction_Internalname = sPrefix+"vHASNONEWQUERIESRESTRICTION";
			lblTextblocknonewqueries_Internalname = sPrefix+"TEXTBLOCKNONEWQUERIES";
			tblTable4_Internalname = sPrefix+"TABLE4";
			Gxui_treeview1_Internalname = sPrefix+"GXUI_TREEVIEW1";
			Gxui_panelattributes_Internalname = sPrefix+"GXUI_PANELATTRIBUTES";
			chkavAnyrootnode_Internalname = sPrefix+"vANYROOTNODE";
			imgavIconadd_Internalname = sPrefix+"vICONADD";
			tblTable2_Internalname = sPrefix+"TABLE2";
			Gxui_layouttoggle_Internalname = sPrefix+"GXUI_LAYOUTTOGGLE";
			Gxui_panelavattributes_Internalname = sPrefix+"GXUI_PANELAVATTRIBUTES";
			lblTextblockmessage_Internalname = sPrefix+"TEXTBLOCKMESSAGE";
			bttButtonok_Internalname = sPrefix+"BUTTONOK";
			bttButtoncancel_Internalname = sPrefix+"BUTTONCANCEL";
			tblTable1_Internalname = sPrefix+"TABLE1";
			tblTable3_Internalname = sPrefix+"TABLE3";
			Gxui_layout1_Internalname = sPrefix+"GXUI_LAYOUT1";
			edtavObjectsjson_Internalname = sPrefix+"vOBJECTSJSON";
			edtavKbobjnameselected_Internalname = sPrefix+"vKBOBJNAMESELECTED";
			cmbavKbobjtypeselected_Internalname = sPrefix+"vKBOBJTYPESELECTED";
			edtavMetaid_Internalname = sPrefix+"vMETAID";
			Form.Internalname = sPrefix+"FORM";
		}

		/// <summary>
		/// Sets default visibility, captions and user control properties before rendering. E122X2
		/// and S122 overwrite several of them on every refresh: the tree view's loader URL, root id
		/// and root visibility, the side panel widths, and the button captions.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties( ) ;
			imgavIconadd_Jsonclick = "";
			chkavAnyrootnode.Caption = "";
			chkavHasnonewqueriesrestriction.Caption = "";
			edtavMetaid_Jsonclick = "";
			edtavMetaid_Visible = 1;
			cmbavKbobjtypeselected_Jsonclick = "";
			cmbavKbobjtypeselected.Visible = 1;
			edtavKbobjnameselected_Jsonclick = "";
			edtavKbobjnameselected_Visible = 1;
			edtavObjectsjson_Jsonclick = "";
			edtavObjectsjson_Visible = 1;
			chkavAnyrootnode.Visible = 1;
			bttButtoncancel_Caption = context.GetMessage( "Cancel", "");
			bttButtonok_Caption = context.GetMessage( "OK", "");
			bttButtoncancel_Tooltiptext = context.GetMessage( "Cancel", "");
			bttButtonok_Tooltiptext = context.GetMessage( "OK", "");
			lblTextblocknonewqueries_Caption = context.GetMessage( "TextBlockNoNewQueries", "");
			imgavIconadd_Tooltiptext = "";
			lblTextblockmessage_Caption = context.GetMessage( "TextBlockMessage", "");
			// Outer layout defaults: 640 by 500 overall, side regions 300 wide, North 25 and South
			// 30 high, with margins given as four comma-separated numbers.
			Gxui_layout1_Eastwidth = 300;
			Gxui_layout1_Easttitlebar = "false";
			Gxui_layout1_Eastsplit = "false";
			Gxui_layout1_Centertitlebar = "false";
			Gxui_layout1_Centersplit = "false";
			Gxui_layout1_Westwidth = 300;
			Gxui_layout1_Westtitlebar = "false";
			Gxui_layout1_Westsplit = "false";
			Gxui_layout1_Southheight = 30;
			Gxui_layout1_Southtitlebar = "false";
			Gxui_layout1_Southmargins = "0,5,0,10";
			Gxui_layout1_Southsplit = "false";
			Gxui_layout1_Northheight = 25;
			Gxui_layout1_Northtitlebar = "false";
			Gxui_layout1_Northmargins = "10,0,0,10";
			Gxui_layout1_Northsplit = "false";
			Gxui_layout1_Stateful = "false";
			Gxui_layout1_Nested = "true";
			Gxui_layout1_Height = 500;
			Gxui_layout1_Width = 640;
			Gxui_panelavattributes_Autowidth = "false";
			Gxui_panelavattributes_Stateful = "false";
			Gxui_panelavattributes_Border = Convert.ToBoolean( 0);
			Gxui_panelavattributes_Frame = "true";
			Gxui_panelavattributes_Cls = "x-portlet";
			Gxui_panelavattributes_Title = context.GetMessage( "AvailableAttributes", "");
			Gxui_panelavattributes_Layout = "fit";
			// Toggle layout defaults of 200 wide, between 50 and 400; S112 replaces them with 286,
			// 0 and 286.
			Gxui_layouttoggle_Eastmaxwidth = 400;
			Gxui_layouttoggle_Eastminwidth = 50;
			Gxui_layouttoggle_Eastwidth = 200;
			Gxui_layouttoggle_Easttitlebar = "false";
			Gxui_layouttoggle_Eastsplit = "false";
			Gxui_layouttoggle_Centersplit = "false";
			Gxui_layouttoggle_Centerhidden = "true";
			Gxui_layouttoggle_Westmaxwidth = 400;
			Gxui_layouttoggle_Westminwidth = 50;
			Gxui_layouttoggle_Westwidth = 200;
			Gxui_layouttoggle_Westtitlebar = "false";
			Gxui_layouttoggle_Westsplit = "false";
			Gxui_layouttoggle_Southsplit = "false";
			Gxui_layouttoggle_Southhidden = "true";
			Gxui_layouttoggle_Northsplit = "false";
			Gxui_layouttoggle_Northhidden = "true";
			Gxui_layouttoggle_Stateful = "false";
			Gxui_layouttoggle_Nested = "true";
			Gxui_layouttoggle_Cls = "LayoutNoMargins";
			Gxui_panelattributes_Usetoolbar = "true";
			Gxui_panelattributes_Autowidth = "false";
			Gxui_panelattributes_Border = Convert.ToBoolean( 0);
			Gxui_panelattributes_Frame = "true";
			Gxui_panelattributes_Cls = "x-portlet";
			Gxui_panelattributes_Title = context.GetMessage( "Attributes", "");
			Gxui_panelattributes_Layout = "fit";
			Gxui_treeview1_Loaderurl = "TreeLoader";
			Gxui_treeview1_Lazyloading = "true";
			Gxui_treeview1_Rootvisible = "true";
			Gxui_treeview1_Rootid = "ROOT";
			Gxui_treeview1_Stateful = "false";
			Gxui_treeview1_Frame = "true";
		}

		/// <summary>
		/// Flushes output and closes cursors; only a standalone instance (IsMain) closes the
		/// context's connections, since a hosted one shares its caller's.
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
		/// Allocates every variable once per instance; webExecute calls it while initialized is 0,
		/// and setparameters calls it too. Structured variables must exist here because STRUP2X0
		/// fills them in place from hidden fields. Both nested component fields start as
		/// GXNullWebComponent objects with empty names, so the Start event's name comparison
		/// creates the real components.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			AV122Pgmname = "";
			sDynURL = "";
			FormProcess = "";
			// Each structured variable is created with the shared context, which its serialization
			// needs when it is written to or read from hidden fields.
			AV25gxuiToolbarAttributes = new SdtgxuiToolbar(context);
			AV79gxuiTreeviewNode = new SdtgxuiTreeviewNode(context);
			AV91SelectedNodeData = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
			AV28MessageParameters = new SdtMessagePopupParameters(context);
			AV30PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
			AV27MessageInfo = new SdtMessageInfo(context);
			AV14Error = "";
			AV118NParameters = new SdtNParameters(context);
			AV117NParametersJSON = "";
			AV106AddPermissionMsg = "";
			AV123Iconaddenabled_GXI = "";
			AV125Iconadd_GXI = "";
			AV108IconAddEnabled = "";
			AV98AvailableAttributesMsg = "";
			AV48ManageGAMObjectPermissionsPopupParameters = new SdtManageGAMObjectPermissionsPopupParameters(context);
			AV11ClientSide = "";
			AV55AfterClickOnAttributeEventInfo = new SdtAfterClickOnAttributeEventInfo(context);
			AV119PopupCommand = "";
			AV22gxuiButtonDelete = new SdtgxuiButton(context);
			AV20gxuiButton = new SdtgxuiButton(context);
			AV21gxuiButtonCol = new GxObjectCollection( context, "gxuiButton", "GXquery", "SdtgxuiButton", "GeneXus.Programs");
			AV107AddRestrictionMsg = "";
			AV99RestrictionPropertiesMsg = "";
			AV105AvailableAttributesForMsg = "";
			AV114CalculatingAvailableValuesMsg = "";
			AV29OldUserPreferences = new SdtUserPreferencesSDT(context);
			AV43UserPreferences = new SdtUserPreferencesSDT(context);
			AV44UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
			AV102RestrictionPropertiesJSON = "";
			AV101Values = new GxSimpleCollection();
			AV97RestrictionProperties = new SdtAttributeRestriction(context);
			AV87KBObjNamePermission = "";
			AV86KBObjTypePermission = "";
			AV80NodeId = "";
			AV88AttNameRestriction = "";
			AV85ColAux = new GxSimpleCollection();
			AV104CurrentNodeType = "";
			Gx_msg = "";
			AV124Iconadddisabled_GXI = "";
			AV109IconAddDisabled = "";
			AV92Property = new SdtGXqueryPropertyDescriptor(context);
			AV100InitializeRestrictionPropertiesDialogEventInfo = new SdtInitializeRestrictionPropertiesDialogEventInfo(context);
			AV103RestrictionPropertiesBAK = new SdtAttributeRestriction(context);
			AV90AfterRestrictionPropertiesChangedEventInfo = new SdtAfterRestrictionPropertiesChangedEventInfo(context);
			AV82RootNodesCountStr = "";
			AV77AfterChangeKBEventInfo = new SdtAfterChangeKBEventInfo(context);
			AV113RestrictionValuesCommandEventInfo = new SdtRestrictionValuesCommandEventInfo(context);
			AV115AfterSelectValuesDialogOpenedEventInfo = new SdtAfterSelectValuesDialogOpenedEventInfo(context);
			Gxui_treeview1_Selectednode = "";
			GX_FocusControl = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			WebComp_Webcompattributes_Component = "";
			OldWebcompattributes = "";
			WebComp_Webcomprestproperties_Component = "";
			OldWebcomprestproperties = "";
			AV39ObjectsJSON = "";
			AV56KBObjNameSelected = "";
			AV59KBObjTypeSelected = "";
			AV75MetaId = "";
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXKey = "";
			AV110IconAdd = "";
			AV40ObjectsJSONIntName = "";
			AV112GXqueryContext = new SdtGXqueryContext(context);
			GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
			GXt_SdtgxuiToolbar2 = new SdtgxuiToolbar(context);
			sStyleString = "";
			lblTextblockmessage_Jsonclick = "";
			bttButtonok_Jsonclick = "";
			bttButtoncancel_Jsonclick = "";
			lblTextblocknonewqueries_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// Placeholder components let define_styles, componentjscripts and the close-form code
			// call through the fields before the Start event replaces them.
			WebComp_Webcompattributes = new GXNullWebComponent();
			WebComp_Webcomprestproperties = new GXNullWebComponent();
			AV122Pgmname = "ManageGAMObjectPermissionsDialog";
			/* GeneXus formulas. */
			AV122Pgmname = "ManageGAMObjectPermissionsDialog";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Set to 1 by getresponse; INITWEB then skips reading URL parameters.
		/// </summary>
		private short nGotPars ;
		private short GxWebError ;
		/// <summary>
		/// 1 when the component arrived through a "dyncomponent" call; webExecute refuses a
		/// non-ajax run while it is 0.
		/// </summary>
		private short nDynComponent ;
		/// <summary>
		/// webExecute calls createObjects and initialize only while this is 0.
		/// </summary>
		private short initialized ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// 1 while drawing (WCStart); START2X2 runs STRUP2X0 for a nested instance only then.
		/// </summary>
		private short nDraw ;
		/// <summary>
		/// Set by STRUP2X0 after the Start event so the start-up runs at most once per instance.
		/// </summary>
		private short nDoneStart ;
		private short nCmpId ;
		/// <summary>
		/// Set at the end of PA2X2 so its one-time control setup is not repeated.
		/// </summary>
		private short nDonePA ;
		private short gxcookieaux ;
		/// <summary>
		/// Width given to both side regions of the toggle layout by S112, 286.
		/// </summary>
		private short AV89RightPanelWidth ;
		private short nGXWrapped ;
		/// <summary>
		/// Loop counter over the toolbar buttons in S122, round-tripped through the vGXV1 hidden
		/// field.
		/// </summary>
		private int AV126GXV1 ;
		/// <summary>
		/// Loop counter over the toolbar buttons in S202, round-tripped through vGXV2.
		/// </summary>
		private int AV127GXV2 ;
		private int Gxui_layouttoggle_Westwidth ;
		private int Gxui_layouttoggle_Westminwidth ;
		private int Gxui_layouttoggle_Westmaxwidth ;
		private int Gxui_layouttoggle_Eastwidth ;
		private int Gxui_layouttoggle_Eastminwidth ;
		private int Gxui_layouttoggle_Eastmaxwidth ;
		private int Gxui_layout1_Width ;
		private int Gxui_layout1_Height ;
		private int Gxui_layout1_Northheight ;
		private int Gxui_layout1_Southheight ;
		private int Gxui_layout1_Westwidth ;
		private int Gxui_layout1_Eastwidth ;
		private int edtavObjectsjson_Visible ;
		private int edtavKbobjnameselected_Visible ;
		private int edtavMetaid_Visible ;
		private int idxLst ;
		private String gxfirstwebparm ;
		private String gxfirstwebparm_bkp ;
		/// <summary>
		/// Component prefix joined with subfile prefix; empty for a top-level instance, which many
		/// methods test to decide whether to write page-level markup.
		/// </summary>
		private String sPrefix ;
		private String sCompPrefix ;
		private String sSFPrefix ;
		private String AV122Pgmname ;
		private String sDynURL ;
		private String FormProcess ;
		private String AV14Error ;
		private String AV117NParametersJSON ;
		private String AV106AddPermissionMsg ;
		private String AV98AvailableAttributesMsg ;
		private String AV11ClientSide ;
		private String AV119PopupCommand ;
		private String AV107AddRestrictionMsg ;
		private String AV99RestrictionPropertiesMsg ;
		private String AV105AvailableAttributesForMsg ;
		private String AV114CalculatingAvailableValuesMsg ;
		private String AV102RestrictionPropertiesJSON ;
		private String AV87KBObjNamePermission ;
		private String AV86KBObjTypePermission ;
		/// <summary>
		/// Selected or target tree node id: "type,name" for a permission, with a third piece for a
		/// restriction or "gxplRestrictionsNode", or one of the fixed root and all-attributes ids.
		/// </summary>
		private String AV80NodeId ;
		private String AV88AttNameRestriction ;
		/// <summary>
		/// Node type set by S172: "HiddenRootNode", "PermissionNode", "RestrictionColNode" or
		/// "RestrictionNode"; S202, S212 and S222 branch on it.
		/// </summary>
		private String AV104CurrentNodeType ;
		private String Gx_msg ;
		/// <summary>
		/// Root node count as text, taken from its hidden field; S272 treats "0" as no root nodes.
		/// </summary>
		private String AV82RootNodesCountStr ;
		private String Gxui_treeview1_Frame ;
		private String Gxui_treeview1_Stateful ;
		private String Gxui_treeview1_Rootid ;
		private String Gxui_treeview1_Rootvisible ;
		private String Gxui_treeview1_Lazyloading ;
		private String Gxui_treeview1_Loaderurl ;
		private String Gxui_panelattributes_Layout ;
		private String Gxui_panelattributes_Title ;
		private String Gxui_panelattributes_Cls ;
		private String Gxui_panelattributes_Frame ;
		private String Gxui_panelattributes_Autowidth ;
		private String Gxui_panelattributes_Usetoolbar ;
		private String Gxui_layouttoggle_Cls ;
		private String Gxui_layouttoggle_Nested ;
		private String Gxui_layouttoggle_Stateful ;
		private String Gxui_layouttoggle_Northhidden ;
		private String Gxui_layouttoggle_Northsplit ;
		private String Gxui_layouttoggle_Southhidden ;
		private String Gxui_layouttoggle_Southsplit ;
		private String Gxui_layouttoggle_Westsplit ;
		private String Gxui_layouttoggle_Westtitlebar ;
		private String Gxui_layouttoggle_Centerhidden ;
		private String Gxui_layouttoggle_Centersplit ;
		private String Gxui_layouttoggle_Eastsplit ;
		private String Gxui_layouttoggle_Easttitlebar ;
		private String Gxui_panelavattributes_Layout ;
		private String Gxui_panelavattributes_Title ;
		private String Gxui_panelavattributes_Cls ;
		private String Gxui_panelavattributes_Frame ;
		private String Gxui_panelavattributes_Stateful ;
		private String Gxui_panelavattributes_Autowidth ;
		private String Gxui_layout1_Nested ;
		private String Gxui_layout1_Stateful ;
		private String Gxui_layout1_Northsplit ;
		private String Gxui_layout1_Northmargins ;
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
		private String lblTextblockmessage_Caption ;
		private String imgavIconadd_Tooltiptext ;
		private String lblTextblocknonewqueries_Caption ;
		private String bttButtonok_Tooltiptext ;
		private String bttButtoncancel_Tooltiptext ;
		private String bttButtonok_Caption ;
		private String bttButtoncancel_Caption ;
		/// <summary>
		/// Tree view's selected node id restored from its hidden field; S172 parses it.
		/// </summary>
		private String Gxui_treeview1_Selectednode ;
		private String GX_FocusControl ;
		private String TempTags ;
		private String ClassString ;
		private String StyleString ;
		private String chkavAnyrootnode_Internalname ;
		/// <summary>
		/// Name of the attributes selector now loaded in W0028; compared with OldWebcompattributes
		/// to decide whether to recreate it or re-render it in an ajax block.
		/// </summary>
		private String WebComp_Webcompattributes_Component ;
		/// <summary>
		/// Attributes selector name posted back in the W0028 hidden field.
		/// </summary>
		private String OldWebcompattributes ;
		/// <summary>
		/// Name of the restriction dialog now loaded in W0031; compared with
		/// OldWebcomprestproperties in the same way.
		/// </summary>
		private String WebComp_Webcomprestproperties_Component ;
		private String OldWebcomprestproperties ;
		private String edtavObjectsjson_Internalname ;
		private String AV39ObjectsJSON ;
		private String edtavObjectsjson_Jsonclick ;
		private String edtavKbobjnameselected_Internalname ;
		private String AV56KBObjNameSelected ;
		private String edtavKbobjnameselected_Jsonclick ;
		private String cmbavKbobjtypeselected_Internalname ;
		private String AV59KBObjTypeSelected ;
		private String cmbavKbobjtypeselected_Jsonclick ;
		private String edtavMetaid_Internalname ;
		private String AV75MetaId ;
		private String edtavMetaid_Jsonclick ;
		private String sXEvt ;
		private String sEvt ;
		private String EvtGridId ;
		private String EvtRowId ;
		private String sEvtType ;
		private String chkavHasnonewqueriesrestriction_Internalname ;
		private String GXKey ;
		private String imgavIconadd_Internalname ;
		private String AV40ObjectsJSONIntName ;
		private String Gxui_treeview1_Internalname ;
		private String Gxui_layouttoggle_Internalname ;
		private String bttButtoncancel_Internalname ;
		private String bttButtonok_Internalname ;
		private String lblTextblocknonewqueries_Internalname ;
		private String Gxui_panelattributes_Internalname ;
		private String Gxui_panelavattributes_Internalname ;
		private String sStyleString ;
		private String tblTable3_Internalname ;
		private String lblTextblockmessage_Internalname ;
		private String lblTextblockmessage_Jsonclick ;
		private String tblTable1_Internalname ;
		private String bttButtonok_Jsonclick ;
		private String bttButtoncancel_Jsonclick ;
		private String tblTable2_Internalname ;
		private String imgavIconadd_Jsonclick ;
		private String tblTable4_Internalname ;
		private String lblTextblocknonewqueries_Jsonclick ;
		private String Dispatcher_Internalname ;
		private String Gxui_layout1_Internalname ;
		private bool entryPointCalled ;
		/// <summary>
		/// Read only from its hidden field; S182 and S192 send their add requests only while it is
		/// false.
		/// </summary>
		private bool AV84ExitstNode ;
		private bool Gxui_panelattributes_Border ;
		private bool Gxui_panelavattributes_Border ;
		private bool wbLoad ;
		/// <summary>
		/// True when the tree has at least one root permission; set by S182, recomputed by S272,
		/// and required by S202 to enable Delete on a permission node.
		/// </summary>
		private bool AV83AnyRootNode ;
		/// <summary>
		/// Cleared by the ENTER event and set by WE2X2 before Refresh.
		/// </summary>
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool AV116HasNoNewQueriesRestriction ;
		/// <summary>
		/// Tested after each subroutine call so a routine can end its caller early.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Computed in wb_table2_18_2X2 just before the add icon is rendered.
		/// </summary>
		private bool AV110IconAdd_IsBlob ;
		private String AV123Iconaddenabled_GXI ;
		private String AV125Iconadd_GXI ;
		private String AV124Iconadddisabled_GXI ;
		private String AV108IconAddEnabled ;
		private String AV109IconAddDisabled ;
		private String AV110IconAdd ;
		/// <summary>
		/// Nested component in W0028; starts as a placeholder and is replaced by the Start event or
		/// by a restore from the posted name.
		/// </summary>
		private GXWebComponent WebComp_Webcompattributes ;
		private GXWebComponent WebComp_Webcomprestproperties ;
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
		private GXCheckbox chkavHasnonewqueriesrestriction ;
		private GXCheckbox chkavAnyrootnode ;
		private GXCombobox cmbavKbobjtypeselected ;
		/// <summary>
		/// BackMsgLst holds the caller's message list while LclMsgLst is active for this component,
		/// and is put back afterwards.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		[ObjectCollection(ItemType=typeof( String ))]
		private IGxCollection AV101Values ;
		[ObjectCollection(ItemType=typeof( String ))]
		private IGxCollection AV85ColAux ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
		private IGxCollection AV91SelectedNodeData ;
		[ObjectCollection(ItemType=typeof( SdtgxuiButton ))]
		private IGxCollection AV21gxuiButtonCol ;
		private SdtAfterChangeKBEventInfo AV77AfterChangeKBEventInfo ;
		private SdtAfterClickOnAttributeEventInfo AV55AfterClickOnAttributeEventInfo ;
		private SdtGXqueryPropertyDescriptor AV92Property ;
		private SdtAfterRestrictionPropertiesChangedEventInfo AV90AfterRestrictionPropertiesChangedEventInfo ;
		private SdtAttributeRestriction AV97RestrictionProperties ;
		private SdtAttributeRestriction AV103RestrictionPropertiesBAK ;
		private SdtAfterSelectValuesDialogOpenedEventInfo AV115AfterSelectValuesDialogOpenedEventInfo ;
		private SdtGXqueryContext AV112GXqueryContext ;
		private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
		private SdtgxuiButton AV22gxuiButtonDelete ;
		private SdtgxuiButton AV20gxuiButton ;
		private SdtgxuiToolbar AV25gxuiToolbarAttributes ;
		private SdtgxuiToolbar GXt_SdtgxuiToolbar2 ;
		private SdtgxuiTreeviewNode AV79gxuiTreeviewNode ;
		private SdtInitializeRestrictionPropertiesDialogEventInfo AV100InitializeRestrictionPropertiesDialogEventInfo ;
		private SdtManageGAMObjectPermissionsPopupParameters AV48ManageGAMObjectPermissionsPopupParameters ;
		private SdtMessageInfo AV27MessageInfo ;
		private SdtMessagePopupParameters AV28MessageParameters ;
		private SdtNParameters AV118NParameters ;
		private SdtUserPreferencesSDT AV29OldUserPreferences ;
		private SdtUserPreferencesSDT AV43UserPreferences ;
		private SdtPopupCommandEventInfo AV30PopupCommandEventInfo ;
		private SdtRestrictionValuesCommandEventInfo AV113RestrictionValuesCommandEventInfo ;
		private SdtUserPreferencesChangedEventInfo AV44UserPreferencesChangedEventInfo ;
	}

}

/*
 * Serves a web component in which a user edits a text style (text, background and border colors,
 * border style and width, font family, style and size, text decoration) and sees a live preview. A
 * request enters through webExecute or one of the component entry points, which share the same
 * stages: PA102 prepares the session cookie and the list controls once, WS102 runs START102 (start
 * event and reading posted values) and then EVT102 (event dispatch), and WE102 refreshes and
 * renders. Rendering runs through a chain of wb_table methods and ends in RenderHtmlCloseForm102,
 * whose hidden fields are what STRUP100 reads back on the next post. S142 parses a
 * "key:value;key:value" style string into the controls, and S27253 rebuilds that string from them
 * with the same keys. Flags such as nDonePA, nDoneStart, nDraw and wbLoad, together with the
 * control-name prefix sPrefix, decide which stages run on each call.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;

namespace GeneXus.Programs
{
	/// <summary>
	/// IRequiresSessionState is the ASP.NET marker interface that gives the handler read and write
	/// access to session state. Every control name and hidden field is formed as sPrefix plus a
	/// fixed suffix, so several instances can share one page when each has its own prefix.
	/// </summary>
	public class styleeditordialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Used when the class runs as its own request. It builds a fresh context and loads the
		/// data stores into it, and IsMain = true makes cleanup close that context's connections at
		/// the end.
		/// </summary>
		public styleeditordialog( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// The ten data store handles are looked up by name on the context. Both constructors
			// fetch the same ten names.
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
			// This runs before initialize() assigns sPrefix, so the theme is chosen only when no
			// prefix is present at construction.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("GXquery");
			}
		}

		/// <summary>
		/// Used when a host hands over its context. IsMain = false means cleanup leaves the shared
		/// connections open for the owner to close.
		/// </summary>
		public styleeditordialog( IGxContext context )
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
		/// Entry for direct calls. executePrivate clears isStatic and then runs the full webExecute
		/// pipeline.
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

		/// <summary>
		/// The prefix has to be in place before init_default_properties builds internal names.
		/// initialize() sets sPrefix back to "", so a prefix assigned before initialize is lost.
		/// </summary>
		public override void SetPrefix( string sPPrefix )
		{
			sPrefix = sPPrefix;
		}

		/// <summary>
		/// PA102, STRUP100, the list-loading routines and the wb_table renderers all use these five
		/// controls, so this must run before any of them. webExecute and setparameters call it
		/// ahead of initialize.
		/// </summary>
		protected override void createObjects( )
		{
			lstavFontfamilylist = new GXListbox();
			lstavFontstylemergedlist = new GXListbox();
			lstavFontsizelist = new GXListbox();
			cmbavTextdecoration = new GXCombobox();
			cmbavBorderstyle = new GXCombobox();
		}

		/// <summary>
		/// Chooses how a standalone request is handled, based on its first URL parameter. Component
		/// calls, which have a non-empty prefix, skip all of the routing. nGotPars is set to 1 by
		/// getresponse, which also turns the routing off.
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
					entryPointCalled = false ;
					gxfirstwebparm = GetNextPar( );
					gxfirstwebparm_bkp = gxfirstwebparm ;
					// The raw parameter is kept in gxfirstwebparm_bkp. The decrypted form is used
					// only to recognize the three Ajax keywords, and a plain request gets the raw
					// value back.
					gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
					// "dyncall": after the Ajax validity check passes, the next parameter is
					// handed to dyncall and processing stops there. If the check fails, GxWebError
					// = 1 and webExecute skips page processing.
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
					{
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1 ;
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
							GxWebError = 1 ;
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
							GxWebError = 1 ;
							return  ;
						}
						gxfirstwebparm = GetNextPar( );
					}
					else
					{
						// Any other value counts as an ordinary request. It is checked with the
						// non-Ajax validation, and the undecrypted parameter is restored so later
						// code sees it as it was sent.
						if ( ! IsValidAjaxCall( false) )
						{
							GxWebError = 1 ;
							return  ;
						}
						gxfirstwebparm = gxfirstwebparm_bkp;
					}
				}
			}
		}

		/// <summary>
		/// Together with the low security level and the empty permission name below, these override
		/// the base class's integrated security settings for this component.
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
		/// Main pipeline for a standalone request: create and initialize, route with INITWEB, then
		/// PA102 and WS102 unless INITWEB switched to Ajax call mode. For Ajax requests, the
		/// response is either the JSON accumulated on the context or a redirect to context.wjLoc.
		/// </summary>
		public override void webExecute( )
		{
			// createObjects and initialize run only while initialized is 0. initialize replaces
			// every variable, so it must come before INITWEB reads any of them.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				PA102( ) ;
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
				{
					AV42Pgmname = "StyleEditorDialog";
					context.Gx_err = 0 ;
					WS102( ) ;
					if ( ! isAjaxCallMode( ) )
					{
						// A non-Ajax pass that reaches this point with nDynComponent still 0
						// throws WebException. In other words, the class does not serve a page as
						// a top-level request; it runs through the dyncomponent route or through a
						// host's component calls.
						if ( nDynComponent == 0 )
						{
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
					// An empty wjLoc means no event requested navigation, so the JSON response is
					// written. Otherwise headers are rendered, the redirect is issued and any
					// queued Ajax commands are dispatched.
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
			// Runs on every path that reaches the end of webExecute. The early returns inside
			// INITWEB skip only the page stages; control still comes back here.
			cleanup();
		}

		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
		}

		/// <summary>
		/// The title, the BASE href (taken from sDynURL when getresponse supplied one) and the
		/// theme styles are written only for a standalone page. Scripts are always registered.
		/// Smart devices get the separate SD script set, and both sets include the color picker,
		/// style preview, dispatcher and browser window user controls.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.WriteHtmlText( "<title>") ;
				context.SendWebValue( context.GetMessage( "Style Editor Dialog", "")) ;
				context.WriteHtmlTextNl( "</title>") ;
				if ( StringUtil.Len( sDynURL) > 0 )
				{
					context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
				}
				define_styles( ) ;
			}
			if ( ! context.isSmartDevice( ) )
			{
				context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxcfg.js", "?20149261918762");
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
			context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
			context.AddJavascriptSource("GXplorerColorPicker/jscolor/jscolor.js", "");
			context.AddJavascriptSource("GXplorerColorPicker/GXplorerColorPickerRender.js", "");
			context.AddJavascriptSource("GXplorerColorPicker/jscolor/jscolor.js", "");
			context.AddJavascriptSource("GXplorerColorPicker/GXplorerColorPickerRender.js", "");
			context.AddJavascriptSource("GXplorerColorPicker/jscolor/jscolor.js", "");
			context.AddJavascriptSource("GXplorerColorPicker/GXplorerColorPickerRender.js", "");
			context.AddJavascriptSource("GXplorerStylePreview/GXplorerStylePreviewRender.js", "");
			context.AddJavascriptSource("BrowserWindow/BrowserWindowRender.js", "");
			// The body and the MAINFORM form are opened only when there is no prefix. The form
			// posts back to styleeditordialog.aspx, and its onsubmit handler returns true if
			// client validation throws, so the post still goes through.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.CloseHtmlHeader();
				FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"";
				context.WriteHtmlText( "<body") ;
				context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;") ;
				context.WriteHtmlText( "\""+FormProcess+">") ;
				context.skipLines(1);
				context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\"" + formatLink("styleeditordialog.aspx") +"\">") ;
				// The client fills these three fields with the event being posted. START102 and
				// EVT102 read _EventName, and EVT102 also reads the grid and row ids.
				GxWebStd.gx_hidden_field( context, "_EventName", "");
				GxWebStd.gx_hidden_field( context, "_EventGridId", "");
				GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			}
		}

		/// <summary>
		/// Writes as hidden fields, under sPrefix, every value the server needs back on the next
		/// post. STRUP100 reads each name again with the same prefix, so any name added here must
		/// also be read there, and the reverse.
		/// </summary>
		protected void RenderHtmlCloseForm102( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"vVALUE", StringUtil.RTrim( AV29Value));
			GxWebStd.gx_hidden_field( context, sPrefix+"vKEY", StringUtil.RTrim( AV20Key));
			// Structured values travel two ways: on an Ajax request they are assigned as
			// attributes of the JSON response, and on a full page they are embedded as hidden SDT
			// fields. The same pattern repeats for each structured variable below.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCOLSTRAUX", AV10ColStrAux);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCOLSTRAUX", AV10ColStrAux);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vSTYLEITEM", StringUtil.RTrim( AV25StyleItem));
			// The loop counter from S142 is sent as a plain integer text, with 8 digits, no
			// decimals and the current language's decimal point, so STRUP100 can parse it back
			// with CToN.
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV43GXV1), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vSTYLE", StringUtil.RTrim( AV23Style));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSTYLEITEMS", AV26StyleItems);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSTYLEITEMS", AV26StyleItems);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vFONTSTYLE", StringUtil.RTrim( AV15FontStyle));
			GxWebStd.gx_hidden_field( context, sPrefix+"vFONTWEIGHT", StringUtil.RTrim( AV18FontWeight));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSTYLEEDITORPOPUPPARAMETERS", AV24StyleEditorPopupParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSTYLEEDITORPOPUPPARAMETERS", AV24StyleEditorPopupParameters);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV8ClientSide));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPOPUPCOMMANDEVENTINFO", AV21PopupCommandEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPOPUPCOMMANDEVENTINFO", AV21PopupCommandEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vPOPUPCOMMAND", StringUtil.RTrim( AV39PopupCommand));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUPDATECUSTOMPROPERTYEVENTINFO", AV28UpdateCustomPropertyEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUPDATECUSTOMPROPERTYEVENTINFO", AV28UpdateCustomPropertyEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vTEXTDECORATIONINTERNALNAME", StringUtil.RTrim( AV35TextDecorationInternalName));
			GxWebStd.gx_hidden_field( context, sPrefix+"vTEXTDECORATIONBAK", StringUtil.RTrim( AV38TextDecorationBak));
			GxWebStd.gx_hidden_field( context, sPrefix+"vBORDERSTYLEINTERNALNAME", StringUtil.RTrim( AV34BorderStyleInternalName));
			GxWebStd.gx_hidden_field( context, sPrefix+"vBORDERSTYLEBAK", StringUtil.RTrim( AV37BorderStyleBak));
			GxWebStd.gx_hidden_field( context, sPrefix+"vFONTSTYLEMERGEDLISTINTERNALNAME", StringUtil.RTrim( AV33FontStyleMergedListInternalName));
			GxWebStd.gx_hidden_field( context, sPrefix+"vFONTSTYLEMERGEDLISTBAK", StringUtil.RTrim( AV36FontStyleMergedListBak));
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
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCES", AV31UserPreferences);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCES", AV31UserPreferences);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV32UserPreferencesChangedEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV32UserPreferencesChangedEventInfo);
			}
			// The width, height, color and style of the three color pickers and of the preview
			// control are posted through these fields. They are how a value chosen on the client,
			// such as a picked color, reaches S27253 on the server.
			GxWebStd.gx_hidden_field( context, sPrefix+"PICKERCOLOR_Width", StringUtil.RTrim( Pickercolor_Width));
			GxWebStd.gx_hidden_field( context, sPrefix+"PICKERCOLOR_Height", StringUtil.RTrim( Pickercolor_Height));
			GxWebStd.gx_hidden_field( context, sPrefix+"PICKERCOLOR_Color", StringUtil.RTrim( Pickercolor_Color));
			GxWebStd.gx_hidden_field( context, sPrefix+"PICKERCOLOR_Style", StringUtil.RTrim( Pickercolor_Style));
			GxWebStd.gx_hidden_field( context, sPrefix+"PICKERBACKGROUNDCOLOR_Width", StringUtil.RTrim( Pickerbackgroundcolor_Width));
			GxWebStd.gx_hidden_field( context, sPrefix+"PICKERBACKGROUNDCOLOR_Height", StringUtil.RTrim( Pickerbackgroundcolor_Height));
			GxWebStd.gx_hidden_field( context, sPrefix+"PICKERBACKGROUNDCOLOR_Color", StringUtil.RTrim( Pickerbackgroundcolor_Color));
			GxWebStd.gx_hidden_field( context, sPrefix+"PICKERBACKGROUNDCOLOR_Style", StringUtil.RTrim( Pickerbackgroundcolor_Style));
			GxWebStd.gx_hidden_field( context, sPrefix+"PICKERBORDERCOLOR_Width", StringUtil.RTrim( Pickerbordercolor_Width));
			GxWebStd.gx_hidden_field( context, sPrefix+"PICKERBORDERCOLOR_Height", StringUtil.RTrim( Pickerbordercolor_Height));
			GxWebStd.gx_hidden_field( context, sPrefix+"PICKERBORDERCOLOR_Color", StringUtil.RTrim( Pickerbordercolor_Color));
			GxWebStd.gx_hidden_field( context, sPrefix+"PICKERBORDERCOLOR_Style", StringUtil.RTrim( Pickerbordercolor_Style));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXQUERYSTYLEPREVIEW1_Width", StringUtil.RTrim( Gxquerystylepreview1_Width));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXQUERYSTYLEPREVIEW1_Height", StringUtil.RTrim( Gxquerystylepreview1_Height));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXQUERYSTYLEPREVIEW1_Text", StringUtil.RTrim( Gxquerystylepreview1_Text));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXQUERYSTYLEPREVIEW1_Style", StringUtil.RTrim( Gxquerystylepreview1_Style));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXQUERYSTYLEPREVIEW1_Defaultfontfamily", StringUtil.RTrim( Gxquerystylepreview1_Defaultfontfamily));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXQUERYSTYLEPREVIEW1_Defaultfontsize", StringUtil.RTrim( Gxquerystylepreview1_Defaultfontsize));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXQUERYSTYLEPREVIEW1_Style", StringUtil.RTrim( Gxquerystylepreview1_Style));
			GxWebStd.gx_hidden_field( context, sPrefix+"PICKERBORDERCOLOR_Color", StringUtil.RTrim( Pickerbordercolor_Color));
			GxWebStd.gx_hidden_field( context, sPrefix+"PICKERBACKGROUNDCOLOR_Color", StringUtil.RTrim( Pickerbackgroundcolor_Color));
			GxWebStd.gx_hidden_field( context, sPrefix+"PICKERCOLOR_Color", StringUtil.RTrim( Pickercolor_Color));
			GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONOK_Tooltiptext", StringUtil.RTrim( bttButtonok_Tooltiptext));
			GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONCANCEL_Tooltiptext", StringUtil.RTrim( bttButtoncancel_Tooltiptext));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKPREVIEW_Caption", StringUtil.RTrim( lblTextblockpreview_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKTEXTDECORATION_Caption", StringUtil.RTrim( lblTextblocktextdecoration_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKBORDERCOLOR_Caption", StringUtil.RTrim( lblTextblockbordercolor_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKBORDERWIDTH_Caption", StringUtil.RTrim( lblTextblockborderwidth_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKBORDERSTYLE_Caption", StringUtil.RTrim( lblTextblockborderstyle_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKFONTSIZE_Caption", StringUtil.RTrim( lblTextblockfontsize_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKFONTSTYLE_Caption", StringUtil.RTrim( lblTextblockfontstyle_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKFONTFAMILY_Caption", StringUtil.RTrim( lblTextblockfontfamily_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKBACKGROUNDCOLOR_Caption", StringUtil.RTrim( lblTextblockbackgroundcolor_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKCOLOR_Caption", StringUtil.RTrim( lblTextblockcolor_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONOK_Caption", StringUtil.RTrim( bttButtonok_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONCANCEL_Caption", StringUtil.RTrim( bttButtoncancel_Caption));
			// A component answering an Ajax request registers its own client script here.
			// Standalone pages get it through include_jscripts when the form closes.
			if ( StringUtil.Len( sPrefix) != 0 )
			{
				if ( context.isAjaxRequest( ) )
				{
					context.AddJavascriptSource("styleeditordialog.js", "?20149261918790");
				}
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
			define_styles( ) ;
			// Standalone only: the Ajax encryption key, component objects, server commands and
			// page state are sent before the form, body and html tags are closed, and
			// include_jscripts adds the component's scripts last.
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
		/// Renders the component's markup. Output is disabled on Ajax requests, so no HTML is mixed
		/// into the JSON response. While wbLoad is false the full layout is written. When wbLoad is
		/// true, the same chain runs with false and only sets wbLoad again.
		/// </summary>
		protected void WB100( )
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
				// When running as a component, it records the program to be loaded (_CMPPGM) and
				// registers the user control scripts itself, because the host page owns the head
				// section.
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "styleeditordialog.aspx");
					context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
					context.AddJavascriptSource("GXplorerColorPicker/jscolor/jscolor.js", "");
					context.AddJavascriptSource("GXplorerColorPicker/GXplorerColorPickerRender.js", "");
					context.AddJavascriptSource("GXplorerColorPicker/jscolor/jscolor.js", "");
					context.AddJavascriptSource("GXplorerColorPicker/GXplorerColorPickerRender.js", "");
					context.AddJavascriptSource("GXplorerColorPicker/jscolor/jscolor.js", "");
					context.AddJavascriptSource("GXplorerColorPicker/GXplorerColorPickerRender.js", "");
					context.AddJavascriptSource("GXplorerStylePreview/GXplorerStylePreviewRender.js", "");
					context.AddJavascriptSource("BrowserWindow/BrowserWindowRender.js", "");
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
				// DISPATCHERContainer is the empty div that the client fills with the dispatcher
				// control. S162 and S152 send their events through it.
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"DISPATCHERContainer"+"\"></div>") ;
				wb_table1_3_102( true) ;
			}
			else
			{
				wb_table1_3_102( false) ;
			}
		}

		/// <summary>
		/// Last step of the layout chain. It writes the caller and rule id edits, which E11102
		/// hides by setting Visible to 0, and the BROWSERWINDOW container that S222, S232 and S242
		/// drive. Setting wbLoad to true stops a second full render within the same instance.
		/// </summary>
		protected void wb_table1_3_102e( bool wbgen )
		{
			if ( wbgen )
			{
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 171,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavCaller_Internalname, StringUtil.RTrim( AV7Caller), StringUtil.RTrim( context.localUtil.Format( AV7Caller, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(171);\"", "", "", "", "", "", edtavCaller_Jsonclick, 0, ClassString, StyleString, "", edtavCaller_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_StyleEditorDialog.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 172,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavRuleid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22RuleId), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV22RuleId), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(172);\"", "", "", "", "", "", edtavRuleid_Jsonclick, 0, ClassString, StyleString, "", edtavRuleid_Visible, 1, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_StyleEditorDialog.htm");
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"BROWSERWINDOWContainer"+"\"></div>") ;
			}
			wbLoad = true ;
		}

		/// <summary>
		/// Resets the render flags and, for a standalone page, adds the meta tags and clears the
		/// redirect and user-return state. The condition at the end runs STRUP100 unless this is a
		/// component that is not drawing (nDraw != 1), and nDoneStart limits it to one run.
		/// </summary>
		protected void START102( )
		{
			wbLoad = false ;
			wbEnd = 0;
			wbStart = 0;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				Form.Meta.addItem("generator", "GeneXus C# 10_2_6-78801", 0) ;
				Form.Meta.addItem("description", context.GetMessage( "Style Editor Dialog", ""), 0) ;
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					sXEvt = cgiGet( "_EventName");
					if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
					{
					}
				}
			}
			wbErr = false;
			if ( ! ( StringUtil.Len( sPrefix)!=0 && ( nDraw != 1 ) ) )
			{
				if ( nDoneStart == 0 )
				{
					STRUP100( ) ;
				}
			}
		}

		/// <summary>
		/// Start always comes before event dispatch, because STRUP100 inside START102 loads the
		/// posted values that the event handlers work on.
		/// </summary>
		protected void WS102( )
		{
			START102( ) ;
			EVT102( ) ;
		}

		/// <summary>
		/// Dispatches a posted event. It acts only on a POST that is not for a just-created
		/// component, and for a component only when _EventName contains its prefix. A standalone
		/// page reads the event name from the form, while componentprocess provides sEvt directly.
		/// </summary>
		protected void EVT102( )
		{
			sXEvt = cgiGet( "_EventName");
			if ( ( ( StringUtil.Len( sPrefix) == 0 || StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) && ! GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 ) || ( context.nUserReturn == 1 ) || wbErr ) )
				{
					if ( context.wbHandled == 0 )
					{
						if ( StringUtil.Len( sPrefix) == 0 )
						{
							sEvt = cgiGet( "_EventName");
							EvtGridId = cgiGet( "_EventGridId");
							EvtRowId = cgiGet( "_EventRowId");
						}
						if ( StringUtil.Len( sEvt) > 0 )
						{
							// Decoding trace: "ESTART." gives type "E" and rest "START.". The rest
							// ends with ".", so the dot is removed, leaving "START", which runs
							// dynload_actions and then E11102. A name without the leading "E" or
							// without the trailing "." matches no branch.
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
										// Components run STRUP100 on demand here, because
										// componentprocess sets nDraw = 0 and START102 skipped it.
										// The same guard appears in every branch.
										if ( StringUtil.Len( sPrefix) != 0 && nDoneStart != 1 )
										{
											STRUP100( ) ;
										}
										// The handler runs only when no redirect is pending (wjLoc
										// empty) and no user return is set. wbHandled = 1 records
										// that the event has been consumed.
										if ( ! ( ! (StringUtil.StrCmp("", StringUtil.RTrim( context.wjLoc)) == 0) || ( context.nUserReturn == 1 ) ) )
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
										if ( StringUtil.Len( sPrefix) != 0 && nDoneStart != 1 )
										{
											STRUP100( ) ;
										}
										if ( ! ( ! (StringUtil.StrCmp("", StringUtil.RTrim( context.wjLoc)) == 0) || ( context.nUserReturn == 1 ) ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												/* Execute user event: E11102 */
												E11102 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
									{
										if ( StringUtil.Len( sPrefix) != 0 && nDoneStart != 1 )
										{
											STRUP100( ) ;
										}
										if ( ! ( ! (StringUtil.StrCmp("", StringUtil.RTrim( context.wjLoc)) == 0) || ( context.nUserReturn == 1 ) ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												/* Execute user event: E12102 */
												E12102 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
									{
										if ( StringUtil.Len( sPrefix) != 0 && nDoneStart != 1 )
										{
											STRUP100( ) ;
										}
										if ( ! ( ! (StringUtil.StrCmp("", StringUtil.RTrim( context.wjLoc)) == 0) || ( context.nUserReturn == 1 ) ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												/* Execute user event: E13102 */
												E13102 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
									{
										if ( StringUtil.Len( sPrefix) != 0 && nDoneStart != 1 )
										{
											STRUP100( ) ;
										}
										if ( ! ( ! (StringUtil.StrCmp("", StringUtil.RTrim( context.wjLoc)) == 0) || ( context.nUserReturn == 1 ) ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												// ENTER clears Rfr0gs and runs no user event. WE102
												// sets it back to true before refreshing.
												Rfr0gs = false;
												dynload_actions( ) ;
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										if ( StringUtil.Len( sPrefix) != 0 && nDoneStart != 1 )
										{
											STRUP100( ) ;
										}
										if ( ! ( ! (StringUtil.StrCmp("", StringUtil.RTrim( context.wjLoc)) == 0) || ( context.nUserReturn == 1 ) ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												// LSCR puts focus on the font family edit and also
												// sends that focus change in the Ajax response.
												GX_FocusControl = edtavFontfamily_Internalname;
												context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
											}
										}
										dynload_actions( ) ;
									}
								}
							}
							// Any non-empty event name, recognized or not, marks the request as
							// handled here.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Closing stage. Unless a redirect is already pending, it refreshes (lists, captions, then
		/// the markup through WB100). If the refresh itself started a redirect, the hidden fields
		/// and form close are left out.
		/// </summary>
		protected void WE102( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh();
				if ( ! GxWebStd.gx_redirect( context) )
				{
					RenderHtmlCloseForm102( ) ;
				}
			}
		}

		/// <summary>
		/// Preparation guarded by nDonePA, so it runs once per instance. A component recomputes its
		/// properties here because sPrefix may have changed since INITWEB.
		/// </summary>
		protected void PA102( )
		{
			if ( nDonePA == 0 )
			{
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					initialize_properties( ) ;
				}
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					// A standalone page without a GX_SESSION_ID cookie gets one, holding the
					// encryption key encrypted with the server key. GXKey is then taken back from
					// the cookie with the server key.
					if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
					}
				}
				GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// Each list is given its form name. Its current variable is coerced with
				// getValidValue only when it already has items. Before the refresh routines have
				// filled the lists, ItemCount is 0 and the values are left as they are.
				lstavFontfamilylist.Name = "vFONTFAMILYLIST";
				lstavFontfamilylist.WebTags = "";
				if ( lstavFontfamilylist.ItemCount > 0 )
				{
					AV12FontFamilyList = lstavFontfamilylist.getValidValue(AV12FontFamilyList);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV12FontFamilyList", AV12FontFamilyList);
				}
				lstavFontstylemergedlist.Name = "vFONTSTYLEMERGEDLIST";
				lstavFontstylemergedlist.WebTags = "";
				if ( lstavFontstylemergedlist.ItemCount > 0 )
				{
					AV17FontStyleMergedList = lstavFontstylemergedlist.getValidValue(AV17FontStyleMergedList);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV17FontStyleMergedList", AV17FontStyleMergedList);
				}
				lstavFontsizelist.Name = "vFONTSIZELIST";
				lstavFontsizelist.WebTags = "";
				if ( lstavFontsizelist.ItemCount > 0 )
				{
					AV14FontSizeList = lstavFontsizelist.getValidValue(AV14FontSizeList);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV14FontSizeList", AV14FontSizeList);
				}
				cmbavTextdecoration.Name = "vTEXTDECORATION";
				cmbavTextdecoration.WebTags = "";
				if ( cmbavTextdecoration.ItemCount > 0 )
				{
					AV27TextDecoration = cmbavTextdecoration.getValidValue(AV27TextDecoration);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV27TextDecoration", AV27TextDecoration);
				}
				cmbavBorderstyle.Name = "vBORDERSTYLE";
				cmbavBorderstyle.WebTags = "";
				if ( cmbavBorderstyle.ItemCount > 0 )
				{
					AV5BorderStyle = cmbavBorderstyle.getValidValue(AV5BorderStyle);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV5BorderStyle", AV5BorderStyle);
				}
				// On a full page load, initial focus goes to the font family edit.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavFontfamily_Internalname;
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
			RF102( ) ;
		}

		/// <summary>
		/// E12102 fills the lists and sets captions and control properties before anything is
		/// drawn. If it started a redirect or user return, the load event and rendering are
		/// skipped.
		/// </summary>
		protected void RF102( )
		{
			/* Execute user event: E12102 */
			E12102 ();
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
			{
				/* Execute user event: E13102 */
				E13102 ();
				WB100( ) ;
			}
		}

		/// <summary>
		/// Start stage. The start event runs between wbGlbDoneStart = 0 and 1, and nDoneStart = 1
		/// keeps it from running again. On a post-back, every value written by
		/// RenderHtmlCloseForm102 and by the visible inputs is read back, in that order, before any
		/// event handler runs.
		/// </summary>
		protected void STRUP100( )
		{
			AV42Pgmname = "StyleEditorDialog";
			context.Gx_err = 0;
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			/* Execute user event: E11102 */
			E11102 ();
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			sXEvt = cgiGet( "_EventName");
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				// Structured variables are rebuilt from their hidden JSON fields into the
				// instances that initialize() created.
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCOLSTRAUX"), AV10ColStrAux);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSTYLEITEMS"), AV26StyleItems);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSTYLEEDITORPOPUPPARAMETERS"), AV24StyleEditorPopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPOPUPCOMMANDEVENTINFO"), AV21PopupCommandEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUPDATECUSTOMPROPERTYEVENTINFO"), AV28UpdateCustomPropertyEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDUSERPREFERENCES"), AV30OldUserPreferences);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCES"), AV31UserPreferences);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), AV32UserPreferencesChangedEventInfo);
				AV11FontFamily = cgiGet( edtavFontfamily_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11FontFamily", AV11FontFamily);
				// For each list and combo, both the control's CurrentValue and the bound variable
				// take the posted value. The variable is also mirrored into the Ajax response so
				// the client stays consistent.
				lstavFontfamilylist.CurrentValue = cgiGet( lstavFontfamilylist_Internalname);
				AV12FontFamilyList = cgiGet( lstavFontfamilylist_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV12FontFamilyList", AV12FontFamilyList);
				AV16FontStyleMerged = cgiGet( edtavFontstylemerged_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16FontStyleMerged", AV16FontStyleMerged);
				lstavFontstylemergedlist.CurrentValue = cgiGet( lstavFontstylemergedlist_Internalname);
				AV17FontStyleMergedList = cgiGet( lstavFontstylemergedlist_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV17FontStyleMergedList", AV17FontStyleMergedList);
				AV13FontSize = cgiGet( edtavFontsize_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13FontSize", AV13FontSize);
				lstavFontsizelist.CurrentValue = cgiGet( lstavFontsizelist_Internalname);
				AV14FontSizeList = cgiGet( lstavFontsizelist_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV14FontSizeList", AV14FontSizeList);
				cmbavTextdecoration.CurrentValue = cgiGet( cmbavTextdecoration_Internalname);
				AV27TextDecoration = cgiGet( cmbavTextdecoration_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV27TextDecoration", AV27TextDecoration);
				cmbavBorderstyle.CurrentValue = cgiGet( cmbavBorderstyle_Internalname);
				AV5BorderStyle = cgiGet( cmbavBorderstyle_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV5BorderStyle", AV5BorderStyle);
				AV6BorderWidth = cgiGet( edtavBorderwidth_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV6BorderWidth", AV6BorderWidth);
				AV7Caller = cgiGet( edtavCaller_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7Caller", AV7Caller);
				// The rule id must parse to a number from 0 to 9999. For example "12345" fails: an
				// error is added for vRULEID, focus moves there, wbErr blocks later event handlers
				// and the id becomes 0. "42" passes and is stored as 42. The range check also
				// keeps the cast to short within range.
				if ( ( context.localUtil.CToN( cgiGet( edtavRuleid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavRuleid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRULEID");
					GX_FocusControl = edtavRuleid_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV22RuleId = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV22RuleId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV22RuleId), 4, 0)));
				}
				else
				{
					AV22RuleId = (short)(context.localUtil.CToN( cgiGet( edtavRuleid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV22RuleId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV22RuleId), 4, 0)));
				}
				// Plain hidden values come back as text. vGXV1 is parsed with the language's
				// decimal and thousands separators, matching how it was written.
				AV29Value = cgiGet( sPrefix+"vVALUE");
				AV20Key = cgiGet( sPrefix+"vKEY");
				AV25StyleItem = cgiGet( sPrefix+"vSTYLEITEM");
				AV43GXV1 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV23Style = cgiGet( sPrefix+"vSTYLE");
				AV15FontStyle = cgiGet( sPrefix+"vFONTSTYLE");
				AV18FontWeight = cgiGet( sPrefix+"vFONTWEIGHT");
				AV8ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
				AV39PopupCommand = cgiGet( sPrefix+"vPOPUPCOMMAND");
				AV35TextDecorationInternalName = cgiGet( sPrefix+"vTEXTDECORATIONINTERNALNAME");
				AV38TextDecorationBak = cgiGet( sPrefix+"vTEXTDECORATIONBAK");
				AV34BorderStyleInternalName = cgiGet( sPrefix+"vBORDERSTYLEINTERNALNAME");
				AV37BorderStyleBak = cgiGet( sPrefix+"vBORDERSTYLEBAK");
				AV33FontStyleMergedListInternalName = cgiGet( sPrefix+"vFONTSTYLEMERGEDLISTINTERNALNAME");
				AV36FontStyleMergedListBak = cgiGet( sPrefix+"vFONTSTYLEMERGEDLISTBAK");
				Pickercolor_Width = cgiGet( sPrefix+"PICKERCOLOR_Width");
				Pickercolor_Height = cgiGet( sPrefix+"PICKERCOLOR_Height");
				Pickercolor_Color = cgiGet( sPrefix+"PICKERCOLOR_Color");
				Pickercolor_Style = cgiGet( sPrefix+"PICKERCOLOR_Style");
				Pickerbackgroundcolor_Width = cgiGet( sPrefix+"PICKERBACKGROUNDCOLOR_Width");
				Pickerbackgroundcolor_Height = cgiGet( sPrefix+"PICKERBACKGROUNDCOLOR_Height");
				Pickerbackgroundcolor_Color = cgiGet( sPrefix+"PICKERBACKGROUNDCOLOR_Color");
				Pickerbackgroundcolor_Style = cgiGet( sPrefix+"PICKERBACKGROUNDCOLOR_Style");
				Pickerbordercolor_Width = cgiGet( sPrefix+"PICKERBORDERCOLOR_Width");
				Pickerbordercolor_Height = cgiGet( sPrefix+"PICKERBORDERCOLOR_Height");
				Pickerbordercolor_Color = cgiGet( sPrefix+"PICKERBORDERCOLOR_Color");
				Pickerbordercolor_Style = cgiGet( sPrefix+"PICKERBORDERCOLOR_Style");
				Gxquerystylepreview1_Width = cgiGet( sPrefix+"GXQUERYSTYLEPREVIEW1_Width");
				Gxquerystylepreview1_Height = cgiGet( sPrefix+"GXQUERYSTYLEPREVIEW1_Height");
				Gxquerystylepreview1_Text = cgiGet( sPrefix+"GXQUERYSTYLEPREVIEW1_Text");
				Gxquerystylepreview1_Style = cgiGet( sPrefix+"GXQUERYSTYLEPREVIEW1_Style");
				Gxquerystylepreview1_Defaultfontfamily = cgiGet( sPrefix+"GXQUERYSTYLEPREVIEW1_Defaultfontfamily");
				Gxquerystylepreview1_Defaultfontsize = cgiGet( sPrefix+"GXQUERYSTYLEPREVIEW1_Defaultfontsize");
				Gxquerystylepreview1_Style = cgiGet( sPrefix+"GXQUERYSTYLEPREVIEW1_Style");
				// The three picker colors are read a second time, so the last read of each hidden
				// field decides the value.
				Pickerbordercolor_Color = cgiGet( sPrefix+"PICKERBORDERCOLOR_Color");
				Pickerbackgroundcolor_Color = cgiGet( sPrefix+"PICKERBACKGROUNDCOLOR_Color");
				Pickercolor_Color = cgiGet( sPrefix+"PICKERCOLOR_Color");
				bttButtonok_Tooltiptext = cgiGet( sPrefix+"BUTTONOK_Tooltiptext");
				bttButtoncancel_Tooltiptext = cgiGet( sPrefix+"BUTTONCANCEL_Tooltiptext");
				lblTextblockpreview_Caption = cgiGet( sPrefix+"TEXTBLOCKPREVIEW_Caption");
				lblTextblocktextdecoration_Caption = cgiGet( sPrefix+"TEXTBLOCKTEXTDECORATION_Caption");
				lblTextblockbordercolor_Caption = cgiGet( sPrefix+"TEXTBLOCKBORDERCOLOR_Caption");
				lblTextblockborderwidth_Caption = cgiGet( sPrefix+"TEXTBLOCKBORDERWIDTH_Caption");
				lblTextblockborderstyle_Caption = cgiGet( sPrefix+"TEXTBLOCKBORDERSTYLE_Caption");
				lblTextblockfontsize_Caption = cgiGet( sPrefix+"TEXTBLOCKFONTSIZE_Caption");
				lblTextblockfontstyle_Caption = cgiGet( sPrefix+"TEXTBLOCKFONTSTYLE_Caption");
				lblTextblockfontfamily_Caption = cgiGet( sPrefix+"TEXTBLOCKFONTFAMILY_Caption");
				lblTextblockbackgroundcolor_Caption = cgiGet( sPrefix+"TEXTBLOCKBACKGROUNDCOLOR_Caption");
				lblTextblockcolor_Caption = cgiGet( sPrefix+"TEXTBLOCKCOLOR_Caption");
				bttButtonok_Caption = cgiGet( sPrefix+"BUTTONOK_Caption");
				bttButtoncancel_Caption = cgiGet( sPrefix+"BUTTONCANCEL_Caption");
				GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		protected void GXStart( )
		{
			/* Execute Start event if defined. */
			/* Execute user event: E11102 */
			E11102 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event. It hides the caller and rule id edits and stores the internal names of the
		/// merged style list and the two combos. Those names are round-tripped as hidden fields so
		/// the browser-side loaders can address the controls on later posts.
		/// </summary>
		protected void E11102( )
		{
			/* Start Routine */
			new trace(context ).execute(  AV42Pgmname, "Start", "Start") ;
			edtavCaller_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCaller_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCaller_Visible), 5, 0)));
			edtavRuleid_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavRuleid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavRuleid_Visible), 5, 0)));
			AV33FontStyleMergedListInternalName = lstavFontstylemergedlist_Internalname;
			AV34BorderStyleInternalName = cmbavBorderstyle_Internalname;
			AV35TextDecorationInternalName = cmbavTextdecoration_Internalname;
			new trace(context ).execute(  AV42Pgmname, "Start", "End") ;
		}

		/// <summary>
		/// Refresh event. S112 fills the family and size lists, one CSS declaration string is
		/// applied to all three color pickers, the preview gets its sample text and default font,
		/// then S122 sets the captions and S132 fills the remaining lists. Each returnInSub check
		/// ends the routine early if a subroutine asked to return.
		/// </summary>
		protected void E12102( )
		{
			/* Refresh Routine */
			new trace(context ).execute(  AV42Pgmname, "Refresh", "Start") ;
			S112( ) ;
			if (returnInSub) return;
			/* Set style item properties for ColorPicker editing */
			AV9ColorPickerStyle = "color:#175386;font-family:tahoma,arial,verdana,sans-serif;font-size:8pt;font-style:normal;font-variant:normal;text-decoration:none;border-top-color:#d3d4d3;border-right-color:#d3d4d3;border-bottom-color:#d3d4d3;border-left-color:#d3d4d3;border-top-width:1px;border-right-width:1px;border-bottom-width:1px;border-left-width:1px;border-top-style:inset;border-right-style:inset;border-bottom-style:inset;border-left-style:inset;white-space:nowrap;ime-mode:auto";
			Pickercolor_Style = AV9ColorPickerStyle;
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Pickercolor_Internalname, "Style", Pickercolor_Style);
			Pickerbackgroundcolor_Style = AV9ColorPickerStyle;
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Pickerbackgroundcolor_Internalname, "Style", Pickerbackgroundcolor_Style);
			Pickerbordercolor_Style = AV9ColorPickerStyle;
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Pickerbordercolor_Internalname, "Style", Pickerbordercolor_Style);
			Gxquerystylepreview1_Text = "--- AaBbCcYyZz ---";
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxquerystylepreview1_Internalname, "Text", Gxquerystylepreview1_Text);
			/* Set text style item property for GXplorerStylePreview editing */
			Gxquerystylepreview1_Defaultfontfamily = "tahoma,arial,verdana,sans-serif";
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxquerystylepreview1_Internalname, "DefaultFontFamily", Gxquerystylepreview1_Defaultfontfamily);
			// The default font size is the text "8", with no unit, which the preview control
			// receives as a property value.
			Gxquerystylepreview1_Defaultfontsize = "8";
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxquerystylepreview1_Internalname, "DefaultFontSize", Gxquerystylepreview1_Defaultfontsize);
			S122( ) ;
			if (returnInSub) return;
			S132( ) ;
			if (returnInSub) return;
			new trace(context ).execute(  AV42Pgmname, "Refresh", "End") ;
		}

		/// <summary>
		/// Sets localized captions with a trailing colon, replacing the message keys that
		/// initialize_properties assigned. Tooltips copy the button captions, so they must be set
		/// after the captions.
		/// </summary>
		protected void S122( )
		{
			bttButtoncancel_Caption = context.GetMessage( "GXQUERY_MSG_Cancel", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtoncancel_Internalname, "Caption", bttButtoncancel_Caption);
			bttButtonok_Caption = context.GetMessage( "GXQUERY_MSG_OK", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Caption", bttButtonok_Caption);
			lblTextblockcolor_Caption = context.GetMessage( "Color", "")+":";
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockcolor_Internalname, "Caption", lblTextblockcolor_Caption);
			lblTextblockbackgroundcolor_Caption = context.GetMessage( "Background color", "")+":";
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockbackgroundcolor_Internalname, "Caption", lblTextblockbackgroundcolor_Caption);
			lblTextblockfontfamily_Caption = context.GetMessage( "Font", "")+":";
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockfontfamily_Internalname, "Caption", lblTextblockfontfamily_Caption);
			lblTextblockfontstyle_Caption = context.GetMessage( "Font style", "")+":";
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockfontstyle_Internalname, "Caption", lblTextblockfontstyle_Caption);
			lblTextblockfontsize_Caption = context.GetMessage( "Size", "")+":";
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockfontsize_Internalname, "Caption", lblTextblockfontsize_Caption);
			lblTextblockborderstyle_Caption = context.GetMessage( "Border style", "")+":";
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockborderstyle_Internalname, "Caption", lblTextblockborderstyle_Caption);
			lblTextblockborderwidth_Caption = context.GetMessage( "Border width", "")+":";
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockborderwidth_Internalname, "Caption", lblTextblockborderwidth_Caption);
			lblTextblockbordercolor_Caption = context.GetMessage( "Border color", "")+":";
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockbordercolor_Internalname, "Caption", lblTextblockbordercolor_Caption);
			lblTextblocktextdecoration_Caption = context.GetMessage( "Text decoration", "")+":";
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblocktextdecoration_Internalname, "Caption", lblTextblocktextdecoration_Caption);
			lblTextblockpreview_Caption = context.GetMessage( "Preview", "")+":";
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockpreview_Internalname, "Caption", lblTextblockpreview_Caption);
			bttButtoncancel_Tooltiptext = bttButtoncancel_Caption;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtoncancel_Internalname, "Tooltiptext", bttButtoncancel_Tooltiptext);
			bttButtonok_Tooltiptext = bttButtonok_Caption;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Tooltiptext", bttButtonok_Tooltiptext);
		}

		/// <summary>
		/// Fills the server-side merged style list, border style combo and text decoration combo.
		/// These controls are serialized to the client by the wb_table renderers.
		/// </summary>
		protected void S132( )
		{
			/* 'LOADCOMBOS' Routine */
			S182( ) ;
			if (returnInSub) return;
			S192( ) ;
			if (returnInSub) return;
			S202( ) ;
			if (returnInSub) return;
		}

		/// <summary>
		/// Browser-side counterpart of S132: it rebuilds the same three option sets through
		/// BROWSERWINDOW user control methods instead of the server-side controls.
		/// </summary>
		protected void S2150( )
		{
			/* 'LOADCOMBOSBROWSER' Routine */
			S222( ) ;
			if (returnInSub) return;
			S232( ) ;
			if (returnInSub) return;
			S242( ) ;
			if (returnInSub) return;
		}

		protected void S112( )
		{
			/* 'LOADLISTS' Routine */
			S252( ) ;
			if (returnInSub) return;
			S262( ) ;
			if (returnInSub) return;
		}

		/// <summary>
		/// Seven fixed font names, each with value equal to its text. The list is cleared first so
		/// repeated refreshes do not add duplicates.
		/// </summary>
		protected void S252( )
		{
			/* 'LOADFONTFAMILYLIST' Routine */
			lstavFontfamilylist.removeAllItems();
			lstavFontfamilylist.addItem("Arial", "Arial", 0);
			lstavFontfamilylist.addItem("Courier", "Courier", 0);
			lstavFontfamilylist.addItem("Courier New", "Courier New", 0);
			lstavFontfamilylist.addItem("Georgia", "Georgia", 0);
			lstavFontfamilylist.addItem("Tahoma", "Tahoma", 0);
			lstavFontfamilylist.addItem("Times New Roman", "Times New Roman", 0);
			lstavFontfamilylist.addItem("Verdana", "Verdana", 0);
		}

		/// <summary>
		/// The fourth entry is built as Bold + " " + Italic from the same localized messages.
		/// S27253 finds both words in it by substring search and sets weight and style together.
		/// </summary>
		protected void S182( )
		{
			/* 'LOADFONTSTYLEMERGEDLIST' Routine */
			lstavFontstylemergedlist.removeAllItems();
			lstavFontstylemergedlist.addItem(context.GetMessage( "Regular", ""), context.GetMessage( "Regular", ""), 0);
			lstavFontstylemergedlist.addItem(context.GetMessage( "Italic", ""), context.GetMessage( "Italic", ""), 0);
			lstavFontstylemergedlist.addItem(context.GetMessage( "Bold", ""), context.GetMessage( "Bold", ""), 0);
			lstavFontstylemergedlist.addItem(context.GetMessage( "Bold", "")+" "+context.GetMessage( "Italic", ""), context.GetMessage( "Bold", "")+" "+context.GetMessage( "Italic", ""), 0);
		}

		/// <summary>
		/// The current selection is saved before the options are replaced on the client and
		/// assigned back afterwards, so the list's value is the same once the options change.
		/// Options are addressed by the internal name that E11102 stored.
		/// </summary>
		protected void S222( )
		{
			/* 'LOADFONTSTYLEMERGEDLISTBROWSER' Routine */
			AV36FontStyleMergedListBak = AV17FontStyleMergedList;
			executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "RemoveAllSelectOptions", "", new Object[] {(string)AV33FontStyleMergedListInternalName});
			executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "AddOptionToSelect", "", new Object[] {(string)AV33FontStyleMergedListInternalName,(string)context.GetMessage( "Regular", ""),(string)context.GetMessage( "Regular", ""),(bool)true});
			executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "AddOptionToSelect", "", new Object[] {(string)AV33FontStyleMergedListInternalName,(string)context.GetMessage( "Italic", ""),(string)context.GetMessage( "Italic", ""),(bool)true});
			executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "AddOptionToSelect", "", new Object[] {(string)AV33FontStyleMergedListInternalName,(string)context.GetMessage( "Bold", ""),(string)context.GetMessage( "Bold", ""),(bool)true});
			executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "AddOptionToSelect", "", new Object[] {(string)AV33FontStyleMergedListInternalName,(string)context.GetMessage( "Bold", "")+" "+context.GetMessage( "Italic", ""),(string)context.GetMessage( "Bold", "")+" "+context.GetMessage( "Italic", ""),(bool)true});
			AV17FontStyleMergedList = AV36FontStyleMergedListBak;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV17FontStyleMergedList", AV17FontStyleMergedList);
		}

		/// <summary>
		/// Sixteen fixed sizes from 8 to 72. The steps are 1 up to 12, 2 up to 28, then 36, 48 and
		/// 72.
		/// </summary>
		protected void S262( )
		{
			/* 'LOADFONTSIZELIST' Routine */
			lstavFontsizelist.removeAllItems();
			lstavFontsizelist.addItem("8", "8", 0);
			lstavFontsizelist.addItem("9", "9", 0);
			lstavFontsizelist.addItem("10", "10", 0);
			lstavFontsizelist.addItem("11", "11", 0);
			lstavFontsizelist.addItem("12", "12", 0);
			lstavFontsizelist.addItem("14", "14", 0);
			lstavFontsizelist.addItem("16", "16", 0);
			lstavFontsizelist.addItem("18", "18", 0);
			lstavFontsizelist.addItem("20", "20", 0);
			lstavFontsizelist.addItem("22", "22", 0);
			lstavFontsizelist.addItem("24", "24", 0);
			lstavFontsizelist.addItem("26", "26", 0);
			lstavFontsizelist.addItem("28", "28", 0);
			lstavFontsizelist.addItem("36", "36", 0);
			lstavFontsizelist.addItem("48", "48", 0);
			lstavFontsizelist.addItem("72", "72", 0);
		}

		/// <summary>
		/// Values are the style keywords, and the texts are localized labels. The empty first entry
		/// lets the user choose no border style, which S27253 then leaves out of the style string.
		/// </summary>
		protected void S192( )
		{
			/* 'LOADBORDERSTYLELIST' Routine */
			cmbavBorderstyle.removeAllItems();
			cmbavBorderstyle.addItem("", "", 0);
			cmbavBorderstyle.addItem("solid", context.GetMessage( "Solid", ""), 0);
			cmbavBorderstyle.addItem("none", context.GetMessage( "None", ""), 0);
		}

		/// <summary>
		/// Same save, rebuild and restore sequence as S222, applied to the border style combo on
		/// the client.
		/// </summary>
		protected void S232( )
		{
			/* 'LOADBORDERSTYLELISTBROWSER' Routine */
			AV37BorderStyleBak = AV5BorderStyle;
			executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "RemoveAllSelectOptions", "", new Object[] {(string)AV34BorderStyleInternalName});
			executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "AddOptionToSelect", "", new Object[] {(string)AV34BorderStyleInternalName,(string)"",(string)"",(bool)true});
			executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "AddOptionToSelect", "", new Object[] {(string)AV34BorderStyleInternalName,(string)"solid",(string)context.GetMessage( "Solid", ""),(bool)true});
			executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "AddOptionToSelect", "", new Object[] {(string)AV34BorderStyleInternalName,(string)"none",(string)context.GetMessage( "None", ""),(bool)true});
			AV5BorderStyle = AV37BorderStyleBak;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV5BorderStyle", AV5BorderStyle);
		}

		/// <summary>
		/// Only an empty entry and "underline" are offered. S142 still copies any textDecoration
		/// value from the style into the variable.
		/// </summary>
		protected void S202( )
		{
			/* 'LOADTEXTDECORATIONLIST' Routine */
			cmbavTextdecoration.removeAllItems();
			cmbavTextdecoration.addItem("", "", 0);
			cmbavTextdecoration.addItem("underline", context.GetMessage( "Underline", ""), 0);
		}

		/// <summary>
		/// Same save, rebuild and restore sequence as S222, applied to the text decoration combo on
		/// the client.
		/// </summary>
		protected void S242( )
		{
			/* 'LOADTEXTDECORATIONLISTBROWSER' Routine */
			AV38TextDecorationBak = AV27TextDecoration;
			executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "RemoveAllSelectOptions", "", new Object[] {(string)AV35TextDecorationInternalName});
			executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "AddOptionToSelect", "", new Object[] {(string)AV35TextDecorationInternalName,(string)"",(string)"",(bool)true});
			executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "AddOptionToSelect", "", new Object[] {(string)AV35TextDecorationInternalName,(string)"underline",(string)context.GetMessage( "Underline", ""),(bool)true});
			AV27TextDecoration = AV38TextDecorationBak;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV27TextDecoration", AV27TextDecoration);
		}

		/// <summary>
		/// A new event info object is built on each call, targeted at "StyleEditor" and carrying
		/// AV39PopupCommand. It is sent through the dispatcher's CallTracker under the name
		/// "PopupCommandEventInfo".
		/// </summary>
		protected void S162( )
		{
			/* 'SENDOPENSTYLEPOPUPCOMMAND' Routine */
			AV21PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
			AV21PopupCommandEventInfo.gxTpr_Target = "StyleEditor";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV21PopupCommandEventInfo", AV21PopupCommandEventInfo);
			AV21PopupCommandEventInfo.gxTpr_Command = AV39PopupCommand;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV21PopupCommandEventInfo", AV21PopupCommandEventInfo);
			executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"PopupCommandEventInfo",AV21PopupCommandEventInfo,(bool)false});
		}

		/// <summary>
		/// Reports the edited style under key "Style" together with the caller and rule id, through
		/// the dispatcher. The rule id goes as trimmed text: for 7, Str gives "   7" and Trim gives
		/// "7".
		/// </summary>
		protected void S152( )
		{
			/* 'SENDUPDATECUSTOMPROPERTYEVENT' Routine */
			AV28UpdateCustomPropertyEventInfo.gxTpr_Key = "Style";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV28UpdateCustomPropertyEventInfo", AV28UpdateCustomPropertyEventInfo);
			AV28UpdateCustomPropertyEventInfo.gxTpr_Value = AV23Style;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV28UpdateCustomPropertyEventInfo", AV28UpdateCustomPropertyEventInfo);
			AV28UpdateCustomPropertyEventInfo.gxTpr_Caller = AV7Caller;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV28UpdateCustomPropertyEventInfo", AV28UpdateCustomPropertyEventInfo);
			AV28UpdateCustomPropertyEventInfo.gxTpr_Ruleid = StringUtil.Trim( StringUtil.Str( (decimal)(AV22RuleId), 4, 0));
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV28UpdateCustomPropertyEventInfo", AV28UpdateCustomPropertyEventInfo);
			executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"UpdateCustomPropertyEventInfo",AV28UpdateCustomPropertyEventInfo,(bool)false});
		}

		/// <summary>
		/// Loads the controls from the style string in AV23Style. All fields are cleared first, so
		/// a property missing from the string ends up blank instead of keeping an earlier value.
		/// Keys are matched exactly and case-sensitively, and unknown keys are skipped.
		/// </summary>
		protected void S142( )
		{
			/* 'PARSESTYLE' Routine */
			Pickercolor_Color = "";
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Pickercolor_Internalname, "Color", Pickercolor_Color);
			Pickerbackgroundcolor_Color = "";
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Pickerbackgroundcolor_Internalname, "Color", Pickerbackgroundcolor_Color);
			AV5BorderStyle = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV5BorderStyle", AV5BorderStyle);
			AV6BorderWidth = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV6BorderWidth", AV6BorderWidth);
			Pickerbordercolor_Color = "";
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Pickerbordercolor_Internalname, "Color", Pickerbordercolor_Color);
			AV11FontFamily = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11FontFamily", AV11FontFamily);
			AV13FontSize = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13FontSize", AV13FontSize);
			AV18FontWeight = "";
			AV15FontStyle = "";
			AV27TextDecoration = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV27TextDecoration", AV27TextDecoration);
			// The string is split on ";" and each item on ":". Collections are 1-based, so index 1
			// is the key and index 2 is the value. Text after a second ":" in one item is not
			// included in the value.
			AV26StyleItems = GxRegex.Split(AV23Style, ";");
			AV43GXV1 = 1;
			while ( AV43GXV1 <= AV26StyleItems.Count )
			{
				AV25StyleItem = AV26StyleItems.GetString(AV43GXV1);
				AV10ColStrAux = GxRegex.Split(AV25StyleItem, ":");
				AV20Key = AV10ColStrAux.GetString(1);
				AV29Value = AV10ColStrAux.GetString(2);
				if ( StringUtil.StrCmp(AV20Key, "color") == 0 )
				{
					Pickercolor_Color = AV29Value;
					context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Pickercolor_Internalname, "Color", Pickercolor_Color);
				}
				else if ( StringUtil.StrCmp(AV20Key, "backgroundColor") == 0 )
				{
					Pickerbackgroundcolor_Color = AV29Value;
					context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Pickerbackgroundcolor_Internalname, "Color", Pickerbackgroundcolor_Color);
				}
				else if ( StringUtil.StrCmp(AV20Key, "borderStyle") == 0 )
				{
					AV5BorderStyle = AV29Value;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV5BorderStyle", AV5BorderStyle);
				}
				else if ( StringUtil.StrCmp(AV20Key, "borderThickness") == 0 )
				{
					AV6BorderWidth = AV29Value;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV6BorderWidth", AV6BorderWidth);
				}
				else if ( StringUtil.StrCmp(AV20Key, "borderColor") == 0 )
				{
					Pickerbordercolor_Color = AV29Value;
					context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Pickerbordercolor_Internalname, "Color", Pickerbordercolor_Color);
				}
				else if ( StringUtil.StrCmp(AV20Key, "fontFamily") == 0 )
				{
					AV11FontFamily = AV29Value;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11FontFamily", AV11FontFamily);
				}
				else if ( StringUtil.StrCmp(AV20Key, "fontSize") == 0 )
				{
					AV13FontSize = AV29Value;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13FontSize", AV13FontSize);
				}
				else if ( StringUtil.StrCmp(AV20Key, "fontWeight") == 0 )
				{
					AV18FontWeight = AV29Value;
				}
				else if ( StringUtil.StrCmp(AV20Key, "fontStyle") == 0 )
				{
					AV15FontStyle = AV29Value;
				}
				else if ( StringUtil.StrCmp(AV20Key, "textDecoration") == 0 )
				{
					AV27TextDecoration = AV29Value;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV27TextDecoration", AV27TextDecoration);
				}
				AV43GXV1 = (int)(AV43GXV1+1);
			}
			// Trace: "fontWeight:bold;fontStyle:italic" gives "Bold Italic", and no weight or
			// style gives "Regular". A combination outside these four, such as weight "700",
			// matches no branch, and the merged field keeps its previous value.
			if ( ( StringUtil.StrCmp(AV15FontStyle, "") == 0 ) && ( StringUtil.StrCmp(AV18FontWeight, "") == 0 ) )
			{
				AV16FontStyleMerged = context.GetMessage( "Regular", "");
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16FontStyleMerged", AV16FontStyleMerged);
			}
			else if ( ( StringUtil.StrCmp(AV15FontStyle, "italic") == 0 ) && ( StringUtil.StrCmp(AV18FontWeight, "") == 0 ) )
			{
				AV16FontStyleMerged = context.GetMessage( "Italic", "");
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16FontStyleMerged", AV16FontStyleMerged);
			}
			else if ( ( StringUtil.StrCmp(AV15FontStyle, "") == 0 ) && ( StringUtil.StrCmp(AV18FontWeight, "bold") == 0 ) )
			{
				AV16FontStyleMerged = context.GetMessage( "Bold", "");
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16FontStyleMerged", AV16FontStyleMerged);
			}
			else if ( ( StringUtil.StrCmp(AV15FontStyle, "italic") == 0 ) && ( StringUtil.StrCmp(AV18FontWeight, "bold") == 0 ) )
			{
				AV16FontStyleMerged = context.GetMessage( "Bold", "")+" "+context.GetMessage( "Italic", "");
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16FontStyleMerged", AV16FontStyleMerged);
			}
		}

		/// <summary>
		/// Rebuilds AV23Style from the controls in a fixed key order: color, backgroundColor,
		/// borderStyle, borderThickness, borderColor, fontFamily, fontSize, fontWeight, fontStyle,
		/// textDecoration. Empty fields are skipped, and ";" is added only once the string is
		/// non-empty. Example: color "#000", size "10", merged "Bold" gives
		/// "color:#000;fontSize:10;fontWeight:bold".
		/// </summary>
		protected void S27253( )
		{
			/* 'BUILDSTYLE' Routine */
			AV23Style = "";
			// Weight and style come from the merged text by searching for the localized words, so
			// the merged text has to use the same messages that S182 uses for its options.
			if ( StringUtil.StringSearch( AV16FontStyleMerged, context.GetMessage( "Bold", ""), 1) > 0 )
			{
				AV18FontWeight = "bold";
			}
			else
			{
				AV18FontWeight = "";
			}
			if ( StringUtil.StringSearch( AV16FontStyleMerged, context.GetMessage( "Italic", ""), 1) > 0 )
			{
				AV15FontStyle = "italic";
			}
			else
			{
				AV15FontStyle = "";
			}
			if ( StringUtil.StrCmp(Pickercolor_Color, "") != 0 )
			{
				AV23Style = AV23Style + (StringUtil.StrCmp(AV23Style, "")==0 ? "" : ";") + "color:" + Pickercolor_Color;
			}
			if ( StringUtil.StrCmp(Pickerbackgroundcolor_Color, "") != 0 )
			{
				AV23Style = AV23Style + (StringUtil.StrCmp(AV23Style, "")==0 ? "" : ";") + "backgroundColor:" + Pickerbackgroundcolor_Color;
			}
			if ( StringUtil.StrCmp(AV5BorderStyle, "") != 0 )
			{
				AV23Style = AV23Style + (StringUtil.StrCmp(AV23Style, "")==0 ? "" : ";") + "borderStyle:" + AV5BorderStyle;
			}
			// The free-text border width is converted to a number with "." as the decimal point
			// and written back with no decimals, so the stored thickness is always plain integer
			// text.
			if ( StringUtil.StrCmp(AV6BorderWidth, "") != 0 )
			{
				AV23Style = AV23Style + (StringUtil.StrCmp(AV23Style, "")==0 ? "" : ";") + "borderThickness:" + StringUtil.Trim( StringUtil.Str( NumberUtil.Val( AV6BorderWidth, "."), 10, 0));
			}
			if ( StringUtil.StrCmp(Pickerbordercolor_Color, "") != 0 )
			{
				AV23Style = AV23Style + (StringUtil.StrCmp(AV23Style, "")==0 ? "" : ";") + "borderColor:" + Pickerbordercolor_Color;
			}
			if ( StringUtil.StrCmp(AV11FontFamily, "") != 0 )
			{
				AV23Style = AV23Style + (StringUtil.StrCmp(AV23Style, "")==0 ? "" : ";") + "fontFamily:" + AV11FontFamily;
			}
			if ( StringUtil.StrCmp(AV13FontSize, "") != 0 )
			{
				AV23Style = AV23Style + (StringUtil.StrCmp(AV23Style, "")==0 ? "" : ";") + "fontSize:" + AV13FontSize;
			}
			if ( StringUtil.StrCmp(AV18FontWeight, "") != 0 )
			{
				AV23Style = AV23Style + (StringUtil.StrCmp(AV23Style, "")==0 ? "" : ";") + "fontWeight:" + AV18FontWeight;
			}
			if ( StringUtil.StrCmp(AV15FontStyle, "") != 0 )
			{
				AV23Style = AV23Style + (StringUtil.StrCmp(AV23Style, "")==0 ? "" : ";") + "fontStyle:" + AV15FontStyle;
			}
			if ( StringUtil.StrCmp(AV27TextDecoration, "") != 0 )
			{
				AV23Style = AV23Style + (StringUtil.StrCmp(AV23Style, "")==0 ? "" : ";") + "textDecoration:" + AV27TextDecoration;
			}
		}

		/// <summary>
		/// Builds the style string and passes it to the preview control's Style property, so the
		/// preview shows exactly what would be saved.
		/// </summary>
		protected void S172( )
		{
			/* 'UPDATESTYLEPREVIEW' Routine */
			S27253( ) ;
			if (returnInSub) return;
			/* Set new style preview style */
			Gxquerystylepreview1_Style = AV23Style;
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxquerystylepreview1_Internalname, "Style", Gxquerystylepreview1_Style);
		}

		protected void nextLoad( )
		{
		}

		/// <summary>
		/// Load event, called from RF102 and from the LOAD event branch. It runs no code.
		/// </summary>
		protected void E13102( )
		{
			/* Load Routine */
		}

		/// <summary>
		/// Writes the outer layout table in continuation style. This method opens the table and the
		/// label row, each nested table's closing method (the one ending in "e") writes the outer
		/// cells that follow it, and wb_table4_38_102e finally closes the outer table. With wbgen
		/// false, the same chain only passes control down to wb_table1_3_102e.
		/// </summary>
		protected void wb_table1_3_102( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				/* Table start */
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockfontfamily_Internalname, lblTextblockfontfamily_Caption, "", "", lblTextblockfontfamily_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_StyleEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockfontstyle_Internalname, lblTextblockfontstyle_Caption, "", "", lblTextblockfontstyle_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_StyleEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockfontsize_Internalname, lblTextblockfontsize_Caption, "", "", lblTextblockfontsize_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_StyleEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				wb_table2_20_102( true) ;
			}
			else
			{
				wb_table2_20_102( false) ;
			}
		}

		protected void wb_table2_20_102e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				wb_table3_29_102( true) ;
			}
			else
			{
				wb_table3_29_102( false) ;
			}
		}

		protected void wb_table3_29_102e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				wb_table4_38_102( true) ;
			}
			else
			{
				wb_table4_38_102( false) ;
			}
		}

		/// <summary>
		/// Continues the outer table after the font size block: the color and decoration labels,
		/// the two color picker containers, the decoration combo, the border rows, the preview
		/// container and the OK and Cancel buttons. It then closes the table and hands control to
		/// wb_table1_3_102e.
		/// </summary>
		protected void wb_table4_38_102e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockcolor_Internalname, lblTextblockcolor_Caption, "", "", lblTextblockcolor_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_StyleEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockbackgroundcolor_Internalname, lblTextblockbackgroundcolor_Caption, "", "", lblTextblockbackgroundcolor_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_StyleEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblocktextdecoration_Internalname, lblTextblocktextdecoration_Caption, "", "", lblTextblocktextdecoration_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_StyleEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				// The color pickers are rendered as empty containers, which the client-side picker
				// scripts fill. Their colors travel through the PICKER*_Color hidden fields, not
				// through form inputs.
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"PICKERCOLORContainer\"></div>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"PICKERBACKGROUNDCOLORContainer\"></div>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				/* Combobox */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 77,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// Changes in the combo call the client handler e14101_client. The Values property
				// is serialized after CurrentValue is set, so the client receives the current
				// selection along with the options.
				GxWebStd.gx_combobox_ctrl1( context, cmbavTextdecoration, cmbavTextdecoration_Internalname, AV27TextDecoration, 1, cmbavTextdecoration_Jsonclick, 7, "'"+sPrefix+"'"+",false,"+"'"+"e14101_client"+"'", "char", "", 1, 1, 0, 0, 120, "px", 0, "", StyleString, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(77);\"", "", true, "HLP_StyleEditorDialog.htm");
				cmbavTextdecoration.CurrentValue = AV27TextDecoration;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavTextdecoration_Internalname, "Values", (String)(cmbavTextdecoration.ToJavascriptSource()));
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockborderstyle_Internalname, lblTextblockborderstyle_Caption, "", "", lblTextblockborderstyle_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_StyleEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockbordercolor_Internalname, lblTextblockbordercolor_Caption, "", "", lblTextblockbordercolor_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_StyleEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockborderwidth_Internalname, lblTextblockborderwidth_Caption, "", "", lblTextblockborderwidth_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_StyleEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				/* Combobox */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 104,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The border style combo follows the same pattern, with client handler
				// e15101_client. Its options come from S192 or, on the client, from S232.
				GxWebStd.gx_combobox_ctrl1( context, cmbavBorderstyle, cmbavBorderstyle_Internalname, AV5BorderStyle, 1, cmbavBorderstyle_Jsonclick, 7, "'"+sPrefix+"'"+",false,"+"'"+"e15101_client"+"'", "char", "", 1, 1, 0, 0, 120, "px", 0, "", StyleString, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(104);\"", "", true, "HLP_StyleEditorDialog.htm");
				cmbavBorderstyle.CurrentValue = AV5BorderStyle;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavBorderstyle_Internalname, "Values", (String)(cmbavBorderstyle.ToJavascriptSource()));
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"PICKERBORDERCOLORContainer\"></div>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				/* Single line edit */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 110,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// Border width is a free text edit. S27253 reduces whatever is typed to an integer
				// before it enters the style string.
				GxWebStd.gx_single_line_edit( context, edtavBorderwidth_Internalname, StringUtil.RTrim( AV6BorderWidth), StringUtil.RTrim( context.localUtil.Format( AV6BorderWidth, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(110);\"", "", "", "", "", "", edtavBorderwidth_Jsonclick, 0, ClassString, StyleString, "", 1, 1, 0, "text", "", 120, "px", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_StyleEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockpreview_Internalname, lblTextblockpreview_Caption, "", "", lblTextblockpreview_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_StyleEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( " colspan=\"3\" ") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXQUERYSTYLEPREVIEW1Container\"></div>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<td") ;
				// The button cell spans seven columns and is right-aligned through the
				// vendor-prefixed text-align values. OK and Cancel call the client handlers
				// e16101_client and e17101_client.
				context.WriteHtmlText( " data-align=\"right\" colspan=\"7\"  style=\"text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right\"") ;
				context.WriteHtmlText( ">") ;
				/* Button */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 168,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Button";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttButtonok_Internalname, "", bttButtonok_Caption, bttButtonok_Jsonclick, 7, bttButtonok_Tooltiptext, "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+"e16101_client"+"'", TempTags, "", 2, "HLP_StyleEditorDialog.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 169,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Button";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttButtoncancel_Internalname, "", bttButtoncancel_Caption, bttButtoncancel_Jsonclick, 7, bttButtoncancel_Tooltiptext, "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+"e17101_client"+"'", TempTags, "", 2, "HLP_StyleEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_3_102e( true) ;
			}
			else
			{
				wb_table1_3_102e( false) ;
			}
		}

		/// <summary>
		/// Font size block: a text edit for the size above a list of preset sizes, whose changes
		/// call e18101_client. It returns through wb_table4_38_102e.
		/// </summary>
		protected void wb_table4_38_102( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTablefontsize_Internalname, tblTablefontsize_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				/* Table start */
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavFontsize_Internalname, StringUtil.RTrim( AV13FontSize), StringUtil.RTrim( context.localUtil.Format( AV13FontSize, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(41);\"", "", "", "", "", "", edtavFontsize_Jsonclick, 0, ClassString, StyleString, "", 1, 1, 0, "text", "", 120, "px", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_StyleEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				/* Listbox */
				ClassString = "Attribute";
				StyleString = "";
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 44,'"+sPrefix+"',false,'',0)\"";
				GxWebStd.gx_listbox_ctrl1( context, lstavFontsizelist, lstavFontsizelist_Internalname, AV14FontSizeList, 6, lstavFontsizelist_Jsonclick, 7, "'"+sPrefix+"'"+",false,"+"'"+"e18101_client"+"'", "char", "", 1, 1, 0, 0, 120, "px", 0, "row", StyleString, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(44);\"", "", true, "HLP_StyleEditorDialog.htm");
				lstavFontsizelist.CurrentValue = AV14FontSizeList;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lstavFontsizelist_Internalname, "Values", (String)(lstavFontsizelist.ToJavascriptSource()));
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table4_38_102e( true) ;
			}
			else
			{
				wb_table4_38_102e( false) ;
			}
		}

		/// <summary>
		/// Font style block: the merged style edit above the merged style list, whose changes call
		/// e19101_client. It returns through wb_table3_29_102e.
		/// </summary>
		protected void wb_table3_29_102( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTablefontstyle_Internalname, tblTablefontstyle_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				/* Table start */
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 32,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavFontstylemerged_Internalname, StringUtil.RTrim( AV16FontStyleMerged), StringUtil.RTrim( context.localUtil.Format( AV16FontStyleMerged, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(32);\"", "", "", "", "", "", edtavFontstylemerged_Jsonclick, 0, ClassString, StyleString, "", 1, 1, 0, "text", "", 120, "px", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_StyleEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				/* Listbox */
				ClassString = "Attribute";
				StyleString = "";
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'"+sPrefix+"',false,'',0)\"";
				GxWebStd.gx_listbox_ctrl1( context, lstavFontstylemergedlist, lstavFontstylemergedlist_Internalname, AV17FontStyleMergedList, 6, lstavFontstylemergedlist_Jsonclick, 7, "'"+sPrefix+"'"+",false,"+"'"+"e19101_client"+"'", "char", "", 1, 1, 0, 0, 120, "px", 0, "row", StyleString, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(35);\"", "", true, "HLP_StyleEditorDialog.htm");
				lstavFontstylemergedlist.CurrentValue = AV17FontStyleMergedList;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lstavFontstylemergedlist_Internalname, "Values", (String)(lstavFontstylemergedlist.ToJavascriptSource()));
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table3_29_102e( true) ;
			}
			else
			{
				wb_table3_29_102e( false) ;
			}
		}

		/// <summary>
		/// Font family block: the family edit above the font list, whose changes call
		/// e20101_client. It returns through wb_table2_20_102e.
		/// </summary>
		protected void wb_table2_20_102( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTablefontfamily_Internalname, tblTablefontfamily_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				/* Table start */
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavFontfamily_Internalname, StringUtil.RTrim( AV11FontFamily), StringUtil.RTrim( context.localUtil.Format( AV11FontFamily, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(23);\"", "", "", "", "", "", edtavFontfamily_Jsonclick, 0, ClassString, StyleString, "", 1, 1, 0, "text", "", 120, "px", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_StyleEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<td") ;
				context.WriteHtmlText( ">") ;
				/* Listbox */
				ClassString = "Attribute";
				StyleString = "";
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'"+sPrefix+"',false,'',0)\"";
				GxWebStd.gx_listbox_ctrl1( context, lstavFontfamilylist, lstavFontfamilylist_Internalname, AV12FontFamilyList, 6, lstavFontfamilylist_Jsonclick, 7, "'"+sPrefix+"'"+",false,"+"'"+"e20101_client"+"'", "char", "", 1, 1, 0, 0, 120, "px", 0, "row", StyleString, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(26);\"", "", true, "HLP_StyleEditorDialog.htm");
				lstavFontfamilylist.CurrentValue = AV12FontFamilyList;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lstavFontfamilylist_Internalname, "Values", (String)(lstavFontfamilylist.ToJavascriptSource()));
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_20_102e( true) ;
			}
			else
			{
				wb_table2_20_102e( false) ;
			}
		}

		/// <summary>
		/// Creates the controls and resets every variable. The parameter array is not read.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Renders the component into a host response in wrapped mode. The context's message list
		/// is swapped for the local one, nGotPars = 1 stops later INITWEB calls from parsing the
		/// URL, PA102, WS102 and WE102 run in order, and the host's message list is put back. The
		/// markup goes to the context's output, and the return value is an empty string.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("GXquery");
			}
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL ;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA102( ) ;
			WS102( ) ;
			WE102( ) ;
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
			if ( IsUrlCreated( ) )
			{
			}
		}

		/// <summary>
		/// The full prefix is the component prefix followed by the subfile prefix. PA102 then
		/// prepares the controls under that prefix.
		/// </summary>
		public override void componentrestorestate( String sPPrefix ,
		                                             String sPSFPrefix )
		{
			/* Start of restore saved state */
			sPrefix = sPPrefix + sPSFPrefix ;
			PA102( ) ;
			/* End of restore saved state */
			WCParametersGet( ) ;
		}

		/// <summary>
		/// Records the two prefixes and registers the component. A component that has not started
		/// and is not dynamic runs the full INITWEB. Otherwise only the internal names are rebuilt,
		/// because they depend on the new sPrefix. Parameters are read on a post-back when no
		/// global start has run yet.
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (string)((string)getParm(obj,0));
			sSFPrefix = (string)((string)getParm(obj,1));
			sPrefix = sCompPrefix + sSFPrefix ;
			AddComponentObject(sPrefix, "styleeditordialog");
			if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
			{
				INITWEB( ) ;
			}
			else
			{
				init_default_properties( ) ;
			}
			PA102( ) ;
			if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
			{
				WCParametersGet( ) ;
			}
		}

		protected void WCParametersGet( )
		{
		}

		/// <summary>
		/// Handles an event posted to this component. nDraw = 0 makes START102 skip STRUP100, and
		/// EVT102 then runs STRUP100 on demand for recognized events. The event name comes from
		/// sCompEvt, not from the form.
		/// </summary>
		public override void componentprocess( String sPPrefix ,
		                                       String sPSFPrefix ,
		                                       String sCompEvt )
		{
			sCompPrefix = sPPrefix;
			sSFPrefix = sPSFPrefix;
			sPrefix = sCompPrefix + sSFPrefix ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			INITWEB( ) ;
			nDraw = 0;
			PA102( ) ;
			/* Process button events. */
			sEvt = sCompEvt;
			WCParametersGet( ) ;
			WS102( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Runs the start stage in draw mode only if it has not run yet. WCStart sets nDraw = 1,
		/// which lets START102 call STRUP100.
		/// </summary>
		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}

		protected void WCStart( )
		{
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WS102( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		protected void WCParametersSet( )
		{
		}

		/// <summary>
		/// Makes sure the start stage has run, then renders with WE102 inside the local message
		/// list and releases resources through cleanup.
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
			WE102( ) ;
			cleanup();
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Returns a posted control value by name. A leading "&amp;" is removed before the name is
		/// uppercased and prefixed, so "&amp;FontSize" under prefix "P1" reads "P1vFONTSIZE".
		/// </summary>
		public override string getstring( String sGXControl )
		{
			string sCtrlName;
			if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
			{
				sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
			}
			else
			{
				sCtrlName = sGXControl;
			}
			return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName));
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
		/// Adds the current theme's stylesheet, then each script listed in Form.Jscriptsrc. That
		/// collection is 1-based, hence idxLst runs from 1 to Count.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?19114924");
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?20149261918942");
				idxLst = (int)(idxLst+1);
			}
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("styleeditordialog.js", "?20149261918943");
			context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
			context.AddJavascriptSource("GXplorerColorPicker/jscolor/jscolor.js", "");
			context.AddJavascriptSource("GXplorerColorPicker/GXplorerColorPickerRender.js", "");
			context.AddJavascriptSource("GXplorerColorPicker/jscolor/jscolor.js", "");
			context.AddJavascriptSource("GXplorerColorPicker/GXplorerColorPickerRender.js", "");
			context.AddJavascriptSource("GXplorerColorPicker/jscolor/jscolor.js", "");
			context.AddJavascriptSource("GXplorerColorPicker/GXplorerColorPickerRender.js", "");
			context.AddJavascriptSource("GXplorerStylePreview/GXplorerStylePreviewRender.js", "");
			context.AddJavascriptSource("BrowserWindow/BrowserWindowRender.js", "");
		}

		/// <summary>
		/// Builds every control's internal name as sPrefix plus a fixed suffix, for example
		/// "P1vFONTFAMILY" for prefix "P1". It must run again whenever sPrefix changes, which is
		/// why componentprepare calls it directly.
		/// </summary>
		protected void init_default_properties( )
		{
			Dispatcher_Internalname = sPrefix+"DISPATCHER";
			lblTextblockfontfamily_Internalname = sPrefix+"TEXTBLOCKFONTFAMILY";
			lblTextblockfontstyle_Internalname = sPrefix+"TEXTBLOCKFONTSTYLE";
			lblTextblockfontsize_Internalname = sPrefix+"TEXTBLOCKFONTSIZE";
			edtavFontfamily_Internalname = sPrefix+"vFONTFAMILY";
			lstavFontfamilylist_Internalname = sPrefix+"vFONTFAMILYLIST";
			tblTablefontfamily_Internalname = sPrefix+"TABLEFONTFAMILY";
			edtavFontstylemerged_Internalname = sPrefix+"vFONTSTYLEMERGED";
			lstavFontstylemergedlist_Internalname = sPrefix+"vFONTSTYLEMERGEDLIST";
			tblTablefontstyle_Internalname = sPrefix+"TABLEFONTSTYLE";
			edtavFontsize_Internalname = sPrefix+"vFONTSIZE";
			lstavFontsizelist_Internalname = sPrefix+"vFONTSIZELIST";
			tblTablefontsize_Internalname = sPrefix+"TABLEFONTSIZE";
			lblTextblockcolor_Internalname = sPrefix+"TEXTBLOCKCOLOR";
			lblTextblockbackgroundcolor_Internalname = sPrefix+"TEXTBLOCKBACKGROUNDCOLOR";
			lblTextblocktextdecoration_Internalname = sPrefix+"TEXTBLOCKTEXTDECORATION";
			Pickercolor_Internalname = sPrefix+"PICKERCOLOR";
			Pickerbackgroundcolor_Internalname = sPrefix+"PICKERBACKGROUNDCOLOR";
			cmbavTextdecoration_Internalname = sPrefix+"vTEXTDECORATION";
			lblTextblockborderstyle_Internalname = sPrefix+"TEXTBLOCKBORDERSTYLE";
			lblTextblockbordercolor_Internalname = sPrefix+"TEXTBLOCKBORDERCOLOR";
			lblTextblockborderwidth_Internalname = sPrefix+"TEXTBLOCKBORDERWIDTH";
			cmbavBorderstyle_Internalname = sPrefix+"vBORDERSTYLE";
			Pickerbordercolor_Internalname = sPrefix+"PICKERBORDERCOLOR";
			edtavBorderwidth_Internalname = sPrefix+"vBORDERWIDTH";
			lblTextblockpreview_Internalname = sPrefix+"TEXTBLOCKPREVIEW";
			Gxquerystylepreview1_Internalname = sPrefix+"GXQUERYSTYLEPREVIEW1";
			bttButtonok_Internalname = sPrefix+"BUTTONOK";
			bttButtoncancel_Internalname = sPrefix+"BUTTONCANCEL";
			tblTable2_Internalname = sPrefix+"TABLE2";
			edtavCaller_Internalname = sPrefix+"vCALLER";
			edtavRuleid_Internalname = sPrefix+"vRULEID";
			Browserwindow_Internalname = sPrefix+"BROWSERWINDOW";
			Form.Internalname = sPrefix+"FORM";
		}

		/// <summary>
		/// Default control properties: empty click handlers, visible caller and rule id edits
		/// (until E11102 hides them), captions from message keys (which S122 replaces on refresh),
		/// and sizes of 120px by 20px for the pickers and 100px by 20px for the preview.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties( ) ;
			lstavFontfamilylist_Jsonclick = "";
			edtavFontfamily_Jsonclick = "";
			lstavFontstylemergedlist_Jsonclick = "";
			edtavFontstylemerged_Jsonclick = "";
			lstavFontsizelist_Jsonclick = "";
			edtavFontsize_Jsonclick = "";
			edtavBorderwidth_Jsonclick = "";
			cmbavBorderstyle_Jsonclick = "";
			cmbavTextdecoration_Jsonclick = "";
			edtavRuleid_Jsonclick = "";
			edtavRuleid_Visible = 1;
			edtavCaller_Jsonclick = "";
			edtavCaller_Visible = 1;
			bttButtoncancel_Caption = context.GetMessage( "Cancel", "");
			bttButtonok_Caption = context.GetMessage( "OK", "");
			lblTextblockcolor_Caption = context.GetMessage( "TextBlockColor", "");
			lblTextblockbackgroundcolor_Caption = context.GetMessage( "TextBlockBackgroundColor", "");
			lblTextblockfontfamily_Caption = context.GetMessage( "TextBlockFontFamily", "");
			lblTextblockfontstyle_Caption = context.GetMessage( "TextBlockFontStyle", "");
			lblTextblockfontsize_Caption = context.GetMessage( "TextBlockFontSize", "");
			lblTextblockborderstyle_Caption = context.GetMessage( "TextBlockBorderStyle", "");
			lblTextblockborderwidth_Caption = context.GetMessage( "TextBlockBorderWidth", "");
			lblTextblockbordercolor_Caption = context.GetMessage( "TextBlockBorderColor", "");
			lblTextblocktextdecoration_Caption = context.GetMessage( "TextBlockTextDecoration", "");
			lblTextblockpreview_Caption = context.GetMessage( "TextBlockPreview", "");
			bttButtoncancel_Tooltiptext = context.GetMessage( "Cancel", "");
			bttButtonok_Tooltiptext = context.GetMessage( "OK", "");
			Gxquerystylepreview1_Defaultfontsize = "";
			Gxquerystylepreview1_Defaultfontfamily = "";
			Gxquerystylepreview1_Style = "";
			Gxquerystylepreview1_Text = "";
			Gxquerystylepreview1_Height = "20px";
			Gxquerystylepreview1_Width = "100px";
			Pickerbordercolor_Style = "";
			Pickerbordercolor_Color = "";
			Pickerbordercolor_Height = "20px";
			Pickerbordercolor_Width = "120px";
			Pickerbackgroundcolor_Style = "";
			Pickerbackgroundcolor_Color = "";
			Pickerbackgroundcolor_Height = "20px";
			Pickerbackgroundcolor_Width = "120px";
			Pickercolor_Style = "";
			Pickercolor_Color = "";
			Pickercolor_Height = "20px";
			Pickercolor_Width = "120px";
		}

		/// <summary>
		/// Flushes output and closes cursors. Connections are closed only when this instance
		/// created its own context (IsMain).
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
		/// Gives every variable an initial value, creates empty collections, structured variables,
		/// the form and both message lists, and sets sPrefix to "". STRUP100 reads posted values
		/// into these instances, so this must run first.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			AV42Pgmname = "";
			sDynURL = "";
			FormProcess = "";
			AV29Value = "";
			AV20Key = "";
			AV10ColStrAux = new GxSimpleCollection();
			AV25StyleItem = "";
			AV23Style = "";
			AV26StyleItems = new GxSimpleCollection();
			AV15FontStyle = "";
			AV18FontWeight = "";
			AV24StyleEditorPopupParameters = new SdtStyleEditorPopupParameters(context);
			AV8ClientSide = "";
			AV21PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
			AV39PopupCommand = "";
			AV28UpdateCustomPropertyEventInfo = new SdtUpdateCustomPropertyEventInfo(context);
			AV35TextDecorationInternalName = "";
			AV38TextDecorationBak = "";
			AV34BorderStyleInternalName = "";
			AV37BorderStyleBak = "";
			AV33FontStyleMergedListInternalName = "";
			AV36FontStyleMergedListBak = "";
			AV30OldUserPreferences = new SdtUserPreferencesSDT(context);
			AV31UserPreferences = new SdtUserPreferencesSDT(context);
			AV32UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
			GX_FocusControl = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			AV7Caller = "";
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXKey = "";
			AV12FontFamilyList = "";
			AV17FontStyleMergedList = "";
			AV14FontSizeList = "";
			AV27TextDecoration = "";
			AV5BorderStyle = "";
			AV11FontFamily = "";
			AV16FontStyleMerged = "";
			AV13FontSize = "";
			AV6BorderWidth = "";
			AV9ColorPickerStyle = "";
			sStyleString = "";
			lblTextblockfontfamily_Jsonclick = "";
			lblTextblockfontstyle_Jsonclick = "";
			lblTextblockfontsize_Jsonclick = "";
			lblTextblockcolor_Jsonclick = "";
			lblTextblockbackgroundcolor_Jsonclick = "";
			lblTextblocktextdecoration_Jsonclick = "";
			lblTextblockborderstyle_Jsonclick = "";
			lblTextblockbordercolor_Jsonclick = "";
			lblTextblockborderwidth_Jsonclick = "";
			lblTextblockpreview_Jsonclick = "";
			bttButtonok_Jsonclick = "";
			bttButtoncancel_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			AV42Pgmname = "StyleEditorDialog";
			/* GeneXus formulas. */
			AV42Pgmname = "StyleEditorDialog";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Set to 1 by getresponse so that INITWEB skips URL parameter parsing.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Non-zero after a failed Ajax validity check. webExecute then skips page processing.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// Set to 1 when the component is created through the "dyncomponent" route.
		/// componentprepare and webExecute branch on it.
		/// </summary>
		private short nDynComponent ;
		private short initialized ;
		private short wbEnd ;
		private short wbStart ;
		private short AV22RuleId ;
		/// <summary>
		/// 1 while drawing (WCStart) and 0 while processing an event (componentprocess). START102
		/// runs STRUP100 for a component only when it is 1.
		/// </summary>
		private short nDraw ;
		/// <summary>
		/// Set to 1 by STRUP100 so the start event and reading of posted values happen at most once
		/// per instance.
		/// </summary>
		private short nDoneStart ;
		/// <summary>
		/// Set to 1 at the end of PA102 so preparation runs once per instance.
		/// </summary>
		private short nDonePA ;
		private short gxcookieaux ;
		private short nGXWrapped ;
		/// <summary>
		/// 1-based index into AV26StyleItems in S142. It is also round-tripped through the vGXV1
		/// hidden field.
		/// </summary>
		private int AV43GXV1 ;
		private int edtavCaller_Visible ;
		private int edtavRuleid_Visible ;
		private int idxLst ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Prefix for every control and hidden field name. Empty means standalone page mode, which
		/// changes many branches.
		/// </summary>
		private string sPrefix ;
		private string sCompPrefix ;
		private string sSFPrefix ;
		private string AV42Pgmname ;
		private string sDynURL ;
		private string FormProcess ;
		private string AV29Value ;
		private string AV20Key ;
		private string AV25StyleItem ;
		/// <summary>
		/// The style string being edited, in "key:value;key:value" form. S142 reads it, S27253
		/// writes it and S152 sends it out.
		/// </summary>
		private string AV23Style ;
		private string AV15FontStyle ;
		private string AV18FontWeight ;
		private string AV8ClientSide ;
		private string AV39PopupCommand ;
		private string AV35TextDecorationInternalName ;
		/// <summary>
		/// The Bak fields hold a selection while S222, S232 or S242 replace a list's options on the
		/// client. They are also round-tripped as hidden fields.
		/// </summary>
		private string AV38TextDecorationBak ;
		private string AV34BorderStyleInternalName ;
		private string AV37BorderStyleBak ;
		private string AV33FontStyleMergedListInternalName ;
		private string AV36FontStyleMergedListBak ;
		private string Pickercolor_Width ;
		private string Pickercolor_Height ;
		private string Pickercolor_Color ;
		private string Pickercolor_Style ;
		private string Pickerbackgroundcolor_Width ;
		private string Pickerbackgroundcolor_Height ;
		private string Pickerbackgroundcolor_Color ;
		private string Pickerbackgroundcolor_Style ;
		private string Pickerbordercolor_Width ;
		private string Pickerbordercolor_Height ;
		private string Pickerbordercolor_Color ;
		private string Pickerbordercolor_Style ;
		private string Gxquerystylepreview1_Width ;
		private string Gxquerystylepreview1_Height ;
		private string Gxquerystylepreview1_Text ;
		private string Gxquerystylepreview1_Style ;
		private string Gxquerystylepreview1_Defaultfontfamily ;
		private string Gxquerystylepreview1_Defaultfontsize ;
		private string bttButtonok_Tooltiptext ;
		private string bttButtoncancel_Tooltiptext ;
		private string lblTextblockpreview_Caption ;
		private string lblTextblocktextdecoration_Caption ;
		private string lblTextblockbordercolor_Caption ;
		private string lblTextblockborderwidth_Caption ;
		private string lblTextblockborderstyle_Caption ;
		private string lblTextblockfontsize_Caption ;
		private string lblTextblockfontstyle_Caption ;
		private string lblTextblockfontfamily_Caption ;
		private string lblTextblockbackgroundcolor_Caption ;
		private string lblTextblockcolor_Caption ;
		private string bttButtonok_Caption ;
		private string bttButtoncancel_Caption ;
		private string GX_FocusControl ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string edtavCaller_Internalname ;
		private string AV7Caller ;
		private string edtavCaller_Jsonclick ;
		private string edtavRuleid_Internalname ;
		private string edtavRuleid_Jsonclick ;
		private string sXEvt ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string edtavFontfamily_Internalname ;
		private string GXKey ;
		private string AV12FontFamilyList ;
		private string AV17FontStyleMergedList ;
		private string AV14FontSizeList ;
		private string AV27TextDecoration ;
		private string AV5BorderStyle ;
		private string AV11FontFamily ;
		private string lstavFontfamilylist_Internalname ;
		private string AV16FontStyleMerged ;
		private string edtavFontstylemerged_Internalname ;
		private string lstavFontstylemergedlist_Internalname ;
		private string AV13FontSize ;
		private string edtavFontsize_Internalname ;
		private string lstavFontsizelist_Internalname ;
		private string cmbavTextdecoration_Internalname ;
		private string cmbavBorderstyle_Internalname ;
		private string AV6BorderWidth ;
		private string edtavBorderwidth_Internalname ;
		private string AV9ColorPickerStyle ;
		private string Pickercolor_Internalname ;
		private string Pickerbackgroundcolor_Internalname ;
		private string Pickerbordercolor_Internalname ;
		private string Gxquerystylepreview1_Internalname ;
		private string bttButtoncancel_Internalname ;
		private string bttButtonok_Internalname ;
		private string lblTextblockcolor_Internalname ;
		private string lblTextblockbackgroundcolor_Internalname ;
		private string lblTextblockfontfamily_Internalname ;
		private string lblTextblockfontstyle_Internalname ;
		private string lblTextblockfontsize_Internalname ;
		private string lblTextblockborderstyle_Internalname ;
		private string lblTextblockborderwidth_Internalname ;
		private string lblTextblockbordercolor_Internalname ;
		private string lblTextblocktextdecoration_Internalname ;
		private string lblTextblockpreview_Internalname ;
		private string sStyleString ;
		private string tblTable2_Internalname ;
		private string lblTextblockfontfamily_Jsonclick ;
		private string lblTextblockfontstyle_Jsonclick ;
		private string lblTextblockfontsize_Jsonclick ;
		private string lblTextblockcolor_Jsonclick ;
		private string lblTextblockbackgroundcolor_Jsonclick ;
		private string lblTextblocktextdecoration_Jsonclick ;
		private string cmbavTextdecoration_Jsonclick ;
		private string lblTextblockborderstyle_Jsonclick ;
		private string lblTextblockbordercolor_Jsonclick ;
		private string lblTextblockborderwidth_Jsonclick ;
		private string cmbavBorderstyle_Jsonclick ;
		private string edtavBorderwidth_Jsonclick ;
		private string lblTextblockpreview_Jsonclick ;
		private string bttButtonok_Jsonclick ;
		private string bttButtoncancel_Jsonclick ;
		private string tblTablefontsize_Internalname ;
		private string edtavFontsize_Jsonclick ;
		private string lstavFontsizelist_Jsonclick ;
		private string tblTablefontstyle_Internalname ;
		private string edtavFontstylemerged_Jsonclick ;
		private string lstavFontstylemergedlist_Jsonclick ;
		private string tblTablefontfamily_Internalname ;
		private string edtavFontfamily_Jsonclick ;
		private string lstavFontfamilylist_Jsonclick ;
		private string Dispatcher_Internalname ;
		private string Browserwindow_Internalname ;
		private bool entryPointCalled ;
		/// <summary>
		/// True once the layout has been written, so later WB100 calls in the same instance run the
		/// chain without output.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		/// <summary>
		/// Set by STRUP100 when the posted rule id is out of range. It stops EVT102 from running
		/// event handlers.
		/// </summary>
		private bool wbErr ;
		private bool returnInSub ;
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
		private GXListbox lstavFontfamilylist ;
		private GXListbox lstavFontstylemergedlist ;
		private GXListbox lstavFontsizelist ;
		private GXCombobox cmbavTextdecoration ;
		private GXCombobox cmbavBorderstyle ;
		/// <summary>
		/// BackMsgLst holds the host context's message list while LclMsgLst is active during
		/// component work. Each entry point puts the host list back when it ends.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// Items of a single "key:value" entry after splitting on ":", filled by S142.
		/// </summary>
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV10ColStrAux ;
		/// <summary>
		/// Entries of AV23Style after splitting on ";", iterated by S142 with AV43GXV1.
		/// </summary>
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV26StyleItems ;
		private SdtUserPreferencesSDT AV30OldUserPreferences ;
		private SdtUserPreferencesSDT AV31UserPreferences ;
		private SdtPopupCommandEventInfo AV21PopupCommandEventInfo ;
		private SdtStyleEditorPopupParameters AV24StyleEditorPopupParameters ;
		private SdtUpdateCustomPropertyEventInfo AV28UpdateCustomPropertyEventInfo ;
		private SdtUserPreferencesChangedEventInfo AV32UserPreferencesChangedEventInfo ;
	}

}

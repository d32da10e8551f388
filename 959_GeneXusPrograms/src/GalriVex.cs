/*
 * Renders a nested "west area" web component: a layout with a north, center and south region, each
 * holding a titled panel that hosts one child web component. The refresh routine fills these slots
 * with the shortcuts, queries-tree and start-menu-tree components. Requests go through INITWEB to
 * find the call mode, PA2Y2 to set up the session key, and WS2Y2 (START2Y2 restores posted state,
 * then EVT2Y2 dispatches events). WE2Y2 then refreshes and writes the closing markup. Panel,
 * layout and child-name values round-trip through prefixed hidden fields, so the names written in
 * RenderHtmlCloseForm2Y2 and WB2Y0 must match those read back in STRUP2Y0 and START2Y2. The
 * GXqueryContext parameter is forwarded only to the lower child.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Web.UI.WebControls.WebParts;
using System.Net;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs
{
	/// <summary>
	/// Implements the session-state marker interface, so the hosting ASP.NET pipeline gives this
	/// handler read/write access to the session.
	/// </summary>
	public class galrivex : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Top-level constructor. It builds its own context and looks up every named data store. It
		/// sets IsMain so that cleanup closes this context's connections when the request ends.
		/// </summary>
		public galrivex( )
		{
			context = new GxContext( );
			// The data stores must be loaded into the new context before the GetDataStore lookups
			// below can resolve them by name.
			DataStoreUtil.LoadDataStores(context);
			dsDB2400 = (IGxDataStore)context.GetDataStore("DB2400");
			dsDB2Common = (IGxDataStore)context.GetDataStore("DB2Common");
			dsAS400 = (IGxDataStore)context.GetDataStore("AS400");
			dsInformix = (IGxDataStore)context.GetDataStore("Informix");
			dsMySQL = (IGxDataStore)context.GetDataStore("MySQL");
			dsPostgreSQL = (IGxDataStore)context.GetDataStore("PostgreSQL");
			dsOracle = (IGxDataStore)context.GetDataStore("Oracle");
			dsSQLServer = (IGxDataStore)context.GetDataStore("SQLServer");
			dsGAM = (IGxDataStore)context.GetDataStore("GAM");
			dsDefault = (IGxDataStore)context.GetDataStore("Default");
			IsMain = true;

			// The default theme is set only when no component prefix is in place, which is the
			// case when the object runs as a page rather than inside a host.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("GXquery");
			}
		}

		/// <summary>
		/// Hosted constructor. It shares the caller's context, so IsMain is false and cleanup
		/// leaves that context's connections open for their owner.
		/// </summary>
		public galrivex( IGxContext context )
		{
			this.context = context;
			IsMain = false;

			dsDB2400 = (IGxDataStore)context.GetDataStore("DB2400");
			dsDB2Common = (IGxDataStore)context.GetDataStore("DB2Common");
			dsAS400 = (IGxDataStore)context.GetDataStore("AS400");
			dsInformix = (IGxDataStore)context.GetDataStore("Informix");
			dsMySQL = (IGxDataStore)context.GetDataStore("MySQL");
			dsPostgreSQL = (IGxDataStore)context.GetDataStore("PostgreSQL");
			dsOracle = (IGxDataStore)context.GetDataStore("Oracle");
			dsSQLServer = (IGxDataStore)context.GetDataStore("SQLServer");
			dsGAM = (IGxDataStore)context.GetDataStore("GAM");
			dsDefault = (IGxDataStore)context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Stores the query context that E112Y2 later passes to the lower child component, then
		/// runs the full web pipeline.
		/// </summary>
		public void execute( SdtGXqueryContext aP0_GXqueryContext )
		{
			this.AV10GXqueryContext = aP0_GXqueryContext;
			executePrivate();
		}

		void executePrivate( )
		{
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
		/// Resolves the call mode from the first URL parameter. This happens only when the object
		/// is top-level (empty prefix) and no parameters have been taken yet; getresponse sets
		/// nGotPars to 1 to skip it. The parameter is decrypted and compared with three ajax
		/// markers. If it matches none, the raw value is restored as a normal entry parameter.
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
					// The undecrypted value is kept because the final else branch puts it back
					// when the parameter turns out not to be an ajax marker.
					gxfirstwebparm_bkp = gxfirstwebparm;
					gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
					{
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							// A nonzero GxWebError makes webExecute skip PA2Y2, WS2Y2 and the
							// response writing for the rest of the request.
							GxWebError = 1;
							return  ;
						}
						// Dynamic calls are served entirely by dyncall with the next parameter,
						// and INITWEB returns without any rendering.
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
						// Marks the component as reached through the dynamic-component path;
						// webExecute throws if this is still zero after WS2Y2. The next three
						// parameters are the component prefix, the sub-file prefix and the
						// serialized query context, in that order.
						nDynComponent = 1;
						sCompPrefix = GetNextPar( );
						sSFPrefix = GetNextPar( );
						ajax_req_read_hidden_sdt(GetNextPar( ), AV10GXqueryContext);
						setjustcreated();
						componentprepare(new Object[] {(String)sCompPrefix,(String)sSFPrefix,(SdtGXqueryContext)AV10GXqueryContext});
						componentstart();
						// The component's output is wrapped in a start/end component pair in the
						// ajax response, keyed by the prefix that componentprepare has just set.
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
						// For ajax events the marker itself is consumed, and the following
						// parameter becomes the real first parameter.
						gxfirstwebparm = GetNextPar( );
					}
					else
					{
						if ( ! IsValidAjaxCall( false) )
						{
							GxWebError = 1;
							return  ;
						}
						// Plain requests are validated without ajax mode and continue with the
						// original, undecrypted first parameter.
						gxfirstwebparm = gxfirstwebparm_bkp;
					}
				}
			}
		}

		#region localUtil.Section

		/// <summary>
		/// Integrated security is on at the low level with an empty permission name, so the base
		/// class checks authentication but no specific permission.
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
		/// Page entry point. It initializes when the initialized flag is zero, resolves the call
		/// mode, and then, outside ajax-call mode, runs PA2Y2 and WS2Y2. For ajax requests it
		/// finishes by sending either the JSON response or a redirect. cleanup runs on every path
		/// that reaches the end.
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects( );
				initialize( );
			}
			INITWEB( );
			if ( ! isAjaxCallMode( ) )
			{
				PA2Y2( ) ;
				if ( GxWebError == 0 && ! isAjaxCallMode( ) )
				{
					// The program name must be set before WS2Y2 because the trace calls in E112Y2
					// use it.
					AV13Pgmname = "GalriVex";
					context.Gx_err = 0;
					WS2Y2( ) ;
					if ( ! isAjaxCallMode( ) )
					{
						if ( nDynComponent == 0 )
						{
							// Requesting this component directly as a page is rejected unless
							// INITWEB took the dynamic-component path and set nDynComponent.
							throw new System.Net.WebException("WebComponent is not allowed to run");
						}
					}
				}
				if ( GxWebError == 0 && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
					}
					// An empty redirect location means the collected ajax commands are returned as
					// JSON. Otherwise headers are rendered and the client is redirected to
					// context.wjLoc.
					if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 )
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
		/// Writes the standard HTML headers using the form's meta and http-equiv collections that
		/// START2Y2 fills.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
		}

		/// <summary>
		/// Opens the page. At top level it writes the localized title, an optional BASE tag when
		/// getresponse supplied a dynamic URL, and the style sheets. Script sets differ for smart
		/// devices and browsers. The body and MAINFORM are opened only at top level, because a
		/// nested instance renders inside its host's form.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.WriteHtmlText( "<title>") ;
				context.SendWebValue( context.GetMessage( "West Area Common User", "")) ;
				context.WriteHtmlTextNl( "</title>") ;
				if ( StringUtil.Len( sDynURL) > 0 )
				{
					// sDynURL is only set by getresponse, so the BASE tag appears only in wrapped
					// rendering.
					context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
				}
				define_styles();
			}
			if ( ! context.isSmartDevice( ) )
			{
				context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxcfg.js", "?201492619144074");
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
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js","");
			context.AddJavascriptSource("Shared/ext/ext-all.js","");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js","");
			context.AddJavascriptSource("Shared/ext/ext-all.js","");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js","");
			context.AddJavascriptSource("Shared/ext/ext-all.js","");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js","");
			context.AddJavascriptSource("Shared/ext/ext-all.js","");
			context.AddJavascriptSource("gxui/gxui-all.js","");
			context.AddJavascriptSource("gxui/gxui-all.js","");
			context.AddJavascriptSource("gxui/gxui-all.js","");
			context.AddJavascriptSource("gxui/gxui-all.js","");
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.CloseHtmlHeader();
				FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"" ;
				context.WriteHtmlText( "<body") ;
				// The body starts fully transparent and carries the key handlers held in
				// FormProcess.
				context.WriteHtmlText( " class=\"Form\" "+" style=\"-moz-opacity:0;opacity:0;"+"\""+FormProcess+">") ;
				context.skipLines(1);
				// The form posts back to this same component page, so the next request reaches
				// START2Y2 and EVT2Y2 with the hidden fields written here and in the closing
				// routine.
				context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\"" + formatLink("galrivex.aspx") +"\">") ;
				// These three hidden fields are what EVT2Y2 reads as the event name, grid id and
				// row id on the next post.
				GxWebStd.gx_hidden_field( context, "_EventName", "");
				GxWebStd.gx_hidden_field( context, "_EventGridId", "");
				GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			}
		}

		/// <summary>
		/// Writes the state that must survive the round trip. The three SDT variables go out as
		/// ajax attributes during ajax requests and as hidden SDT fields otherwise. Every panel and
		/// layout property goes out as a prefixed hidden field that STRUP2Y0 reads back under the
		/// same name. At top level it then closes the form and adds the scripts of this object and
		/// its children.
		/// </summary>
		protected void RenderHtmlCloseForm2Y2( )
		{
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOLDUSERPREFERENCES", AV7OldUserPreferences);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOLDUSERPREFERENCES", AV7OldUserPreferences);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCES", AV8UserPreferences);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCES", AV8UserPreferences);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV9ClientSide));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV6UserPreferencesChangedEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV6UserPreferencesChangedEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTUPPER_Layout", StringUtil.RTrim( Panelwestupper_Layout));
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTUPPER_Title", StringUtil.RTrim( Panelwestupper_Title));
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTUPPER_Title", StringUtil.RTrim( Panelwestupper_Title));
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTUPPER_Cls", StringUtil.RTrim( Panelwestupper_Cls));
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTUPPER_Frame", StringUtil.RTrim( Panelwestupper_Frame));
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTUPPER_Collapsible", StringUtil.RTrim( Panelwestupper_Collapsible));
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTUPPER_Stateful", StringUtil.RTrim( Panelwestupper_Stateful));
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTUPPER_Autowidth", StringUtil.RTrim( Panelwestupper_Autowidth));
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTUPPER_Autoheight", StringUtil.RTrim( Panelwestupper_Autoheight));
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTMEDIUM_Layout", StringUtil.RTrim( Panelwestmedium_Layout));
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTMEDIUM_Title", StringUtil.RTrim( Panelwestmedium_Title));
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTMEDIUM_Title", StringUtil.RTrim( Panelwestmedium_Title));
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTMEDIUM_Cls", StringUtil.RTrim( Panelwestmedium_Cls));
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTMEDIUM_Frame", StringUtil.RTrim( Panelwestmedium_Frame));
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTMEDIUM_Collapsible", StringUtil.RTrim( Panelwestmedium_Collapsible));
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTMEDIUM_Stateful", StringUtil.RTrim( Panelwestmedium_Stateful));
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTMEDIUM_Autowidth", StringUtil.RTrim( Panelwestmedium_Autowidth));
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTMEDIUM_Autoheight", StringUtil.RTrim( Panelwestmedium_Autoheight));
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTLOWER_Layout", StringUtil.RTrim( Panelwestlower_Layout));
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTLOWER_Title", StringUtil.RTrim( Panelwestlower_Title));
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTLOWER_Title", StringUtil.RTrim( Panelwestlower_Title));
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTLOWER_Cls", StringUtil.RTrim( Panelwestlower_Cls));
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTLOWER_Frame", StringUtil.RTrim( Panelwestlower_Frame));
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTLOWER_Collapsible", StringUtil.RTrim( Panelwestlower_Collapsible));
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTLOWER_Stateful", StringUtil.RTrim( Panelwestlower_Stateful));
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTLOWER_Autowidth", StringUtil.RTrim( Panelwestlower_Autowidth));
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTLOWER_Autoheight", StringUtil.RTrim( Panelwestlower_Autoheight));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTWEST_Nested", StringUtil.RTrim( Gxui_layoutwest_Nested));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTWEST_Stateful", StringUtil.RTrim( Gxui_layoutwest_Stateful));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTWEST_Northsplit", StringUtil.RTrim( Gxui_layoutwest_Northsplit));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTWEST_Northmargins", StringUtil.RTrim( Gxui_layoutwest_Northmargins));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTWEST_Northtitlebar", StringUtil.RTrim( Gxui_layoutwest_Northtitlebar));
			// Numeric heights are formatted with up to nine digits, no decimals and "." as
			// separator, then left-trimmed. For example, the default north height 82 becomes "82".
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTWEST_Northheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layoutwest_Northheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTWEST_Northminheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layoutwest_Northminheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTWEST_Northmaxheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layoutwest_Northmaxheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTWEST_Southhidden", StringUtil.RTrim( Gxui_layoutwest_Southhidden));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTWEST_Southsplit", StringUtil.RTrim( Gxui_layoutwest_Southsplit));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTWEST_Southtitlebar", StringUtil.RTrim( Gxui_layoutwest_Southtitlebar));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTWEST_Southheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layoutwest_Southheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTWEST_Southminheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layoutwest_Southminheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTWEST_Southmaxheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layoutwest_Southmaxheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTWEST_Westhidden", StringUtil.RTrim( Gxui_layoutwest_Westhidden));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTWEST_Westtitlebar", StringUtil.RTrim( Gxui_layoutwest_Westtitlebar));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTWEST_Centermargins", StringUtil.RTrim( Gxui_layoutwest_Centermargins));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTWEST_Centertitlebar", StringUtil.RTrim( Gxui_layoutwest_Centertitlebar));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTWEST_Easthidden", StringUtil.RTrim( Gxui_layoutwest_Easthidden));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTWEST_Easttitlebar", StringUtil.RTrim( Gxui_layoutwest_Easttitlebar));
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTLOWER_Title", StringUtil.RTrim( Panelwestlower_Title));
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTMEDIUM_Title", StringUtil.RTrim( Panelwestmedium_Title));
			GxWebStd.gx_hidden_field( context, sPrefix+"PANELWESTUPPER_Title", StringUtil.RTrim( Panelwestupper_Title));
			// A nested instance loaded by ajax must register its own script, because the host page
			// did not include it on first load.
			if ( StringUtil.Len( sPrefix) != 0 && context.isAjaxRequest( ) )
			{
				context.AddJavascriptSource("galrivex.js", "?20149261914420");
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
			define_styles();
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				// At top level the encryption key, component objects, server commands and state
				// are sent before the form closes, so they land inside MAINFORM.
				SendAjaxEncryptionKey();
				SendComponentObjects();
				SendServerCommands();
				SendState();
				context.WriteHtmlTextNl( "</form>") ;
				include_jscripts( ) ;
				// Each child slot holds at least a null component after initialize, so each of
				// these script calls goes either to a real child or to that placeholder.
				if ( WebComp_Webcompwestupper != null )
				{
					WebComp_Webcompwestupper.componentjscripts();
				}
				if ( WebComp_Webcompwestmedium != null )
				{
					WebComp_Webcompwestmedium.componentjscripts();
				}
				if ( WebComp_Webcompwestlower != null )
				{
					WebComp_Webcompwestlower.componentjscripts();
				}
				context.WriteHtmlTextNl( "</body>") ;
				context.WriteHtmlTextNl( "</html>") ;
			}
		}

		/// <summary>
		/// Renders the body once per cycle, guarded by wbLoad. It writes the message list and the
		/// layout container, then the North (upper panel, child W0006), West (empty), Center
		/// (medium panel, child W0011), East (empty) and South (lower panel, child W0016) regions.
		/// Each region starts hidden, and the client-side layout control is expected to take over
		/// those divs.
		/// </summary>
		protected void WB2Y0( )
		{
			if ( context.isAjaxRequest( ) )
			{
				// During ajax requests direct HTML output is suppressed, and changes travel as
				// ajax commands instead.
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
					// A nested instance records its program name under its prefix so the client
					// can address the component.
					GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "galrivex.aspx");
					context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js","");
					context.AddJavascriptSource("Shared/ext/ext-all.js","");
					context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js","");
					context.AddJavascriptSource("Shared/ext/ext-all.js","");
					context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js","");
					context.AddJavascriptSource("Shared/ext/ext-all.js","");
					context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js","");
					context.AddJavascriptSource("Shared/ext/ext-all.js","");
					context.AddJavascriptSource("gxui/gxui-all.js","");
					context.AddJavascriptSource("gxui/gxui-all.js","");
					context.AddJavascriptSource("gxui/gxui-all.js","");
					context.AddJavascriptSource("gxui/gxui-all.js","");
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_LAYOUTWESTContainer\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUTWESTContainerNorth\" style=\"display:none;\">") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"PANELWESTUPPERContainer\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"PANELWESTUPPERContainerBody\" style=\"display:none;\">") ;
				// The hidden W0006 field carries the current child's name. START2Y2, STRUP2Y0 and
				// EVT2Y2 read it back as OldWebcompwestupper to rebuild the same child on the next
				// post.
				GxWebStd.gx_hidden_field( context, sPrefix+"W0006"+"", StringUtil.RTrim( WebComp_Webcompwestupper_Component));
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gxwebcomponent");
				context.WriteHtmlText( " id=\""+sPrefix+"gxHTMLWrpW0006"+"\""+">") ;
				if ( StringUtil.Len( WebComp_Webcompwestupper_Component) != 0 )
				{
					// The child is drawn inside an ajax component wrapper only when its name
					// differs from the posted one. On a first render the posted name is "" and the
					// current name is "Shortcuts", so the wrapper is emitted and the client
					// replaces the whole child.
					if ( StringUtil.StrCmp(OldWebcompwestupper, WebComp_Webcompwestupper_Component) != 0 )
					{
						context.httpAjaxContext.ajax_rspStartCmp(sPrefix+"gxHTMLWrpW0006"+"");
					}
					WebComp_Webcompwestupper.componentdraw();
					if ( StringUtil.StrCmp(OldWebcompwestupper, WebComp_Webcompwestupper_Component) != 0 )
					{
						context.httpAjaxContext.ajax_rspEndCmp();
					}
				}
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				// The west and east regions are written empty, and initialize_properties marks
				// both as hidden.
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUTWESTContainerWest\" style=\"display:none;\">") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUTWESTContainerCenter\" style=\"display:none;\">") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"PANELWESTMEDIUMContainer\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"PANELWESTMEDIUMContainerBody\" style=\"display:none;\">") ;
				GxWebStd.gx_hidden_field( context, sPrefix+"W0011"+"", StringUtil.RTrim( WebComp_Webcompwestmedium_Component));
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gxwebcomponent");
				context.WriteHtmlText( " id=\""+sPrefix+"gxHTMLWrpW0011"+"\""+">") ;
				if ( StringUtil.Len( WebComp_Webcompwestmedium_Component) != 0 )
				{
					if ( StringUtil.StrCmp(OldWebcompwestmedium, WebComp_Webcompwestmedium_Component) != 0 )
					{
						context.httpAjaxContext.ajax_rspStartCmp(sPrefix+"gxHTMLWrpW0011"+"");
					}
					WebComp_Webcompwestmedium.componentdraw();
					if ( StringUtil.StrCmp(OldWebcompwestmedium, WebComp_Webcompwestmedium_Component) != 0 )
					{
						context.httpAjaxContext.ajax_rspEndCmp();
					}
				}
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUTWESTContainerEast\" style=\"display:none;\">") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUTWESTContainerSouth\" style=\"display:none;\">") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"PANELWESTLOWERContainer\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"PANELWESTLOWERContainerBody\" style=\"display:none;\">") ;
				GxWebStd.gx_hidden_field( context, sPrefix+"W0016"+"", StringUtil.RTrim( WebComp_Webcompwestlower_Component));
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gxwebcomponent");
				context.WriteHtmlText( " id=\""+sPrefix+"gxHTMLWrpW0016"+"\""+">") ;
				if ( StringUtil.Len( WebComp_Webcompwestlower_Component) != 0 )
				{
					if ( StringUtil.StrCmp(OldWebcompwestlower, WebComp_Webcompwestlower_Component) != 0 )
					{
						context.httpAjaxContext.ajax_rspStartCmp(sPrefix+"gxHTMLWrpW0016"+"");
					}
					WebComp_Webcompwestlower.componentdraw();
					if ( StringUtil.StrCmp(OldWebcompwestlower, WebComp_Webcompwestlower_Component) != 0 )
					{
						context.httpAjaxContext.ajax_rspEndCmp();
					}
				}
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
			}
			// Set even when nothing was rendered, so a second call in the same cycle writes
			// nothing until START2Y2 or componentprepare clears the flag.
			wbLoad = true;
		}

		/// <summary>
		/// Starts a processing cycle by clearing the render flags. At top level it also fills the
		/// meta items, clears any pending redirect or user return, and re-creates any child
		/// component named in the posted hidden fields. Finally it runs STRUP2Y0 once when
		/// top-level or drawing.
		/// </summary>
		protected void START2Y2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				Form.Meta.addItem("generator", "GeneXus C# 10_2_6-78801", 0) ;
				Form.Meta.addItem("description", context.GetMessage( "West Area Common User", ""), 0) ;
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					sXEvt = cgiGet( "_EventName");
					// Children are restored only on a POST that was not marked just-created. A
					// GET, or a component created during this request, has no posted state of its
					// own.
					if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
					{
						OldWebcompwestupper = cgiGet( sPrefix+"W0006");
						// A child is rebuilt only when its slot has no name yet and the post
						// carries one. The posted name is used as the class name looked up in the
						// GeneXus.Programs namespace, and the child then restores its own state
						// under its W-prefix.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcompwestupper_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcompwestupper)) )
						{
							WebComp_Webcompwestupper = GeneXus.Http.GXHttpHandler.getWebComponent(GetType(), "GeneXus.Programs", OldWebcompwestupper, new Object[] {context} );
							WebComp_Webcompwestupper.ComponentInit();
							WebComp_Webcompwestupper.Name = "OldWebcompwestupper";
							WebComp_Webcompwestupper_Component = OldWebcompwestupper;
							WebComp_Webcompwestupper.componentrestorestate(sPrefix+"W0006", "");
						}
						OldWebcompwestmedium = cgiGet( sPrefix+"W0011");
						if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcompwestmedium_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcompwestmedium)) )
						{
							WebComp_Webcompwestmedium = GeneXus.Http.GXHttpHandler.getWebComponent(GetType(), "GeneXus.Programs", OldWebcompwestmedium, new Object[] {context} );
							WebComp_Webcompwestmedium.ComponentInit();
							WebComp_Webcompwestmedium.Name = "OldWebcompwestmedium";
							WebComp_Webcompwestmedium_Component = OldWebcompwestmedium;
							WebComp_Webcompwestmedium.componentrestorestate(sPrefix+"W0011", "");
						}
						OldWebcompwestlower = cgiGet( sPrefix+"W0016");
						if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcompwestlower_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcompwestlower)) )
						{
							WebComp_Webcompwestlower = GeneXus.Http.GXHttpHandler.getWebComponent(GetType(), "GeneXus.Programs", OldWebcompwestlower, new Object[] {context} );
							WebComp_Webcompwestlower.ComponentInit();
							WebComp_Webcompwestlower.Name = "OldWebcompwestlower";
							WebComp_Webcompwestlower_Component = OldWebcompwestlower;
							WebComp_Webcompwestlower.componentrestorestate(sPrefix+"W0016", "");
						}
					}
				}
			}
			wbErr = false;
			// A nested instance that is only processing an event (nDraw 0) skips STRUP2Y0 here.
			// EVT2Y2 runs it later for recognized events if it has not run yet.
			if ( StringUtil.Len( sPrefix) == 0 || nDraw == 1 )
			{
				if ( nDoneStart == 0 )
				{
					STRUP2Y0( ) ;
				}
			}
		}

		/// <summary>
		/// One cycle: START2Y2 restores state, then EVT2Y2 dispatches the posted event. The order
		/// matters because event handlers rely on the restored variables and children.
		/// </summary>
		protected void WS2Y2( )
		{
			START2Y2( ) ;
			EVT2Y2( ) ;
		}

		/// <summary>
		/// Decodes the posted event name. The first character is the type: "E" for this object's
		/// own events and "W" for events addressed to a child. For example, "EREFRESH." loses its
		/// "E", ends in ".", and becomes "REFRESH", which runs dynload_actions and then E112Y2.
		/// </summary>
		protected void EVT2Y2( )
		{
			sXEvt = cgiGet( "_EventName");
			// A nested instance handles an event only if the event name contains its prefix.
			// Nothing is handled on GET requests or for a component created during this request.
			if ( ( ( StringUtil.Len(sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				// Event handling is skipped once a redirect location is set, a user return is
				// flagged, or an error occurred during start.
				if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 ) || ( context.nUserReturn == 1 ) ) && ! wbErr )
				{
					if ( context.wbHandled == 0 )
					{
						// Only the top-level instance reads the event hidden fields. A nested
						// instance already received sEvt through componentprocess.
						if ( StringUtil.Len( sPrefix) == 0 )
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
								// For "E" events the trailing "." marks a standard event name, and
								// only names ending in "." are matched against RFR, REFRESH, LOAD,
								// ENTER and LSCR.
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										// A nested instance that has not run STRUP2Y0 yet runs it
										// now, so posted variables are in place before the event
										// body runs.
										if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
										{
											STRUP2Y0( ) ;
										}
										if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 ) || ( context.nUserReturn == 1 ) ) )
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
										if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
										{
											STRUP2Y0( ) ;
										}
										if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 ) || ( context.nUserReturn == 1 ) ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												E112Y2 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
									{
										if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
										{
											STRUP2Y0( ) ;
										}
										if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 ) || ( context.nUserReturn == 1 ) ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												E122Y2 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
									{
										if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
										{
											STRUP2Y0( ) ;
										}
										if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 ) || ( context.nUserReturn == 1 ) ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												// ENTER clears the refresh flag and runs only the
												// dynamic-load actions.
												Rfr0gs = false;
												dynload_actions( ) ;
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
										{
											STRUP2Y0( ) ;
										}
										if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 ) || ( context.nUserReturn == 1 ) ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
											}
										}
										dynload_actions( ) ;
									}
								}
							}
							else if ( StringUtil.StrCmp(sEvtType, "W") == 0 )
							{
								// For "W" events the next four characters are the child id. For
								// example, "W0011XYZ" becomes id "0011", which parses to 11, and
								// the remaining "XYZ" is forwarded to the medium child.
								sEvtType = StringUtil.Left( sEvt, 4);
								sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-4));
								nCmpId = (short)(NumberUtil.Val( sEvtType, "."));
								if ( nCmpId == 6 )
								{
									OldWebcompwestupper = cgiGet( sPrefix+"W0006");
									// The child is instantiated from the posted name when that
									// name is empty or differs from the current slot name. It then
									// processes the event only if the resulting name is non-empty.
									if ( ( StringUtil.Len(OldWebcompwestupper) == 0 ) || ( StringUtil.StrCmp(OldWebcompwestupper, WebComp_Webcompwestupper_Component) != 0 ) )
									{
										WebComp_Webcompwestupper = GeneXus.Http.GXHttpHandler.getWebComponent(GetType(), "GeneXus.Programs", OldWebcompwestupper, new Object[] {context} );
										WebComp_Webcompwestupper.ComponentInit();
										WebComp_Webcompwestupper.Name = "OldWebcompwestupper";
										WebComp_Webcompwestupper_Component = OldWebcompwestupper;
									}
									if ( StringUtil.Len(WebComp_Webcompwestupper_Component) != 0 )
									{
										WebComp_Webcompwestupper.componentprocess(sPrefix+"W0006", "", sEvt);
									}
									// The slot name is reset to the posted name, so the later
									// refresh compares against what the client last held.
									WebComp_Webcompwestupper_Component = OldWebcompwestupper;
								}
								else if ( nCmpId == 11 )
								{
									OldWebcompwestmedium = cgiGet( sPrefix+"W0011");
									if ( ( StringUtil.Len(OldWebcompwestmedium) == 0 ) || ( StringUtil.StrCmp(OldWebcompwestmedium, WebComp_Webcompwestmedium_Component) != 0 ) )
									{
										WebComp_Webcompwestmedium = GeneXus.Http.GXHttpHandler.getWebComponent(GetType(), "GeneXus.Programs", OldWebcompwestmedium, new Object[] {context} );
										WebComp_Webcompwestmedium.ComponentInit();
										WebComp_Webcompwestmedium.Name = "OldWebcompwestmedium";
										WebComp_Webcompwestmedium_Component = OldWebcompwestmedium;
									}
									if ( StringUtil.Len(WebComp_Webcompwestmedium_Component) != 0 )
									{
										WebComp_Webcompwestmedium.componentprocess(sPrefix+"W0011", "", sEvt);
									}
									WebComp_Webcompwestmedium_Component = OldWebcompwestmedium;
								}
								else if ( nCmpId == 16 )
								{
									OldWebcompwestlower = cgiGet( sPrefix+"W0016");
									if ( ( StringUtil.Len(OldWebcompwestlower) == 0 ) || ( StringUtil.StrCmp(OldWebcompwestlower, WebComp_Webcompwestlower_Component) != 0 ) )
									{
										WebComp_Webcompwestlower = GeneXus.Http.GXHttpHandler.getWebComponent(GetType(), "GeneXus.Programs", OldWebcompwestlower, new Object[] {context} );
										WebComp_Webcompwestlower.ComponentInit();
										WebComp_Webcompwestlower.Name = "OldWebcompwestlower";
										WebComp_Webcompwestlower_Component = OldWebcompwestlower;
									}
									if ( StringUtil.Len(WebComp_Webcompwestlower_Component) != 0 )
									{
										WebComp_Webcompwestlower.componentprocess(sPrefix+"W0016", "", sEvt);
									}
									WebComp_Webcompwestlower_Component = OldWebcompwestlower;
								}
							}
							// Any non-empty event counts as handled here, including unrecognized
							// names, so later handlers in the cycle see wbHandled set.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Ends a cycle. Unless a redirect is pending, it refreshes the component and then writes
		/// the closing markup, but only if the refresh did not itself trigger a redirect.
		/// </summary>
		protected void WE2Y2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh();
				if ( ! GxWebStd.gx_redirect( context) )
				{
					RenderHtmlCloseForm2Y2( ) ;
				}
			}
		}

		/// <summary>
		/// Runs once per instance, guarded by nDonePA. A nested instance re-applies its property
		/// defaults here. The top-level instance ensures a GX_SESSION_ID cookie exists, holding the
		/// encryption key encrypted with the server key. GXKey is then decrypted from that cookie.
		/// </summary>
		protected void PA2Y2( )
		{
			if ( nDonePA == 0 )
			{
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					initialize_properties( ) ;
				}
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", GeneXus.Encryption.Crypto.Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(0));
					}
				}
				GXKey = GeneXus.Encryption.Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Refresh delegates to RF2Y2, which binds the children, starts them and renders the body.
		/// </summary>
		protected void Refresh( )
		{
			RF2Y2( ) ;
			/* End function Refresh */
		}

		/// <summary>
		/// Runs the refresh event so each slot holds its fixed child, then starts each child. Each
		/// step is checked against a pending redirect or user return, so a child that redirects
		/// stops the remaining ones. Finally it runs the load event and renders the body.
		/// </summary>
		protected void RF2Y2( )
		{
			/* Execute user event: E112Y2 */
			E112Y2 ();
			if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 ) || ( context.nUserReturn == 1 ) ) )
			{
				if ( StringUtil.Len(WebComp_Webcompwestupper_Component) != 0 )
				{
					WebComp_Webcompwestupper.componentstart();
				}
			}
			if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 ) || ( context.nUserReturn == 1 ) ) )
			{
				if ( StringUtil.Len(WebComp_Webcompwestmedium_Component) != 0 )
				{
					WebComp_Webcompwestmedium.componentstart();
				}
			}
			if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 ) || ( context.nUserReturn == 1 ) ) )
			{
				if ( StringUtil.Len(WebComp_Webcompwestlower_Component) != 0 )
				{
					WebComp_Webcompwestlower.componentstart();
				}
			}
			if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 ) || ( context.nUserReturn == 1 ) ) )
			{
				E122Y2 ();
				WB2Y0( ) ;
			}
		}

		/// <summary>
		/// Restores posted state and marks start as done both locally and on the shared context. On
		/// a POST it reads the three SDT variables and the client-side flag, rebuilds missing
		/// children, and re-reads every panel and layout property and GXKey. Otherwise only the
		/// dynamic-load actions run.
		/// </summary>
		protected void STRUP2Y0( )
		{
			/* Before Start, stand alone formulas. */
			AV13Pgmname = "GalriVex";
			context.Gx_err = 0;
			context.wbGlbDoneStart = 0;
			// The global flag left at 1 tells componentprepare of any later child that start
			// already ran, which changes where that child reads its parameters from.
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			sXEvt = cgiGet( "_EventName");
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				// The SDTs are rebuilt from the same hidden field names that
				// RenderHtmlCloseForm2Y2 wrote.
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDUSERPREFERENCES"), AV7OldUserPreferences);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCES"), AV8UserPreferences);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), AV6UserPreferencesChangedEventInfo);
				AV9ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
				OldWebcompwestupper = cgiGet( sPrefix+"W0006");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcompwestupper_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcompwestupper)) )
				{
					WebComp_Webcompwestupper = GeneXus.Http.GXHttpHandler.getWebComponent(GetType(), "GeneXus.Programs", OldWebcompwestupper, new Object[] {context} );
					WebComp_Webcompwestupper.ComponentInit();
					WebComp_Webcompwestupper.Name = "OldWebcompwestupper";
					WebComp_Webcompwestupper_Component = OldWebcompwestupper;
					WebComp_Webcompwestupper.componentrestorestate(sPrefix+"W0006", "");
				}
				OldWebcompwestmedium = cgiGet( sPrefix+"W0011");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcompwestmedium_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcompwestmedium)) )
				{
					WebComp_Webcompwestmedium = GeneXus.Http.GXHttpHandler.getWebComponent(GetType(), "GeneXus.Programs", OldWebcompwestmedium, new Object[] {context} );
					WebComp_Webcompwestmedium.ComponentInit();
					WebComp_Webcompwestmedium.Name = "OldWebcompwestmedium";
					WebComp_Webcompwestmedium_Component = OldWebcompwestmedium;
					WebComp_Webcompwestmedium.componentrestorestate(sPrefix+"W0011", "");
				}
				OldWebcompwestlower = cgiGet( sPrefix+"W0016");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcompwestlower_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcompwestlower)) )
				{
					WebComp_Webcompwestlower = GeneXus.Http.GXHttpHandler.getWebComponent(GetType(), "GeneXus.Programs", OldWebcompwestlower, new Object[] {context} );
					WebComp_Webcompwestlower.ComponentInit();
					WebComp_Webcompwestlower.Name = "OldWebcompwestlower";
					WebComp_Webcompwestlower_Component = OldWebcompwestlower;
					WebComp_Webcompwestlower.componentrestorestate(sPrefix+"W0016", "");
				}
				Panelwestupper_Layout = cgiGet( sPrefix+"PANELWESTUPPER_Layout");
				Panelwestupper_Title = cgiGet( sPrefix+"PANELWESTUPPER_Title");
				Panelwestupper_Title = cgiGet( sPrefix+"PANELWESTUPPER_Title");
				Panelwestupper_Cls = cgiGet( sPrefix+"PANELWESTUPPER_Cls");
				Panelwestupper_Frame = cgiGet( sPrefix+"PANELWESTUPPER_Frame");
				Panelwestupper_Collapsible = cgiGet( sPrefix+"PANELWESTUPPER_Collapsible");
				Panelwestupper_Stateful = cgiGet( sPrefix+"PANELWESTUPPER_Stateful");
				Panelwestupper_Autowidth = cgiGet( sPrefix+"PANELWESTUPPER_Autowidth");
				Panelwestupper_Autoheight = cgiGet( sPrefix+"PANELWESTUPPER_Autoheight");
				Panelwestmedium_Layout = cgiGet( sPrefix+"PANELWESTMEDIUM_Layout");
				Panelwestmedium_Title = cgiGet( sPrefix+"PANELWESTMEDIUM_Title");
				Panelwestmedium_Title = cgiGet( sPrefix+"PANELWESTMEDIUM_Title");
				Panelwestmedium_Cls = cgiGet( sPrefix+"PANELWESTMEDIUM_Cls");
				Panelwestmedium_Frame = cgiGet( sPrefix+"PANELWESTMEDIUM_Frame");
				Panelwestmedium_Collapsible = cgiGet( sPrefix+"PANELWESTMEDIUM_Collapsible");
				Panelwestmedium_Stateful = cgiGet( sPrefix+"PANELWESTMEDIUM_Stateful");
				Panelwestmedium_Autowidth = cgiGet( sPrefix+"PANELWESTMEDIUM_Autowidth");
				Panelwestmedium_Autoheight = cgiGet( sPrefix+"PANELWESTMEDIUM_Autoheight");
				Panelwestlower_Layout = cgiGet( sPrefix+"PANELWESTLOWER_Layout");
				Panelwestlower_Title = cgiGet( sPrefix+"PANELWESTLOWER_Title");
				Panelwestlower_Title = cgiGet( sPrefix+"PANELWESTLOWER_Title");
				Panelwestlower_Cls = cgiGet( sPrefix+"PANELWESTLOWER_Cls");
				Panelwestlower_Frame = cgiGet( sPrefix+"PANELWESTLOWER_Frame");
				Panelwestlower_Collapsible = cgiGet( sPrefix+"PANELWESTLOWER_Collapsible");
				Panelwestlower_Stateful = cgiGet( sPrefix+"PANELWESTLOWER_Stateful");
				Panelwestlower_Autowidth = cgiGet( sPrefix+"PANELWESTLOWER_Autowidth");
				Panelwestlower_Autoheight = cgiGet( sPrefix+"PANELWESTLOWER_Autoheight");
				Gxui_layoutwest_Nested = cgiGet( sPrefix+"GXUI_LAYOUTWEST_Nested");
				Gxui_layoutwest_Stateful = cgiGet( sPrefix+"GXUI_LAYOUTWEST_Stateful");
				Gxui_layoutwest_Northsplit = cgiGet( sPrefix+"GXUI_LAYOUTWEST_Northsplit");
				Gxui_layoutwest_Northmargins = cgiGet( sPrefix+"GXUI_LAYOUTWEST_Northmargins");
				Gxui_layoutwest_Northtitlebar = cgiGet( sPrefix+"GXUI_LAYOUTWEST_Northtitlebar");
				// Heights are parsed with the current language's decimal point and thousands
				// separator, then cast to int, which drops any fraction. For example, "82.7"
				// yields 82.
				Gxui_layoutwest_Northheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUTWEST_Northheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layoutwest_Northminheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUTWEST_Northminheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layoutwest_Northmaxheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUTWEST_Northmaxheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layoutwest_Southhidden = cgiGet( sPrefix+"GXUI_LAYOUTWEST_Southhidden");
				Gxui_layoutwest_Southsplit = cgiGet( sPrefix+"GXUI_LAYOUTWEST_Southsplit");
				Gxui_layoutwest_Southtitlebar = cgiGet( sPrefix+"GXUI_LAYOUTWEST_Southtitlebar");
				Gxui_layoutwest_Southheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUTWEST_Southheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layoutwest_Southminheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUTWEST_Southminheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layoutwest_Southmaxheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUTWEST_Southmaxheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layoutwest_Westhidden = cgiGet( sPrefix+"GXUI_LAYOUTWEST_Westhidden");
				Gxui_layoutwest_Westtitlebar = cgiGet( sPrefix+"GXUI_LAYOUTWEST_Westtitlebar");
				Gxui_layoutwest_Centermargins = cgiGet( sPrefix+"GXUI_LAYOUTWEST_Centermargins");
				Gxui_layoutwest_Centertitlebar = cgiGet( sPrefix+"GXUI_LAYOUTWEST_Centertitlebar");
				Gxui_layoutwest_Easthidden = cgiGet( sPrefix+"GXUI_LAYOUTWEST_Easthidden");
				Gxui_layoutwest_Easttitlebar = cgiGet( sPrefix+"GXUI_LAYOUTWEST_Easttitlebar");
				Panelwestlower_Title = cgiGet( sPrefix+"PANELWESTLOWER_Title");
				Panelwestmedium_Title = cgiGet( sPrefix+"PANELWESTMEDIUM_Title");
				Panelwestupper_Title = cgiGet( sPrefix+"PANELWESTUPPER_Title");
				// GXKey is refreshed from the session cookie, as in PA2Y2, so later decryption in
				// this request uses the current key.
				GXKey = GeneXus.Encryption.Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Refresh event. For each slot, if the current name is not the expected one, the matching
		/// child (shortcuts, queriestree, startmenutree) is created by its lower-case class name
		/// and stored under its capitalized name. A child whose name differs from the posted one is
		/// flagged just-created. Each child is then prepared with this prefix plus its W-id, and
		/// bound.
		/// </summary>
		protected void E112Y2( )
		{
			/* Refresh Routine */
			new trace(context ).execute(  AV13Pgmname,  "Refresh",  "Start") ;
			// The comparison uses the capitalized stored name, so a child restored from the post
			// under "Shortcuts" is reused rather than re-created.
			if ( StringUtil.StrCmp(WebComp_Webcompwestupper_Component, "Shortcuts") != 0 )
			{
				WebComp_Webcompwestupper = GeneXus.Http.GXHttpHandler.getWebComponent(GetType(), "GeneXus.Programs", "shortcuts", new Object[] {context} );
				WebComp_Webcompwestupper.ComponentInit();
				WebComp_Webcompwestupper.Name = "Shortcuts";
				WebComp_Webcompwestupper_Component = "Shortcuts";
			}
			// Flagging a new child as just-created keeps it from treating the current POST as its
			// own posted state.
			if ( StringUtil.StrCmp(OldWebcompwestupper, WebComp_Webcompwestupper_Component) != 0 )
			{
				WebComp_Webcompwestupper.setjustcreated();
			}
			if ( StringUtil.Len(WebComp_Webcompwestupper_Component) != 0 )
			{
				// The upper and medium children get only their prefix and an empty sub-file
				// prefix. The lower child also receives the query context as a third argument and
				// one empty bind argument.
				WebComp_Webcompwestupper.componentprepare(new Object[] {(String)sPrefix+"W0006",(String)""});
				WebComp_Webcompwestupper.componentbind(new Object[] {});
			}
			if ( StringUtil.StrCmp(WebComp_Webcompwestmedium_Component, "QueriesTree") != 0 )
			{
				WebComp_Webcompwestmedium = GeneXus.Http.GXHttpHandler.getWebComponent(GetType(), "GeneXus.Programs", "queriestree", new Object[] {context} );
				WebComp_Webcompwestmedium.ComponentInit();
				WebComp_Webcompwestmedium.Name = "QueriesTree";
				WebComp_Webcompwestmedium_Component = "QueriesTree";
			}
			if ( StringUtil.StrCmp(OldWebcompwestmedium, WebComp_Webcompwestmedium_Component) != 0 )
			{
				WebComp_Webcompwestmedium.setjustcreated();
			}
			if ( StringUtil.Len(WebComp_Webcompwestmedium_Component) != 0 )
			{
				WebComp_Webcompwestmedium.componentprepare(new Object[] {(String)sPrefix+"W0011",(String)""});
				WebComp_Webcompwestmedium.componentbind(new Object[] {});
			}
			if ( StringUtil.StrCmp(WebComp_Webcompwestlower_Component, "StartMenuTree") != 0 )
			{
				WebComp_Webcompwestlower = GeneXus.Http.GXHttpHandler.getWebComponent(GetType(), "GeneXus.Programs", "startmenutree", new Object[] {context} );
				WebComp_Webcompwestlower.ComponentInit();
				WebComp_Webcompwestlower.Name = "StartMenuTree";
				WebComp_Webcompwestlower_Component = "StartMenuTree";
			}
			if ( StringUtil.StrCmp(OldWebcompwestlower, WebComp_Webcompwestlower_Component) != 0 )
			{
				WebComp_Webcompwestlower.setjustcreated();
			}
			if ( StringUtil.Len(WebComp_Webcompwestlower_Component) != 0 )
			{
				WebComp_Webcompwestlower.componentprepare(new Object[] {(String)sPrefix+"W0016",(String)"",(SdtGXqueryContext)AV10GXqueryContext});
				WebComp_Webcompwestlower.componentbind(new Object[] {(String)""});
			}
			// The panel titles are set after all three children are prepared, and the end trace
			// follows unless the subroutine requested an early return.
			S112 ();
			if ( returnInSub ) return;
			new trace(context ).execute(  AV13Pgmname,  "Refresh",  "End") ;
		}

		/// <summary>
		/// Replaces the placeholder panel titles with localized ones and pushes each title to its
		/// client control through the control's internal name. init_default_properties must have
		/// run first so these names carry the current prefix.
		/// </summary>
		protected void S112( )
		{
			Panelwestupper_Title = context.GetMessage( "Shortcuts", "");
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelwestupper_Internalname, "Title", Panelwestupper_Title);
			Panelwestmedium_Title = context.GetMessage( "Queries", "");
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelwestmedium_Internalname, "Title", Panelwestmedium_Title);
			Panelwestlower_Title = context.GetMessage( "Start menu", "");
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelwestlower_Internalname, "Title", Panelwestlower_Title);
		}

		protected void nextLoad( )
		{
		}

		/// <summary>
		/// The load event has no body here. RF2Y2 still calls it before rendering.
		/// </summary>
		protected void E122Y2( )
		{
			/* Load Routine */
		}

		/// <summary>
		/// Entry for callers that pass parameters as an array: it resets all state, then takes the
		/// query context from the first element.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV10GXqueryContext = (SdtGXqueryContext)getParm(obj,0);
		}

		/// <summary>
		/// Wrapped rendering entry. It swaps in the local message list, skips INITWEB parameter
		/// parsing by setting nGotPars, runs PA2Y2, WS2Y2 and WE2Y2 with the context in wrapped
		/// mode, and then restores everything. The markup goes to the context output, and the
		/// method itself returns an empty string.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("GXquery");
			}
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			// The host's message list is set aside so this component's messages collect separately
			// and are saved under its prefix before the host list is restored.
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA2Y2( ) ;
			WS2Y2( ) ;
			WE2Y2( ) ;
			cleanup();
			context.SetWrapped(false);
			SaveComponentMsgList( sPrefix);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// When not created from a URL, the bound argument is the name of the host control that
		/// carries the query context. WCParametersGet later reads XML from that control.
		/// </summary>
		public override void componentbind( Object[] obj )
		{
			if ( IsUrlCreated( ) )
			{
			}
			else
			{
				sCtrlAV10GXqueryContext = (string)getParm(obj,0);
			}
		}

		/// <summary>
		/// Rebuilds a child's identity after a post: the prefix is the component prefix plus the
		/// sub-file prefix. It then runs the once-only PA2Y2 and reads the query context back from
		/// the form.
		/// </summary>
		public override void componentrestorestate( string sPPrefix ,
												   string sPSFPrefix )
		{
			sPrefix = sPPrefix+sPSFPrefix;
			PA2Y2( ) ;
			WCParametersGet(  ) ;
		}

		/// <summary>
		/// Prepares this object as a child. It sets and registers its prefix, initializes either
		/// fully (first time, not a dynamic component) or only the internal names, and runs PA2Y2.
		/// For example, a host that calls componentprepare with "W0003", "" and a context gets
		/// prefix "W0003".
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (string)getParm(obj,0);
			sSFPrefix = (string)getParm(obj,1);
			sPrefix = sCompPrefix+sSFPrefix;
			AddComponentObject(sPrefix, "galrivex");
			if ( nDoneStart == 0 && nDynComponent == 0 )
			{
				INITWEB( ) ;
			}
			else
			{
				init_default_properties( ) ;
			}
			PA2Y2( ) ;
			// On a POST before any global start, the query context comes from the posted form.
			// Otherwise it comes from the third argument, which callers must then supply.
			if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
			{
				WCParametersGet(  ) ;
			}
			else
			{
				AV10GXqueryContext = (SdtGXqueryContext)getParm(obj,2);
			}
		}

		/// <summary>
		/// Reads the query context for this prefix. If a control name was posted under _CTRL, the
		/// context is parsed as XML from that control. Otherwise it is read from the serialized
		/// hidden _PARM field that WCParametersSet writes.
		/// </summary>
		protected void WCParametersGet( )
		{
			/* Read variables values. */
			sCtrlAV10GXqueryContext = cgiGet( sPrefix+"AV10GXqueryContext_CTRL");
			if ( StringUtil.Len( sCtrlAV10GXqueryContext) > 0 )
			{
				AV10GXqueryContext.FromXml(cgiGet( sCtrlAV10GXqueryContext), "");
			}
			else
			{
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"AV10GXqueryContext_PARM"), AV10GXqueryContext);
			}
		}

		/// <summary>
		/// Handles an event forwarded by a host. It sets the prefix, swaps message lists,
		/// initializes, and forces nDraw to 0 so START2Y2 defers STRUP2Y0 to EVT2Y2. It then runs a
		/// cycle with the given event name and restores the host's message list.
		/// </summary>
		public override void componentprocess( string sPPrefix ,
											  string sPSFPrefix ,
											  string sCompEvt )
		{
			sCompPrefix = sPPrefix;
			sSFPrefix = sPSFPrefix;
			sPrefix = sCompPrefix+sSFPrefix;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			INITWEB( ) ;
			nDraw = 0;
			PA2Y2( ) ;
			sEvt = sCompEvt;
			WCParametersGet(  ) ;
			WS2Y2( ) ;
			SaveComponentMsgList( sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Starts the component at most once per request, guarded by nDoneStart, which STRUP2Y0
		/// sets.
		/// </summary>
		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}

		/// <summary>
		/// Runs a drawing cycle. nDraw 1 makes START2Y2 run STRUP2Y0 even though a prefix is set,
		/// with messages kept in the local list.
		/// </summary>
		protected void WCStart( )
		{
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WS2Y2( ) ;
			SaveComponentMsgList( sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Counterpart of WCParametersGet. It always writes the query context as the _PARM field
		/// and writes the control name under _CTRL only when one was bound, so the next post can
		/// rebuild the parameter either way.
		/// </summary>
		protected void WCParametersSet( )
		{
			/* Write saved values. */
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"AV10GXqueryContext_PARM", AV10GXqueryContext);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"AV10GXqueryContext_PARM", AV10GXqueryContext);
			}
			if ( StringUtil.Len(StringUtil.RTrim(sCtrlAV10GXqueryContext)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV10GXqueryContext_CTRL", StringUtil.RTrim( sCtrlAV10GXqueryContext));
			}
		}

		/// <summary>
		/// Render component
		/// </summary>
		public override void componentdraw( )
		{
			// Drawing starts the component first if no start ran yet. It then writes the
			// parameters, refreshes and renders through WE2Y2, and cleans up, all with this
			// component's message list in place.
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WCParametersSet( ) ;
			WE2Y2( ) ;
			cleanup();
			SaveComponentMsgList( sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Returns a posted variable's value. A leading "&amp;" is stripped and the rest is
		/// upper-cased behind this prefix and "v". For example, "&amp;ClientSide" with prefix
		/// "W0003" reads the field "W0003vCLIENTSIDE".
		/// </summary>
		public override String getstring( String sGXControl )
		{
			String sCtrl ;
			if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
			{
				sCtrl = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
			}
			else
			{
				sCtrl = sGXControl;
			}
			return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrl)) ;
		}

		#endregion

		#region GeneXusSpecificCode

		/// <summary>
		/// Adds this object's scripts and then asks each child slot for its own, recursing through
		/// nested components.
		/// </summary>
		public override void componentjscripts( )
		{
			include_jscripts( ) ;
			if ( WebComp_Webcompwestupper != null )
			{
				WebComp_Webcompwestupper.componentjscripts();
			}
			if ( WebComp_Webcompwestmedium != null )
			{
				WebComp_Webcompwestmedium.componentjscripts();
			}
			if ( WebComp_Webcompwestlower != null )
			{
				WebComp_Webcompwestlower.componentjscripts();
			}
		}

		public override void componentthemes( )
		{
			define_styles();
		}

		/// <summary>
		/// Registers the style sheets and the current theme's CSS, then the themes of each child
		/// whose slot has a name. Finally it adds every script source collected in the form's
		/// 1-based Jscriptsrc list with a cache query string.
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
			if ( WebComp_Webcompwestupper != null )
			{
				if ( StringUtil.Len( WebComp_Webcompwestupper_Component) != 0 )
				{
					WebComp_Webcompwestupper.componentthemes();
				}
			}
			if ( WebComp_Webcompwestmedium != null )
			{
				if ( StringUtil.Len( WebComp_Webcompwestmedium_Component) != 0 )
				{
					WebComp_Webcompwestmedium.componentthemes();
				}
			}
			if ( WebComp_Webcompwestlower != null )
			{
				if ( StringUtil.Len( WebComp_Webcompwestlower_Component) != 0 )
				{
					WebComp_Webcompwestlower.componentthemes();
				}
			}
			idxLst = 1;
			// The index runs from 1 through Count inclusive, matching the 1-based Item access.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?201492619144719");
				idxLst = (int)(idxLst+1);
			}
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("galrivex.js", "?201492619144719");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js","");
			context.AddJavascriptSource("Shared/ext/ext-all.js","");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js","");
			context.AddJavascriptSource("Shared/ext/ext-all.js","");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js","");
			context.AddJavascriptSource("Shared/ext/ext-all.js","");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js","");
			context.AddJavascriptSource("Shared/ext/ext-all.js","");
			context.AddJavascriptSource("gxui/gxui-all.js","");
			context.AddJavascriptSource("gxui/gxui-all.js","");
			context.AddJavascriptSource("gxui/gxui-all.js","");
			context.AddJavascriptSource("gxui/gxui-all.js","");
		}

		/// <summary>
		/// Derives the client ids of the three panels, the layout and the form from the current
		/// prefix. It must run again whenever the prefix changes, as componentprepare ensures.
		/// </summary>
		protected void init_default_properties( )
		{
			Panelwestupper_Internalname = sPrefix+"PANELWESTUPPER";
			Panelwestmedium_Internalname = sPrefix+"PANELWESTMEDIUM";
			Panelwestlower_Internalname = sPrefix+"PANELWESTLOWER";
			Gxui_layoutwest_Internalname = sPrefix+"GXUI_LAYOUTWEST";
			Form.Internalname = sPrefix+"FORM";
		}

		/// <summary>
		/// Sets the layout and panel defaults that the hidden fields carry on first render. North
		/// and south heights have equal minimum, maximum and actual values (82 and 224), so those
		/// regions keep a fixed height, and the west and east regions start hidden. The panel
		/// titles are placeholders that S112 replaces during refresh.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties( ) ;
			Gxui_layoutwest_Easttitlebar = "false";
			Gxui_layoutwest_Easthidden = "true";
			Gxui_layoutwest_Centertitlebar = "false";
			Gxui_layoutwest_Centermargins = "5,0,5,0";
			Gxui_layoutwest_Westtitlebar = "false";
			Gxui_layoutwest_Westhidden = "true";
			Gxui_layoutwest_Southmaxheight = 224;
			Gxui_layoutwest_Southminheight = 224;
			Gxui_layoutwest_Southheight = 224;
			Gxui_layoutwest_Southtitlebar = "false";
			Gxui_layoutwest_Southsplit = "false";
			Gxui_layoutwest_Southhidden = "false";
			Gxui_layoutwest_Northmaxheight = 82;
			Gxui_layoutwest_Northminheight = 82;
			Gxui_layoutwest_Northheight = 82;
			Gxui_layoutwest_Northtitlebar = "false";
			Gxui_layoutwest_Northmargins = "0,0,0,0";
			Gxui_layoutwest_Northsplit = "false";
			Gxui_layoutwest_Stateful = "false";
			Gxui_layoutwest_Nested = "true";
			Panelwestlower_Autoheight = "false";
			Panelwestlower_Autowidth = "false";
			Panelwestlower_Stateful = "false";
			Panelwestlower_Collapsible = "false";
			Panelwestlower_Frame = "true";
			Panelwestlower_Cls = "x-portlet";
			Panelwestlower_Title = context.GetMessage( "Lower", "");
			Panelwestlower_Layout = "fit";
			Panelwestmedium_Autoheight = "false";
			Panelwestmedium_Autowidth = "false";
			Panelwestmedium_Stateful = "false";
			Panelwestmedium_Collapsible = "false";
			Panelwestmedium_Frame = "true";
			Panelwestmedium_Cls = "x-portlet";
			Panelwestmedium_Title = context.GetMessage( "Medium", "");
			Panelwestmedium_Layout = "fit";
			Panelwestupper_Autoheight = "false";
			Panelwestupper_Autowidth = "false";
			Panelwestupper_Stateful = "false";
			Panelwestupper_Collapsible = "false";
			Panelwestupper_Frame = "true";
			Panelwestupper_Cls = "x-portlet";
			Panelwestupper_Title = context.GetMessage( "Upper", "");
			Panelwestupper_Layout = "fit";
		}

		/// <summary>
		/// Flushes the output buffer and closes cursors. Connections are closed only for the
		/// instance that created its own context.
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
		/// Resets all per-request state to empty values and new objects. The child slots start as
		/// null-component placeholders, so calls made before E112Y2 assigns real children reach an
		/// object rather than null.
		/// </summary>
		public override void initialize( )
		{
			AV10GXqueryContext = new SdtGXqueryContext( context);
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			AV13Pgmname = "";
			sDynURL = "";
			FormProcess = "";
			AV7OldUserPreferences = new SdtUserPreferencesSDT( context);
			AV8UserPreferences = new SdtUserPreferencesSDT( context);
			AV9ClientSide = "";
			AV6UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo( context);
			GX_FocusControl = "";
			WebComp_Webcompwestupper_Component = "";
			OldWebcompwestupper = "";
			WebComp_Webcompwestmedium_Component = "";
			OldWebcompwestmedium = "";
			WebComp_Webcompwestlower_Component = "";
			OldWebcompwestlower = "";
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXKey = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			sCtrlAV10GXqueryContext = "";
			WebComp_Webcompwestupper = new GeneXus.Http.GXNullWebComponent();
			WebComp_Webcompwestmedium = new GeneXus.Http.GXNullWebComponent();
			WebComp_Webcompwestlower = new GeneXus.Http.GXNullWebComponent();
			AV13Pgmname = "GalriVex";
			/* GeneXus formulas. */
			AV13Pgmname = "GalriVex";
			context.Gx_err = 0;
		}

		#endregion

		/// <summary>
		/// Set to 1 by getresponse so INITWEB does not parse URL parameters again.
		/// </summary>
		private short nGotPars ;
		private short GxWebError ;
		/// <summary>
		/// Nonzero only after INITWEB served a dynamic-component request, and webExecute checks it
		/// to allow rendering.
		/// </summary>
		private short nDynComponent ;
		private short initialized ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// 1 while drawing (WCStart) and 0 while processing a forwarded event. START2Y2 uses it to
		/// decide whether a prefixed instance runs STRUP2Y0.
		/// </summary>
		private short nDraw ;
		/// <summary>
		/// Set by STRUP2Y0. It keeps start, draw and event handling from restoring posted state
		/// twice in one request.
		/// </summary>
		private short nDoneStart ;
		private short nCmpId ;
		/// <summary>
		/// Guards PA2Y2 so the session-key setup runs once per instance.
		/// </summary>
		private short nDonePA ;
		private short gxcookieaux ;
		private short nGXWrapped ;
		private int Gxui_layoutwest_Northheight ;
		private int Gxui_layoutwest_Northminheight ;
		private int Gxui_layoutwest_Northmaxheight ;
		private int Gxui_layoutwest_Southheight ;
		private int Gxui_layoutwest_Southminheight ;
		private int Gxui_layoutwest_Southmaxheight ;
		private int idxLst ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Component prefix plus sub-file prefix. It is empty when running as a page, and every
		/// hidden field and client id is built on top of it.
		/// </summary>
		private string sPrefix ;
		private string sCompPrefix ;
		private string sSFPrefix ;
		private string AV13Pgmname ;
		private string sDynURL ;
		private string FormProcess ;
		private string AV9ClientSide ;
		private string Panelwestupper_Layout ;
		private string Panelwestupper_Title ;
		private string Panelwestupper_Cls ;
		private string Panelwestupper_Frame ;
		private string Panelwestupper_Collapsible ;
		private string Panelwestupper_Stateful ;
		private string Panelwestupper_Autowidth ;
		private string Panelwestupper_Autoheight ;
		private string Panelwestmedium_Layout ;
		private string Panelwestmedium_Title ;
		private string Panelwestmedium_Cls ;
		private string Panelwestmedium_Frame ;
		private string Panelwestmedium_Collapsible ;
		private string Panelwestmedium_Stateful ;
		private string Panelwestmedium_Autowidth ;
		private string Panelwestmedium_Autoheight ;
		private string Panelwestlower_Layout ;
		private string Panelwestlower_Title ;
		private string Panelwestlower_Cls ;
		private string Panelwestlower_Frame ;
		private string Panelwestlower_Collapsible ;
		private string Panelwestlower_Stateful ;
		private string Panelwestlower_Autowidth ;
		private string Panelwestlower_Autoheight ;
		private string Gxui_layoutwest_Nested ;
		private string Gxui_layoutwest_Stateful ;
		private string Gxui_layoutwest_Northsplit ;
		private string Gxui_layoutwest_Northmargins ;
		private string Gxui_layoutwest_Northtitlebar ;
		private string Gxui_layoutwest_Southhidden ;
		private string Gxui_layoutwest_Southsplit ;
		private string Gxui_layoutwest_Southtitlebar ;
		private string Gxui_layoutwest_Westhidden ;
		private string Gxui_layoutwest_Westtitlebar ;
		private string Gxui_layoutwest_Centermargins ;
		private string Gxui_layoutwest_Centertitlebar ;
		private string Gxui_layoutwest_Easthidden ;
		private string Gxui_layoutwest_Easttitlebar ;
		private string GX_FocusControl ;
		/// <summary>
		/// Current child name per slot. The matching Old field holds the name posted back in the
		/// W-field, and a difference between the two decides re-creation and ajax wrapping.
		/// </summary>
		private string WebComp_Webcompwestupper_Component ;
		private string OldWebcompwestupper ;
		private string WebComp_Webcompwestmedium_Component ;
		private string OldWebcompwestmedium ;
		private string WebComp_Webcompwestlower_Component ;
		private string OldWebcompwestlower ;
		private string sXEvt ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string GXKey ;
		private string Panelwestupper_Internalname ;
		private string Panelwestmedium_Internalname ;
		private string Panelwestlower_Internalname ;
		private string sCtrlAV10GXqueryContext ;
		private string Gxui_layoutwest_Internalname ;
		private bool entryPointCalled ;
		/// <summary>
		/// True once WB2Y0 has rendered in this cycle. START2Y2 and componentprepare clear it.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool returnInSub ;
		private GXWebForm Form ;
		private GXWebComponent WebComp_Webcompwestupper ;
		private GXWebComponent WebComp_Webcompwestmedium ;
		private GXWebComponent WebComp_Webcompwestlower ;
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
		/// Holds the host's message list while LclMsgLst is swapped in for this component's own
		/// messages.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private SdtUserPreferencesSDT AV7OldUserPreferences ;
		private SdtUserPreferencesSDT AV8UserPreferences ;
		private SdtUserPreferencesChangedEventInfo AV6UserPreferencesChangedEventInfo ;
		/// <summary>
		/// Query context received as the component parameter and handed to the lower child during
		/// refresh.
		/// </summary>
		private SdtGXqueryContext AV10GXqueryContext ;
	}

}

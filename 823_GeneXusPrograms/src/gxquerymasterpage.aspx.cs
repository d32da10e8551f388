/*
 * Renders a master page that wraps the content page's data area in a five-region layout (north,
 * west, center, east, south). It hosts four swappable web components in that layout and a status
 * field in the south region. A request runs PA042 for cookie and focus setup, then WS042 (START042
 * restores state from posted hidden fields, EVT042 routes the posted event), then WE042, which
 * refreshes and renders unless a redirect is pending. The refresh routine E11042 chooses the west
 * and east components by asking whether the current user is only an administrator. Each
 * component's name round-trips through hidden fields MPW0004, MPW0006, MPW0009 and MPW0011, so
 * every post-back can rebuild the same components before events reach them.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Encryption;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
	/// <summary>
	/// Implementing IRequiresSessionState makes ASP.NET give this page read and write access to
	/// session state.
	/// </summary>
	public class gxquerymasterpage : GXMasterPage, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Top-level constructor: builds its own context, loads the data stores into it and sets
		/// IsMain, which later lets cleanup close the context's connections.
		/// </summary>
		public gxquerymasterpage()
		{
			context = new GxContext();
			// LoadDataStores runs before the GetDataStore lookups below, which read the stores
			// from this context.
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
		}

		/// <summary>
		/// Nested constructor: shares the caller's context and does not load data stores itself,
		/// only looks them up there. IsMain is false, so cleanup leaves the shared connections
		/// open.
		/// </summary>
		public gxquerymasterpage(IGxContext context)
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
		/// Clears isStatic and then runs the same request path as a web request, through
		/// webExecute.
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

		protected override void createObjects()
		{
		}

		protected void INITWEB( )
		{
			initialize_properties( ) ;
		}

		/// <summary>
		/// Main request entry. Fields are created and initialized only while initialized is zero,
		/// but INITWEB resets the layout defaults on every call. cleanup runs last whether or not
		/// any rendering happened.
		/// </summary>
		public override void webExecute()
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITWEB( ) ;
			// PA042 and WS042 can both switch the page into Ajax call mode, so the mode is checked
			// again after each of them; in that mode WE042 and all HTML rendering are skipped.
			if ( ! isAjaxCallMode( ) )
			{
				PA042( ) ;
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
				{
					// The program name must be set before WS042, because the trace calls in E11042
					// pass it along.
					AV22Pgmname = "GXqueryMasterPage";
					context.Gx_err = 0;
					WS042( ) ;
					if ( ! isAjaxCallMode( ) )
					{
						WE042( ) ;
					}
				}
			}
			cleanup();
		}

		protected void RenderHtmlHeaders( )
		{
			getDataAreaObject().RenderHtmlHeaders();
		}

		protected void RenderHtmlOpenForm( )
		{
			getDataAreaObject().RenderHtmlOpenForm();
		}

		/// <summary>
		/// Writes every layout property as a hidden field, which STRUP040 reads back on the next
		/// POST. Numbers go through NToC with 9 digits, no decimals and "." as the point, so a West
		/// width of 250 is written as "250". The booleans go through BoolToStr. After that the
		/// method closes the form, adds the component and library scripts, and ends the document.
		/// </summary>
		protected void RenderHtmlCloseForm042( )
		{
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_MPAGE_Northsplit", StringUtil.RTrim( Gxui_layout1_Northsplit));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_MPAGE_Northborder", StringUtil.BoolToStr( Gxui_layout1_Northborder));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_MPAGE_Northtitlebar", StringUtil.RTrim( Gxui_layout1_Northtitlebar));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_MPAGE_Northheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Northheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_MPAGE_Northminheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Northminheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_MPAGE_Northmaxheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Northmaxheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_MPAGE_Southhidden", StringUtil.RTrim( Gxui_layout1_Southhidden));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_MPAGE_Southsplit", StringUtil.RTrim( Gxui_layout1_Southsplit));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_MPAGE_Southautoscroll", StringUtil.RTrim( Gxui_layout1_Southautoscroll));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_MPAGE_Southtitlebar", StringUtil.RTrim( Gxui_layout1_Southtitlebar));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_MPAGE_Southheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Southheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_MPAGE_Southcollapsible", StringUtil.RTrim( Gxui_layout1_Southcollapsible));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_MPAGE_Southcollapsemode", StringUtil.RTrim( Gxui_layout1_Southcollapsemode));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_MPAGE_Southfloatable", StringUtil.RTrim( Gxui_layout1_Southfloatable));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_MPAGE_Southanimate", StringUtil.RTrim( Gxui_layout1_Southanimate));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_MPAGE_Westtitlebar", StringUtil.RTrim( Gxui_layout1_Westtitlebar));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_MPAGE_Westtitle", StringUtil.RTrim( Gxui_layout1_Westtitle));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_MPAGE_Westwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Westwidth), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_MPAGE_Centertitlebar", StringUtil.RTrim( Gxui_layout1_Centertitlebar));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_MPAGE_Centertitle", StringUtil.RTrim( Gxui_layout1_Centertitle));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_MPAGE_Eastdragdropmode", StringUtil.RTrim( Gxui_layout1_Eastdragdropmode));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_MPAGE_Easttitlebar", StringUtil.RTrim( Gxui_layout1_Easttitlebar));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_MPAGE_Eastwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Eastwidth), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "GXUI_LAYOUT1_MPAGE_Eastcollapsed", StringUtil.RTrim( Gxui_layout1_Eastcollapsed));
			// The hidden fields are written before the data area closes its form, so they sit
			// inside the form and are posted with it.
			getDataAreaObject().RenderHtmlCloseForm();
			// Each slot adds its own scripts. Slots are null-checked one by one, so an empty slot
			// does not stop the others.
			if ( WebComp_Webcomptop != null )
			{
				WebComp_Webcomptop.componentjscripts();
			}
			if ( WebComp_Webcompwest != null )
			{
				WebComp_Webcompwest.componentjscripts();
			}
			if ( WebComp_Webcomppopupmanager != null )
			{
				WebComp_Webcomppopupmanager.componentjscripts();
			}
			if ( WebComp_Webcompeast != null )
			{
				WebComp_Webcompeast.componentjscripts();
			}
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("BrowserWindow/BrowserWindowRender.js", "");
			context.AddJavascriptSource("gxquerymasterpage.js", "?20149261940259");
			context.WriteHtmlTextNl( "</body>") ;
			context.WriteHtmlTextNl( "</html>") ;
		}

		/// <summary>
		/// Writes the page body. For an Ajax request the HTML output is disabled. After
		/// wb_table1_13_042e sets wbLoad, a second call in the same request takes the else branch
		/// and writes nothing. START042 clears wbLoad again.
		/// </summary>
		protected void WB040( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				RenderHtmlHeaders( ) ;
				RenderHtmlOpenForm( ) ;
				// A popup that should not show the master page gets only the data area's content,
				// with no layout regions or components.
				if ( ! ShowMPWhenPopUp( ) && context.isPopUpObject( ) )
				{
					getDataAreaObject().RenderHtmlContent();
					return  ;
				}
				// Each region is a hidden child div whose id is the container id plus North, West,
				// Center, East or South.
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\"MPGXUI_LAYOUT1Container\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\"MPGXUI_LAYOUT1ContainerNorth\" style=\"display:none;\">") ;
				// This hidden field carries the top component's name, so START042 and STRUP040 can
				// recreate that component on the next POST.
				GxWebStd.gx_hidden_field( context, "MPW0004", StringUtil.RTrim( WebComp_Webcomptop_Component));
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gxwebcomponent");
				context.WriteHtmlText( " id=\"gxHTMLWrpMPW0004\"") ;
				context.WriteHtmlText( ">") ;
				// Nothing is drawn when the slot has no component name. If the name differs from
				// the one posted in MPW0004 (the component is new or was swapped), drawing is
				// wrapped in ajax_rspStartCmp/ajax_rspEndCmp for gxHTMLWrpMPW0004; an unchanged
				// component is drawn without those markers.
				if ( StringUtil.Len( WebComp_Webcomptop_Component) != 0 )
				{
					if ( StringUtil.StrCmp(OldWebcomptop, WebComp_Webcomptop_Component) != 0 )
					{
						context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpMPW0004");
					}
					WebComp_Webcomptop.componentdraw();
					if ( StringUtil.StrCmp(OldWebcomptop, WebComp_Webcomptop_Component) != 0 )
					{
						context.httpAjaxContext.ajax_rspEndCmp();
					}
				}
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				// The west region follows the same pattern as the north one, keyed by MPW0006 and
				// OldWebcompwest.
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\"MPGXUI_LAYOUT1ContainerWest\" style=\"display:none;\">") ;
				GxWebStd.gx_hidden_field( context, "MPW0006", StringUtil.RTrim( WebComp_Webcompwest_Component));
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gxwebcomponent");
				context.WriteHtmlText( " id=\"gxHTMLWrpMPW0006\"") ;
				context.WriteHtmlText( ">") ;
				if ( StringUtil.Len( WebComp_Webcompwest_Component) != 0 )
				{
					if ( StringUtil.StrCmp(OldWebcompwest, WebComp_Webcompwest_Component) != 0 )
					{
						context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpMPW0006");
					}
					WebComp_Webcompwest.componentdraw();
					if ( StringUtil.StrCmp(OldWebcompwest, WebComp_Webcompwest_Component) != 0 )
					{
						context.httpAjaxContext.ajax_rspEndCmp();
					}
				}
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\"MPGXUI_LAYOUT1ContainerCenter\" style=\"display:none;\">") ;
				// The center region holds the content page's own output, followed by the popup
				// manager slot (MPW0009).
				getDataAreaObject().RenderHtmlContent();
				GxWebStd.gx_hidden_field( context, "MPW0009", StringUtil.RTrim( WebComp_Webcomppopupmanager_Component));
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gxwebcomponent");
				context.WriteHtmlText( " id=\"gxHTMLWrpMPW0009\"") ;
				context.WriteHtmlText( ">") ;
				if ( StringUtil.Len( WebComp_Webcomppopupmanager_Component) != 0 )
				{
					if ( StringUtil.StrCmp(OldWebcomppopupmanager, WebComp_Webcomppopupmanager_Component) != 0 )
					{
						context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpMPW0009");
					}
					WebComp_Webcomppopupmanager.componentdraw();
					if ( StringUtil.StrCmp(OldWebcomppopupmanager, WebComp_Webcomppopupmanager_Component) != 0 )
					{
						context.httpAjaxContext.ajax_rspEndCmp();
					}
				}
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				// The east region follows the same pattern, keyed by MPW0011.
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\"MPGXUI_LAYOUT1ContainerEast\" style=\"display:none;\">") ;
				GxWebStd.gx_hidden_field( context, "MPW0011", StringUtil.RTrim( WebComp_Webcompeast_Component));
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gxwebcomponent");
				context.WriteHtmlText( " id=\"gxHTMLWrpMPW0011\"") ;
				context.WriteHtmlText( ">") ;
				if ( StringUtil.Len( WebComp_Webcompeast_Component) != 0 )
				{
					if ( StringUtil.StrCmp(OldWebcompeast, WebComp_Webcompeast_Component) != 0 )
					{
						context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpMPW0011");
					}
					WebComp_Webcompeast.componentdraw();
					if ( StringUtil.StrCmp(OldWebcompeast, WebComp_Webcompeast_Component) != 0 )
					{
						context.httpAjaxContext.ajax_rspEndCmp();
					}
				}
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\"MPGXUI_LAYOUT1ContainerSouth\" style=\"display:none;\">") ;
				// The south div is left open here. wb_table1_13_042 writes the status table into
				// it, and wb_table1_13_042e writes the closing tag.
				wb_table1_13_042( true) ;
			}
			else
			{
				// Rendering already happened, so passing false only sets wbLoad again.
				wb_table1_13_042( false) ;
			}
		}

		/// <summary>
		/// With wbgen true, adds the browser-window container and closes the south div. In both
		/// cases it marks the body as rendered.
		/// </summary>
		protected void wb_table1_13_042e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\"MPBROWSERWINDOWContainer\"></div>") ;
				context.WriteHtmlText( "</div>") ;
			}
			wbLoad = true;
		}

		/// <summary>
		/// Resets the per-request flags, then on a POST rebuilds each empty slot from its posted
		/// component name. Next, STRUP040 reads the posted values. Finally the data area's start
		/// event runs, unless a location change (wjLoc) or a user return is pending; a nonzero
		/// result switches the page to Ajax call mode, which makes webExecute skip WE042.
		/// </summary>
		protected void START042( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				OldWebcomptop = cgiGet( "MPW0004");
				// A slot is rebuilt only when it is still empty and a name was posted. For
				// example, after initialize the top name is "" and MPW0004 posts "PageHeader", so
				// that component is created, initialized and has its state restored under prefix
				// MPW0004. A slot that is already filled keeps its component.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcomptop_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcomptop)) )
				{
					WebComp_Webcomptop = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomptop, new Object[] {context} );
					WebComp_Webcomptop.ComponentInit();
					WebComp_Webcomptop.Name = "OldWebcomptop";
					WebComp_Webcomptop_Component = OldWebcomptop;
					WebComp_Webcomptop.componentrestorestate("MPW0004", "");
				}
				OldWebcompwest = cgiGet( "MPW0006");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcompwest_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcompwest)) )
				{
					WebComp_Webcompwest = getWebComponent(GetType(), "GeneXus.Programs", OldWebcompwest, new Object[] {context} );
					WebComp_Webcompwest.ComponentInit();
					WebComp_Webcompwest.Name = "OldWebcompwest";
					WebComp_Webcompwest_Component = OldWebcompwest;
					WebComp_Webcompwest.componentrestorestate("MPW0006", "");
				}
				OldWebcomppopupmanager = cgiGet( "MPW0009");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcomppopupmanager_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcomppopupmanager)) )
				{
					WebComp_Webcomppopupmanager = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomppopupmanager, new Object[] {context} );
					WebComp_Webcomppopupmanager.ComponentInit();
					WebComp_Webcomppopupmanager.Name = "OldWebcomppopupmanager";
					WebComp_Webcomppopupmanager_Component = OldWebcomppopupmanager;
					WebComp_Webcomppopupmanager.componentrestorestate("MPW0009", "");
				}
				OldWebcompeast = cgiGet( "MPW0011");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcompeast_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcompeast)) )
				{
					WebComp_Webcompeast = getWebComponent(GetType(), "GeneXus.Programs", OldWebcompeast, new Object[] {context} );
					WebComp_Webcompeast.ComponentInit();
					WebComp_Webcompeast.Name = "OldWebcompeast";
					WebComp_Webcompeast_Component = OldWebcompeast;
					WebComp_Webcompeast.componentrestorestate("MPW0011", "");
				}
			}
			wbErr = false;
			// STRUP040 repeats the same restore checks. The slots filled just above are no longer
			// empty, so no component is created twice.
			STRUP040( ) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
			{
				if ( getDataAreaObject().ExecuteStartEvent() != 0 )
				{
					setAjaxCallMode();
				}
			}
		}

		/// <summary>
		/// Components have to be restored in START042 before EVT042 can hand posted events to them.
		/// </summary>
		protected void WS042( )
		{
			START042( ) ;
			EVT042( ) ;
		}

		/// <summary>
		/// Decodes _EventName on a POST. The first character picks the kind: "E" for the master
		/// page's own events, "M" for events meant for a slot component. Nothing happens when a
		/// location change, a user return or wbErr is pending, or when no event name was posted.
		/// </summary>
		protected void EVT042( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						// Own events must end with "."; the dot is stripped before matching. For
						// example, "ERFR_MPAGE." becomes "RFR_MPAGE.", then "RFR_MPAGE".
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "RFR_MPAGE") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "REFRESH_MPAGE") == 0 )
								{
									// REFRESH_MPAGE reruns the refresh routine E11042; LOAD_MPAGE
									// runs the load routine E12042.
									context.wbHandled = 1;
									dynload_actions( ) ;
									E11042 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "LOAD_MPAGE") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E12042 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER_MPAGE") == 0 )
								{
									context.wbHandled = 1;
									if ( ! wbErr )
									{
										Rfr0gs = false;
										if ( ! Rfr0gs )
										{
										}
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
						else if ( StringUtil.StrCmp(sEvtType, "M") == 0 )
						{
							// After the leading "M" is removed, the text from the third character
							// on is passed to NumberUtil.Val to get the slot number, and the event
							// name itself starts at the seventh character. For a rest of
							// "PW0004X", the event name is "X". The slot numbers 4, 6, 9 and 11
							// match the hidden fields MPW0004 to MPW0011.
							sEvtType = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-2));
							sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-6));
							nCmpId = (short)(NumberUtil.Val( sEvtType, "."));
							if ( nCmpId == 4 )
							{
								OldWebcomptop = cgiGet( "MPW0004");
								// The component is recreated from the posted name when that name
								// is empty or differs from the current one; unlike START042, no
								// state restore follows here. The event is processed only when a
								// name is set, and afterwards the slot name is set back to the
								// posted name.
								if ( ( StringUtil.Len( OldWebcomptop) == 0 ) || ( StringUtil.StrCmp(OldWebcomptop, WebComp_Webcomptop_Component) != 0 ) )
								{
									WebComp_Webcomptop = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomptop, new Object[] {context} );
									WebComp_Webcomptop.ComponentInit();
									WebComp_Webcomptop.Name = "OldWebcomptop";
									WebComp_Webcomptop_Component = OldWebcomptop;
								}
								if ( StringUtil.Len( WebComp_Webcomptop_Component) != 0 )
								{
									WebComp_Webcomptop.componentprocess("MPW0004", "", sEvt);
								}
								WebComp_Webcomptop_Component = OldWebcomptop;
							}
							else if ( nCmpId == 6 )
							{
								OldWebcompwest = cgiGet( "MPW0006");
								if ( ( StringUtil.Len( OldWebcompwest) == 0 ) || ( StringUtil.StrCmp(OldWebcompwest, WebComp_Webcompwest_Component) != 0 ) )
								{
									WebComp_Webcompwest = getWebComponent(GetType(), "GeneXus.Programs", OldWebcompwest, new Object[] {context} );
									WebComp_Webcompwest.ComponentInit();
									WebComp_Webcompwest.Name = "OldWebcompwest";
									WebComp_Webcompwest_Component = OldWebcompwest;
								}
								if ( StringUtil.Len( WebComp_Webcompwest_Component) != 0 )
								{
									WebComp_Webcompwest.componentprocess("MPW0006", "", sEvt);
								}
								WebComp_Webcompwest_Component = OldWebcompwest;
							}
							else if ( nCmpId == 9 )
							{
								OldWebcomppopupmanager = cgiGet( "MPW0009");
								if ( ( StringUtil.Len( OldWebcomppopupmanager) == 0 ) || ( StringUtil.StrCmp(OldWebcomppopupmanager, WebComp_Webcomppopupmanager_Component) != 0 ) )
								{
									WebComp_Webcomppopupmanager = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomppopupmanager, new Object[] {context} );
									WebComp_Webcomppopupmanager.ComponentInit();
									WebComp_Webcomppopupmanager.Name = "OldWebcomppopupmanager";
									WebComp_Webcomppopupmanager_Component = OldWebcomppopupmanager;
								}
								if ( StringUtil.Len( WebComp_Webcomppopupmanager_Component) != 0 )
								{
									WebComp_Webcomppopupmanager.componentprocess("MPW0009", "", sEvt);
								}
								WebComp_Webcomppopupmanager_Component = OldWebcomppopupmanager;
							}
							else if ( nCmpId == 11 )
							{
								OldWebcompeast = cgiGet( "MPW0011");
								if ( ( StringUtil.Len( OldWebcompeast) == 0 ) || ( StringUtil.StrCmp(OldWebcompeast, WebComp_Webcompeast_Component) != 0 ) )
								{
									WebComp_Webcompeast = getWebComponent(GetType(), "GeneXus.Programs", OldWebcompeast, new Object[] {context} );
									WebComp_Webcompeast.ComponentInit();
									WebComp_Webcompeast.Name = "OldWebcompeast";
									WebComp_Webcompeast_Component = OldWebcompeast;
								}
								if ( StringUtil.Len( WebComp_Webcompeast_Component) != 0 )
								{
									WebComp_Webcompeast.componentprocess("MPW0011", "", sEvt);
								}
								WebComp_Webcompeast_Component = OldWebcompeast;
							}
						}
						// Any event that the branches above did not mark as handled, including an
						// unmatched "E" name, is passed to the data area's DispatchEvents. After
						// that the event is always marked handled.
						if ( context.wbHandled == 0 )
						{
							getDataAreaObject().DispatchEvents();
						}
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Refresh and the closing of the form run only if no redirect is pending. The redirect
		/// check is repeated after Refresh because the refresh itself can set one, and then the
		/// closing HTML is not written.
		/// </summary>
		protected void WE042( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					RenderHtmlCloseForm042( ) ;
				}
			}
		}

		/// <summary>
		/// Runs only once per instance, guarded by nDonePA. If the GX_SESSION_ID cookie is missing,
		/// it is created from the encryption key encrypted with the server key. GXKey is then
		/// always decrypted from the cookie, so an existing cookie is reused. Non-Ajax requests
		/// also get focus set to the status field.
		/// </summary>
		protected void PA042( )
		{
			if ( nDonePA == 0 )
			{
				if ( StringUtil.Len( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) == 0 )
				{
					gxcookieaux = context.SetCookie("GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
				}
				GXKey = Crypto.Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavStatusmessage_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", true, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		protected void Refresh( )
		{
			RF042( ) ;
		}

		/// <summary>
		/// E11042 runs first, so every slot is chosen and prepared before componentstart. The
		/// wjLoc/nUserReturn guard is checked again before each slot because an earlier step can
		/// set it; once it is set, later slots, E12042 and rendering are skipped. The slots start
		/// in the order top, west, popup manager, east.
		/// </summary>
		protected void RF042( )
		{
			E11042 ();
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
			{
				if ( StringUtil.Len( WebComp_Webcomptop_Component) != 0 )
				{
					WebComp_Webcomptop.componentstart();
				}
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
			{
				if ( StringUtil.Len( WebComp_Webcompwest_Component) != 0 )
				{
					WebComp_Webcompwest.componentstart();
				}
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
			{
				if ( StringUtil.Len( WebComp_Webcomppopupmanager_Component) != 0 )
				{
					WebComp_Webcomppopupmanager.componentstart();
				}
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
			{
				if ( StringUtil.Len( WebComp_Webcompeast_Component) != 0 )
				{
					WebComp_Webcompeast.componentstart();
				}
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
			{
				E12042 ();
				WB040( ) ;
			}
		}

		/// <summary>
		/// On a POST, reads back the status text, the slot components and every layout property
		/// that RenderHtmlCloseForm042 wrote. On a GET, nothing is read.
		/// </summary>
		protected void STRUP040( )
		{
			AV22Pgmname = "GXqueryMasterPage";
			context.Gx_err = 0;
			context.wbGlbDoneStart = 0;
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// The posted status text is echoed to the Ajax response so the client and server
				// values stay the same.
				AV18StatusMessage = cgiGet( edtavStatusmessage_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", true, "AV18StatusMessage", AV18StatusMessage);
				OldWebcomptop = cgiGet( "MPW0004");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcomptop_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcomptop)) )
				{
					WebComp_Webcomptop = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomptop, new Object[] {context} );
					WebComp_Webcomptop.ComponentInit();
					WebComp_Webcomptop.Name = "OldWebcomptop";
					WebComp_Webcomptop_Component = OldWebcomptop;
					WebComp_Webcomptop.componentrestorestate("MPW0004", "");
				}
				OldWebcompwest = cgiGet( "MPW0006");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcompwest_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcompwest)) )
				{
					WebComp_Webcompwest = getWebComponent(GetType(), "GeneXus.Programs", OldWebcompwest, new Object[] {context} );
					WebComp_Webcompwest.ComponentInit();
					WebComp_Webcompwest.Name = "OldWebcompwest";
					WebComp_Webcompwest_Component = OldWebcompwest;
					WebComp_Webcompwest.componentrestorestate("MPW0006", "");
				}
				OldWebcomppopupmanager = cgiGet( "MPW0009");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcomppopupmanager_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcomppopupmanager)) )
				{
					WebComp_Webcomppopupmanager = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomppopupmanager, new Object[] {context} );
					WebComp_Webcomppopupmanager.ComponentInit();
					WebComp_Webcomppopupmanager.Name = "OldWebcomppopupmanager";
					WebComp_Webcomppopupmanager_Component = OldWebcomppopupmanager;
					WebComp_Webcomppopupmanager.componentrestorestate("MPW0009", "");
				}
				OldWebcompeast = cgiGet( "MPW0011");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcompeast_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcompeast)) )
				{
					WebComp_Webcompeast = getWebComponent(GetType(), "GeneXus.Programs", OldWebcompeast, new Object[] {context} );
					WebComp_Webcompeast.ComponentInit();
					WebComp_Webcompeast.Name = "OldWebcompeast";
					WebComp_Webcompeast_Component = OldWebcompeast;
					WebComp_Webcompeast.componentrestorestate("MPW0011", "");
				}
				// Layout properties posted here replace the defaults set by initialize_properties,
				// so a layout change made on the client persists across post-backs.
				Gxui_layout1_Northsplit = cgiGet( "GXUI_LAYOUT1_MPAGE_Northsplit");
				Gxui_layout1_Northborder = StringUtil.StrToBool( cgiGet( "GXUI_LAYOUT1_MPAGE_Northborder"));
				Gxui_layout1_Northtitlebar = cgiGet( "GXUI_LAYOUT1_MPAGE_Northtitlebar");
				// Numbers are parsed with the current language's decimal point and thousands
				// separator, and the decimal result is cast to int, which drops any fraction. For
				// example, "250" gives 250.
				Gxui_layout1_Northheight = (int)(context.localUtil.CToN( cgiGet( "GXUI_LAYOUT1_MPAGE_Northheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Northminheight = (int)(context.localUtil.CToN( cgiGet( "GXUI_LAYOUT1_MPAGE_Northminheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Northmaxheight = (int)(context.localUtil.CToN( cgiGet( "GXUI_LAYOUT1_MPAGE_Northmaxheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Southhidden = cgiGet( "GXUI_LAYOUT1_MPAGE_Southhidden");
				Gxui_layout1_Southsplit = cgiGet( "GXUI_LAYOUT1_MPAGE_Southsplit");
				Gxui_layout1_Southautoscroll = cgiGet( "GXUI_LAYOUT1_MPAGE_Southautoscroll");
				Gxui_layout1_Southtitlebar = cgiGet( "GXUI_LAYOUT1_MPAGE_Southtitlebar");
				Gxui_layout1_Southheight = (int)(context.localUtil.CToN( cgiGet( "GXUI_LAYOUT1_MPAGE_Southheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Southcollapsible = cgiGet( "GXUI_LAYOUT1_MPAGE_Southcollapsible");
				Gxui_layout1_Southcollapsemode = cgiGet( "GXUI_LAYOUT1_MPAGE_Southcollapsemode");
				Gxui_layout1_Southfloatable = cgiGet( "GXUI_LAYOUT1_MPAGE_Southfloatable");
				Gxui_layout1_Southanimate = cgiGet( "GXUI_LAYOUT1_MPAGE_Southanimate");
				Gxui_layout1_Westtitlebar = cgiGet( "GXUI_LAYOUT1_MPAGE_Westtitlebar");
				Gxui_layout1_Westtitle = cgiGet( "GXUI_LAYOUT1_MPAGE_Westtitle");
				Gxui_layout1_Westwidth = (int)(context.localUtil.CToN( cgiGet( "GXUI_LAYOUT1_MPAGE_Westwidth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Centertitlebar = cgiGet( "GXUI_LAYOUT1_MPAGE_Centertitlebar");
				Gxui_layout1_Centertitle = cgiGet( "GXUI_LAYOUT1_MPAGE_Centertitle");
				Gxui_layout1_Eastdragdropmode = cgiGet( "GXUI_LAYOUT1_MPAGE_Eastdragdropmode");
				Gxui_layout1_Easttitlebar = cgiGet( "GXUI_LAYOUT1_MPAGE_Easttitlebar");
				Gxui_layout1_Eastwidth = (int)(context.localUtil.CToN( cgiGet( "GXUI_LAYOUT1_MPAGE_Eastwidth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Eastcollapsed = cgiGet( "GXUI_LAYOUT1_MPAGE_Eastcollapsed");
				// GXKey is decrypted again from the cookie on every POST.
				GXKey = Crypto.Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Refresh routine. It adds the stylesheets, icon, meta tag and scripts to the content
		/// form's header, then fills the four slots and sets the layout widths and the status
		/// field. The slot components receive the query context from getgxquerycontext. Trace
		/// entries mark its start and end.
		/// </summary>
		protected void E11042( )
		{
			/* Refresh Routine */
			new GeneXus.Programs.trace(context ).execute( AV22Pgmname, "Refresh", "Start");
			getDataAreaObject().GetForm().Headerrawhtml = getDataAreaObject().GetForm().Headerrawhtml + "<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/css/gxquery-default.css\" >";
			getDataAreaObject().GetForm().Headerrawhtml = getDataAreaObject().GetForm().Headerrawhtml + "<link rel=\"shortcut icon\" href=\"gxquery.ico\" />";
			((GXWebListControl)getDataAreaObject().GetForm().Metaequiv).addItem("X-UA-Compatible", "IE=edge", 0);
			getDataAreaObject().GetForm().Headerrawhtml = getDataAreaObject().GetForm().Headerrawhtml + "<link rel=\"stylesheet\" type=\"text/css\" href=\"DropSector/dd.css\" >";
			getDataAreaObject().GetForm().Jscriptsrc.Add("Shared/ext/adapter/ext/ext-base.js");
			getDataAreaObject().GetForm().Jscriptsrc.Add("Shared/ext/ext-all.js");
			getDataAreaObject().GetForm().Jscriptsrc.Add("DropSector/dd.js");
			getDataAreaObject().GetForm().Jscriptsrc.Add("DropSector/DropSectorRender.js");
			// A slot's component is replaced only when its name is not already the expected one,
			// so a component restored from the post is reused. The name check uses "PageHeader",
			// while the component is created as "pageheader".
			if ( StringUtil.StrCmp(WebComp_Webcomptop_Component, "PageHeader") != 0 )
			{
				WebComp_Webcomptop = getWebComponent(GetType(), "GeneXus.Programs", "pageheader", new Object[] {context} );
				WebComp_Webcomptop.ComponentInit();
				WebComp_Webcomptop.Name = "PageHeader";
				WebComp_Webcomptop_Component = "PageHeader";
			}
			// setjustcreated is called when the slot name differs from the name posted for it,
			// which is always the case on the first render because nothing was posted then.
			if ( StringUtil.StrCmp(OldWebcomptop, WebComp_Webcomptop_Component) != 0 )
			{
				WebComp_Webcomptop.setjustcreated();
			}
			if ( StringUtil.Len( WebComp_Webcomptop_Component) != 0 )
			{
				// prepare gets the hidden-field prefix as the component's prefix, then bind runs.
				// The top and popup-manager slots receive no query context.
				WebComp_Webcomptop.componentprepare(new Object[] {(String)"MPW0004",(String)""});
				WebComp_Webcomptop.componentbind(new Object[] {});
			}
			// The query context is returned through an out parameter into a temporary and then
			// copied to AV19GXqueryContext.
			GXt_SdtGXqueryContext1 = AV19GXqueryContext;
			new GeneXus.Programs.getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
			AV19GXqueryContext = GXt_SdtGXqueryContext1;
			// Users who are only administrators get LanteRaGXqueryAdministrator in the west slot
			// and PropertiesWindow in the east slot. All other users get GalriVex and
			// EastAreaCommonUser. Both west/east pairs are prepared with the query context.
			if ( new GeneXus.Programs.currentuserisonlygxqueryadministrator(context).executeUdp( ) )
			{
				if ( StringUtil.StrCmp(WebComp_Webcompwest_Component, "LanteRaGXqueryAdministrator") != 0 )
				{
					WebComp_Webcompwest = getWebComponent(GetType(), "GeneXus.Programs", "lanteragxqueryadministrator", new Object[] {context} );
					WebComp_Webcompwest.ComponentInit();
					WebComp_Webcompwest.Name = "LanteRaGXqueryAdministrator";
					WebComp_Webcompwest_Component = "LanteRaGXqueryAdministrator";
				}
				if ( StringUtil.StrCmp(OldWebcompwest, WebComp_Webcompwest_Component) != 0 )
				{
					WebComp_Webcompwest.setjustcreated();
				}
				if ( StringUtil.Len( WebComp_Webcompwest_Component) != 0 )
				{
					WebComp_Webcompwest.componentprepare(new Object[] {(String)"MPW0006",(String)"",AV19GXqueryContext});
					WebComp_Webcompwest.componentbind(new Object[] {(String)""});
				}
				if ( StringUtil.StrCmp(WebComp_Webcompeast_Component, "PropertiesWindow") != 0 )
				{
					WebComp_Webcompeast = getWebComponent(GetType(), "GeneXus.Programs", "propertieswindow", new Object[] {context} );
					WebComp_Webcompeast.ComponentInit();
					WebComp_Webcompeast.Name = "PropertiesWindow";
					WebComp_Webcompeast_Component = "PropertiesWindow";
				}
				if ( StringUtil.StrCmp(OldWebcompeast, WebComp_Webcompeast_Component) != 0 )
				{
					WebComp_Webcompeast.setjustcreated();
				}
				if ( StringUtil.Len( WebComp_Webcompeast_Component) != 0 )
				{
					WebComp_Webcompeast.componentprepare(new Object[] {(String)"MPW0011",(String)"",AV19GXqueryContext});
					WebComp_Webcompeast.componentbind(new Object[] {(String)""});
				}
			}
			else
			{
				if ( StringUtil.StrCmp(WebComp_Webcompwest_Component, "GalriVex") != 0 )
				{
					WebComp_Webcompwest = getWebComponent(GetType(), "GeneXus.Programs", "galrivex", new Object[] {context} );
					WebComp_Webcompwest.ComponentInit();
					WebComp_Webcompwest.Name = "GalriVex";
					WebComp_Webcompwest_Component = "GalriVex";
				}
				if ( StringUtil.StrCmp(OldWebcompwest, WebComp_Webcompwest_Component) != 0 )
				{
					WebComp_Webcompwest.setjustcreated();
				}
				if ( StringUtil.Len( WebComp_Webcompwest_Component) != 0 )
				{
					WebComp_Webcompwest.componentprepare(new Object[] {(String)"MPW0006",(String)"",AV19GXqueryContext});
					WebComp_Webcompwest.componentbind(new Object[] {(String)""});
				}
				if ( StringUtil.StrCmp(WebComp_Webcompeast_Component, "EastAreaCommonUser") != 0 )
				{
					WebComp_Webcompeast = getWebComponent(GetType(), "GeneXus.Programs", "eastareacommonuser", new Object[] {context} );
					WebComp_Webcompeast.ComponentInit();
					WebComp_Webcompeast.Name = "EastAreaCommonUser";
					WebComp_Webcompeast_Component = "EastAreaCommonUser";
				}
				if ( StringUtil.StrCmp(OldWebcompeast, WebComp_Webcompeast_Component) != 0 )
				{
					WebComp_Webcompeast.setjustcreated();
				}
				if ( StringUtil.Len( WebComp_Webcompeast_Component) != 0 )
				{
					WebComp_Webcompeast.componentprepare(new Object[] {(String)"MPW0011",(String)"",AV19GXqueryContext});
					WebComp_Webcompeast.componentbind(new Object[] {(String)""});
				}
			}
			// The popup manager fills the center slot for every user.
			if ( StringUtil.StrCmp(WebComp_Webcomppopupmanager_Component, "PopupManager") != 0 )
			{
				WebComp_Webcomppopupmanager = getWebComponent(GetType(), "GeneXus.Programs", "popupmanager", new Object[] {context} );
				WebComp_Webcomppopupmanager.ComponentInit();
				WebComp_Webcomppopupmanager.Name = "PopupManager";
				WebComp_Webcomppopupmanager_Component = "PopupManager";
			}
			if ( StringUtil.StrCmp(OldWebcomppopupmanager, WebComp_Webcomppopupmanager_Component) != 0 )
			{
				WebComp_Webcomppopupmanager.setjustcreated();
			}
			if ( StringUtil.Len( WebComp_Webcomppopupmanager_Component) != 0 )
			{
				WebComp_Webcomppopupmanager.componentprepare(new Object[] {(String)"MPW0009",(String)""});
				WebComp_Webcomppopupmanager.componentbind(new Object[] {});
			}
			// These widths override the 200 defaults set in initialize_properties on every
			// refresh. They are sent to the layout control as text such as "250" and "270", and
			// are also written to hidden fields when the form closes.
			Gxui_layout1_Westwidth = 250;
			context.httpAjaxContext.ajax_rsp_assign_uc_prop("", true, Gxui_layout1_Internalname, "WestWidth", StringUtil.LTrim( StringUtil.Str( (decimal)(Gxui_layout1_Westwidth), 9, 0)));
			Gxui_layout1_Eastwidth = 270;
			context.httpAjaxContext.ajax_rsp_assign_uc_prop("", true, Gxui_layout1_Internalname, "EastWidth", StringUtil.LTrim( StringUtil.Str( (decimal)(Gxui_layout1_Eastwidth), 9, 0)));
			// The status field is made read-only and reset to a single space on each refresh, and
			// both changes are pushed to the client.
			edtavStatusmessage_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", true, edtavStatusmessage_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavStatusmessage_Enabled), 5, 0)));
			AV18StatusMessage = " ";
			context.httpAjaxContext.ajax_rsp_assign_attri("", true, "AV18StatusMessage", AV18StatusMessage);
			// When returnInSub is set after S112, the routine returns before the End trace is
			// written.
			S112 ();
			if (returnInSub) return;
			new GeneXus.Programs.trace(context ).execute( AV22Pgmname, "Refresh", "End");
		}

		/// <summary>
		/// Sets the content form's caption and pushes it to the client as a FORM property.
		/// </summary>
		protected void S112( )
		{
			getDataAreaObject().GetForm().Caption = "GXquery";
			context.httpAjaxContext.ajax_rsp_assign_prop("", true, "FORM", "Caption", getDataAreaObject().GetForm().Caption);
		}

		protected void nextLoad( )
		{
		}

		protected void E12042( )
		{
			/* Load Routine */
		}

		/// <summary>
		/// With wbgen true, writes the south region's table: a 5px spacer cell followed by a
		/// single-line edit bound to AV18StatusMessage. The edit is enabled or disabled according
		/// to edtavStatusmessage_Enabled, which E11042 sets to 0. Either way, it hands off to
		/// wb_table1_13_042e.
		/// </summary>
		protected void wb_table1_13_042( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "TableBottom", 0, "", "", 1, 2, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\"width:5px\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td data-align=\"left\"  style=\"text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:top\">") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',true,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavStatusmessage_Internalname, StringUtil.RTrim( AV18StatusMessage), StringUtil.RTrim( context.localUtil.Format( AV18StatusMessage, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(17);\"", "E_MPAGE.", "", "", "", "", edtavStatusmessage_Jsonclick, 0, ClassString, StyleString, "", 1, edtavStatusmessage_Enabled, 1, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_GXqueryMasterPage.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_13_042e( true) ;
			}
			else
			{
				wb_table1_13_042e( false) ;
			}
		}

		/// <summary>
		/// The passed array is not read; the method only recreates objects and resets fields.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Renders the page inside a caller's output (the wrapped mode). It runs the same PA042,
		/// WS042 and WE042 sequence without the Ajax-mode checks. The message list is swapped for a
		/// local one during the run and restored afterwards. It always returns an empty string,
		/// because the output goes through the context.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA042( ) ;
			WS042( ) ;
			WE042( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			return "";
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		public override void master_styles( )
		{
			define_styles( ) ;
		}


		/// <summary>
		/// Registers the base and theme stylesheets and lets each filled slot add its own themes.
		/// It then adds every script that E11042 put in the form's Jscriptsrc list, which is walked
		/// by position from 1 up to Count.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?19114924");
			if ( WebComp_Webcomptop != null )
			{
				if ( StringUtil.Len( WebComp_Webcomptop_Component) != 0 )
				{
					WebComp_Webcomptop.componentthemes();
				}
			}
			if ( WebComp_Webcompwest != null )
			{
				if ( StringUtil.Len( WebComp_Webcompwest_Component) != 0 )
				{
					WebComp_Webcompwest.componentthemes();
				}
			}
			if ( WebComp_Webcomppopupmanager != null )
			{
				if ( StringUtil.Len( WebComp_Webcomppopupmanager_Component) != 0 )
				{
					WebComp_Webcomppopupmanager.componentthemes();
				}
			}
			if ( WebComp_Webcompeast != null )
			{
				if ( StringUtil.Len( WebComp_Webcompeast_Component) != 0 )
				{
					WebComp_Webcompeast.componentthemes();
				}
			}
			idxLst = 1;
			while ( idxLst <= getDataAreaObject().GetForm().Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( getDataAreaObject().GetForm().Jscriptsrc.Item(idxLst)), "?201492619402842");
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Registers the master page script and the layout and browser-window libraries.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("gxquerymasterpage.js", "?201492619402842");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("BrowserWindow/BrowserWindowRender.js", "");
		}

		/// <summary>
		/// These internal names are the ids used in the rendered HTML, in the Ajax property
		/// assignments and as hidden-field prefixes.
		/// </summary>
		protected void init_default_properties( )
		{
			edtavStatusmessage_Internalname = "vSTATUSMESSAGE_MPAGE";
			tblTable3_Internalname = "TABLE3_MPAGE";
			Browserwindow_Internalname = "BROWSERWINDOW_MPAGE";
			Gxui_layout1_Internalname = "GXUI_LAYOUT1_MPAGE";
			getDataAreaObject().GetForm().Internalname = "FORM_MPAGE";
		}

		/// <summary>
		/// Sets the layout defaults on every request. On a POST, STRUP040 then overwrites them with
		/// the posted values, and E11042 resets the widths. Contholder1 is created in initialize,
		/// so initialize has to run before this method.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties( ) ;
			edtavStatusmessage_Jsonclick = "";
			edtavStatusmessage_Enabled = 1;
			Gxui_layout1_Eastcollapsed = "true";
			Gxui_layout1_Eastwidth = 200;
			Gxui_layout1_Easttitlebar = "false";
			Gxui_layout1_Eastdragdropmode = "disabled";
			Gxui_layout1_Centertitle = "Query";
			Gxui_layout1_Centertitlebar = "false";
			Gxui_layout1_Westwidth = 200;
			Gxui_layout1_Westtitle = "Queries";
			Gxui_layout1_Westtitlebar = "false";
			Gxui_layout1_Southanimate = "true";
			Gxui_layout1_Southfloatable = "false";
			Gxui_layout1_Southcollapsemode = "undefined";
			Gxui_layout1_Southcollapsible = "true";
			Gxui_layout1_Southheight = 23;
			Gxui_layout1_Southtitlebar = "false";
			Gxui_layout1_Southautoscroll = "true";
			Gxui_layout1_Southsplit = "false";
			Gxui_layout1_Southhidden = "false";
			Gxui_layout1_Northmaxheight = 51;
			Gxui_layout1_Northminheight = 51;
			Gxui_layout1_Northheight = 51;
			Gxui_layout1_Northtitlebar = "false";
			// Convert.ToBoolean(0) is false, so the north region starts without a border.
			Gxui_layout1_Northborder = Convert.ToBoolean(0);
			Gxui_layout1_Northsplit = "false";
			Contholder1.setDataArea(getDataAreaObject());
		}

		/// <summary>
		/// Flushes the output buffer and closes open cursors. Connections are closed only by the
		/// top-level instance, which owns its context.
		/// </summary>
		public void cleanup( )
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
		/// Strings start as "" rather than null, so the Len and StrCmp checks on slot names compare
		/// against an empty name. The slots start as GXNullWebComponent, so calls made before a
		/// real component is chosen go to a placeholder instead of a null reference.
		/// </summary>
		public override void initialize( )
		{
			Contholder1 = new GXDataAreaControl();
			AV22Pgmname = "";
			sPrefix = "";
			WebComp_Webcomptop_Component = "";
			OldWebcomptop = "";
			WebComp_Webcompwest_Component = "";
			OldWebcompwest = "";
			WebComp_Webcomppopupmanager_Component = "";
			OldWebcomppopupmanager = "";
			WebComp_Webcompeast_Component = "";
			OldWebcompeast = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXKey = "";
			GX_FocusControl = "";
			AV18StatusMessage = "";
			AV19GXqueryContext = new SdtGXqueryContext(context);
			GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
			sStyleString = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			sDynURL = "";
			Form = new GXWebForm();
			WebComp_Webcomptop = new GXNullWebComponent();
			WebComp_Webcompwest = new GXNullWebComponent();
			WebComp_Webcomppopupmanager = new GXNullWebComponent();
			WebComp_Webcompeast = new GXNullWebComponent();
			AV22Pgmname = "GXqueryMasterPage";
			AV22Pgmname = "GXqueryMasterPage";
			context.Gx_err = 0;
		}

		private short initialized ;
		private short GxWebError ;
		private short wbEnd ;
		private short wbStart ;
		private short nCmpId ;
		private short nDonePA ;
		private short gxcookieaux ;
		private short nGotPars ;
		private short nGXWrapped ;
		private int Gxui_layout1_Northheight ;
		private int Gxui_layout1_Northminheight ;
		private int Gxui_layout1_Northmaxheight ;
		private int Gxui_layout1_Southheight ;
		private int Gxui_layout1_Westwidth ;
		private int Gxui_layout1_Eastwidth ;
		private int edtavStatusmessage_Enabled ;
		private int idxLst ;
		private String AV22Pgmname ;
		private String Gxui_layout1_Northsplit ;
		private String Gxui_layout1_Northtitlebar ;
		private String Gxui_layout1_Southhidden ;
		private String Gxui_layout1_Southsplit ;
		private String Gxui_layout1_Southautoscroll ;
		private String Gxui_layout1_Southtitlebar ;
		private String Gxui_layout1_Southcollapsible ;
		private String Gxui_layout1_Southcollapsemode ;
		private String Gxui_layout1_Southfloatable ;
		private String Gxui_layout1_Southanimate ;
		private String Gxui_layout1_Westtitlebar ;
		private String Gxui_layout1_Westtitle ;
		private String Gxui_layout1_Centertitlebar ;
		private String Gxui_layout1_Centertitle ;
		private String Gxui_layout1_Eastdragdropmode ;
		private String Gxui_layout1_Easttitlebar ;
		private String Gxui_layout1_Eastcollapsed ;
		private String sPrefix ;
		/// <summary>
		/// Each slot keeps two names: the current component name and the one posted back in its
		/// hidden field. When they differ, the component is marked just created and drawn between
		/// Ajax start/end markers.
		/// </summary>
		private String WebComp_Webcomptop_Component ;
		private String OldWebcomptop ;
		private String WebComp_Webcompwest_Component ;
		private String OldWebcompwest ;
		private String WebComp_Webcomppopupmanager_Component ;
		private String OldWebcomppopupmanager ;
		private String WebComp_Webcompeast_Component ;
		private String OldWebcompeast ;
		private String sEvt ;
		private String EvtGridId ;
		private String EvtRowId ;
		private String sEvtType ;
		private String GXKey ;
		private String GX_FocusControl ;
		private String edtavStatusmessage_Internalname ;
		private String AV18StatusMessage ;
		private String Gxui_layout1_Internalname ;
		private String sStyleString ;
		private String tblTable3_Internalname ;
		private String TempTags ;
		private String ClassString ;
		private String StyleString ;
		private String edtavStatusmessage_Jsonclick ;
		private String sDynURL ;
		private String Browserwindow_Internalname ;
		/// <summary>
		/// Parsed from the posted text with StrToBool and written back with BoolToStr.
		/// </summary>
		private bool Gxui_layout1_Northborder ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool returnInSub ;
		/// <summary>
		/// These are the four hosted components, filled by name through getWebComponent and driven
		/// through the prepare, bind, start, draw and process calls above.
		/// </summary>
		private GXWebComponent WebComp_Webcomptop ;
		private GXWebComponent WebComp_Webcompwest ;
		private GXWebComponent WebComp_Webcomppopupmanager ;
		private GXWebComponent WebComp_Webcompeast ;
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
		private GXDataAreaControl Contholder1 ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private GXWebForm Form ;
		/// <summary>
		/// AV19GXqueryContext is filled by getgxquerycontext in each refresh and passed to the west
		/// and east components. GXt_SdtGXqueryContext1 is the temporary used for the out parameter.
		/// </summary>
		private SdtGXqueryContext AV19GXqueryContext ;
		private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
	}

}

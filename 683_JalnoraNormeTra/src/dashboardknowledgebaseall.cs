using System;
using System.Data;
using System.Drawing.Imaging;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecurity;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Session;
using GeneXus.HttpHandlerFactory;
using System.Web;
using GeneXus.WebControls;
using System.Web.SessionState;
using GeneXus.WebComponents;
using System.Web.Services;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// Extends GXWebComponent so it can run either as a page or embedded under a control-name
	/// prefix (sPrefix); IRequiresSessionState gives it access to the ASP.NET session.
	/// </summary>
	public class dashboardknowledgebaseall : GXWebComponent, IRequiresSessionState
	{
		/// <summary>
		/// Standalone construction: creates its own context, loads the data stores and marks the
		/// instance as main, which later makes cleanup close the context's connections. The IDE_WEB
		/// theme is applied only when no prefix is set, that is, when not embedded.
		/// </summary>
		public dashboardknowledgebaseall( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("IDE_WEB", false);
			}
		}

		/// <summary>
		/// Construction from a caller's context: IsMain stays false, so cleanup leaves closing the
		/// shared connections to the owner of that context.
		/// </summary>
		public dashboardknowledgebaseall( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( )
		{
			executePrivate();
		}

		/// <summary>
		/// Clears isStatic before handing control to webExecute, which runs the whole request
		/// cycle.
		/// </summary>
		void executePrivate( )
		{
			isStatic = false ;
			webExecute();
		}

		public override void SetPrefix( string sPPrefix )
		{
			sPrefix = sPPrefix ;
		}

		public override bool UseBigStack( )
		{
			return true ;
		}

		/// <summary>
		/// The checkbox object has to exist before init_web_controls and initialize_properties set
		/// its Name, Caption and Visible, so webExecute and setparameters call this before
		/// initialize.
		/// </summary>
		protected override void createObjects( )
		{
			chkavHasmore = new GXCheckbox();
		}

		/// <summary>
		/// Resets control properties, then, for a top-level request that has not yet read its
		/// parameters, decides from the first URL parameter whether this is a dynamic call, a
		/// dynamic component render, an Ajax event, a new-row request or a grid refresh. The
		/// new-row and grid-refresh branches answer completely and return, so webExecute sees Ajax
		/// call mode and skips normal page processing.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if ( ( StringUtil.Len( sPrefix) == 0 ) )
			{
				// getresponse sets nGotPars to 1, so a wrapped render skips this URL parsing and
				// does not consume parameters meant for its host.
				if ( nGotPars == 0 )
				{
					entryPointCalled = false ;
					gxfirstwebparm = GetNextPar( ) ;
					// JavaScript output is switched off during parsing for SPA requests and
					// switched back on afterwards only if it was enabled at the start, as recorded
					// in toggleJsOutput.
					toggleJsOutput = isJsOutputEnabled( ) ;
					if ( context.isSpaRequest( ) )
					{
						disableJsOutput();
					}
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
					{
						setAjaxCallMode();
						dyncall( GetNextPar( ));
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
					{
						// Renders this component on its own through componentprepare,
						// componentstart and componentdraw between the Ajax component start and
						// end markers; setting nDynComponent to 1 is what lets webExecute run
						// without raising its "not allowed" exception.
						setAjaxEventMode();
						nDynComponent = 1;
						sCompPrefix = GetPar( "sCompPrefix");
						sSFPrefix = GetPar( "sSFPrefix");
						setjustcreated();
						componentprepare(new Object[] {(String)sCompPrefix,(String)sSFPrefix});
						componentstart();
						context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
						componentdraw();
						context.httpAjaxContext.ajax_rspEndCmp();
						return ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
					{
						// For an Ajax event the event marker is consumed and the next parameter is
						// read, so normal event processing in WS5S2 still follows.
						setAjaxEventMode();
						gxfirstwebparm = GetNextPar( ) ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
					{
						gxfirstwebparm = GetNextPar( ) ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Dashboardkballgrid") == 0 )
					{
						// A request for additional grid rows is answered entirely by the new-row
						// path and ends here.
						gxnrDashboardkballgrid_newrow_invoke( ) ;
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Dashboardkballgrid") == 0 )
					{
						gxgrDashboardkballgrid_refresh_invoke( ) ;
						return  ;
					}
					if ( toggleJsOutput )
					{
						if ( context.isSpaRequest( ) )
						{
							enableJsOutput();
						}
					}
				}
			}
			if ( ( StringUtil.Len( sPrefix) == 0 ) )
			{
				// Without browser local storage the current URL is pushed onto the context's URL
				// stack.
				if ( ! context.IsLocalStorageSupported( ) )
				{
					context.PushCurrentUrl();
				}
			}
		}

		/// <summary>
		/// Reads the row count, the starting row index (number and its padded text form) and the
		/// prefix from request parameters, then switches to Ajax call mode so only the row data is
		/// written.
		/// </summary>
		protected void gxnrDashboardkballgrid_newrow_invoke( )
		{
			nRC_GXsfl_2 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_2"), "."));
			nGXsfl_2_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_2_idx"), "."));
			sGXsfl_2_idx = GetPar( "sGXsfl_2_idx");
			sPrefix = GetPar( "sPrefix");
			setAjaxCallMode();
			gxnrDashboardkballgrid_newrow( ) ;
		}

		/// <summary>
		/// Rebuilds from request parameters every value that the REFRESH event metadata lists as an
		/// input, parsing numbers with "." as decimal separator and dates with the locale parser.
		/// The two null-indicator flags are cleared because a value has just been supplied. Prefix
		/// controls are recomputed by init_default_properties before the grid is rebuilt, and the
		/// JSON response is appended at the end.
		/// </summary>
		protected void gxgrDashboardkballgrid_refresh_invoke( )
		{
			AV57skipcol = GetPar( "skipcol");
			A17KBCatalogKBAlias = GetPar( "KBCatalogKBAlias");
			AV8Count = (short)(NumberUtil.Val( GetPar( "Count"), "."));
			A20KBCatalogActive = StringUtil.StrToBool( GetPar( "KBCatalogActive"));
			AV49checkKBView = StringUtil.StrToBool( GetPar( "checkKBView"));
			AV52Counter = (short)(NumberUtil.Val( GetPar( "Counter"), "."));
			A25ActivityLogTimestamp = context.localUtil.ParseDTimeParm( GetPar( "ActivityLogTimestamp"));
			A57KBCatalogLastChange = context.localUtil.ParseDTimeParm( GetPar( "KBCatalogLastChange"));
			n57KBCatalogLastChange = false ;
			A26ActivityLogUser = GetPar( "ActivityLogUser");
			A24ActivityLogModelId = (int)(NumberUtil.Val( GetPar( "ActivityLogModelId"), "."));
			A28ActivityLogAdditionalInfo = GetPar( "ActivityLogAdditionalInfo");
			n28ActivityLogAdditionalInfo = false ;
			AV48checkKBReomve = StringUtil.StrToBool( GetPar( "checkKBReomve"));
			AV53hasmore = StringUtil.StrToBool( GetPar( "hasmore"));
			sPrefix = GetPar( "sPrefix");
			init_default_properties( ) ;
			setAjaxCallMode();
			gxgrDashboardkballgrid_refresh( AV57skipcol, A17KBCatalogKBAlias, AV8Count, A20KBCatalogActive, AV49checkKBView, AV52Counter, A25ActivityLogTimestamp, A57KBCatalogLastChange, A26ActivityLogUser, A24ActivityLogModelId, A28ActivityLogAdditionalInfo, AV48checkKBReomve, AV53hasmore, sPrefix) ;
			AddString( context.getJSONResponse( )) ;
		}

		/// <summary>
		/// Integrated security is on at the high level, and execution is authorised against the
		/// permission name returned by ExecutePermissionPrefix.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get {
				return true;
			}
		}

		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get {
				return GAMSecurityLevel.SecurityHigh ;
			}
		}

		protected override string ExecutePermissionPrefix
		{
			get {
				return "dashboardknowledgebaseall_Execute" ;
			}
		}

		/// <summary>
		/// Runs one request: first-time object creation, URL parsing in INITWEB, then PA5S2 and
		/// WS5S2 unless INITWEB already answered in Ajax call mode. The Model Id and Build columns
		/// are forced read-only on every pass before events run.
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
				if ( ( StringUtil.Len( sPrefix) == 0 ) )
				{
					ValidateSpaRequest();
				}
				PA5S2( ) ;
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
				{
					edtavModelid_Enabled = 0;
					AssignProp(sPrefix, false, edtavModelid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavModelid_Enabled), 5, 0), !bGXsfl_2_Refreshing);
					edtavBuild_Enabled = 0;
					AssignProp(sPrefix, false, edtavBuild_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavBuild_Enabled), 5, 0), !bGXsfl_2_Refreshing);
					WS5S2( ) ;
					if ( ! isAjaxCallMode( ) )
					{
						// A full (non-Ajax) request that did not come through the "dyncomponent"
						// path stops here, so this component cannot be opened as a standalone
						// page.
						if ( nDynComponent == 0 )
						{
							throw new System.Net.WebException("WebComponent is not allowed to run");
						}
					}
				}
				// Ajax responses either carry the JSON response or, when a redirect is pending,
				// headers plus the redirect and any queued Ajax commands.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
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
						context.DispatchAjaxCommands( );
					}
				}
			}
			cleanup();
		}

		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
		}

		/// <summary>
		/// Writes the document head and opening form when top-level (empty sPrefix), or an opening
		/// div wrapper when embedded. In SPA requests output is repeatedly switched off and on so
		/// only the parts the SPA client needs are emitted.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			if ( ( StringUtil.Len( sPrefix) == 0 ) )
			{
				if ( context.isSpaRequest( ) )
				{
					enableOutput();
				}
				context.WriteHtmlText( "<title>") ;
				context.SendWebValue( context.GetMessage( "Dashboard Knowledge Base All", "")) ;
				context.WriteHtmlTextNl( "</title>") ;
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
				if ( StringUtil.Len( sDynURL) > 0 )
				{
					context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
				}
				define_styles( ) ;
			}
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2112424), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2112424), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.AddJavascriptSource("GridTextWithTwoOptions/GridTextWithTwoOptionsRender.js", "", false, true);
			context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "", false, true);
			context.AddJavascriptSource("JSCommands/JSCommandsRender.js", "", false, true);
			if ( ( StringUtil.Len( sPrefix) == 0 ) )
			{
				context.CloseHtmlHeader();
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
				// Neither Enter nor skip-on-Enter handling is attached to the form.
				FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"" ;
				context.WriteHtmlText( "<body ") ;
				if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
				{
					context.WriteHtmlText( " dir=\"rtl\" ") ;
				}
				bodyStyle = "";
				// The body starts at opacity 0 when the page is not running wrapped inside a host
				// (nGXWrapped 0).
				if ( nGXWrapped == 0 )
				{
					bodyStyle += "-moz-opacity:0;opacity:0;";
				}
				context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
				context.WriteHtmlText( FormProcess+">") ;
				context.skipLines(1);
				// The form posts back to this same page; the three hidden fields below carry the
				// posted event name, grid id and row id that EVT5S2 reads.
				context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("dashboardknowledgebaseall.aspx") + "\">") ;
				GxWebStd.gx_hidden_field( context, "_EventName", "");
				GxWebStd.gx_hidden_field( context, "_EventGridId", "");
				GxWebStd.gx_hidden_field( context, "_EventRowId", "");
				context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
				AssignProp(sPrefix, false, "FORM", "Class", "Form", true);
			}
			else
			{
				// Embedded branch: the wrapper div takes the form class with "-fx" appended,
				// defaulting to "Form" when the class is blank. For prefixes starting with "MP" in
				// SPA requests, output is suppressed around the wrapper and restored only if it
				// was enabled on entry.
				bool outputEnabled = isOutputEnabled( ) ;
				if ( (StringUtil.StringSearch(sPrefix, "MP", 1)==1) )
				{
					if ( context.isSpaRequest( ) )
					{
						disableOutput();
					}
				}
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class))? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				if ( outputEnabled )
				{
					if ( (StringUtil.StringSearch(sPrefix, "MP", 1)==1) )
					{
						if ( context.isSpaRequest( ) )
						{
							enableOutput();
						}
					}
				}
				toggleJsOutput = isJsOutputEnabled( ) ;
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
			}
			if ( (StringUtil.StringSearch(sPrefix, "MP", 1)==1) )
			{
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
			}
		}

		/// <summary>
		/// Only refreshes GXKey by decrypting the GX_SESSION_ID cookie with the server key.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
		}

		/// <summary>
		/// Emits the values that later requests need back, each named with sPrefix: the rendered
		/// row count, the last catalog and activity-log values, the permission flags, the current
		/// knowledge-base name, the delete flag and the grid record count. STRUP5S0 and
		/// gxgrDashboardkballgrid_refresh_invoke read them on the next request.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_2", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_2), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"KBCATALOGKBALIAS", A17KBCatalogKBAlias);
			GxWebStd.gx_boolean_hidden_field( context, sPrefix+"KBCATALOGACTIVE", A20KBCatalogActive);
			GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vCHECKKBVIEW", AV49checkKBView);
			GxWebStd.gx_hidden_field( context, sPrefix+"ACTIVITYLOGTIMESTAMP", context.localUtil.TToC( A25ActivityLogTimestamp, 10, 8, 0, 0, "/", ":", " "));
			GxWebStd.gx_hidden_field( context, sPrefix+"KBCATALOGLASTCHANGE", context.localUtil.TToC( A57KBCatalogLastChange, 10, 8, 0, 0, "/", ":", " "));
			GxWebStd.gx_hidden_field( context, sPrefix+"ACTIVITYLOGUSER", StringUtil.RTrim( A26ActivityLogUser));
			GxWebStd.gx_hidden_field( context, sPrefix+"ACTIVITYLOGMODELID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A24ActivityLogModelId), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"ACTIVITYLOGADDITIONALINFO", A28ActivityLogAdditionalInfo);
			GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vCHECKKBREOMVE", AV48checkKBReomve);
			GxWebStd.gx_hidden_field( context, sPrefix+"vKNOWLEDGEBASENAME", AV20KnowledgeBaseName);
			GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vDELETEKB", AV44deleteKB);
			GxWebStd.gx_hidden_field( context, sPrefix+"subDashboardkballgrid_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardkballgrid_Recordcount), 5, 0, context.GetLanguageProperty( "decimal_point"), "")));
		}

		/// <summary>
		/// Finishes the output after SendCloseFormHiddens: embedded components in Ajax or SPA
		/// requests add their scripts, then focus control, styles and security token are sent.
		/// </summary>
		protected void RenderHtmlCloseForm5S2( )
		{
			SendCloseFormHiddens( ) ;
			if ( (StringUtil.Len(sPrefix)!=0) && ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
			{
				componentjscripts( ) ;
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
			define_styles( ) ;
			SendSecurityToken(sPrefix);
			// A top-level page sends the Ajax encryption key, component list, server commands and
			// state, closes the form, body and html; an embedded component instead sends its own
			// state and closes its wrapper div.
			if ( ( StringUtil.Len( sPrefix) == 0 ) )
			{
				SendAjaxEncryptionKey();
				SendComponentObjects();
				SendServerCommands();
				SendState();
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
				context.WriteHtmlTextNl( "</form>") ;
				if ( context.isSpaRequest( ) )
				{
					enableOutput();
				}
				include_jscripts( ) ;
				context.WriteHtmlTextNl( "</body>") ;
				context.WriteHtmlTextNl( "</html>") ;
				if ( context.isSpaRequest( ) )
				{
					enableOutput();
				}
			}
			else
			{
				SendWebComponentState();
				context.WriteHtmlText( "</div>") ;
				if ( toggleJsOutput )
				{
					if ( context.isSpaRequest( ) )
					{
						enableJsOutput();
					}
				}
			}
		}

		public override string GetPgmname( )
		{
			return "DashboardKnowledgeBaseAll" ;
		}

		public override string GetPgmdesc( )
		{
			return context.GetMessage( "Dashboard Knowledge Base All", "") ;
		}

		/// <summary>
		/// Writes the component body and the grid. The header part (form open, message list, grid
		/// start) is written once per render because wbLoad is set at the end; the closing part
		/// runs only when RF5S2 has set wbEnd to 2 after the rows were loaded.
		/// </summary>
		protected void WB5S0( )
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
					GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "dashboardknowledgebaseall.aspx");
					context.AddJavascriptSource("GridTextWithTwoOptions/GridTextWithTwoOptionsRender.js", "", false, true);
					context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "", false, true);
					context.AddJavascriptSource("JSCommands/JSCommandsRender.js", "", false, true);
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
				DashboardkballgridContainer.SetWrapped(nGXWrapped);
				StartGridControl2( ) ;
			}
			// wbEnd is reset so the closing block is not repeated when sendrow_22 calls this
			// method again.
			if ( wbEnd == 2 )
			{
				wbEnd = 0;
				// nGXsfl_2_idx already points past the last row sent, so after five rows (index 6)
				// the stored count becomes 5.
				nRC_GXsfl_2 = (int)(nGXsfl_2_idx-1);
				if ( DashboardkballgridContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					// Unwrapped grids are not written as table HTML; the grid is handed to the
					// Ajax context and serialised into hidden fields, the structure only outside
					// Ajax or SPA calls and the row values in every case.
					sStyleString = "";
					context.WriteHtmlText( "<div id=\""+sPrefix+"DashboardkballgridContainerDiv\" "+sStyleString+"></div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_"+"Dashboardkballgrid", DashboardkballgridContainer, subDashboardkballgrid_Internalname);
					if ( ! (this.isAjaxCallMode()||context.isSpaRequest()) )
					{
						GxWebStd.gx_hidden_field( context, sPrefix+"DashboardkballgridContainerData", DashboardkballgridContainer.ToJavascriptSource());
					}
					if ( context.isAjaxRequest( ) ||  context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, sPrefix+"DashboardkballgridContainerDataV", DashboardkballgridContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"DashboardkballgridContainerDataV\" value='"+DashboardkballgridContainer.GridValuesHidden()+"'/>") ;
					}
				}
				context.WriteHtmlText( "<p>") ;
				ucCommanddispatcher1.Render(context, "commanddispatcher", Commanddispatcher1_Internalname, sPrefix+"COMMANDDISPATCHER1Container");
				context.WriteHtmlText( "</p>") ;
				ucJscommands1.Render(context, "jscommands", Jscommands1_Internalname, sPrefix+"JSCOMMANDS1Container");
				// These controls hold the paging state (old filter, skipcol, skipcounter, hasmore,
				// Count, Counter) so it is posted back with the form; E115S2 hides all of them, so
				// they carry data rather than user input.
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'"+sPrefix+"',false,'"+sGXsfl_2_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_html_textarea( context, edtavOldfilter_Internalname, StringUtil.RTrim( AV54OldFilter), "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,12);\"", 0, edtavOldfilter_Visible, 1, 0, 80, "chr", 3, "row", 1, StyleString, ClassString, "", "", "200", -1, 0, "", "", -1, true, "KnowledgeBaseAllFilter", "'"+sPrefix+"',false,''", 0, "", "HLP_DashboardKnowledgeBaseAll.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'"+sPrefix+"',false,'"+sGXsfl_2_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_html_textarea( context, edtavSkipcol_Internalname, StringUtil.RTrim( AV57skipcol), "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,13);\"", 0, edtavSkipcol_Visible, 1, 0, 80, "chr", 10, "row", 1, StyleString, ClassString, "", "", "100000", -1, 0, "", "", -1, true, "String", "'"+sPrefix+"',false,''", 0, "", "HLP_DashboardKnowledgeBaseAll.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'"+sPrefix+"',false,'"+sGXsfl_2_idx+"',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavSkipcounter_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV58skipcounter), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV58skipcounter), "ZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(this,14);\"", "'"+sPrefix+"',false,''", "", "", "", "", edtavSkipcounter_Jsonclick, 0, "Attribute", "", "", "", "", edtavSkipcounter_Visible, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_DashboardKnowledgeBaseAll.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'"+sPrefix+"',false,'"+sGXsfl_2_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavHasmore_Internalname, StringUtil.BoolToStr( AV53hasmore), "", "", chkavHasmore.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(15, this, 'true', 'false','"+sPrefix+"');gx.evt.onchange(this, event);\""+" onblur=\";gx.evt.onblur(this,15);\"");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'"+sPrefix+"',false,'"+sGXsfl_2_idx+"',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavCount_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8Count), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV8Count), "ZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(this,16);\"", "'"+sPrefix+"',false,''", "", "", "", "", edtavCount_Jsonclick, 0, "Attribute", "", "", "", "", edtavCount_Visible, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_DashboardKnowledgeBaseAll.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'"+sPrefix+"',false,'"+sGXsfl_2_idx+"',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavCounter_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV52Counter), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV52Counter), "ZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(this,17);\"", "'"+sPrefix+"',false,''", "", "", "", "", edtavCounter_Jsonclick, 0, "Attribute", "", "", "", "", edtavCounter_Visible, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_DashboardKnowledgeBaseAll.htm");
			}
			wbLoad = true;
		}

		/// <summary>
		/// Resets the render flags, adds page metadata for top-level requests, clears the error
		/// flag and runs STRUP5S0 once (nDoneStart) when top-level or when the component is being
		/// drawn (nDraw 1).
		/// </summary>
		protected void START5S2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( ( StringUtil.Len( sPrefix) == 0 ) )
			{
				if ( ! context.isSpaRequest( ) )
				{
					if ( context.ExposeMetadata( ) )
					{
						Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_6-177934", 0) ;
					}
				}
				Form.Meta.addItem("description", context.GetMessage( "Dashboard Knowledge Base All", ""), 0) ;
				context.wjLoc = "" ;
				context.nUserReturn = 0 ;
				context.wbHandled = 0 ;
				if ( ( StringUtil.Len( sPrefix) == 0 ) )
				{
					sXEvt = cgiGet( "_EventName");
					if ( ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
					{
					}
				}
			}
			wbErr = false;
			if ( (StringUtil.Len(sPrefix)==0) || (nDraw==1) )
			{
				if ( nDoneStart == 0 )
				{
					STRUP5S0( ) ;
				}
			}
		}

		/// <summary>
		/// Setup and posted-value reading (START5S2) must come before event dispatch (EVT5S2),
		/// because the handlers use the values STRUP5S0 restores.
		/// </summary>
		protected void WS5S2( )
		{
			START5S2( ) ;
			EVT5S2( ) ;
		}

		/// <summary>
		/// Dispatches the posted event. Names start with "E"; names ending in "." are plain events
		/// (RFR, LSCR), while grid events end with a four-digit row number. Only POST requests that
		/// are not the component's first creation are handled, and an embedded instance handles
		/// only events whose name contains its prefix.
		/// </summary>
		protected void EVT5S2( )
		{
			sXEvt = cgiGet( "_EventName");
			// wbErr from a failed range check in STRUP5S0 stops all handlers from running for this
			// request.
			if ( ( ( StringUtil.Len(sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) && ! wbErr )
				{
					if ( context.wbHandled == 0 )
					{
						if ( StringUtil.Len(sPrefix)==0 )
						{
							sEvt = cgiGet( "_EventName");
							EvtGridId = cgiGet( "_EventGridId");
							EvtRowId = cgiGet( "_EventRowId");
						}
						if ( StringUtil.Len( sEvt) > 0 )
						{
							// Example: "ERFR." loses its leading "E" to become "RFR."; its last
							// character is "." so it is trimmed to "RFR" and only dynload_actions
							// runs.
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
										if ( ( StringUtil.Len(sPrefix) != 0 ) && ( nDoneStart == 0 )  )
										{
											STRUP5S0( ) ;
										}
										if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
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
										if ( ( StringUtil.Len(sPrefix) != 0 ) && ( nDoneStart == 0 )  )
										{
											STRUP5S0( ) ;
										}
										if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												GX_FocusControl = edtavOldfilter_Internalname;
												AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
											}
										}
										dynload_actions( ) ;
									}
								}
								else
								{
									// Example: "EDASHBOARDKBALLGRID.LOAD.0003" becomes
									// "DASHBOARDKBALLGRID.LOAD.0003"; the last four characters
									// "0003" are split off as the row, leaving
									// "DASHBOARDKBALLGRID.LOAD.", whose trailing "." is trimmed
									// before matching and E135S2 is called for row 3.
									sEvtType = StringUtil.Right( sEvt, 4);
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
									if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 26), "DASHBOARDKBALLGRID.REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 23), "DASHBOARDKBALLGRID.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
									{
										if ( ( StringUtil.Len(sPrefix) != 0 ) && ( nDoneStart == 0 )  )
										{
											STRUP5S0( ) ;
										}
										// The row number drives the row suffix of every control
										// name, so SubsflControlProps_22 must run before the row's
										// posted values below are read.
										nGXsfl_2_idx = (int)(NumberUtil.Val( sEvtType, "."));
										sGXsfl_2_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_2_idx), 4, 0), 4, "0");
										SubsflControlProps_22( ) ;
										GXCCtl = "KNOWLEDGEBASENAME_Enabled_" + sGXsfl_2_idx;
										Knowledgebasename_Enabled = StringUtil.StrToBool( cgiGet( sPrefix+GXCCtl));
										AssignProp(sPrefix, false, Knowledgebasename_Internalname, "Enabled", StringUtil.BoolToStr( Knowledgebasename_Enabled), true);
										GXCCtl = "KNOWLEDGEBASENAME_Firsttext_" + sGXsfl_2_idx;
										Knowledgebasename_Firsttext = cgiGet( sPrefix+GXCCtl);
										AssignProp(sPrefix, false, Knowledgebasename_Internalname, "firstText", Knowledgebasename_Firsttext, true);
										GXCCtl = "KNOWLEDGEBASENAME_Secondtext_" + sGXsfl_2_idx;
										Knowledgebasename_Secondtext = cgiGet( sPrefix+GXCCtl);
										AssignProp(sPrefix, false, Knowledgebasename_Internalname, "secondText", Knowledgebasename_Secondtext, true);
										AV47ModelId = (int)(context.localUtil.CToN( cgiGet( edtavModelid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
										AssignAttri(sPrefix, false, edtavModelid_Internalname, StringUtil.LTrimStr( (decimal)(AV47ModelId), 8, 0));
										AV25Build = (int)(context.localUtil.CToN( cgiGet( edtavBuild_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
										AssignAttri(sPrefix, false, edtavBuild_Internalname, StringUtil.LTrimStr( (decimal)(AV25Build), 8, 0));
										AV21LastCommit = cgiGet( edtavLastcommit_Internalname);
										AssignAttri(sPrefix, false, edtavLastcommit_Internalname, AV21LastCommit);
										AV24User = cgiGet( edtavUser_Internalname);
										AssignAttri(sPrefix, false, edtavUser_Internalname, AV24User);
										GXCCtl = "vKNOWLEDGEBASENAME_" + sGXsfl_2_idx;
										// The knowledge-base name posted for that specific row is
										// what later row actions would act on.
										AV20KnowledgeBaseName = cgiGet( sPrefix+GXCCtl);
										sEvtType = StringUtil.Right( sEvt, 1);
										if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
										{
											sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
											if ( StringUtil.StrCmp(sEvt, "START") == 0 )
											{
												if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														GX_FocusControl = edtavOldfilter_Internalname;
														AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
														E115S2 ();
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "DASHBOARDKBALLGRID.REFRESH") == 0 )
											{
												if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														GX_FocusControl = edtavOldfilter_Internalname;
														AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
														E125S2 ();
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "DASHBOARDKBALLGRID.LOAD") == 0 )
											{
												if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														GX_FocusControl = edtavOldfilter_Internalname;
														AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
														E135S2 ();
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
											{
												if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														if ( ! wbErr )
														{
															// ENTER only resets Rfr0gs and runs dynload_actions;
															// it has no handler of its own.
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
												if ( ( StringUtil.Len(sPrefix) != 0 ) && ( nDoneStart == 0 )  )
												{
													STRUP5S0( ) ;
												}
												if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														GX_FocusControl = edtavOldfilter_Internalname;
														AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
													}
												}
											}
										}
										else
										{
										}
									}
								}
							}
							// Marks the request handled whenever an event name was present, even
							// if no branch matched it.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Renders unless a redirect is pending: Rfr0gs set to true, Refresh rebuilds the grid, and
		/// the form is closed only if that refresh did not trigger a redirect.
		/// </summary>
		protected void WE5S2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					RenderHtmlCloseForm5S2( ) ;
				}
			}
		}

		/// <summary>
		/// One-time setup guarded by nDonePA. Creates the GX_SESSION_ID cookie (the encryption key
		/// encrypted with the server key) if a top-level request has none, then derives GXKey from
		/// it, so GXKey is set after this method for both top-level and embedded use.
		/// </summary>
		protected void PA5S2( )
		{
			if ( nDonePA == 0 )
			{
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					initialize_properties( ) ;
				}
				if ( ( StringUtil.Len( sPrefix) == 0 ) )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
					}
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
				toggleJsOutput = isJsOutputEnabled( ) ;
				if ( ( StringUtil.Len( sPrefix) == 0 ) )
				{
					if ( context.isSpaRequest( ) )
					{
						disableJsOutput();
					}
				}
				init_web_controls( ) ;
				if ( ( StringUtil.Len( sPrefix) == 0 ) )
				{
					if ( toggleJsOutput )
					{
						if ( context.isSpaRequest( ) )
						{
							enableJsOutput();
						}
					}
				}
				// Initial focus goes to the hidden old-filter control on full requests only; Ajax
				// requests keep their current focus.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavOldfilter_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Sends rows from the current index up to nRC_GXsfl_2, recomputing control name suffixes
		/// after each step, and then marks the grid rows as sent in the Ajax response.
		/// </summary>
		protected void gxnrDashboardkballgrid_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_22( ) ;
			while ( nGXsfl_2_idx <= nRC_GXsfl_2 )
			{
				sendrow_22( ) ;
				nGXsfl_2_idx = ((subDashboardkballgrid_Islastpage==1)&&(nGXsfl_2_idx+1>subDashboardkballgrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_2_idx+1);
				sGXsfl_2_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_2_idx), 4, 0), 4, "0");
				SubsflControlProps_22( ) ;
			}
			context.httpAjaxContext.ajax_sending_grid_row(DashboardkballgridContainer);
		}

		/// <summary>
		/// The parameters mirror the REFRESH inputs, but RF5S2 reads the instance fields, which
		/// gxgrDashboardkballgrid_refresh_invoke has already filled with the same values.
		/// </summary>
		protected void gxgrDashboardkballgrid_refresh( string AV57skipcol ,
                                                       string A17KBCatalogKBAlias ,
                                                       short AV8Count ,
                                                       bool A20KBCatalogActive ,
                                                       bool AV49checkKBView ,
                                                       short AV52Counter ,
                                                       DateTime A25ActivityLogTimestamp ,
                                                       DateTime A57KBCatalogLastChange ,
                                                       string A26ActivityLogUser ,
                                                       int A24ActivityLogModelId ,
                                                       string A28ActivityLogAdditionalInfo ,
                                                       bool AV48checkKBReomve ,
                                                       bool AV53hasmore ,
                                                       string sPrefix )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			// Restarts the record position before RF5S2 reloads the grid.
			DASHBOARDKBALLGRID_nCurrentRecord = 0;
			RF5S2( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			send_integrity_footer_hashes( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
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

		/// <summary>
		/// Passes hasmore through a bool-to-string-to-bool round trip and reassigns it so the
		/// client receives the current value.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			AV53hasmore = StringUtil.StrToBool( StringUtil.BoolToStr( AV53hasmore));
			AssignAttri(sPrefix, false, "AV53hasmore", AV53hasmore);
		}

		/// <summary>
		/// Public rebuild entry point used by WE5S2; footer hashes are sent only in full-Ajax mode.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF5S2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Keeps Model Id and Build read-only; the last AssignProp argument sends the change to the
		/// client only while the grid is not being refreshed.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			edtavModelid_Enabled = 0;
			AssignProp(sPrefix, false, edtavModelid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavModelid_Enabled), 5, 0), !bGXsfl_2_Refreshing);
			edtavBuild_Enabled = 0;
			AssignProp(sPrefix, false, edtavBuild_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavBuild_Enabled), 5, 0), !bGXsfl_2_Refreshing);
		}

		/// <summary>
		/// Rebuilds the grid: in Ajax call mode the old rows are cleared so the refresh does not
		/// append to them, E125S2 loads the user and permission flags, the row index restarts at 1
		/// ("0001"), grid properties are set, E135S2 loads rows and WB5S0 closes the grid with
		/// wbEnd 2. Loading is skipped when a redirect or user return is pending.
		/// </summary>
		protected void RF5S2( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls( ) ;
			if ( isAjaxCallMode( ) )
			{
				DashboardkballgridContainer.ClearRows();
			}
			wbStart = 2;
			E125S2 ();
			nGXsfl_2_idx = 1;
			sGXsfl_2_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_2_idx), 4, 0), 4, "0");
			SubsflControlProps_22( ) ;
			bGXsfl_2_Refreshing = true;
			DashboardkballgridContainer.AddObjectProperty("GridName", "Dashboardkballgrid");
			DashboardkballgridContainer.AddObjectProperty("CmpContext", sPrefix);
			DashboardkballgridContainer.AddObjectProperty("InMasterPage", "false");
			DashboardkballgridContainer.AddObjectProperty("Class", "DashboardGrid");
			DashboardkballgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			DashboardkballgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			DashboardkballgridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardkballgrid_Backcolorstyle), 1, 0, ".", "")));
			DashboardkballgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardkballgrid_Borderwidth), 4, 0, ".", "")));
			DashboardkballgridContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardkballgrid_Width), 9, 0, ".", "")));
			DashboardkballgridContainer.PageSize = subDashboardkballgrid_fnc_Recordsperpage( );
			// subDashboardkballgrid_Islastpage stays 0 unless set elsewhere; when it is set, both
			// paging functions return -1, so the first record offset is -1 - (-1) = 0.
			if ( subDashboardkballgrid_Islastpage != 0 )
			{
				DASHBOARDKBALLGRID_nFirstRecordOnPage = subDashboardkballgrid_fnc_Recordcount( )-subDashboardkballgrid_fnc_Recordsperpage( );
				GxWebStd.gx_hidden_field( context, sPrefix+"DASHBOARDKBALLGRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(DASHBOARDKBALLGRID_nFirstRecordOnPage), 15, 0, ".", "")));
				DashboardkballgridContainer.AddObjectProperty("DASHBOARDKBALLGRID_nFirstRecordOnPage", DASHBOARDKBALLGRID_nFirstRecordOnPage);
			}
			// The flag is raised only around fix_multi_value_controls so that code can tell a
			// dynamic-control refresh apart.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
			{
				SubsflControlProps_22( ) ;
				E135S2 ();
				wbEnd = 2;
				WB5S0( ) ;
			}
			bGXsfl_2_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes5S2( )
		{
		}

		/// <summary>
		/// All four paging functions return -1, so the grid has no page size, count or current page
		/// of its own; paging is done by E135S2 with skipcol, Count and Counter.
		/// </summary>
		protected int subDashboardkballgrid_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subDashboardkballgrid_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subDashboardkballgrid_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subDashboardkballgrid_fnc_Currentpage( )
		{
			return -1 ;
		}

		/// <summary>
		/// Runs before the Start event: same read-only rule as initialize_formulas plus the hasmore
		/// normalisation.
		/// </summary>
		protected void before_start_formulas( )
		{
			/* GeneXus formulas. */
			edtavModelid_Enabled = 0;
			AssignProp(sPrefix, false, edtavModelid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavModelid_Enabled), 5, 0), !bGXsfl_2_Refreshing);
			edtavBuild_Enabled = 0;
			AssignProp(sPrefix, false, edtavBuild_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavBuild_Enabled), 5, 0), !bGXsfl_2_Refreshing);
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Runs the Start event E115S2 between wbGlbDoneStart 0 and 1, marks nDoneStart, then on a
		/// postback restores state from the posted form. Numeric fields skipcounter, Count and
		/// Counter must lie in 0 to 9999; a value outside that range adds a GXM_badnum message,
		/// moves focus to the field, sets it to 0 and sets wbErr, which blocks the event handlers
		/// in EVT5S2.
		/// </summary>
		protected void STRUP5S0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			E115S2 ();
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			sXEvt = cgiGet( "_EventName");
			// A first render or a non-POST request has nothing to restore, so only dynload_actions
			// runs.
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				nRC_GXsfl_2 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_2"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV20KnowledgeBaseName = cgiGet( sPrefix+"vKNOWLEDGEBASENAME");
				AV44deleteKB = StringUtil.StrToBool( cgiGet( sPrefix+"vDELETEKB"));
				subDashboardkballgrid_Recordcount = (int)(context.localUtil.CToN( cgiGet( sPrefix+"subDashboardkballgrid_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV54OldFilter = cgiGet( edtavOldfilter_Internalname);
				AssignAttri(sPrefix, false, "AV54OldFilter", AV54OldFilter);
				AV57skipcol = cgiGet( edtavSkipcol_Internalname);
				AssignAttri(sPrefix, false, "AV57skipcol", AV57skipcol);
				if ( ( context.localUtil.CToN( cgiGet( edtavSkipcounter_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSkipcounter_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSKIPCOUNTER");
					GX_FocusControl = edtavSkipcounter_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV58skipcounter = 0;
					AssignAttri(sPrefix, false, "AV58skipcounter", StringUtil.LTrimStr( (decimal)(AV58skipcounter), 4, 0));
				}
				else
				{
					AV58skipcounter = (short)(context.localUtil.CToN( cgiGet( edtavSkipcounter_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					AssignAttri(sPrefix, false, "AV58skipcounter", StringUtil.LTrimStr( (decimal)(AV58skipcounter), 4, 0));
				}
				// The checkbox value is restored as a bool; the range checks below reject, for
				// example, a posted Count of 10000 or -1.
				AV53hasmore = StringUtil.StrToBool( cgiGet( chkavHasmore_Internalname));
				AssignAttri(sPrefix, false, "AV53hasmore", AV53hasmore);
				if ( ( context.localUtil.CToN( cgiGet( edtavCount_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCount_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCOUNT");
					GX_FocusControl = edtavCount_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV8Count = 0;
					AssignAttri(sPrefix, false, "AV8Count", StringUtil.LTrimStr( (decimal)(AV8Count), 4, 0));
				}
				else
				{
					AV8Count = (short)(context.localUtil.CToN( cgiGet( edtavCount_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					AssignAttri(sPrefix, false, "AV8Count", StringUtil.LTrimStr( (decimal)(AV8Count), 4, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavCounter_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCounter_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCOUNTER");
					GX_FocusControl = edtavCounter_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV52Counter = 0;
					AssignAttri(sPrefix, false, "AV52Counter", StringUtil.LTrimStr( (decimal)(AV52Counter), 4, 0));
				}
				else
				{
					AV52Counter = (short)(context.localUtil.CToN( cgiGet( edtavCounter_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					AssignAttri(sPrefix, false, "AV52Counter", StringUtil.LTrimStr( (decimal)(AV52Counter), 4, 0));
				}
				/* Read saved values. */
				nGXsfl_2_idx = (int)(context.localUtil.CToN( cgiGet( subDashboardkballgrid_Internalname+"_ROW"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				sGXsfl_2_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_2_idx), 4, 0), 4, "0");
				SubsflControlProps_22( ) ;
				if ( nGXsfl_2_idx > 0 )
				{
					GXCCtl = "KNOWLEDGEBASENAME_Enabled_" + sGXsfl_2_idx;
					Knowledgebasename_Enabled = StringUtil.StrToBool( cgiGet( sPrefix+GXCCtl));
					GXCCtl = "KNOWLEDGEBASENAME_Firsttext_" + sGXsfl_2_idx;
					Knowledgebasename_Firsttext = cgiGet( sPrefix+GXCCtl);
					GXCCtl = "KNOWLEDGEBASENAME_Secondtext_" + sGXsfl_2_idx;
					Knowledgebasename_Secondtext = cgiGet( sPrefix+GXCCtl);
					AV47ModelId = (int)(context.localUtil.CToN( cgiGet( edtavModelid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					AssignAttri(sPrefix, false, edtavModelid_Internalname, StringUtil.LTrimStr( (decimal)(AV47ModelId), 8, 0));
					AV25Build = (int)(context.localUtil.CToN( cgiGet( edtavBuild_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					AssignAttri(sPrefix, false, edtavBuild_Internalname, StringUtil.LTrimStr( (decimal)(AV25Build), 8, 0));
					AV21LastCommit = cgiGet( edtavLastcommit_Internalname);
					AssignAttri(sPrefix, false, edtavLastcommit_Internalname, AV21LastCommit);
					AV24User = cgiGet( edtavUser_Internalname);
					AssignAttri(sPrefix, false, edtavUser_Internalname, AV24User);
					GXCCtl = "vKNOWLEDGEBASENAME_" + sGXsfl_2_idx;
					AV20KnowledgeBaseName = cgiGet( sPrefix+GXCCtl);
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the Start event; returnInSub would end the routine early if a handler set it.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E115S2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event: sets the row control's second option to "View Activity" and hides every
		/// paging-state control (Count, Counter, hasmore, skipcol, old filter, skipcounter),
		/// pushing each visibility change to the client.
		/// </summary>
		protected void E115S2( )
		{
			/* Start Routine */
			returnInSub = false;
			Knowledgebasename_Secondtext = context.GetMessage( "View Activity", "");
			AssignProp(sPrefix, false, Knowledgebasename_Internalname, "secondText", Knowledgebasename_Secondtext, true);
			edtavCount_Visible = 0;
			AssignProp(sPrefix, false, edtavCount_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCount_Visible), 5, 0), true);
			edtavCounter_Visible = 0;
			AssignProp(sPrefix, false, edtavCounter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCounter_Visible), 5, 0), true);
			chkavHasmore.Visible = 0;
			AssignProp(sPrefix, false, chkavHasmore_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavHasmore.Visible), 5, 0), true);
			edtavSkipcol_Visible = 0;
			AssignProp(sPrefix, false, edtavSkipcol_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSkipcol_Visible), 5, 0), true);
			edtavOldfilter_Visible = 0;
			AssignProp(sPrefix, false, edtavOldfilter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavOldfilter_Visible), 5, 0), true);
			edtavSkipcounter_Visible = 0;
			AssignProp(sPrefix, false, edtavSkipcounter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSkipcounter_Visible), 5, 0), true);
		}

		/// <summary>
		/// Grid refresh event: fetches the application context object, the current session and its
		/// user (loaded by GUID), and reads the CheckKBView and CheckKBRemove configuration
		/// properties that decide whether E135S2 checks View and Delete permissions per entry.
		/// Values go to the client as outputs of this event.
		/// </summary>
		protected void E125S2( )
		{
			/* Dashboardkballgrid_Refresh Routine */
			returnInSub = false;
			GXt_SdtGxContext1 = GxContext;
			new contextget(context ).execute( out  GXt_SdtGxContext1) ;
			GxContext = GXt_SdtGxContext1;
			AV43GAMSession = new SdtGAMSession(context).get(out  AV32GAMError) ;
			AV33GAMUser.load( AV43GAMSession.gxTpr_User.gxTpr_Guid);
			AV49checkKBView = Gxwebconfig.checkproperty("CheckKBView");
			AssignAttri(sPrefix, false, "AV49checkKBView", AV49checkKBView);
			AV48checkKBReomve = Gxwebconfig.checkproperty("CheckKBRemove");
			AssignAttri(sPrefix, false, "AV48checkKBReomve", AV48checkKBReomve);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV33GAMUser", AV33GAMUser);
		}

		/// <summary>
		/// Grid load event: reads catalog entries starting at a skip offset, checks View permission
		/// when enabled, and for permitted entries while Counter is below 5 fetches the latest
		/// activity-log row and sends a grid row. Counter continues from its posted value. Example
		/// with Counter posted as 0 and six permitted entries: entries at Counter 0 to 4 send five
		/// rows, the sixth raises Counter to 6, which sets hasmore and stops the loop without
		/// sending a row.
		/// </summary>
		private void E135S2( )
		{
			/* Dashboardkballgrid_Load Routine */
			returnInSub = false;
			AV53hasmore = false;
			AssignAttri(sPrefix, false, "AV53hasmore", AV53hasmore);
			AV58skipcounter = 0;
			AssignAttri(sPrefix, false, "AV58skipcounter", StringUtil.LTrimStr( (decimal)(AV58skipcounter), 4, 0));
			// A blank skipcol is treated as "0" so the split below always yields at least one
			// entry.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV57skipcol)) )
			{
				AV57skipcol = "0";
				AssignAttri(sPrefix, false, "AV57skipcol", AV57skipcol);
			}
			AV56skiparray = GxRegex.Split( AV57skipcol, ",");
			// Count selects which comma-separated entry of skipcol is the starting offset, at
			// position Count+1. With the default "0" and Count 0 position 1 holds "0", so the
			// cursor starts from offset 0.
			GXPagingFrom3 = (int)(NumberUtil.Val( AV56skiparray.GetString(AV8Count+1), "."));
			/* Using cursor H005S3 */
			pr_default.execute(0, new Object[] {GXPagingFrom3});
			// Status 101 marks the end of the cursor; each pass reads the current row from the
			// first slot of the H005S3 buffers.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A17KBCatalogKBAlias = H005S3_A17KBCatalogKBAlias[0];
				A20KBCatalogActive = H005S3_A20KBCatalogActive[0];
				A57KBCatalogLastChange = H005S3_A57KBCatalogLastChange[0];
				n57KBCatalogLastChange = H005S3_n57KBCatalogLastChange[0];
				A57KBCatalogLastChange = H005S3_A57KBCatalogLastChange[0];
				n57KBCatalogLastChange = H005S3_n57KBCatalogLastChange[0];
				// With CheckKBView off every entry counts as loadable; with it on, the session
				// user's authentication type and name are checked for "View" on the entry's alias.
				if ( AV49checkKBView )
				{
					new gamuserhaspermissionweb(context ).execute(  AV33GAMUser.gxTpr_Authenticationtypename,  AV33GAMUser.gxTpr_Name,  A17KBCatalogKBAlias,  "View", out  AV40loadKB, out  AV35errorText, out  AV34errorCode) ;
				}
				else
				{
					AV40loadKB = true;
				}
				if ( AV40loadKB )
				{
					// Permitted entries past the fifth on this load send no row but still advance
					// Counter.
					if ( AV52Counter < 5 )
					{
						AV61GXLvl39 = 0;
						/* Using cursor H005S4 */
						pr_default.execute(1, new Object[] {A17KBCatalogKBAlias, n57KBCatalogLastChange, A57KBCatalogLastChange});
						while ( (pr_default.getStatus(1) != 101) )
						{
							A25ActivityLogTimestamp = H005S4_A25ActivityLogTimestamp[0];
							A26ActivityLogUser = H005S4_A26ActivityLogUser[0];
							A24ActivityLogModelId = H005S4_A24ActivityLogModelId[0];
							A28ActivityLogAdditionalInfo = H005S4_A28ActivityLogAdditionalInfo[0];
							n28ActivityLogAdditionalInfo = H005S4_n28ActivityLogAdditionalInfo[0];
							// Marks that a log row was found, so the fallback row below is
							// skipped.
							AV61GXLvl39 = 1;
							AV20KnowledgeBaseName = A17KBCatalogKBAlias;
							AssignAttri(sPrefix, false, "AV20KnowledgeBaseName", AV20KnowledgeBaseName);
							AV5LastCommitDateTime = A25ActivityLogTimestamp;
							// A missing timestamp (DateTime.MinValue) shows as an empty last
							// commit; otherwise it is formatted with 8 date and 5 time characters,
							// in 12-hour form when the language's time_fmt is "12".
							if ( DateTime.MinValue == AV5LastCommitDateTime )
							{
								AV21LastCommit = "";
								AssignAttri(sPrefix, false, edtavLastcommit_Internalname, AV21LastCommit);
							}
							else
							{
								AV21LastCommit = context.localUtil.TToC( AV5LastCommitDateTime, 8, 5, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " ");
								AssignAttri(sPrefix, false, edtavLastcommit_Internalname, AV21LastCommit);
							}
							// The log's user GUID is resolved through the repository; a found user
							// shows as the translated authentication type name, a backslash, then
							// the user name, and a user with an empty name shows as blank.
							AV51GAMUserActivity = new SdtGAMRepository(context).getuserbyguid( A26ActivityLogUser, out  AV32GAMError) ;
							if ( StringUtil.StrCmp(AV51GAMUserActivity.gxTpr_Name, "") != 0 )
							{
								AV24User = context.GetMessage(StringUtil.Trim( AV51GAMUserActivity.gxTpr_Authenticationtypename), "") + "\\" + AV51GAMUserActivity.gxTpr_Name;
								AssignAttri(sPrefix, false, edtavUser_Internalname, AV24User);
							}
							else
							{
								AV24User = "";
								AssignAttri(sPrefix, false, edtavUser_Internalname, AV24User);
							}
							AV47ModelId = A24ActivityLogModelId;
							AssignAttri(sPrefix, false, edtavModelid_Internalname, StringUtil.LTrimStr( (decimal)(AV47ModelId), 8, 0));
							// The build number is taken from the additional info only when both
							// "<" and ">" occur; the substring starts one after "<" and is
							// FinPos-1 characters long. Without both markers AV25Build keeps
							// whatever value it already held.
							AV27InitPos = (short)(StringUtil.StringSearch( A28ActivityLogAdditionalInfo, "<", 1));
							AV26FinPos = (short)(StringUtil.StringSearch( A28ActivityLogAdditionalInfo, ">", 1));
							if ( ( AV27InitPos > 0 ) && ( AV26FinPos > 0 ) )
							{
								AV25Build = (int)(NumberUtil.Val( StringUtil.Trim( StringUtil.Substring( A28ActivityLogAdditionalInfo, AV27InitPos+1, AV26FinPos-1)), "."));
								AssignAttri(sPrefix, false, edtavBuild_Internalname, StringUtil.LTrimStr( (decimal)(AV25Build), 8, 0));
							}
							// With CheckKBRemove on, the "Delete" option appears only for users
							// holding Delete permission on the alias; with it off, it appears for
							// every row. AV40loadKB is reused for this result.
							if ( AV48checkKBReomve )
							{
								new gamuserhaspermissionweb(context ).execute(  AV33GAMUser.gxTpr_Authenticationtypename,  AV33GAMUser.gxTpr_Name,  A17KBCatalogKBAlias,  "Delete", out  AV40loadKB, out  AV35errorText, out  AV34errorCode) ;
							}
							else
							{
								AV40loadKB = true;
							}
							if ( AV40loadKB )
							{
								Knowledgebasename_Firsttext = context.GetMessage( "Delete", "");
								AssignProp(sPrefix, false, Knowledgebasename_Internalname, "firstText", Knowledgebasename_Firsttext, true);
							}
							else
							{
								Knowledgebasename_Firsttext = "";
								AssignProp(sPrefix, false, Knowledgebasename_Internalname, "firstText", Knowledgebasename_Firsttext, true);
							}
							// wbStart -1 is left alone; otherwise the row is marked as a started
							// render before sendrow_22 writes it.
							if ( wbStart != -1 )
							{
								wbStart = 2;
							}
							sendrow_22( ) ;
							// In full-Ajax mode outside a grid refresh, each row is also pushed to
							// the client as soon as it is built.
							if ( isFullAjaxMode( ) && ! bGXsfl_2_Refreshing )
							{
								context.DoAjaxLoad(2, DashboardkballgridRow);
							}
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
						// An entry with no activity-log row still gets a grid row, with the name
						// set and last commit and user blank; the Model Id and Build values are
						// not reset here.
						if ( AV61GXLvl39 == 0 )
						{
							AV20KnowledgeBaseName = A17KBCatalogKBAlias;
							AssignAttri(sPrefix, false, "AV20KnowledgeBaseName", AV20KnowledgeBaseName);
							AV21LastCommit = "";
							AssignAttri(sPrefix, false, edtavLastcommit_Internalname, AV21LastCommit);
							AV24User = "";
							AssignAttri(sPrefix, false, edtavUser_Internalname, AV24User);
							if ( AV48checkKBReomve )
							{
								new gamuserhaspermissionweb(context ).execute(  AV33GAMUser.gxTpr_Authenticationtypename,  AV33GAMUser.gxTpr_Name,  A17KBCatalogKBAlias,  "Delete", out  AV40loadKB, out  AV35errorText, out  AV34errorCode) ;
							}
							else
							{
								AV40loadKB = true;
							}
							if ( AV40loadKB )
							{
								Knowledgebasename_Firsttext = context.GetMessage( "Delete", "");
								AssignProp(sPrefix, false, Knowledgebasename_Internalname, "firstText", Knowledgebasename_Firsttext, true);
							}
							else
							{
								Knowledgebasename_Firsttext = "";
								AssignProp(sPrefix, false, Knowledgebasename_Internalname, "firstText", Knowledgebasename_Firsttext, true);
							}
							if ( wbStart != -1 )
							{
								wbStart = 2;
							}
							sendrow_22( ) ;
							if ( isFullAjaxMode( ) && ! bGXsfl_2_Refreshing )
							{
								context.DoAjaxLoad(2, DashboardkballgridRow);
							}
						}
						// The log cursor is closed per entry so it can be reopened with the next
						// alias.
						pr_default.close(1);
						// skipcounter counts catalog entries this load consumed, both shown and
						// not permitted, and reaches the client as an output of the LOAD event;
						// the entry that triggers hasmore is not counted.
						AV58skipcounter = (short)(AV58skipcounter+1);
						AssignAttri(sPrefix, false, "AV58skipcounter", StringUtil.LTrimStr( (decimal)(AV58skipcounter), 4, 0));
					}
					AV52Counter = (short)(AV52Counter+1);
					AssignAttri(sPrefix, false, "AV52Counter", StringUtil.LTrimStr( (decimal)(AV52Counter), 4, 0));
					// Reaching 6 means one permitted entry beyond the five shown exists, so
					// hasmore is set and the loop exits before readNext.
					if ( AV52Counter == 6 )
					{
						AV53hasmore = true;
						AssignAttri(sPrefix, false, "AV53hasmore", AV53hasmore);
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
				}
				else
				{
					// Entries that fail the View check still advance skipcounter but not Counter,
					// so they do not take one of the five display slots.
					AV58skipcounter = (short)(AV58skipcounter+1);
					AssignAttri(sPrefix, false, "AV58skipcounter", StringUtil.LTrimStr( (decimal)(AV58skipcounter), 4, 0));
				}
				pr_default.readNext(0);
			}
			// The catalog cursor is closed on both the normal end and the hasmore exit.
			pr_default.close(0);
		}

		/// <summary>
		/// Parameters are ignored; only objects are created and fields initialised.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Renders the component inside a host: properties reset, parameter parsing suppressed
		/// (nGotPars 1), wrapped mode on, then PA5S2, WS5S2, WE5S2 and cleanup. The host's message
		/// list is swapped out for the component's own during the render and restored afterwards,
		/// and the HTML goes to the context's output rather than the return value.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA5S2( ) ;
			WS5S2( ) ;
			WE5S2( ) ;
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
			if ( IsUrlCreated( ))
			{
			}
		}

		/// <summary>
		/// Rebuilds the prefix from its two parts and reruns setup so state can be restored for
		/// that prefix.
		/// </summary>
		public override void componentrestorestate( string sPPrefix ,
                                                    string sPSFPrefix )
		{
			sPrefix = sPPrefix + sPSFPrefix;
			PA5S2( ) ;
			WCParametersGet( ) ;
		}

		/// <summary>
		/// Sets the prefix from the two passed strings and registers the component with the page.
		/// INITWEB runs only for a component that has not started and is not rendered dynamically;
		/// otherwise controls are just reset to their prefixed names.
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (String)((String)getParm(obj,0));
			sSFPrefix = (String)((String)getParm(obj,1));
			sPrefix = sCompPrefix + sSFPrefix;
			AddComponentObject(sPrefix, "dashboardknowledgebaseall", GetJustCreated( ));
			if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
			{
				INITWEB( ) ;
			}
			else
			{
				init_default_properties( ) ;
				init_web_controls( ) ;
			}
			PA5S2( ) ;
			// Parameters are read again only on a postback where no Start event has run yet in
			// this request.
			if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
			{
				WCParametersGet( ) ;
			}
		}

		protected void WCParametersGet( )
		{
		}

		/// <summary>
		/// Processes an event posted to this component: the passed event name is placed in sEvt for
		/// EVT5S2, and in full-Ajax mode the component redraws itself. The component's message list
		/// is active during processing and saved under its prefix.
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
			PA5S2( ) ;
			sEvt = sCompEvt;
			WCParametersGet( ) ;
			WS5S2( ) ;
			if ( isFullAjaxMode( ) )
			{
				componentdraw();
			}
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Starts the component once; a later componentdraw skips the start when nDoneStart is
		/// already set.
		/// </summary>
		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}

		/// <summary>
		/// nDraw 1 allows START5S2 to run STRUP5S0 even though the component has a prefix.
		/// </summary>
		protected void WCStart( )
		{
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WS5S2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		protected void WCParametersSet( )
		{
		}

		/// <summary>
		/// Draws only when the security check passes, starting the component first if needed, then
		/// rendering through WE5S2 with the component's own message list.
		/// </summary>
		public override void componentdraw( )
		{
			if ( CheckCmpSecurityAccess( ) )
			{
				if ( nDoneStart == 0 )
				{
					WCStart( ) ;
				}
				BackMsgLst = context.GX_msglist;
				context.GX_msglist = LclMsgLst;
				WCParametersSet( ) ;
				WE5S2( ) ;
				SaveComponentMsgList(sPrefix);
				context.GX_msglist = BackMsgLst;
			}
		}

		/// <summary>
		/// Maps a control name to its posted variable field: a leading "&amp;" is dropped and the
		/// rest upper-cased, so "&amp;Count" reads the field named with sPrefix followed by
		/// "vCOUNT".
		/// </summary>
		public override String getstring( String sGXControl )
		{
			String sCtrlName ;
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
		/// Registers the grid control stylesheet and the theme stylesheet, then every script listed
		/// in Form.Jscriptsrc, iterating positions 1 to Count. Output is briefly enabled for SPA
		/// requests and disabled again only if it was off on entry.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("GridTextWithTwoOptions/GridTextWithTwoOptions.css", "");
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( ) ;
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?20231122282037", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
			}
			CloseStyles();
		}

		/// <summary>
		/// The component's own script plus the three user-control renderers it uses.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("dashboardknowledgebaseall.js", "?20231122282044", false, true);
			context.AddJavascriptSource("GridTextWithTwoOptions/GridTextWithTwoOptionsRender.js", "", false, true);
			context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "", false, true);
			context.AddJavascriptSource("JSCommands/JSCommandsRender.js", "", false, true);
		}

		/// <summary>
		/// Row controls are named prefix + base name + padded row number, for example row 3 gives
		/// the Model Id control "vMODELID_0003"; this must be rerun whenever nGXsfl_2_idx changes
		/// so values and properties reach the right row.
		/// </summary>
		protected void SubsflControlProps_22( )
		{
			edtavModelid_Internalname = sPrefix+"vMODELID_"+sGXsfl_2_idx;
			edtavBuild_Internalname = sPrefix+"vBUILD_"+sGXsfl_2_idx;
			Knowledgebasename_Internalname = sPrefix+"KNOWLEDGEBASENAME_"+sGXsfl_2_idx;
			edtavLastcommit_Internalname = sPrefix+"vLASTCOMMIT_"+sGXsfl_2_idx;
			edtavUser_Internalname = sPrefix+"vUSER_"+sGXsfl_2_idx;
		}

		/// <summary>
		/// Same naming, but from the separate sGXsfl_2_fel_idx row index.
		/// </summary>
		protected void SubsflControlProps_fel_22( )
		{
			edtavModelid_Internalname = sPrefix+"vMODELID_"+sGXsfl_2_fel_idx;
			edtavBuild_Internalname = sPrefix+"vBUILD_"+sGXsfl_2_fel_idx;
			Knowledgebasename_Internalname = sPrefix+"KNOWLEDGEBASENAME_"+sGXsfl_2_fel_idx;
			edtavLastcommit_Internalname = sPrefix+"vLASTCOMMIT_"+sGXsfl_2_fel_idx;
			edtavUser_Internalname = sPrefix+"vUSER_"+sGXsfl_2_fel_idx;
		}

		/// <summary>
		/// Builds one grid row from the current field values: picks the row style class, adds
		/// hidden Model Id and Build columns, the knowledge-base user control, and Last Commit and
		/// User columns, writes the row's hidden fields, appends the row, and advances the row
		/// index for the next call.
		/// </summary>
		protected void sendrow_22( )
		{
			SubsflControlProps_22( ) ;
			WB5S0( ) ;
			DashboardkballgridRow = GXWebRow.GetNew(context,DashboardkballgridContainer);
			// With the default Backcolorstyle 0 and class "DashboardGrid", every row gets class
			// "DashboardGridOdd"; style 3 alternates "Even" for even and "Odd" for odd row
			// numbers.
			if ( subDashboardkballgrid_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subDashboardkballgrid_Backstyle = 0;
				if ( StringUtil.StrCmp(subDashboardkballgrid_Class, "") != 0 )
				{
					subDashboardkballgrid_Linesclass = subDashboardkballgrid_Class+"Odd";
				}
			}
			else if ( subDashboardkballgrid_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subDashboardkballgrid_Backstyle = 0;
				subDashboardkballgrid_Backcolor = subDashboardkballgrid_Allbackcolor;
				if ( StringUtil.StrCmp(subDashboardkballgrid_Class, "") != 0 )
				{
					subDashboardkballgrid_Linesclass = subDashboardkballgrid_Class+"Uniform";
				}
			}
			else if ( subDashboardkballgrid_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subDashboardkballgrid_Backstyle = 1;
				if ( StringUtil.StrCmp(subDashboardkballgrid_Class, "") != 0 )
				{
					subDashboardkballgrid_Linesclass = subDashboardkballgrid_Class+"Odd";
				}
				subDashboardkballgrid_Backcolor = 0;
			}
			else if ( subDashboardkballgrid_Backcolorstyle == 3 )
			{
				/* Odd/Even style subfile background logic. */
				subDashboardkballgrid_Backstyle = 1;
				if ( ((int)((nGXsfl_2_idx) % (2))) == 0 )
				{
					subDashboardkballgrid_Backcolor = 0;
					if ( StringUtil.StrCmp(subDashboardkballgrid_Class, "") != 0 )
					{
						subDashboardkballgrid_Linesclass = subDashboardkballgrid_Class+"Even";
					}
				}
				else
				{
					subDashboardkballgrid_Backcolor = 0;
					if ( StringUtil.StrCmp(subDashboardkballgrid_Class, "") != 0 )
					{
						subDashboardkballgrid_Linesclass = subDashboardkballgrid_Class+"Odd";
					}
				}
			}
			// Wrapped grids are written directly as table rows and cells; unwrapped grids rely
			// only on the row object added to the container.
			if ( DashboardkballgridContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr ") ;
				context.WriteHtmlText( " class=\""+subDashboardkballgrid_Linesclass+"\" style=\"\"") ;
				context.WriteHtmlText( " gxrow=\""+sGXsfl_2_idx+"\">") ;
			}
			if ( DashboardkballgridContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
			}
			/* Subfile cell */
			ROClassString = "Attribute";
			DashboardkballgridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavModelid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV47ModelId), 8, 0, context.GetLanguageProperty( "decimal_point"), "")),StringUtil.LTrim( ((edtavModelid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV47ModelId), "ZZZZZZZ9") : context.localUtil.Format( (decimal)(AV47ModelId), "ZZZZZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"",""+"'"+sPrefix+"',false,''"+"","","","","",edtavModelid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavModelid_Enabled,(short)0,"text","1",(short)66,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)2,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
			if ( DashboardkballgridContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
			}
			/* Subfile cell */
			ROClassString = "Attribute";
			DashboardkballgridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavBuild_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25Build), 8, 0, context.GetLanguageProperty( "decimal_point"), "")),StringUtil.LTrim( ((edtavBuild_Enabled!=0) ? context.localUtil.Format( (decimal)(AV25Build), "ZZZZZZZ9") : context.localUtil.Format( (decimal)(AV25Build), "ZZZZZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"",""+"'"+sPrefix+"',false,''"+"","","","","",edtavBuild_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavBuild_Enabled,(short)0,"text","1",(short)66,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)2,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
			if ( DashboardkballgridContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td>") ;
			}
			/* Subfile cell */
			DashboardkballgridRow.AddColumnProperties("usercontrol", -1, isAjaxCallMode( ), new Object[] {(String)sPrefix+"KNOWLEDGEBASENAMEContainer_"+sGXsfl_2_idx,(short)1});
			if ( DashboardkballgridContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
			}
			/* Subfile cell */
			ROClassString = "Attribute";
			DashboardkballgridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavLastcommit_Internalname,StringUtil.RTrim( AV21LastCommit),"","","'"+sPrefix+"',false,''"+"","","","","",edtavLastcommit_Jsonclick,(short)0,"Attribute","font-family:'Segoe UI'; font-size:10.0pt; font-weight:normal; font-style:normal;",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)25,"%",(short)17,"px",(int)100000,(short)0,(short)0,(short)2,(short)1,(short)-1,(short)-1,(bool)true,"String","start",(bool)true,""});
			if ( DashboardkballgridContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
			}
			/* Subfile cell */
			ROClassString = "Attribute";
			DashboardkballgridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavUser_Internalname,StringUtil.RTrim( AV24User),"","","'"+sPrefix+"',false,''"+"","","","","",edtavUser_Jsonclick,(short)0,"Attribute","font-family:'Segoe UI'; font-size:10.0pt; font-weight:normal; font-style:normal;",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)25,"%",(short)17,"px",(int)100000,(short)0,(short)0,(short)2,(short)1,(short)-1,(short)-1,(bool)true,"String","start",(bool)true,""});
			send_integrity_lvl_hashes5S2( ) ;
			// Hidden per-row fields keep the name and the user control's enabled flag and option
			// texts so STRUP5S0 and EVT5S2 can restore them for the posted row.
			GXCCtl = "vKNOWLEDGEBASENAME_" + sGXsfl_2_idx;
			GxWebStd.gx_hidden_field( context, sPrefix+GXCCtl, AV20KnowledgeBaseName);
			GXCCtl = "KNOWLEDGEBASENAME_Enabled_" + sGXsfl_2_idx;
			GxWebStd.gx_hidden_field( context, sPrefix+GXCCtl, StringUtil.BoolToStr( Knowledgebasename_Enabled));
			GXCCtl = "KNOWLEDGEBASENAME_Firsttext_" + sGXsfl_2_idx;
			GxWebStd.gx_hidden_field( context, sPrefix+GXCCtl, StringUtil.RTrim( Knowledgebasename_Firsttext));
			GXCCtl = "KNOWLEDGEBASENAME_Secondtext_" + sGXsfl_2_idx;
			GxWebStd.gx_hidden_field( context, sPrefix+GXCCtl, StringUtil.RTrim( Knowledgebasename_Secondtext));
			DashboardkballgridContainer.AddRow(DashboardkballgridRow);
			// The index wraps to 1 only on a last page; with Islastpage 0 it simply becomes index
			// + 1, for example "0003" to "0004".
			nGXsfl_2_idx = ((subDashboardkballgrid_Islastpage==1)&&(nGXsfl_2_idx+1>subDashboardkballgrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_2_idx+1);
			sGXsfl_2_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_2_idx), 4, 0), 4, "0");
			SubsflControlProps_22( ) ;
			/* End function sendrow_22 */
		}

		/// <summary>
		/// The hasmore checkbox posts as vHASMORE with an empty caption.
		/// </summary>
		protected void init_web_controls( )
		{
			chkavHasmore.Name = "vHASMORE";
			chkavHasmore.WebTags = "";
			chkavHasmore.Caption = "";
			AssignProp(sPrefix, false, chkavHasmore_Internalname, "TitleCaption", chkavHasmore.Caption, true);
			chkavHasmore.CheckedValue = "false";
			/* End function init_web_controls */
		}

		/// <summary>
		/// Starts the grid: wrapped grids get a container div, the table and a header row with
		/// Model Id and Build headers hidden; unwrapped grids get their properties and column
		/// definitions added to the container object instead.
		/// </summary>
		protected void StartGridControl2( )
		{
			if ( DashboardkballgridContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\""+sPrefix+"DashboardkballgridContainerDivS\" data-gxgridid=\"2\">") ;
				sStyleString = "";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, subDashboardkballgrid_Internalname, subDashboardkballgrid_Internalname, "", "DashboardGrid", 0, "", "", 1, 2, sStyleString, "", "", 0);
				/* Subfile titles */
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// The header class follows the same style choice as the rows, for example
				// "DashboardGridTitle" with style 0 or "DashboardGridUniformTitle" with style 1.
				if ( subDashboardkballgrid_Backcolorstyle == 0 )
				{
					subDashboardkballgrid_Titlebackstyle = 0;
					if ( StringUtil.Len( subDashboardkballgrid_Class) > 0 )
					{
						subDashboardkballgrid_Linesclass = subDashboardkballgrid_Class+"Title";
					}
				}
				else
				{
					subDashboardkballgrid_Titlebackstyle = 1;
					if ( subDashboardkballgrid_Backcolorstyle == 1 )
					{
						subDashboardkballgrid_Titlebackcolor = subDashboardkballgrid_Allbackcolor;
						if ( StringUtil.Len( subDashboardkballgrid_Class) > 0 )
						{
							subDashboardkballgrid_Linesclass = subDashboardkballgrid_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subDashboardkballgrid_Class) > 0 )
						{
							subDashboardkballgrid_Linesclass = subDashboardkballgrid_Class+"Title";
						}
					}
				}
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(66), 4, 0)+"px"+" class=\""+subDashboardkballgrid_Linesclass+"\" "+" style=\""+"display:none;"+"font-family:'Segoe UI'; font-size:8.0pt; font-weight:bold; font-style:normal;"+"\" "+">") ;
				context.SendWebValue( context.GetMessage( "Model Id", "")) ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(66), 4, 0)+"px"+" class=\""+subDashboardkballgrid_Linesclass+"\" "+" style=\""+"display:none;"+"font-family:'Segoe UI'; font-size:8.0pt; font-weight:bold; font-style:normal;"+"\" "+">") ;
				context.SendWebValue( context.GetMessage( "Build", "")) ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(25), 4, 0)+"%"+" class=\""+subDashboardkballgrid_Linesclass+"\" "+" style=\""+"font-family:'Segoe UI'; font-size:8.0pt; font-weight:bold; font-style:normal;"+"\" "+">") ;
				context.SendWebValue( context.GetMessage( "Last Commit", "")) ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(25), 4, 0)+"%"+" class=\""+subDashboardkballgrid_Linesclass+"\" "+" style=\""+"font-family:'Segoe UI'; font-size:8.0pt; font-weight:bold; font-style:normal;"+"\" "+">") ;
				context.SendWebValue( context.GetMessage( "User", "")) ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				DashboardkballgridContainer.AddObjectProperty("GridName", "Dashboardkballgrid");
			}
			else
			{
				DashboardkballgridContainer.AddObjectProperty("GridName", "Dashboardkballgrid");
				DashboardkballgridContainer.AddObjectProperty("Header", subDashboardkballgrid_Header);
				DashboardkballgridContainer.AddObjectProperty("Class", "DashboardGrid");
				DashboardkballgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				DashboardkballgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
				DashboardkballgridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardkballgrid_Backcolorstyle), 1, 0, ".", "")));
				DashboardkballgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardkballgrid_Borderwidth), 4, 0, ".", "")));
				DashboardkballgridContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardkballgrid_Width), 9, 0, ".", "")));
				DashboardkballgridContainer.AddObjectProperty("CmpContext", sPrefix);
				DashboardkballgridContainer.AddObjectProperty("InMasterPage", "false");
				DashboardkballgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				DashboardkballgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV47ModelId), 8, 0, ".", ""))));
				DashboardkballgridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavModelid_Enabled), 5, 0, ".", "")));
				DashboardkballgridContainer.AddColumnProperties(DashboardkballgridColumn);
				DashboardkballgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				DashboardkballgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25Build), 8, 0, ".", ""))));
				DashboardkballgridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBuild_Enabled), 5, 0, ".", "")));
				DashboardkballgridContainer.AddColumnProperties(DashboardkballgridColumn);
				DashboardkballgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				DashboardkballgridContainer.AddColumnProperties(DashboardkballgridColumn);
				DashboardkballgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				DashboardkballgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV21LastCommit)));
				DashboardkballgridContainer.AddColumnProperties(DashboardkballgridColumn);
				DashboardkballgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				DashboardkballgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV24User)));
				DashboardkballgridContainer.AddColumnProperties(DashboardkballgridColumn);
				DashboardkballgridContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardkballgrid_Selectedindex), 4, 0, ".", "")));
				DashboardkballgridContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardkballgrid_Allowselection), 1, 0, ".", "")));
				DashboardkballgridContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardkballgrid_Selectioncolor), 9, 0, ".", "")));
				DashboardkballgridContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardkballgrid_Allowhovering), 1, 0, ".", "")));
				DashboardkballgridContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardkballgrid_Hoveringcolor), 9, 0, ".", "")));
				DashboardkballgridContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardkballgrid_Allowcollapsing), 1, 0, ".", "")));
				DashboardkballgridContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardkballgrid_Collapsed), 1, 0, ".", "")));
			}
		}

		/// <summary>
		/// Assigns prefix-only control names; row-specific names come from SubsflControlProps_22.
		/// </summary>
		protected void init_default_properties( )
		{
			edtavModelid_Internalname = sPrefix+"vMODELID";
			edtavBuild_Internalname = sPrefix+"vBUILD";
			Knowledgebasename_Internalname = sPrefix+"KNOWLEDGEBASENAME";
			edtavLastcommit_Internalname = sPrefix+"vLASTCOMMIT";
			edtavUser_Internalname = sPrefix+"vUSER";
			Commanddispatcher1_Internalname = sPrefix+"COMMANDDISPATCHER1";
			Jscommands1_Internalname = sPrefix+"JSCOMMANDS1";
			edtavOldfilter_Internalname = sPrefix+"vOLDFILTER";
			edtavSkipcol_Internalname = sPrefix+"vSKIPCOL";
			edtavSkipcounter_Internalname = sPrefix+"vSKIPCOUNTER";
			chkavHasmore_Internalname = sPrefix+"vHASMORE";
			edtavCount_Internalname = sPrefix+"vCOUNT";
			edtavCounter_Internalname = sPrefix+"vCOUNTER";
			Form.Internalname = sPrefix+"FORM";
			subDashboardkballgrid_Internalname = sPrefix+"DASHBOARDKBALLGRID";
		}

		/// <summary>
		/// Resets every control property to its default, including read-only Model Id and Build, a
		/// 100-wide grid with class "DashboardGrid", no border, background style 0, and visible
		/// paging controls that E115S2 later hides. Runs at the start of INITWEB and in PA5S2 for
		/// embedded use.
		/// </summary>
		public override void initialize_properties( )
		{
			if ( ( StringUtil.Len( sPrefix) == 0 ) )
			{
				context.SetDefaultTheme("IDE_WEB", false);
			}
			if ( ( StringUtil.Len( sPrefix) == 0 ) )
			{
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
			}
			init_default_properties( ) ;
			subDashboardkballgrid_Allowcollapsing = 0;
			// Hover and selection both use the same colour value; hovering is enabled with -1 and
			// selection with 1.
			subDashboardkballgrid_Hoveringcolor = (int)(0xE0ECF5);
			subDashboardkballgrid_Allowhovering = -1;
			subDashboardkballgrid_Selectioncolor = (int)(0xE0ECF5);
			subDashboardkballgrid_Allowselection = 1;
			subDashboardkballgrid_Header = "";
			chkavHasmore.Caption = "";
			edtavUser_Jsonclick = "";
			edtavLastcommit_Jsonclick = "";
			Knowledgebasename_Enabled = Convert.ToBoolean(1);
			edtavBuild_Jsonclick = "";
			edtavBuild_Enabled = 0;
			edtavModelid_Jsonclick = "";
			edtavModelid_Enabled = 0;
			subDashboardkballgrid_Class = "DashboardGrid";
			subDashboardkballgrid_Width = 100;
			subDashboardkballgrid_Borderwidth = 0;
			subDashboardkballgrid_Backcolorstyle = 0;
			Knowledgebasename_Secondtext = "";
			Knowledgebasename_Firsttext = "";
			edtavCounter_Jsonclick = "";
			edtavCounter_Visible = 1;
			edtavCount_Jsonclick = "";
			edtavCount_Visible = 1;
			chkavHasmore.Visible = 1;
			edtavSkipcounter_Jsonclick = "";
			edtavSkipcounter_Visible = 1;
			edtavSkipcol_Visible = 1;
			edtavOldfilter_Visible = 1;
			if ( ( StringUtil.Len( sPrefix) == 0 ) )
			{
				if ( context.isSpaRequest( ) )
				{
					enableJsOutput();
				}
			}
		}

		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}

		/// <summary>
		/// Declares each client event's handler and the fields it sends (iparms) and receives
		/// (oparms). REFRESH sends the paging and last-row values, DASHBOARDKBALLGRID.REFRESH
		/// returns the two permission flags, and DASHBOARDKBALLGRID.LOAD returns the paging state
		/// and row values, so any field added to these handlers must be listed here to travel.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'DASHBOARDKBALLGRID_nFirstRecordOnPage'},{av:'DASHBOARDKBALLGRID_nEOF'},{av:'AV57skipcol',fld:'vSKIPCOL',pic:''},{av:'A17KBCatalogKBAlias',fld:'KBCATALOGKBALIAS',pic:''},{av:'AV8Count',fld:'vCOUNT',pic:'ZZZ9'},{av:'A20KBCatalogActive',fld:'KBCATALOGACTIVE',pic:''},{av:'AV49checkKBView',fld:'vCHECKKBVIEW',pic:''},{av:'AV52Counter',fld:'vCOUNTER',pic:'ZZZ9'},{av:'A25ActivityLogTimestamp',fld:'ACTIVITYLOGTIMESTAMP',pic:'99/99/99 99:99'},{av:'A57KBCatalogLastChange',fld:'KBCATALOGLASTCHANGE',pic:'99/99/99 99:99'},{av:'A26ActivityLogUser',fld:'ACTIVITYLOGUSER',pic:''},{av:'A24ActivityLogModelId',fld:'ACTIVITYLOGMODELID',pic:'ZZZZZZZ9'},{av:'A28ActivityLogAdditionalInfo',fld:'ACTIVITYLOGADDITIONALINFO',pic:''},{av:'AV48checkKBReomve',fld:'vCHECKKBREOMVE',pic:''},{av:'sPrefix'},{av:'AV53hasmore',fld:'vHASMORE',pic:''}]");
			setEventMetadata("REFRESH",",oparms:[]}");
			setEventMetadata("DASHBOARDKBALLGRID.REFRESH","{handler:'E125S2',iparms:[]");
			setEventMetadata("DASHBOARDKBALLGRID.REFRESH",",oparms:[{av:'AV49checkKBView',fld:'vCHECKKBVIEW',pic:''},{av:'AV48checkKBReomve',fld:'vCHECKKBREOMVE',pic:''}]}");
			setEventMetadata("DASHBOARDKBALLGRID.LOAD","{handler:'E135S2',iparms:[{av:'AV57skipcol',fld:'vSKIPCOL',pic:''},{av:'A17KBCatalogKBAlias',fld:'KBCATALOGKBALIAS',pic:''},{av:'AV8Count',fld:'vCOUNT',pic:'ZZZ9'},{av:'A20KBCatalogActive',fld:'KBCATALOGACTIVE',pic:''},{av:'AV49checkKBView',fld:'vCHECKKBVIEW',pic:''},{av:'AV52Counter',fld:'vCOUNTER',pic:'ZZZ9'},{av:'A25ActivityLogTimestamp',fld:'ACTIVITYLOGTIMESTAMP',pic:'99/99/99 99:99'},{av:'A57KBCatalogLastChange',fld:'KBCATALOGLASTCHANGE',pic:'99/99/99 99:99'},{av:'A26ActivityLogUser',fld:'ACTIVITYLOGUSER',pic:''},{av:'A24ActivityLogModelId',fld:'ACTIVITYLOGMODELID',pic:'ZZZZZZZ9'},{av:'A28ActivityLogAdditionalInfo',fld:'ACTIVITYLOGADDITIONALINFO',pic:''},{av:'AV48checkKBReomve',fld:'vCHECKKBREOMVE',pic:''}]");
			setEventMetadata("DASHBOARDKBALLGRID.LOAD",",oparms:[{av:'AV53hasmore',fld:'vHASMORE',pic:''},{av:'AV58skipcounter',fld:'vSKIPCOUNTER',pic:'ZZZ9'},{av:'AV57skipcol',fld:'vSKIPCOL',pic:''},{av:'AV20KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''},{av:'AV21LastCommit',fld:'vLASTCOMMIT',pic:''},{av:'AV24User',fld:'vUSER',pic:''},{av:'AV47ModelId',fld:'vMODELID',pic:'ZZZZZZZ9'},{av:'AV25Build',fld:'vBUILD',pic:'ZZZZZZZ9'},{av:'Knowledgebasename_Firsttext',ctrl:'vKNOWLEDGEBASENAME',prop:'Firsttext'},{av:'AV52Counter',fld:'vCOUNTER',pic:'ZZZ9'}]}");
			setEventMetadata("NULL","{handler:'Validv_User',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		/// <summary>
		/// Flushes output, closes cursors and, only for a main instance, closes the context's
		/// connections.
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
		/// Gives every field its starting value and builds pr_default with two result buffers:
		/// cursor 0 fills the H005S3 arrays, cursor 1 fills the H005S4 arrays, and E135S2 reads
		/// each row from slot 0 of those arrays.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			sPrefix = "";
			AV57skipcol = "";
			A17KBCatalogKBAlias = "";
			A25ActivityLogTimestamp = (DateTime)(DateTime.MinValue);
			A57KBCatalogLastChange = DateTime.MinValue;
			A26ActivityLogUser = "";
			A28ActivityLogAdditionalInfo = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			AV20KnowledgeBaseName = "";
			GX_FocusControl = "";
			DashboardkballgridContainer = new GXWebGrid( context);
			sStyleString = "";
			ucCommanddispatcher1 = new GXUserControl();
			ucJscommands1 = new GXUserControl();
			TempTags = "";
			ClassString = "";
			StyleString = "";
			AV54OldFilter = "";
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXCCtl = "";
			AV21LastCommit = "";
			AV24User = "";
			GxContext = new SdtGxContext( context);
			GXt_SdtGxContext1 = new SdtGxContext( context);
			AV43GAMSession = new SdtGAMSession(context);
			AV32GAMError = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
			AV33GAMUser = new SdtGAMUser(context);
			Gxwebconfig = new SdtGxWebconfig( context);
			AV56skiparray = new GxSimpleCollection<string>();
			scmdbuf = "";
			H005S3_A17KBCatalogKBAlias = new string[] {""} ;
			H005S3_A20KBCatalogActive = new bool[] {false} ;
			H005S3_A57KBCatalogLastChange = new DateTime[] {DateTime.MinValue} ;
			H005S3_n57KBCatalogLastChange = new bool[] {false} ;
			AV35errorText = "";
			H005S4_A29ActivityLogOperation = new short[1] ;
			H005S4_A17KBCatalogKBAlias = new string[] {""} ;
			H005S4_A25ActivityLogTimestamp = new DateTime[] {DateTime.MinValue} ;
			H005S4_A26ActivityLogUser = new string[] {""} ;
			H005S4_A24ActivityLogModelId = new int[1] ;
			H005S4_A28ActivityLogAdditionalInfo = new string[] {""} ;
			H005S4_n28ActivityLogAdditionalInfo = new bool[] {false} ;
			AV5LastCommitDateTime = (DateTime)(DateTime.MinValue);
			AV51GAMUserActivity = new SdtGAMUser(context);
			DashboardkballgridRow = new GXWebRow();
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			subDashboardkballgrid_Linesclass = "";
			ROClassString = "";
			DashboardkballgridColumn = new GXWebColumn();
			pr_default = new DataStoreProvider(context, new dashboardknowledgebaseall__default(),
				new Object[][] {
					new Object[] {
					H005S3_A17KBCatalogKBAlias, H005S3_A20KBCatalogActive, H005S3_A57KBCatalogLastChange, H005S3_n57KBCatalogLastChange
					}
					, new Object[] {
					H005S4_A29ActivityLogOperation, H005S4_A17KBCatalogKBAlias, H005S4_A25ActivityLogTimestamp, H005S4_A26ActivityLogUser, H005S4_A24ActivityLogModelId, H005S4_A28ActivityLogAdditionalInfo, H005S4_n28ActivityLogAdditionalInfo
					}
				}
			);
			edtavModelid_Enabled = 0;
			edtavBuild_Enabled = 0;
		}

		/// <summary>
		/// Number of grid rows rendered, posted back for new-row requests.
		/// </summary>
		private int nRC_GXsfl_2 ;
		private int subDashboardkballgrid_Recordcount ;
		private int A24ActivityLogModelId ;
		private int edtavModelid_Enabled ;
		private int edtavBuild_Enabled ;
		private int edtavOldfilter_Visible ;
		private int edtavSkipcol_Visible ;
		private int edtavSkipcounter_Visible ;
		private int edtavCount_Visible ;
		private int edtavCounter_Visible ;
		private int AV47ModelId ;
		private int AV25Build ;
		private int subDashboardkballgrid_Islastpage ;
		private int subDashboardkballgrid_Width ;
		private int GXPagingFrom3 ;
		private int idxLst ;
		private int subDashboardkballgrid_Backcolor ;
		private int subDashboardkballgrid_Allbackcolor ;
		private int subDashboardkballgrid_Titlebackcolor ;
		private int subDashboardkballgrid_Selectedindex ;
		private int subDashboardkballgrid_Selectioncolor ;
		private int subDashboardkballgrid_Hoveringcolor ;
		/// <summary>
		/// Current grid row number; its padded text form in sGXsfl_2_idx starts as "0001".
		/// </summary>
		private int nGXsfl_2_idx=1 ;
		private long DASHBOARDKBALLGRID_nCurrentRecord ;
		private long DASHBOARDKBALLGRID_nFirstRecordOnPage ;
		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		private short nRcdExists_4 ;
		private short nIsMod_4 ;
		private short nGotPars ;
		private short nDynComponent ;
		/// <summary>
		/// Which skipcol entry supplies the starting offset for the next load.
		/// </summary>
		private short AV8Count ;
		/// <summary>
		/// Permitted entries counted across loads; 6 ends a load with hasmore.
		/// </summary>
		private short AV52Counter ;
		private short initialized ;
		private short GxWebError ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// Entries consumed by the last load, returned to the client.
		/// </summary>
		private short AV58skipcounter ;
		private short nDraw ;
		private short nDoneStart ;
		private short nDonePA ;
		private short gxcookieaux ;
		private short subDashboardkballgrid_Backcolorstyle ;
		private short subDashboardkballgrid_Borderwidth ;
		private short AV34errorCode ;
		private short AV61GXLvl39 ;
		private short AV27InitPos ;
		private short AV26FinPos ;
		private short nGXWrapped ;
		private short subDashboardkballgrid_Backstyle ;
		private short subDashboardkballgrid_Titlebackstyle ;
		private short subDashboardkballgrid_Allowselection ;
		private short subDashboardkballgrid_Allowhovering ;
		private short subDashboardkballgrid_Allowcollapsing ;
		private short subDashboardkballgrid_Collapsed ;
		private short DASHBOARDKBALLGRID_nEOF ;
		private string gxfirstwebparm ;
		/// <summary>
		/// Control-name prefix; empty when running as a top-level page.
		/// </summary>
		private string sPrefix ;
		private string sCompPrefix ;
		private string sSFPrefix ;
		/// <summary>
		/// Comma-separated starting offsets, indexed by Count.
		/// </summary>
		private string AV57skipcol ;
		private string A26ActivityLogUser ;
		private string edtavModelid_Internalname ;
		private string edtavBuild_Internalname ;
		private string edtavLastcommit_Internalname ;
		private string edtavUser_Internalname ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXKey ;
		private string GX_FocusControl ;
		private string sStyleString ;
		private string subDashboardkballgrid_Internalname ;
		private string Commanddispatcher1_Internalname ;
		private string Jscommands1_Internalname ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string edtavOldfilter_Internalname ;
		private string edtavSkipcol_Internalname ;
		private string edtavSkipcounter_Internalname ;
		private string edtavSkipcounter_Jsonclick ;
		private string chkavHasmore_Internalname ;
		private string edtavCount_Internalname ;
		private string edtavCount_Jsonclick ;
		private string edtavCounter_Internalname ;
		private string edtavCounter_Jsonclick ;
		private string sXEvt ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string GXCCtl ;
		private string Knowledgebasename_Internalname ;
		private string Knowledgebasename_Firsttext ;
		private string Knowledgebasename_Secondtext ;
		private string AV21LastCommit ;
		private string AV24User ;
		private string scmdbuf ;
		private string AV35errorText ;
		private string subDashboardkballgrid_Class ;
		private string subDashboardkballgrid_Linesclass ;
		private string ROClassString ;
		private string edtavModelid_Jsonclick ;
		private string edtavBuild_Jsonclick ;
		private string edtavLastcommit_Jsonclick ;
		private string edtavUser_Jsonclick ;
		private string subDashboardkballgrid_Header ;
		private string sGXsfl_2_idx="0001" ;
		private string sGXsfl_2_fel_idx="0001" ;
		private DateTime A25ActivityLogTimestamp ;
		private DateTime A57KBCatalogLastChange ;
		private DateTime AV5LastCommitDateTime ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool A20KBCatalogActive ;
		private bool AV49checkKBView ;
		private bool n57KBCatalogLastChange ;
		private bool n28ActivityLogAdditionalInfo ;
		private bool AV48checkKBReomve ;
		/// <summary>
		/// Set when a load stopped with more permitted entries remaining.
		/// </summary>
		private bool AV53hasmore ;
		private bool AV44deleteKB ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		/// <summary>
		/// Set by a failed range check; blocks event handlers.
		/// </summary>
		private bool wbErr ;
		private bool Knowledgebasename_Enabled ;
		private bool gxdyncontrolsrefreshing ;
		private bool returnInSub ;
		private bool AV40loadKB ;
		/// <summary>
		/// True while RF5S2 rebuilds the grid; suppresses per-row Ajax loads and client property
		/// pushes.
		/// </summary>
		private bool bGXsfl_2_Refreshing=false ;
		private string A17KBCatalogKBAlias ;
		private string A28ActivityLogAdditionalInfo ;
		private string AV20KnowledgeBaseName ;
		private string AV54OldFilter ;
		private GXWebGrid DashboardkballgridContainer ;
		private GXWebRow DashboardkballgridRow ;
		private GXWebColumn DashboardkballgridColumn ;
		private GXUserControl ucCommanddispatcher1 ;
		private GXUserControl ucJscommands1 ;
		private GXWebForm Form ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GXCheckbox chkavHasmore ;
		/// <summary>
		/// Runs the catalog (0) and activity-log (1) cursors.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] H005S3_A17KBCatalogKBAlias ;
		private bool[] H005S3_A20KBCatalogActive ;
		private DateTime[] H005S3_A57KBCatalogLastChange ;
		private bool[] H005S3_n57KBCatalogLastChange ;
		private short[] H005S4_A29ActivityLogOperation ;
		private string[] H005S4_A17KBCatalogKBAlias ;
		private DateTime[] H005S4_A25ActivityLogTimestamp ;
		private string[] H005S4_A26ActivityLogUser ;
		private int[] H005S4_A24ActivityLogModelId ;
		private string[] H005S4_A28ActivityLogAdditionalInfo ;
		private bool[] H005S4_n28ActivityLogAdditionalInfo ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private GxSimpleCollection<String> AV56skiparray ;
		private GXExternalCollection<SdtGAMError> AV32GAMError ;
		private SdtGAMSession AV43GAMSession ;
		private SdtGAMUser AV33GAMUser ;
		private SdtGAMUser AV51GAMUserActivity ;
		private SdtGxContext GxContext ;
		private SdtGxContext GXt_SdtGxContext1 ;
		private SdtGxWebconfig Gxwebconfig ;
	}

}

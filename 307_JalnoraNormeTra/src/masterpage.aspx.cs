/*
 * Master page that wraps each content page of this web application: it writes an outer table with
 * a menu icon, a slot for a knowledge-base viewer web component and the content placeholder, and
 * it handles the page's own Ajax events. A request runs in three phases: PA4L2 prepares the
 * session cookie and controls, WS4L2 runs the start event (E114L2) and then dispatches any posted
 * event, and WE4L2 refreshes, renders the layout and closes the form with hidden fields. The start
 * event adds stylesheet links, applies the ShowTree cookie, can send the user to the license page
 * or log out an anonymous user, opens the header and west-region frames, and loads the viewer
 * component. The event handlers navigate to a page chosen by component name, toggle the left
 * panel, and delete a knowledge base or a user control. Values pass between a render and later
 * Ajax events through the fields named AV…, which are written as hidden fields and described in
 * InitializeDynEvents.
 */
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Application;
using System;
using System.Linq;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.XML.Xsd;
using GeneXus.Mail;
using GeneXus.Http.Server;
using System.Web.SessionState;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// Implementing IRequiresSessionState makes ASP.NET give this handler read and write access to
	/// session state.
	/// </summary>
	public class masterpage : GXMasterPage, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Constructor for a top-level request: it builds its own context and loads the data
		/// stores, and IsMain = true makes cleanup close the context's connections at the end.
		/// </summary>
		public masterpage()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Constructor used when another object hosts this page with its own context; IsMain =
		/// false leaves the connections open for that owner to close.
		/// </summary>
		public masterpage( IGxContext context )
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
		/// Clearing isStatic before webExecute makes the page run its dynamic request path.
		/// </summary>
		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		public override bool UseBigStack( )
		{
			return true ;
		}

		/// <summary>
		/// The checkbox object must exist before initialize_properties and init_web_controls set
		/// its properties, so webExecute and setparameters call this first.
		/// </summary>
		protected override void createObjects( )
		{
			chkavShowtree = new GXCheckbox();
		}

		protected void INITWEB( )
		{
			initialize_properties( ) ;
		}

		/// <summary>
		/// createObjects and initialize run only while initialized is 0. The three phases run only
		/// outside Ajax call mode, and each later phase checks again because START4L2 switches to
		/// that mode when the content page's start event returns nonzero, which leaves only cleanup
		/// to run. cleanup runs on every path.
		/// </summary>
		public override void webExecute()
		{
			if ( 0 == initialized )
			{
				createObjects();
				initialize();
			}
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				PA4L2( ) ;
				if ( GxWebError == 0 && ! isAjaxCallMode( ) )
				{
					WS4L2( ) ;
					if ( ! isAjaxCallMode( ) )
					{
						WE4L2( ) ;
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// In full Ajax mode the page shell already exists on the client, so the content page's
		/// header rendering is skipped.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			if ( ! isFullAjaxMode( ) )
			{
				getDataAreaObject().RenderHtmlHeaders( ) ;
			}
		}

		/// <summary>
		/// Form opening is delegated to the content page object, whose form holds both the master
		/// layout and the content.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			if ( ! isFullAjaxMode( ) )
			{
				getDataAreaObject().RenderHtmlOpenForm( ) ;
			}
		}

		/// <summary>
		/// Writes the date hidden field next to a signed token built with the "gxmpage_" prefix;
		/// InitializeDynEvents marks AV34Date with hsh:true, so Refresh and ShowHide requests carry
		/// a value that can be checked against this token. GXKey is read again from the
		/// GX_SESSION_ID cookie that PA4L2 creates.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GxWebStd.gx_hidden_field( context, "vDATE_MPAGE", context.localUtil.DToC( AV34Date, 0, "/"));
			GxWebStd.gx_hidden_field( context, "gxhash_vDATE_MPAGE", GetSecureSignedToken( "gxmpage_", AV34Date, context));
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
		}

		/// <summary>
		/// Every variable that InitializeDynEvents lists as an event input gets a hidden field
		/// here, so the client can post it back. The field names must match the fld values in that
		/// metadata.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "vPARAMETERS_MPAGE", StringUtil.RTrim( AV21Parameters));
			GxWebStd.gx_hidden_field( context, "vCOMPONENT_MPAGE", StringUtil.RTrim( AV20Component));
			GxWebStd.gx_hidden_field( context, "vDATE_MPAGE", context.localUtil.DToC( AV34Date, 0, "/"));
			GxWebStd.gx_hidden_field( context, "gxhash_vDATE_MPAGE", GetSecureSignedToken( "gxmpage_", AV34Date, context));
			GxWebStd.gx_hidden_field( context, "vKNOWLEDGEBASENAME_MPAGE", AV28KnowledgeBaseName);
			GxWebStd.gx_hidden_field( context, "vUSERCONTROLNAME_MPAGE", StringUtil.RTrim( AV32UserControlName));
			// The error code is written as a number of up to 4 digits using the language's decimal
			// point, in line with the ZZZ9 picture in the event metadata.
			GxWebStd.gx_hidden_field( context, "vERRORCODE_MPAGE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23errorCode), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "vERRORTEXT_MPAGE", StringUtil.RTrim( AV24errorText));
		}

		/// <summary>
		/// The order matters: hidden fields and the security token go inside the form, the content
		/// page then closes the form, and only after that the component scripts, masterpage.js and
		/// the closing body and html tags follow. In SPA requests output is switched off around the
		/// tail, so those closing parts are not written, and it is switched back on at the end.
		/// </summary>
		protected void RenderHtmlCloseForm4L2( )
		{
			SendCloseFormHiddens( ) ;
			SendSecurityToken(sPrefix);
			if ( ! isFullAjaxMode( ) )
			{
				getDataAreaObject().RenderHtmlCloseForm( ) ;
			}
			if (context.isSpaRequest( ))
			{
				disableOutput();
			}
			if ( WebComp_Kbviewer != null )
			{
				WebComp_Kbviewer.componentjscripts();
			}
			context.AddJavascriptSource("masterpage.js", "?2023711103571", false, true);
			context.WriteHtmlTextNl( "</body>") ;
			context.WriteHtmlTextNl( "</html>") ;
			if (context.isSpaRequest( ))
			{
				enableOutput();
			}
		}

		public override string GetPgmname( )
		{
			return "MasterPage" ;
		}

		public override string GetPgmdesc( )
		{
			return context.GetMessage( "Master Page", "") ;
		}

		/// <summary>
		/// On Ajax requests output stays off while the layout is built, so only the data the client
		/// asked for is sent. On the first pass (wbLoad false) the headers are written and the form
		/// is opened; a pop-up that is not to show the master page gets only the content
		/// placeholder div and returns at once. Later passes call the table writer with false,
		/// which only walks the end callbacks that set wbLoad.
		/// </summary>
		protected void WB4L0( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				RenderHtmlHeaders( ) ;
				RenderHtmlOpenForm( ) ;
				// For a pop-up, output is switched on and script output off only while the content
				// div is written, then both are put back, so an SPA response carries the content
				// markup without its scripts.
				if ( ! ShowMPWhenPopUp() && context.isPopUpObject() )
				{
					if (context.isSpaRequest( ))
					{
						enableOutput();
					}
					if (context.isSpaRequest( ))
					{
						disableJsOutput();
					}
					context.WriteHtmlText( "<div") ;
					GxWebStd.ClassAttribute( context, "gx-content-placeholder");
					context.WriteHtmlText( ">") ;
					if ( ! isFullAjaxMode( ) )
					{
						getDataAreaObject().RenderHtmlContent( ) ;
					}
					context.WriteHtmlText( "</div>") ;
					if (context.isSpaRequest( ))
					{
						disableOutput();
					}
					if (context.isSpaRequest( ))
					{
						enableJsOutput();
					}
					wbLoad = true;
					return  ;
				}
				wb_table1_2_4L2( true) ;
			}
			else
			{
				wb_table1_2_4L2( false) ;
			}
		}

		/// <summary>
		/// Last link in the end-callback chain (table2 end, then table1 end): reaching it means the
		/// layout is complete, so later calls to WB4L0 do not write headers again.
		/// </summary>
		protected void wb_table1_2_4L2e( bool wbgen )
		{
			wbLoad = true;
		}

		/// <summary>
		/// Resets the per-request render and error flags before the start event runs. When no
		/// redirect or user return is pending, the content page's start event runs next, and a
		/// nonzero result switches the page to Ajax call mode so webExecute skips WE4L2.
		/// </summary>
		protected void START4L2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			wbErr = false;
			STRUP4L0( ) ;
			if ( ! (context.WillRedirect( ) || context.nUserReturn == 1) )
			{
				if (context.isSpaRequest( ))
				{
					disableJsOutput();
				}
				if ( getDataAreaObject().ExecuteStartEvent() != 0 )
				{
					setAjaxCallMode();
				}
				if (context.isSpaRequest( ))
				{
					enableJsOutput();
				}
			}
		}

		protected void WS4L2( )
		{
			START4L2( ) ;
			EVT4L2( ) ;
		}

		/// <summary>
		/// Only POST requests carry events. _EventName holds a type letter and a name: for the menu
		/// icon's 'ESHOWHIDE_MPAGE.', the letter E is removed, the trailing "." is checked and
		/// removed, and the remaining SHOWHIDE_MPAGE runs E134L2. Names that are not matched here
		/// go on to the content page.
		/// </summary>
		protected void EVT4L2( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				if ( ! (context.WillRedirect( ) || context.nUserReturn == 1) )
				{
					if ( ! wbErr )
					{
						/* Read Web events section. */
						sEvt = cgiGet( "_EventName");
						EvtGridId = cgiGet( "_EventGridId");
						EvtRowId = cgiGet( "_EventRowId");
						if ( StringUtil.Len( sEvt) > 0 )
						{
							sEvtType = StringUtil.Left( sEvt, 1);
							sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
							// For type E, the event is handled here only if its name ends in ".";
							// names without it fall through to the content page's dispatcher.
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									// Each matched event sets wbHandled = 1 first, so the content
									// page's DispatchEvents is not called for it.
									if ( StringUtil.StrCmp(sEvt, "RFR_MPAGE") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
									else if ( StringUtil.StrCmp(sEvt, "START_MPAGE") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E114L2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "GLOBALEVENTS_MPAGE.NAVIGATIONCOMPONENT_MPAGE") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E124L2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "SHOWHIDE_MPAGE") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E134L2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "GLOBALEVENTS_MPAGE.DELETEKNOWLEDGEBASE_MPAGE") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E144L2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "GLOBALEVENTS_MPAGE.DELETEUSERCONTROL_MPAGE") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E154L2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "LOAD_MPAGE") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E164L2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "ENTER_MPAGE") == 0 )
									{
										context.wbHandled = 1;
										// ENTER runs no user handler here; it clears Rfr0gs only
										// when no error was flagged.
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
							else if ( StringUtil.StrCmp(sEvtType, "M") == 0 )
							{
								sEvtType = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-2));
								sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-6));
								nCmpId = (short)(NumberUtil.Val( sEvtType, "."));
								if ( nCmpId == 10 )
								{
									// MPW0010 is the hidden field carrying the name of the
									// component last rendered in the slot. When that name is empty
									// or differs from the one held now, a new component instance
									// is created before the event is processed.
									OldKbviewer = cgiGet( "MPW0010");
									if ( ( StringUtil.Len(OldKbviewer) == 0 ) || ( StringUtil.StrCmp(OldKbviewer, WebComp_Kbviewer_Component) != 0 ) )
									{
										WebComp_Kbviewer = getWebComponent(GetType(), "Jalnora.NormeTra", OldKbviewer, new Object[] {context} );
										WebComp_Kbviewer.ComponentInit();
										WebComp_Kbviewer.Name = "OldKbviewer";
										WebComp_Kbviewer_Component = OldKbviewer;
									}
									// A component receives the event only when a component name is
									// set; an empty name leaves the posted event unprocessed.
									if ( StringUtil.Len(WebComp_Kbviewer_Component) != 0 )
									{
										WebComp_Kbviewer.componentprocess("MPW0010", "", sEvt);
									}
									WebComp_Kbviewer_Component = OldKbviewer;
								}
							}
							// Events that no branch above claimed go to the content page's
							// DispatchEvents; wbHandled is then set whatever the outcome.
							if ( context.wbHandled == 0 )
							{
								getDataAreaObject().DispatchEvents();
							}
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Rendering happens only when no redirect is pending before and after Refresh, because
		/// Refresh runs handlers that can call CallWebObject and make a redirect pending; closing
		/// the form in that case is skipped.
		/// </summary>
		protected void WE4L2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh();
				if ( ! GxWebStd.gx_redirect( context) )
				{
					RenderHtmlCloseForm4L2( ) ;
				}
			}
		}

		/// <summary>
		/// Runs once per instance, guarded by nDonePA. When the request has no GX_SESSION_ID
		/// cookie, one is set holding the encryption key encrypted with the server key, and GXKey
		/// is then decrypted from it. In SPA requests script output is switched off while the
		/// controls are set up and switched back on only if it was on before.
		/// </summary>
		protected void PA4L2( )
		{
			if ( nDonePA == 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
				toggleJsOutput = isJsOutputEnabled( );
				if (context.isSpaRequest( ))
				{
					disableJsOutput();
				}
				init_web_controls( ) ;
				if ( toggleJsOutput )
				{
					if (context.isSpaRequest( ))
					{
						enableJsOutput();
					}
				}
				// On full page loads (not Ajax) focus starts on the show-tree checkbox.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = chkavShowtree_Internalname;
					AssignAttri("", true, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		/// <summary>
		/// Empty hook that the event paths call before their handlers.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// Only Ajax requests recompute formulas here, because a full load already ran
		/// before_start_formulas from STRUP4L0.
		/// </summary>
		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		/// <summary>
		/// Turning the flag into a string and back normalises AV31showTree to a plain boolean
		/// before it is sent to the client as a variable update.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			AV31showTree = StringUtil.StrToBool( StringUtil.BoolToStr( AV31showTree));
			AssignAttri("", true, "AV31showTree", AV31showTree);
		}

		/// <summary>
		/// Emits nothing for integrity first, renders through RF4L2, and in full Ajax mode sends
		/// the footer date and token again, because in that mode RenderHtmlCloseForm4L2 may not run
		/// to write them.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF4L2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		protected void initialize_formulas( )
		{
		}

		/// <summary>
		/// The viewer component is started and the checkbox normalised only when the master page is
		/// shown, that is not a pop-up without master page. When no redirect is pending, the load
		/// event runs and WB4L0 writes the layout, and SPA output is switched on again afterwards.
		/// </summary>
		protected void RF4L2( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls();
			if ( ShowMPWhenPopUp() || ! context.isPopUpObject() )
			{
				if ( ! (context.WillRedirect( ) || context.nUserReturn == 1) )
				{
					if ( StringUtil.Len(WebComp_Kbviewer_Component) != 0 )
					{
						WebComp_Kbviewer.componentstart();
					}
				}
				// gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs,
				// marking that run as a refresh pass.
				gxdyncontrolsrefreshing = true;
				fix_multi_value_controls();
				gxdyncontrolsrefreshing = false;
			}
			if ( ! (context.WillRedirect( ) || context.nUserReturn == 1) )
			{
				E164L2 ();
				WB4L0( ) ;
				if (context.isSpaRequest( ))
				{
					enableOutput();
				}
			}
		}

		protected void send_integrity_lvl_hashes4L2( )
		{
		}

		protected void before_start_formulas( )
		{
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// wbGlbDoneStart is 0 while the start event runs and 1 after it. On a POST the checkbox
		/// value is read back from the posted form and GXKey is restored from the session cookie;
		/// other methods only run the empty load hook.
		/// </summary>
		protected void STRUP4L0( )
		{
			before_start_formulas( ) ;
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			/* Execute user event: E114L2 */
			E114L2 ();
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				AV31showTree = StringUtil.StrToBool( cgiGet( chkavShowtree_Internalname));
				AssignAttri("", true, "AV31showTree", AV31showTree);
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		protected void GXStart( )
		{
			/* Execute user event: E114L2 */
			E114L2 ();
		}

		/// <summary>
		/// Start event. The head markup goes to the content page's form when there is one,
		/// otherwise to the master page's own Form, so the stylesheets and the extensions script
		/// are added to whichever form renders the head.
		/// </summary>
		protected void E114L2( )
		{
			/* Start Routine */
			returnInSub = false;
			var headerForm = (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm());
			headerForm.Headerrawhtml = headerForm.Headerrawhtml + "<link rel=\"shortcut icon\" type=\"image/vnd.microsoft.icon\" href=\"Resources/favicon.ico\" >" +
				"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/MasterPage.css\" >" +
				"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/Languages.css\" >" +
				"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/custom.css\" >" +
				"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/Dashboard.css\" >" +
				"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/Extensions.css\" >" +
				"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/UserControls.css\" >" +
				"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/Patterns.css\" >" +
				"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/IndexerMonitor.css\" >" +
				"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/KnowledgeBaseAll.css\" >" +
				"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/KnowledgeBaseRecentlyChanged.css\" >" +
				"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/KnowledgeBaseRecentlyUsed.css\" >" +
				"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/KnowledgeBaseNavigator.css\" >" +
				"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/KBDashboard.css\" >" +
				"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/KnowledgeBaseKnowledgeBase.css\" >" +
				"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/KBActivity.css\" >" +
				"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/MyActivity.css\" >" +
				"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/MyFavoritesKBs.css\" >" +
				"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/SecurityPermissions.css\" >" +
				"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/SecurityUsers.css\" >" +
				"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/SecurityAdvanced.css\" >" +
				"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/MyAccountInformation.css\" >" +
				"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/KBDocumentation.css\" >" +
				"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/KBVersion.css\" >" +
				"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/KBLocks.css\" >" +
				"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/License.css\" >" +
				"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/Backups.css\" >" +
				"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/Service.css\" >" +
				"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/Support.css\" >" +
				"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/NewKB.css\" >" +
				"<script type=\"text/javascript\" src=\"gx-web-extensions.js\" data-gx-external-script=\"\"></script>";
			// The checkbox is only a carrier for the tree state and is hidden on the client; the
			// state itself lives in the ShowTree cookie.
			chkavShowtree.Visible = 0;
			AssignProp("", true, chkavShowtree_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavShowtree.Visible), 5, 0), true);
			// When the ShowTree cookie is missing or empty, or holds true, the tree is shown: the
			// cookie is written as "true" for path "/" and the client is told to show the "left"
			// target. Otherwise the panel is left as it is.
			AV36tmpString = context.GetCookie( "ShowTree");
			AV31showTree = BooleanUtil.Val( AV36tmpString);
			AssignAttri("", true, "AV31showTree", AV31showTree);
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV36tmpString)) || AV31showTree )
			{
				AV35ok = context.SetCookie( "ShowTree", "true", "/", DateTime.MinValue, "", 0);
				executeExternalObjectMethod("", true, "gx.pO", "showTarget", new Object[] {(string)"left",(bool)false}, false);
			}
			// An instance of the protection helper reports whether it has started; when it has
			// not, every page except license.aspx sends the user to license.aspx, and the
			// exception avoids sending the license page to itself again and again.
			if ( ! new SdtProtectionHelper(context).gxTpr_Isblstarted && ( StringUtil.StrCmp(AV13HTTPRequest.ScriptName, "license.aspx") != 0 ) )
			{
				CallWebObject(formatLink("license.aspx") );
				context.wjLocDisableFrm = 1;
			}
			// Only on a secure server: a user whose session is anonymous is logged out. A request
			// for home.aspx with a comma-separated query, such as "MyKB,3", first opens the
			// knowledge base "MyKB" when the catalog finds it and sets version 3 as current;
			// version 0 sets version 0 instead.
			if ( new SdtGenexusConfiguration(context).gxTpr_Issecureserver )
			{
				AV8isOK = new GeneXus.Programs.genexussecurity.SdtGAMSession(context).isvalid( out  AV7GAMSession, out  AV6GAMError);
				if ( AV7GAMSession.isanonymoususer(out  AV6GAMError) )
				{
					AV16redirectURL = "";
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13HTTPRequest.ScriptName)) && ( StringUtil.StrCmp(AV13HTTPRequest.ScriptName, "home.aspx") == 0 ) )
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13HTTPRequest.QueryString)) && StringUtil.Contains( AV13HTTPRequest.QueryString, ",") )
						{
							// Collections here are 1-based, as the project loop in E144L2 shows,
							// so GetString(1) is the first part of the split query and
							// GetString(2) the second.
							AV14kbname = GxRegex.Split( AV13HTTPRequest.QueryString, ",").GetString(1);
							AV17versionId = (short)(NumberUtil.Val( GxRegex.Split( AV13HTTPRequest.QueryString, ",").GetString(2), "."));
							new storagecataloginteropgetkbbyname(context ).execute(  AV14kbname, out  AV9CatalogData, out  AV8isOK, out  AV11Error, out  AV10Code) ;
							if ( AV8isOK )
							{
								new knowledgebaseopen(context ).execute(  AV14kbname) ;
								GXt_SdtGxContext1 = GxContext;
								new contextget(context ).execute( out  GXt_SdtGxContext1) ;
								GxContext = GXt_SdtGxContext1;
								if ( 0 != AV17versionId )
								{
									new contextsetcurrentversionid(context ).execute(  AV17versionId) ;
									AV18versionname = GxContext.gxTpr_Currentversion.gxTpr_Name;
									AV16redirectURL = AV16redirectURL + "#kb/" + AV14kbname + "/" + AV18versionname + "/kbdashboard.aspx";
								}
								else
								{
									new contextsetcurrentversionid(context ).execute(  0L) ;
									AV18versionname = GxContext.gxTpr_Currentversion.gxTpr_Name;
									AV16redirectURL = AV16redirectURL + "#kb/" + AV14kbname + "/" + AV18versionname + "/kbdashboard.aspx";
								}
							}
						}
					}
					// The URL handed to contextlogout is the requested script alone when there is
					// no query string, and "script?query" when there is one.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13HTTPRequest.QueryString)) )
					{
						AV16redirectURL = AV13HTTPRequest.ScriptName;
					}
					else
					{
						AV16redirectURL = StringUtil.Format( "%1?%2", AV13HTTPRequest.ScriptName, AV13HTTPRequest.QueryString, "", "", "", "", "", "", "");
					}
					new contextlogout(context ).execute( ref  AV16redirectURL) ;
				}
			}
			// Two frames load next to the content: the header into target "top" and the west
			// region into target "left", which gets the content program name as ProgramName so it
			// can relate its tree to the current page.
			SetCallTarget("MASTERPAGEHEADER", "top");
			CallWebObject(formatLink("masterpageheader.aspx") );
			context.wjLocDisableFrm = 1;
			SetCallTarget("MASTERPAGEWESTREGION", "left");
			CallWebObject(formatLink("masterpagewestregion.aspx", new object[] {UrlEncode(StringUtil.RTrim(Contentplaceholder.Pgmname))}, new string[] {"ProgramName"}) );
			context.wjLocDisableFrm = 1;
			// The requested script name becomes AV20Component; S112 uses it to choose the viewer's
			// parameters, and it is also posted back for the navigation event.
			AV20Component = AV13HTTPRequest.ScriptName;
			AssignAttri("", true, "AV20Component", AV20Component);
			/* Execute user subroutine: S112 */
			S112 ();
		}

		/// <summary>
		/// Loads the KBNavigation component into the MPW0010 slot. Pages in the listed set get the
		/// knowledge-base parameters from S122; every other page gets the component with the flag
		/// false and empty strings. An instance already named KBNavigation (compared
		/// case-insensitively) is reused rather than created again.
		/// </summary>
		protected void S112( )
		{
			/* 'LOADPARAMETERS' Routine */
			returnInSub = false;
			// The query string is split on commas; for "MyKB,2" AV22Parameter holds "MyKB" and
			// "2".
			AV22Parameter = GxRegex.Split( AV13HTTPRequest.QueryString, ",");
			if ( ( StringUtil.StrCmp(AV20Component, "kbdashboard.aspx") == 0 ) || ( StringUtil.StrCmp(AV20Component, "KnowledgeBase") == 0 ) || ( StringUtil.StrCmp(AV20Component, "locks.aspx") == 0 ) || ( StringUtil.StrCmp(AV20Component, "activity.aspx") == 0 ) || ( StringUtil.StrCmp(AV20Component, "kbcontinuousintegration.aspx") == 0 ) || ( StringUtil.StrCmp(AV20Component, "documentation.aspx") == 0 ) || ( StringUtil.StrCmp(AV20Component, "kbsecurity.aspx") == 0 ) || ( StringUtil.StrCmp(AV20Component, "versions.aspx") == 0 ) )
			{
				/* Execute user subroutine: S122 */
				S122 ();
			}
			else
			{
				bDynCreated_Kbviewer = true;
				if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Kbviewer_Component), StringUtil.Lower( "KBNavigation")) != 0 )
				{
					WebComp_Kbviewer = getWebComponent(GetType(), "Jalnora.NormeTra", "kbnavigation", new Object[] {context} );
					WebComp_Kbviewer.ComponentInit();
					WebComp_Kbviewer.Name = "KBNavigation";
					WebComp_Kbviewer_Component = "KBNavigation";
				}
				if ( StringUtil.Len(WebComp_Kbviewer_Component) != 0 )
				{
					WebComp_Kbviewer.setjustcreated();
					WebComp_Kbviewer.componentprepare(new Object[] {(string)"MPW0010",(string)"",(bool)false,(string)"",(string)"",(string)""});
					WebComp_Kbviewer.componentbind(new Object[] {(string)"",(string)"",(string)"",(string)""});
				}
				// In full Ajax mode, or in an Ajax call where the component was just set up, its
				// markup is drawn inside a response block aimed at the client element
				// gxHTMLWrpMPW0010.
				if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Kbviewer ) )
				{
					context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpMPW0010");
					WebComp_Kbviewer.componentdraw();
					context.httpAjaxContext.ajax_rspEndCmp();
				}
			}
		}

		/// <summary>
		/// Prepares KBNavigation with the flag true, the knowledge-base name from the query and the
		/// component name. With fewer than two query parts only the name is passed and the version
		/// is empty; with two or more, the second part is passed as well and any further parts are
		/// ignored. For "MyKB,2" the component gets "MyKB", "2" and, for example, "versions.aspx".
		/// </summary>
		protected void S122( )
		{
			returnInSub = false;
			if ( AV22Parameter.Count < 2 )
			{
				bDynCreated_Kbviewer = true;
				if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Kbviewer_Component), StringUtil.Lower( "KBNavigation")) != 0 )
				{
					WebComp_Kbviewer = getWebComponent(GetType(), "Jalnora.NormeTra", "kbnavigation", new Object[] {context} );
					WebComp_Kbviewer.ComponentInit();
					WebComp_Kbviewer.Name = "KBNavigation";
					WebComp_Kbviewer_Component = "KBNavigation";
				}
				if ( StringUtil.Len(WebComp_Kbviewer_Component) != 0 )
				{
					WebComp_Kbviewer.setjustcreated();
					WebComp_Kbviewer.componentprepare(new Object[] {(string)"MPW0010",(string)"",(bool)true,(string)AV22Parameter.GetString(1),(string)"",(string)AV20Component});
					WebComp_Kbviewer.componentbind(new Object[] {(string)"",(string)"",(string)"",(string)""});
				}
				if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Kbviewer ) )
				{
					context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpMPW0010");
					WebComp_Kbviewer.componentdraw();
					context.httpAjaxContext.ajax_rspEndCmp();
				}
			}
			else
			{
				if ( AV22Parameter.Count > 1 )
				{
					bDynCreated_Kbviewer = true;
					if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Kbviewer_Component), StringUtil.Lower( "KBNavigation")) != 0 )
					{
						WebComp_Kbviewer = getWebComponent(GetType(), "Jalnora.NormeTra", "kbnavigation", new Object[] {context} );
						WebComp_Kbviewer.ComponentInit();
						WebComp_Kbviewer.Name = "KBNavigation";
						WebComp_Kbviewer_Component = "KBNavigation";
					}
					if ( StringUtil.Len(WebComp_Kbviewer_Component) != 0 )
					{
						WebComp_Kbviewer.setjustcreated();
						WebComp_Kbviewer.componentprepare(new Object[] {(string)"MPW0010",(string)"",(bool)true,(string)AV22Parameter.GetString(1),(string)AV22Parameter.GetString(2),(string)AV20Component});
						WebComp_Kbviewer.componentbind(new Object[] {(string)"",(string)"",(string)"",(string)""});
					}
					if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Kbviewer ) )
					{
						context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpMPW0010");
						WebComp_Kbviewer.componentdraw();
						context.httpAjaxContext.ajax_rspEndCmp();
					}
				}
			}
		}

		/// <summary>
		/// Navigation event raised by another page: AV20Component names the target and
		/// AV21Parameters holds comma-separated arguments. The parameters are first passed through
		/// processspaces, then split; each known name leads to one page, and any other name opens
		/// module.aspx with that name as WebComponent.
		/// </summary>
		protected void E124L2( )
		{
			/* GlobalEvents_masterpage.NavigationComponent_MPage Routine */
			returnInSub = false;
			GXt_char2 = AV21Parameters;
			new processspaces(context ).execute(  AV21Parameters, out  GXt_char2) ;
			AV21Parameters = GXt_char2;
			AssignAttri("", true, "AV21Parameters", AV21Parameters);
			AV22Parameter = GxRegex.Split( AV21Parameters, ",");
			// A plain tree entry maps straight to a page with no arguments; only the
			// continuous-integration and knowledge-base entries below read AV22Parameter.
			if ( StringUtil.StrCmp(AV20Component, "WestRegionTreeDashboard") == 0 )
			{
				CallWebObject(formatLink("dashboard.aspx") );
				context.wjLocDisableFrm = 1;
			}
			else if ( StringUtil.StrCmp(AV20Component, "WestRegionTreeMyAccountFavoritesKBS") == 0 )
			{
				CallWebObject(formatLink("favoriteskbs.aspx") );
				context.wjLocDisableFrm = 1;
			}
			else if ( StringUtil.StrCmp(AV20Component, "WestRegionTreeMyAccountInformation") == 0 )
			{
				CallWebObject(formatLink("information.aspx") );
				context.wjLocDisableFrm = 1;
			}
			else if ( StringUtil.StrCmp(AV20Component, "WestRegionTreeMyAccountMyActivity") == 0 )
			{
				CallWebObject(formatLink("myactivity.aspx") );
				context.wjLocDisableFrm = 1;
			}
			else if ( StringUtil.StrCmp(AV20Component, "WestRegionTreeKnowledgeBasesNew") == 0 )
			{
				CallWebObject(formatLink("createkb.aspx") );
				context.wjLocDisableFrm = 1;
			}
			else if ( StringUtil.StrCmp(AV20Component, "WestRegionTreeKnowledgeBasesAll") == 0 )
			{
				CallWebObject(formatLink("all.aspx") );
				context.wjLocDisableFrm = 1;
			}
			else if ( StringUtil.StrCmp(AV20Component, "WestRegionTreeKnowledgeBasesRecentlyUsed") == 0 )
			{
				CallWebObject(formatLink("recentlyused.aspx") );
				context.wjLocDisableFrm = 1;
			}
			else if ( StringUtil.StrCmp(AV20Component, "WestRegionTreeKnowledgeBasesRecentlyChanged") == 0 )
			{
				CallWebObject(formatLink("recentlychanged.aspx") );
				context.wjLocDisableFrm = 1;
			}
			else if ( StringUtil.StrCmp(AV20Component, "WestRegionTreeConfigurationExtensions") == 0 )
			{
				CallWebObject(formatLink("extensions.aspx") );
				context.wjLocDisableFrm = 1;
			}
			else if ( StringUtil.StrCmp(AV20Component, "WestRegionTreeConfigurationUserControls") == 0 )
			{
				CallWebObject(formatLink("usercontrols.aspx") );
				context.wjLocDisableFrm = 1;
			}
			else if ( StringUtil.StrCmp(AV20Component, "WestRegionTreeConfigurationPatterns") == 0 )
			{
				CallWebObject(formatLink("patterns.aspx") );
				context.wjLocDisableFrm = 1;
			}
			else if ( StringUtil.StrCmp(AV20Component, "WestRegionTreeConfigurationIndexerMonitor") == 0 )
			{
				CallWebObject(formatLink("indexermonitor.aspx") );
				context.wjLocDisableFrm = 1;
			}
			else if ( StringUtil.StrCmp(AV20Component, "WestRegionTreeServerLogs") == 0 )
			{
				CallWebObject(formatLink("serverlog.aspx") );
				context.wjLocDisableFrm = 1;
			}
			else if ( StringUtil.StrCmp(AV20Component, "WestRegionTreeSecurityUsers") == 0 )
			{
				CallWebObject(formatLink("users.aspx") );
				context.wjLocDisableFrm = 1;
			}
			else if ( StringUtil.StrCmp(AV20Component, "WestRegionTreeSecurityServerRoles") == 0 )
			{
				CallWebObject(formatLink("groups.aspx") );
				context.wjLocDisableFrm = 1;
			}
			else if ( StringUtil.StrCmp(AV20Component, "WestRegionTreeSecurityKBsRoles") == 0 )
			{
				CallWebObject(formatLink("kbdefaults.aspx", new object[] {UrlEncode(StringUtil.LTrimStr( (decimal)(0), 1, 0))}, new string[] {"selectrequest"}) );
				context.wjLocDisableFrm = 1;
			}
			else if ( StringUtil.StrCmp(AV20Component, "WestRegionTreeSecurityAdvanced") == 0 )
			{
				CallWebObject(formatLink("advanced.aspx") );
				context.wjLocDisableFrm = 1;
			}
			else if ( StringUtil.StrCmp(AV20Component, "WestRegionTreeLicense") == 0 )
			{
				CallWebObject(formatLink("license.aspx") );
				context.wjLocDisableFrm = 1;
			}
			else if ( StringUtil.StrCmp(AV20Component, "WestRegionTreeContinuousIntegrationPipelines") == 0 )
			{
				// The pipelines page needs exactly six parts (knowledge base, project, build,
				// component, detail, mode); any other count opens it with all six empty.
				if ( AV22Parameter.Count == 6 )
				{
					CallWebObject(formatLink("continuousintegrationpipelines.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(1))),UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(2))),UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(3))),UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(4))),UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(5))),UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(6)))}, new string[] {"KnowledgeBaseName","ProjectName","BuildId","Component","detail","trnmode"}) );
					context.wjLocDisableFrm = 1;
				}
				else
				{
					CallWebObject(formatLink("continuousintegrationpipelines.aspx", new object[] {UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim(""))}, new string[] {"KnowledgeBaseName","ProjectName","BuildId","Component","detail","trnmode"}) );
					context.wjLocDisableFrm = 1;
				}
			}
			else if ( StringUtil.StrCmp(AV20Component, "westregiontreecontinuousintegrationprovider") == 0 )
			{
				CallWebObject(formatLink("continuousintegrationprovider.aspx") );
				context.wjLocDisableFrm = 1;
			}
			else if ( StringUtil.StrCmp(AV20Component, "KnowledgeBaseKBDashboard") == 0 )
			{
				// For one part the version is sent empty, for two both are sent; any other count
				// makes no call, so no navigation happens.
				if ( AV22Parameter.Count == 1 )
				{
					CallWebObject(formatLink("kbdashboard.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(1))),UrlEncode(StringUtil.RTrim(""))}, new string[] {"KBName","VersionId"}) );
					context.wjLocDisableFrm = 1;
				}
				else
				{
					if ( AV22Parameter.Count == 2 )
					{
						CallWebObject(formatLink("kbdashboard.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(1))),UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(2)))}, new string[] {"KBName","VersionId"}) );
						context.wjLocDisableFrm = 1;
					}
				}
			}
			else if ( StringUtil.StrCmp(AV20Component, "KnowledgeBase") == 0 )
			{
				// KnowledgeBase fills as many of its five arguments as there are parts and leaves
				// the rest empty. For "MyKB,2,Procedure,Main" (count 4) the object version is
				// empty; five or more parts fill all five and drop the rest.
				if ( AV22Parameter.Count == 1 )
				{
					CallWebObject(formatLink("knowledgebase.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(1))),UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim(""))}, new string[] {"KnowledgeBaseName","KBVersion","PObjectType","PObjectName","PObjectVersion"}) );
					context.wjLocDisableFrm = 1;
				}
				else
				{
					if ( AV22Parameter.Count == 2 )
					{
						CallWebObject(formatLink("knowledgebase.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(1))),UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(2))),UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim(""))}, new string[] {"KnowledgeBaseName","KBVersion","PObjectType","PObjectName","PObjectVersion"}) );
						context.wjLocDisableFrm = 1;
					}
					else
					{
						if ( AV22Parameter.Count == 3 )
						{
							CallWebObject(formatLink("knowledgebase.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(1))),UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(2))),UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(3))),UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim(""))}, new string[] {"KnowledgeBaseName","KBVersion","PObjectType","PObjectName","PObjectVersion"}) );
							context.wjLocDisableFrm = 1;
						}
						else
						{
							if ( AV22Parameter.Count == 4 )
							{
								CallWebObject(formatLink("knowledgebase.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(1))),UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(2))),UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(3))),UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(4))),UrlEncode(StringUtil.RTrim(""))}, new string[] {"KnowledgeBaseName","KBVersion","PObjectType","PObjectName","PObjectVersion"}) );
								context.wjLocDisableFrm = 1;
							}
							else
							{
								CallWebObject(formatLink("knowledgebase.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(1))),UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(2))),UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(3))),UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(4))),UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(5)))}, new string[] {"KnowledgeBaseName","KBVersion","PObjectType","PObjectName","PObjectVersion"}) );
								context.wjLocDisableFrm = 1;
							}
						}
					}
				}
			}
			else if ( StringUtil.StrCmp(AV20Component, "KnowledgeBaseKBLocks") == 0 )
			{
				if ( AV22Parameter.Count == 1 )
				{
					CallWebObject(formatLink("locks.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(1))),UrlEncode(StringUtil.RTrim(""))}, new string[] {"KBName","VersionId"}) );
					context.wjLocDisableFrm = 1;
				}
				else
				{
					if ( AV22Parameter.Count == 2 )
					{
						CallWebObject(formatLink("locks.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(1))),UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(2)))}, new string[] {"KBName","VersionId"}) );
						context.wjLocDisableFrm = 1;
					}
				}
			}
			else if ( StringUtil.StrCmp(AV20Component, "KnowledgeBaseKBActivity") == 0 )
			{
				if ( AV22Parameter.Count == 1 )
				{
					CallWebObject(formatLink("activity.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(1))),UrlEncode(StringUtil.RTrim(""))}, new string[] {"KBName","VersionId"}) );
					context.wjLocDisableFrm = 1;
				}
				else
				{
					if ( AV22Parameter.Count == 2 )
					{
						CallWebObject(formatLink("activity.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(1))),UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(2)))}, new string[] {"KBName","VersionId"}) );
						context.wjLocDisableFrm = 1;
					}
				}
			}
			else if ( StringUtil.StrCmp(AV20Component, "KnowledgeBaseKBDocumentation") == 0 )
			{
				if ( AV22Parameter.Count == 1 )
				{
					CallWebObject(formatLink("documentation.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(1))),UrlEncode(StringUtil.RTrim(""))}, new string[] {"kbName","versionidstring"}) );
					context.wjLocDisableFrm = 1;
				}
				else
				{
					if ( AV22Parameter.Count == 2 )
					{
						CallWebObject(formatLink("documentation.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(1))),UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(2)))}, new string[] {"kbName","versionidstring"}) );
						context.wjLocDisableFrm = 1;
					}
				}
			}
			else if ( StringUtil.StrCmp(AV20Component, "KnowledgeBaseContinuousIntegration") == 0 )
			{
				// With exactly six parts the continuous-integration page opens; otherwise the user
				// goes to the dashboard of the first part's knowledge base with an empty version.
				if ( AV22Parameter.Count == 6 )
				{
					CallWebObject(formatLink("kbcontinuousintegration.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(1))),UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(2))),UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(3))),UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(4))),UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(5))),UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(6)))}, new string[] {"KnowledgeBase","ProjectName","BuildId","Component","detail","trnmode"}) );
					context.wjLocDisableFrm = 1;
				}
				else
				{
					CallWebObject(formatLink("kbdashboard.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(1))),UrlEncode(StringUtil.RTrim(""))}, new string[] {"KBName","VersionId"}) );
					context.wjLocDisableFrm = 1;
				}
			}
			else if ( StringUtil.StrCmp(AV20Component, "KnowledgeBaseKBVersions") == 0 )
			{
				if ( AV22Parameter.Count == 1 )
				{
					CallWebObject(formatLink("versions.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(1))),UrlEncode(StringUtil.RTrim(""))}, new string[] {"KBName","VersionIdString"}) );
					context.wjLocDisableFrm = 1;
				}
				else
				{
					if ( AV22Parameter.Count == 2 )
					{
						CallWebObject(formatLink("versions.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(1))),UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(2)))}, new string[] {"KBName","VersionIdString"}) );
						context.wjLocDisableFrm = 1;
					}
				}
			}
			else if ( StringUtil.StrCmp(AV20Component, "KnowledgeBaseKBSecurity") == 0 )
			{
				// The security page always gets selectrequest "0", the number 0 formatted as one
				// digit.
				if ( AV22Parameter.Count == 1 )
				{
					CallWebObject(formatLink("kbsecurity.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(1))),UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.LTrimStr( (decimal)(0), 1, 0))}, new string[] {"KBName","KBVersion","selectrequest"}) );
					context.wjLocDisableFrm = 1;
				}
				else
				{
					if ( AV22Parameter.Count == 2 )
					{
						CallWebObject(formatLink("kbsecurity.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(1))),UrlEncode(StringUtil.RTrim(AV22Parameter.GetString(2))),UrlEncode(StringUtil.LTrimStr( (decimal)(0), 1, 0))}, new string[] {"KBName","KBVersion","selectrequest"}) );
						context.wjLocDisableFrm = 1;
					}
				}
			}
			else
			{
				CallWebObject(formatLink("module.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV20Component))}, new string[] {"WebComponent"}) );
				context.wjLocDisableFrm = 1;
			}
			// The split parameter list is sent back to the client as declared in the event's
			// output parameters.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "AV22Parameter", AV22Parameter);
		}

		/// <summary>
		/// Flips the left panel from the ShowTree cookie, not from the posted checkbox: with cookie
		/// "true" it writes "false" and hides the "left" target, and with any other value it writes
		/// "true" and shows it. The new state is returned as AV31showTree.
		/// </summary>
		protected void E134L2( )
		{
			/* ShowHide_MPage Routine */
			returnInSub = false;
			AV31showTree = BooleanUtil.Val( context.GetCookie( "ShowTree"));
			AssignAttri("", true, "AV31showTree", AV31showTree);
			if ( AV31showTree )
			{
				AV35ok = context.SetCookie( "ShowTree", "false", "/", DateTime.MinValue, "", 0);
				executeExternalObjectMethod("", true, "gx.pO", "hideTarget", new Object[] {(string)"left"}, false);
			}
			else
			{
				AV35ok = context.SetCookie( "ShowTree", "true", "/", DateTime.MinValue, "", 0);
				executeExternalObjectMethod("", true, "gx.pO", "showTarget", new Object[] {(string)"left",(bool)false}, false);
			}
		}

		/// <summary>
		/// Deletes the knowledge base named by the posted AV28KnowledgeBaseName. A permission check
		/// for "Delete" runs only on a secure server with the CheckKBRemove property set; otherwise
		/// deletion is allowed. The error code and text from the check and from the delete go back
		/// to the client.
		/// </summary>
		protected void E144L2( )
		{
			/* GlobalEvents_masterpage.DeleteKnowledgeBase_MPage Routine */
			returnInSub = false;
			GXt_SdtGxContext1 = GxContext;
			new contextget(context ).execute( out  GXt_SdtGxContext1) ;
			GxContext = GXt_SdtGxContext1;
			AV7GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context).get(out  AV6GAMError);
			if ( AV26GenexusConfiguration.gxTpr_Issecureserver && Gxwebconfig.checkproperty( "CheckKBRemove") )
			{
				AV25GAMUser.load(AV7GAMSession.gxTpr_User.gxTpr_Guid);
				new gamuserhaspermissionweb(context ).execute(  AV25GAMUser.gxTpr_Authenticationtypename, AV25GAMUser.gxTpr_Name, AV28KnowledgeBaseName, "Delete", out  AV29loadKB, out  AV24errorText, out  AV23errorCode) ;
				AssignAttri("", true, "AV24errorText", AV24errorText);
				AssignAttri("", true, "AV23errorCode", StringUtil.LTrimStr( (decimal)(AV23errorCode), 4, 0));
			}
			else
			{
				AV29loadKB = true;
			}
			if ( AV29loadKB )
			{
				// Deletion runs in order: the GAM-side delete, then a fresh session read to get
				// the user name for the storage delete, then removal of continuous-integration
				// projects. A failure in one step does not stop the next, because AV8isOK is not
				// checked between them.
				new gamdeletekb(context ).execute(  AV28KnowledgeBaseName, out  AV8isOK, out  AV24errorText, out  AV23errorCode) ;
				AssignAttri("", true, "AV24errorText", AV24errorText);
				AssignAttri("", true, "AV23errorCode", StringUtil.LTrimStr( (decimal)(AV23errorCode), 4, 0));
				AV7GAMSession = AV7GAMSession.get(out  AV6GAMError);
				new storagedeletekb(context ).execute(  AV28KnowledgeBaseName, AV7GAMSession.gxTpr_User.gxTpr_Name, out  AV8isOK) ;
				// Projects are removed only when continuous integration is enabled and a provider
				// exists, and only if the provider's lookup reports success; the loop walks the
				// 1-based collection from 1 to Count.
				if ( Gxwebconfig.checkproperty( "EnableContinuousIntegration") && new existscontinuousintegrationprovider(context).executeUdp( ) )
				{
					AV39projects = AV37ContinuousIntegration_Provider.getprojectsbykbversion("", AV28KnowledgeBaseName, "", "", ref  AV40ResultEO);
					if ( AV40ResultEO.gxTpr_Status )
					{
						AV41GXV1 = 1;
						while ( AV41GXV1 <= AV39projects.Count )
						{
							AV38project = ((SdtProjectEO)AV39projects.Item(AV41GXV1));
							AV37ContinuousIntegration_Provider.removeproject(AV38project.gxTpr_Internalname);
							AV41GXV1 = (int)(AV41GXV1+1);
						}
					}
				}
				// A successful permission check ends with an Ajax refresh so the page can show the
				// removed knowledge base.
				context.DoAjaxRefresh();
			}
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "AV7GAMSession", AV7GAMSession);
		}

		/// <summary>
		/// Removes the user control named by AV32UserControlName. Removal is allowed by default,
		/// and only a secure server with LoadSecurity set checks the "ManageUserControls"
		/// permission on "Gx:Server".
		/// </summary>
		protected void E154L2( )
		{
			/* GlobalEvents_masterpage.DeleteUserControl_MPage Routine */
			returnInSub = false;
			AV29loadKB = true;
			AV7GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context).get(out  AV6GAMError);
			if ( AV26GenexusConfiguration.gxTpr_Issecureserver && Gxwebconfig.checkproperty( "LoadSecurity") )
			{
				AV25GAMUser.load(AV7GAMSession.gxTpr_User.gxTpr_Guid);
				new gamuserhaspermissionweb(context ).execute(  AV25GAMUser.gxTpr_Authenticationtypename, AV25GAMUser.gxTpr_Name, "Gx:Server", "ManageUserControls", out  AV29loadKB, out  AV24errorText, out  AV23errorCode) ;
				AssignAttri("", true, "AV24errorText", AV24errorText);
				AssignAttri("", true, "AV23errorCode", StringUtil.LTrimStr( (decimal)(AV23errorCode), 4, 0));
			}
			if ( AV29loadKB )
			{
				// The remover takes its error flag as a boolean, so the short code is converted
				// there and back: 0 becomes false and then 0, and any nonzero code, for example 5,
				// becomes true and then 1.
				GXt_boolean3 = System.Convert.ToBoolean(AV23errorCode);
				GxUtil.removeusercontrol(AV32UserControlName, ref  GXt_boolean3, ref  AV24errorText);
				AV23errorCode = (short)(System.Convert.ToInt16(GXt_boolean3));
				AssignAttri("", true, "AV23errorCode", StringUtil.LTrimStr( (decimal)(AV23errorCode), 4, 0));
				AssignAttri("", true, "AV24errorText", AV24errorText);
				// After a removal attempt the user goes to usercontrols.aspx whatever the error
				// code, and the code and text are sent back to the client.
				CallWebObject(formatLink("usercontrols.aspx") );
				context.wjLocDisableFrm = 1;
			}
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "AV7GAMSession", AV7GAMSession);
		}

		protected void nextLoad( )
		{
		}

		/// <summary>
		/// Load event: RF4L2 calls it on every refresh, and it only resets returnInSub.
		/// </summary>
		protected void E164L2( )
		{
			/* Load Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Writes the outer table at 100% height and width. Its first 20px cell holds the menu
		/// icon, whose click raises 'ESHOWHIDE_MPAGE.', and its second cell holds the inner table.
		/// This table is closed only in wb_table2_7_4L2e, after the inner table ends.
		/// </summary>
		protected void wb_table1_2_4L2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " height: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "MasterPageContainerTable", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:20px")+"\">") ;
				/* Active images/pictures */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 5,'',true,'',0)\"";
				ClassString = "BurgerMenuIcon";
				StyleString = "";
				sImgUrl = context.GetImagePath( "af3c495d-fdfa-4ef8-a71e-ce73f019e22d", "", context.GetTheme( ));
				GxWebStd.gx_bitmap( context, imgImage1_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImage1_Jsonclick, "'',true,'ESHOWHIDE_MPAGE.'", StyleString, ClassString, "", "", "", "", ""+TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_MasterPage.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
				wb_table2_7_4L2( true) ;
			}
			else
			{
				wb_table2_7_4L2( false) ;
			}
		}

		/// <summary>
		/// Closes the cell, row and outer table opened in wb_table1_2_4L2 once the inner table has
		/// ended, then signals through wb_table1_2_4L2e that the layout is done.
		/// </summary>
		protected void wb_table2_7_4L2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_2_4L2e( true) ;
			}
			else
			{
				wb_table1_2_4L2e( false) ;
			}
		}

		/// <summary>
		/// Writes the inner table: the first row holds the viewer slot and the hidden checkbox, and
		/// the second, at full height, holds the content placeholder.
		/// </summary>
		protected void wb_table2_7_4L2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " height: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
				// The MPW0010 hidden field records which component fills the slot so EVT4L2 can
				// tell on the next post whether it changed. Ajax start and end markers wrap the
				// draw only when the component differs from the one posted (OldKbviewer), so the
				// client swaps the slot only on change.
				if ( ! isFullAjaxMode( ) )
				{
					GxWebStd.gx_hidden_field(context, "MPW0010", StringUtil.RTrim( WebComp_Kbviewer_Component));
					context.WriteHtmlText( "<div") ;
					GxWebStd.ClassAttribute( context, "gxwebcomponent");
					context.WriteHtmlText( " id=\""+"gxHTMLWrpMPW0010"+"\""+"") ;
					context.WriteHtmlText( ">") ;
					if ( StringUtil.Len( WebComp_Kbviewer_Component) != 0 )
					{
						if ( StringUtil.StrCmp(StringUtil.Lower( OldKbviewer), StringUtil.Lower( WebComp_Kbviewer_Component)) != 0 )
						{
							context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpMPW0010");
						}
						WebComp_Kbviewer.componentdraw();
						if ( StringUtil.StrCmp(StringUtil.Lower( OldKbviewer), StringUtil.Lower( WebComp_Kbviewer_Component)) != 0 )
						{
							context.httpAjaxContext.ajax_rspEndCmp();
						}
					}
					context.WriteHtmlText( "</div>") ;
				}
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 11,'',true,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The checkbox writes "true" when ticked and "false" when not, and its change
				// events use control number 11; STRUP4L0 reads the posted value back into
				// AV31showTree.
				GxWebStd.gx_checkbox_ctrl( context, chkavShowtree_Internalname, StringUtil.BoolToStr( AV31showTree), "", "", chkavShowtree.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(11, this, 'true', 'false','');gx.evt.onchange(this, event);\" "+" onblur=\""+";gx.evt.onblur(this,11);\"" );
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;height:100%")+"\">") ;
				// In SPA requests output is switched on and script output off just around the
				// content placeholder, then both are put back, so the content markup is sent
				// without scripts, as in the pop-up path of WB4L0.
				if (context.isSpaRequest( ))
				{
					enableOutput();
				}
				if (context.isSpaRequest( ))
				{
					disableJsOutput();
				}
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gx-content-placeholder");
				context.WriteHtmlText( ">") ;
				if ( ! isFullAjaxMode( ) )
				{
					getDataAreaObject().RenderHtmlContent( ) ;
				}
				context.WriteHtmlText( "</div>") ;
				if (context.isSpaRequest( ))
				{
					disableOutput();
				}
				if (context.isSpaRequest( ))
				{
					enableJsOutput();
				}
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_7_4L2e( true) ;
			}
			else
			{
				wb_table2_7_4L2e( false) ;
			}
		}

		/// <summary>
		/// The parameters in obj are not read; the call only creates the controls and resets the
		/// fields.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Renders the master page into another response: the context's message list is swapped for
		/// a local one and wrapped mode is on while all three phases run, and both are restored
		/// afterwards. The markup goes to the context, so the returned string is always empty.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA4L2( ) ;
			WS4L2( ) ;
			WE4L2( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist= BackMsgLst;
			return  "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		public override void master_styles()
		{
			define_styles( ) ;
		}

		/// <summary>
		/// Adds the theme stylesheet with a cache-invalidation token and the viewer component's
		/// themes, then registers every script of the content page's form, walking the 1-based
		/// Jscriptsrc list. In SPA requests output is switched on for this and switched off again
		/// only if it was off before.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			if ( WebComp_Kbviewer != null )
			{
				if ( StringUtil.Len(WebComp_Kbviewer_Component) != 0 )
				{
					WebComp_Kbviewer.componentthemes();
				}
			}
			bool outputEnabled = isOutputEnabled( );
			if (context.isSpaRequest( ))
			{
				enableOutput();
			}
			var pageForm = (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm());
			idxLst = 1;
			while ( idxLst <= pageForm.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( pageForm.Jscriptsrc.Item(idxLst)), "?2023711105749", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
				if (context.isSpaRequest( ))
				{
					disableOutput();
				}
			}
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("masterpage.js", "?2023711105754", false, true);
		}

		/// <summary>
		/// Sets the checkbox's form name and an empty caption, and sends the caption to the client
		/// as TitleCaption.
		/// </summary>
		protected void init_web_controls( )
		{
			chkavShowtree.Name = "vSHOWTREE_MPAGE";
			chkavShowtree.WebTags = "";
			chkavShowtree.Caption = "";
			AssignProp("", true, chkavShowtree_Internalname, "TitleCaption", chkavShowtree.Caption, true);
			chkavShowtree.CheckedValue = "false";
			AV31showTree = StringUtil.StrToBool( StringUtil.BoolToStr( AV31showTree));
			AssignAttri("", true, "AV31showTree", AV31showTree);
		}

		/// <summary>
		/// Control names all end in _MPAGE, like the event and hidden-field names; cgiGet,
		/// AssignProp and the metadata in InitializeDynEvents use these same strings, so a rename
		/// must be made in every place.
		/// </summary>
		protected void init_default_properties( )
		{
			imgImage1_Internalname = "IMAGE1_MPAGE";
			chkavShowtree_Internalname = "vSHOWTREE_MPAGE";
			tblTable2_Internalname = "TABLE2_MPAGE";
			tblTable1_Internalname = "TABLE1_MPAGE";
			(getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Internalname = "FORM_MPAGE";
		}

		/// <summary>
		/// Binds Contentplaceholder to the content page object. The checkbox is made visible here,
		/// but the start event hides it again on the client.
		/// </summary>
		public override void initialize_properties( )
		{
			if (context.isSpaRequest( ))
			{
				disableJsOutput();
			}
			init_default_properties( ) ;
			chkavShowtree.Caption = "";
			chkavShowtree.Visible = 1;
			Contentplaceholder.setDataArea(getDataAreaObject());
			if (context.isSpaRequest( ))
			{
				enableJsOutput();
			}
		}

		public override bool SupportAjaxEvent()
		{
			return true ;
		}

		/// <summary>
		/// On an Ajax call after the session has expired, the page answers with the "Warn" mode.
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}

		/// <summary>
		/// Each event is described in two parts that join into one object: the first gives the
		/// handler and the input variables with their hidden-field names, and the second gives the
		/// outputs. hsh:true on AV34Date requires the signed token written in
		/// send_integrity_footer_hashes.
		/// </summary>
		public override void InitializeDynEvents()
		{
			setEventMetadata("REFRESH_MPAGE","{handler:'Refresh',iparms:[{av:'AV31showTree',fld:'vSHOWTREE_MPAGE',pic:''},{av:'AV34Date',fld:'vDATE_MPAGE',pic:'',hsh:true}]");
			setEventMetadata("REFRESH_MPAGE",",oparms:[]}");
			setEventMetadata("GLOBALEVENTS_MPAGE.NAVIGATIONCOMPONENT_MPAGE","{handler:'E124L2',iparms:[{av:'AV21Parameters',fld:'vPARAMETERS_MPAGE',pic:''},{av:'AV20Component',fld:'vCOMPONENT_MPAGE',pic:''}]");
			setEventMetadata("GLOBALEVENTS_MPAGE.NAVIGATIONCOMPONENT_MPAGE",",oparms:[{av:'AV21Parameters',fld:'vPARAMETERS_MPAGE',pic:''},{av:'AV22Parameter',fld:'vPARAMETER_MPAGE',pic:''}]}");
			setEventMetadata("SHOWHIDE_MPAGE","{handler:'E134L2',iparms:[{av:'AV34Date',fld:'vDATE_MPAGE',pic:'',hsh:true}]");
			setEventMetadata("SHOWHIDE_MPAGE",",oparms:[{av:'AV31showTree',fld:'vSHOWTREE_MPAGE',pic:''}]}");
			setEventMetadata("GLOBALEVENTS_MPAGE.DELETEKNOWLEDGEBASE_MPAGE","{handler:'E144L2',iparms:[{av:'AV28KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME_MPAGE',pic:''}]");
			setEventMetadata("GLOBALEVENTS_MPAGE.DELETEKNOWLEDGEBASE_MPAGE",",oparms:[{av:'AV23errorCode',fld:'vERRORCODE_MPAGE',pic:'ZZZ9'},{av:'AV24errorText',fld:'vERRORTEXT_MPAGE',pic:''}]}");
			setEventMetadata("GLOBALEVENTS_MPAGE.DELETEUSERCONTROL_MPAGE","{handler:'E154L2',iparms:[{av:'AV32UserControlName',fld:'vUSERCONTROLNAME_MPAGE',pic:''},{av:'AV23errorCode',fld:'vERRORCODE_MPAGE',pic:'ZZZ9'},{av:'AV24errorText',fld:'vERRORTEXT_MPAGE',pic:''}]");
			setEventMetadata("GLOBALEVENTS_MPAGE.DELETEUSERCONTROL_MPAGE",",oparms:[{av:'AV23errorCode',fld:'vERRORCODE_MPAGE',pic:'ZZZ9'},{av:'AV24errorText',fld:'vERRORTEXT_MPAGE',pic:''}]}");
		}

		/// <summary>
		/// Output is flushed before any connection closes, and connections close only for the
		/// top-level instance (IsMain).
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every field to an empty value or a new object. WebComp_Kbviewer starts as a
		/// GXNullWebComponent, so calls made before a real component is loaded still have an object
		/// to reach, and AV34Date starts at DateTime.MinValue.
		/// </summary>
		public override void initialize( )
		{
			Contentplaceholder = new GeneXus.Http.GXDataAreaControl();
			AV34Date = DateTime.MinValue;
			GXKey = "";
			AV21Parameters = "";
			AV20Component = "";
			AV28KnowledgeBaseName = "";
			AV32UserControlName = "";
			AV24errorText = "";
			sPrefix = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			OldKbviewer = "";
			WebComp_Kbviewer_Component = "";
			GX_FocusControl = "";
			AV36tmpString = "";
			AV13HTTPRequest = new GxHttpRequest( context);
			AV7GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context);
			AV6GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
			AV16redirectURL = "";
			AV14kbname = "";
			AV9CatalogData = new SdtCatalogData(context);
			AV11Error = "";
			GxContext = new SdtGxContext(context);
			AV18versionname = "";
			AV22Parameter = new GxSimpleCollection<string>();
			GXt_char2 = "";
			GXt_SdtGxContext1 = new SdtGxContext(context);
			AV26GenexusConfiguration = new SdtGenexusConfiguration(context);
			Gxwebconfig = new SdtGxWebconfig(context);
			AV25GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
			AV39projects = new GXExternalCollection<SdtProjectEO>( context, "SdtProjectEO", "Jalnora.NormeTra");
			AV40ResultEO = new SdtResultEO(context);
			AV37ContinuousIntegration_Provider = new SdtContinuousIntegration_Provider(context);
			AV38project = new SdtProjectEO(context);
			GxUtil = new SdtGxUtil(context);
			sStyleString = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			sImgUrl = "";
			imgImage1_Jsonclick = "";
			BackMsgLst = new msglist( );
			LclMsgLst = new msglist( );
			sDynURL = "";
			Form = new GXWebForm();
			WebComp_Kbviewer = new GXNullWebComponent();
		}

		/// <summary>
		/// Never set in the code shown, so webExecute calls createObjects and initialize on each
		/// run.
		/// </summary>
		private short initialized ;
		private short GxWebError ;
		private short AV23errorCode ;
		private short wbEnd ;
		private short wbStart ;
		private short nCmpId ;
		/// <summary>
		/// Once-per-instance guard for PA4L2; set to 1 after the cookie and controls are prepared.
		/// </summary>
		private short nDonePA ;
		private short gxcookieaux ;
		private short AV35ok ;
		private short AV17versionId ;
		private short AV10Code ;
		private short nGotPars ;
		private short nGXWrapped ;
		private int AV41GXV1 ;
		private int idxLst ;
		/// <summary>
		/// Key decrypted from the GX_SESSION_ID cookie with the server key; it is refreshed in
		/// PA4L2, STRUP4L0 and send_integrity_footer_hashes.
		/// </summary>
		private string GXKey ;
		private string AV21Parameters ;
		private string AV20Component ;
		private string AV32UserControlName ;
		private string AV24errorText ;
		private string sPrefix ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		/// <summary>
		/// Component name posted in MPW0010; wb_table2_7_4L2 compares it with
		/// WebComp_Kbviewer_Component to decide whether the slot is sent as a replacement.
		/// </summary>
		private string OldKbviewer ;
		/// <summary>
		/// Name of the component now in the MPW0010 slot; an empty value means no component is
		/// started, processed or drawn.
		/// </summary>
		private string WebComp_Kbviewer_Component ;
		private string GX_FocusControl ;
		private string chkavShowtree_Internalname ;
		private string AV28KnowledgeBaseName ;
		private string AV36tmpString ;
		private string AV16redirectURL ;
		private string AV14kbname ;
		private string AV11Error ;
		private string AV18versionname ;
		private string GXt_char2 ;
		private string sStyleString ;
		private string tblTable1_Internalname ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string sImgUrl ;
		private string imgImage1_Internalname ;
		private string imgImage1_Jsonclick ;
		private string tblTable2_Internalname ;
		private string sDynURL ;
		private DateTime AV34Date ;
		/// <summary>
		/// True once the layout has been written in this request; START4L2 clears it and WB4L0
		/// checks it.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool toggleJsOutput ;
		/// <summary>
		/// Panel-visible flag mirrored from the ShowTree cookie and posted through the hidden
		/// checkbox.
		/// </summary>
		private bool AV31showTree ;
		private bool gxdyncontrolsrefreshing ;
		private bool returnInSub ;
		private bool AV8isOK ;
		/// <summary>
		/// Set whenever S112 or S122 sets up the viewer, so in an Ajax call the component is drawn
		/// into its response block.
		/// </summary>
		private bool bDynCreated_Kbviewer ;
		private bool AV29loadKB ;
		private bool GXt_boolean3 ;
		/// <summary>
		/// Viewer in the MPW0010 slot: a null component until S112, S122 or EVT4L2 creates a real
		/// one by name.
		/// </summary>
		private GeneXus.Http.GXWebComponent WebComp_Kbviewer ;
		private SdtContinuousIntegration_Provider AV37ContinuousIntegration_Provider ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GXCheckbox chkavShowtree ;
		private GeneXus.Http.GXDataAreaControl Contentplaceholder ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private GeneXus.Http.Server.GxHttpRequest AV13HTTPRequest ;
		private GeneXus.Utils.GxSimpleCollection<string> AV22Parameter ;
		private GXExternalCollection<SdtProjectEO> AV39projects ;
		private GeneXus.Utils.GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV6GAMError ;
		private GXWebForm Form ;
		private SdtGxUtil GxUtil ;
		private SdtCatalogData AV9CatalogData ;
		private SdtResultEO AV40ResultEO ;
		private SdtProjectEO AV38project ;
		private GeneXus.Programs.genexussecurity.SdtGAMSession AV7GAMSession ;
		private GeneXus.Programs.genexussecurity.SdtGAMUser AV25GAMUser ;
		private SdtGenexusConfiguration AV26GenexusConfiguration ;
		private SdtGxContext GxContext ;
		private SdtGxContext GXt_SdtGxContext1 ;
		private SdtGxWebconfig Gxwebconfig ;
	}

}

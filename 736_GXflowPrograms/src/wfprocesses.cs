/*
 * Shows workflow process instances in a client-side grid and runs actions on the rows the user
 * selects. A request enters through webExecute, getresponse or the component* methods. INITWEB
 * routes the URL parameters, PA0R2 prepares the session key, WS0R2 runs Start (E140R2) and
 * dispatches the posted event in EVT0R2, and WE0R2 refreshes and writes the closing hidden fields.
 * Grid settings, toolbar, selection and column model go to the browser as hidden fields in
 * SendCloseFormHiddens and come back in STRUP0R0, so those two lists must stay in step. The menu
 * parameter AV9menu chooses which list (MY_PROCESSES or PROCESSES) the data provider is asked for.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GXflow.Programs {
   /// <summary>
   /// Implements IRequiresSessionState so ASP.NET gives the page session access, which E140R2 (user
   /// values) and S132 (error code) rely on.
   /// </summary>
   public class wfprocesses : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone constructor: creates its own context, loads the data stores and marks itself
      /// IsMain, so cleanup closes the connections this instance opened.
      /// </summary>
      public wfprocesses( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = (IGxDataStore)(context.GetDataStore("GAM"));
         // The workflow store is the one named by the GXflowDataStore setting, or "Default" when
         // that key is absent.
         dsDefault = (IGxDataStore)(context.GetDataStore(GXflowDataStore));
         IsMain = true;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("gxflow_default");
         }
      }

      /// <summary>
      /// Constructor for use inside a caller: it shares the caller's context and leaves IsMain
      /// false, so cleanup does not close the caller's connections.
      /// </summary>
      public wfprocesses( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = (IGxDataStore)(context.GetDataStore("GAM"));
         dsDefault = (IGxDataStore)(context.GetDataStore(GXflowDataStore));
      }

      private static string _GXflowDataStore = null;
      /// <summary>
      /// Read from configuration on first access and cached in the static field for later calls; a
      /// missing key falls back to "Default".
      /// </summary>
      private static string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }

      }

      private static string _GXflowDBSchema = null;
      /// <summary>
      /// Cached like GXflowDataStore; a missing key gives an empty schema.
      /// </summary>
      private static string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }

      }

      private static string _GXFlowDeclareRI = null;
      /// <summary>
      /// Cached like the other settings; a missing key gives an empty string.
      /// </summary>
      private static string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }

      }

      /// <summary>
      /// Qualifier for table names: schema "WF" gives "WF.", and an empty schema gives an empty
      /// prefix so names stay unqualified.
      /// </summary>
      private static string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }

      }

      public void release( )
      {
      }

      /// <summary>
      /// Direct-call entry: stores the menu value, then runs the full web cycle through
      /// executePrivate.
      /// </summary>
      public void execute( string aP0_menu )
      {
         this.AV9menu = aP0_menu;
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
      /// Parses the first URL parameter only for a top-level page (empty prefix) whose parameters
      /// were not already supplied; getresponse sets nGotPars to 1 to skip this. The parameter is
      /// decrypted, and the backup keeps the raw value so an ordinary request can restore it.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetNextPar( );
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               // dyncall: after validation the next parameter goes to dyncall and the method
               // returns without rendering a page.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     // A nonzero GxWebError makes webExecute skip rendering and the JSON reply.
                     GxWebError = 1;
                     return  ;
                  }
                  dyncall( GetNextPar( ));
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  // dyncomponent: the URL carries component prefix, subfile prefix and menu, in
                  // that order. The component is prepared, started and drawn between
                  // ajax_rspStartCmp and ajax_rspEndCmp, and nDynComponent = 1 also makes
                  // componentprepare set up default properties instead of calling INITWEB again.
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  nDynComponent = 1 ;
                  sCompPrefix = GetNextPar( );
                  sSFPrefix = GetNextPar( );
                  AV9menu = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9menu", AV9menu);
                  setjustcreated();
                  componentprepare(new Object[] {sCompPrefix,sSFPrefix,AV9menu});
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
                  // For ajax events the next parameter replaces the first one.
                  gxfirstwebparm = GetNextPar( );
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
               {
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
                  // Ordinary request: the undecrypted first parameter is restored.
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
            }
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Full page cycle: one-time object creation, parameter routing, PA0R2 preparation, WS0R2
      /// start and event dispatch, then for ajax requests either the accumulated JSON or the
      /// redirect. cleanup runs at the end in every case.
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
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               ValidateSpaRequest();
            }
            PA0R2( ) ;
            if ( ( GxWebError == 0 ) && ( ! isAjaxCallMode( ) ) )
            {
               context.Gx_err = 0 ;
               // The refreshGrid field is disabled before start, and the change is sent to the
               // client as a property assignment.
               edtavRefreshgrid_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavRefreshgrid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavRefreshgrid_Enabled), 5, 0)), true);
               WS0R2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  // Outside ajax mode the component only runs when it was loaded as a
                  // dyncomponent; a direct non-ajax request ends in a WebException.
                  if (nDynComponent == 0)
                     throw new System.Net.WebException("WebComponent is not allowed to run");
               }
            }
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // Without a redirect the reply is the JSON built during the cycle. With a redirect,
               // output is suppressed for ajax, and headers plus redirect commands are sent
               // instead.
               if ( ! context.WillRedirect( ) )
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
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// A top-level page writes the title, an optional BASE href from sDynURL (set by
      /// getresponse), the styles, then the body and MAINFORM. An embedded component opens a div
      /// whose class is the form class, or "Form" when blank, followed by "-fx".
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( context.GetMessage( "WFProcesses", "")) ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         // The extra JSON script is added only for browser types 1 and 5 that report version
         // "7.0".
         if ( ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 129215), false);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 129215), false);
         context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 129215), false);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 129215), false);
         context.AddJavascriptSource("gxcfg.js", "?20181117934881", false);
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false);
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false);
         context.AddJavascriptSource("gxflowui/gxui-all.js", "", false);
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
            context.WriteHtmlText( "<body ") ;
            bodyStyle = "";
            // The body starts fully transparent when nGXWrapped is 0. getresponse sets it to 1, so
            // wrapped output carries no opacity style.
            if ( nGXWrapped == 0 )
            {
               bodyStyle += "-moz-opacity:0;opacity:0;";
            }
            context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
            context.WriteHtmlText( FormProcess+">") ;
            context.skipLines(1);
            // The form posts back to this page with the menu URL-encoded as the query; for
            // example, menu MY_PROCESSES gives wfprocesses.aspx?MY_PROCESSES after formatLink.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" data-gx-class=\"Form\" action=\""+formatLink("wfprocesses.aspx") +"?"+UrlEncode(StringUtil.RTrim(AV9menu))+"\">") ;
            // These three fields receive the event name, grid id and row id that EVT0R2 reads back
            // on the post.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, "FORM", "Class", "Form", true);
         }
         else
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            toggleJsOutput = isJsOutputEnabled( );
         }
      }

      /// <summary>
      /// Recomputes GXKey by decrypting the GX_SESSION_ID cookie with the server key; PA0R2 and
      /// STRUP0R0 do the same.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Serializes component state for the round trip. Four structured values go out as ajax
      /// attribute assignments on ajax requests and as hidden fields otherwise, followed by the
      /// menu snapshot and the grid properties. STRUP0R0 reads the same names back on POST, so a
      /// property added here needs a matching read there.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vTOOLBAR", AV18toolbar);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vTOOLBAR", AV18toolbar);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSELECTEDROWS", AV16selectedRows);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSELECTEDROWS", AV16selectedRows);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCOLUMNMODEL", AV5columnModel);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCOLUMNMODEL", AV5columnModel);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vDATA", AV6data);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDATA", AV6data);
         }
         // wcpOAV9menu is the menu of the last render. componentprepare compares it with the
         // incoming menu to detect a change.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV9menu", StringUtil.RTrim( wcpOAV9menu));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Grouping", StringUtil.RTrim( Grid_Grouping));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Identifier", StringUtil.RTrim( Grid_Identifier));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Autoheight", StringUtil.RTrim( Grid_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Forcefit", StringUtil.RTrim( Grid_Forcefit));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Usetoolbar", StringUtil.RTrim( Grid_Usetoolbar));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Addsearchfield", StringUtil.RTrim( Grid_Addsearchfield));
         // The only boolean grid property: it is written with BoolToStr and parsed back with
         // StrToBool.
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Searchfieldautorefresh", StringUtil.BoolToStr( Grid_Searchfieldautorefresh));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Usefilters", StringUtil.RTrim( Grid_Usefilters));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Filterstext", StringUtil.RTrim( Grid_Filterstext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Yestext", StringUtil.RTrim( Grid_Yestext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Notext", StringUtil.RTrim( Grid_Notext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Beforetext", StringUtil.RTrim( Grid_Beforetext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Aftertext", StringUtil.RTrim( Grid_Aftertext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Ontext", StringUtil.RTrim( Grid_Ontext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Singleselect", StringUtil.RTrim( Grid_Singleselect));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Hidegroupedfield", StringUtil.RTrim( Grid_Hidegroupedfield));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Enabledragdrop", StringUtil.RTrim( Grid_Enabledragdrop));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Loadingmsg", StringUtil.RTrim( Grid_Loadingmsg));
         // Page size is written as plain digits with "." as decimal point and no thousands
         // separator; for example, 25 gives "25".
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Pagesize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Grid_Pagesize), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Displaymsg", StringUtil.RTrim( Grid_Displaymsg));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Emptymsg", StringUtil.RTrim( Grid_Emptymsg));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Afterpagetext", StringUtil.RTrim( Grid_Afterpagetext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Beforepagetext", StringUtil.RTrim( Grid_Beforepagetext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Firsttext", StringUtil.RTrim( Grid_Firsttext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Lasttext", StringUtil.RTrim( Grid_Lasttext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Nexttext", StringUtil.RTrim( Grid_Nexttext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Previoustext", StringUtil.RTrim( Grid_Previoustext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Refreshtext", StringUtil.RTrim( Grid_Refreshtext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Remotesort", StringUtil.RTrim( Grid_Remotesort));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Defaultsortfield", StringUtil.RTrim( Grid_Defaultsortfield));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Defaultsortdirection", StringUtil.RTrim( Grid_Defaultsortdirection));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Datastoreurl", StringUtil.RTrim( Grid_Datastoreurl));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Stateid", StringUtil.RTrim( Grid_Stateid));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Loadexceptionerror", StringUtil.RTrim( Grid_Loadexceptionerror));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Buttonpressedid", StringUtil.RTrim( Grid_Buttonpressedid));
      }

      /// <summary>
      /// Closes what RenderHtmlOpenForm opened: hidden state, focus control and styles. A top-level
      /// page then gets the ajax key, component objects, server commands, state and the
      /// form/body/html tail; an embedded component gets its component state and the closing div.
      /// </summary>
      protected void RenderHtmlCloseForm0R2( )
      {
         SendCloseFormHiddens( ) ;
         // An embedded component on an ajax or SPA request adds its own script here; top-level
         // pages get it through include_jscripts.
         if ( StringUtil.Len( sPrefix) != 0 && (context.isAjaxRequest( ) || context.isSpaRequest( )) )
         {
            context.AddJavascriptSource("wfprocesses.js", "?20181117934931", false);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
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
         else
         {
            SendWebComponentState();
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override string GetPgmname( )
      {
         return "WFProcesses" ;
      }

      public override string GetPgmdesc( )
      {
         return context.GetMessage( "WFProcesses", "") ;
      }

      /// <summary>
      /// Writes the body once per cycle, guarded by wbLoad, which START0R2 and componentprepare
      /// reset. It writes headers for a top-level page, the open form, the message list, the grid
      /// container div that the client control fills, and the refreshGrid edit field.
      /// </summary>
      protected void WB0R0( )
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
               // Records the backing program name for the embedded component, and adds the grid's
               // client scripts.
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "wfprocesses.aspx");
               context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false);
               context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false);
               context.AddJavascriptSource("gxflowui/gxui-all.js", "", false);
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            context.WriteHtmlText( "<p>") ;
            /* User Defined Control */
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GRIDContainer\"></div>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 4,'" + sPrefix + "',false,'',0)\"";
            // The refreshGrid edit carries the pending-refresh flag to the browser and back. S292
            // hides it and the start logic disables it, so it works as a state field, not as user
            // input.
            GxWebStd.gx_single_line_edit( context, edtavRefreshgrid_Internalname, StringUtil.BoolToStr( AV22refreshGrid), StringUtil.BoolToStr( AV22refreshGrid), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,4);\" controlname=\"&refreshGrid\" ", "'"+sPrefix+"'"+",false,"+"''", "", "", "", "", edtavRefreshgrid_Jsonclick, 0, "Attribute", "", "", "", "", edtavRefreshgrid_Visible, edtavRefreshgrid_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, 0, 0, true, "", "right", false, "HLP_WFProcesses.htm");
            context.WriteHtmlText( "</p>") ;
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the per-cycle write flags. For a top-level page it also resets the redirect and
      /// user-return state and reads the event name. It then runs STRUP0R0 once (guarded by
      /// nDoneStart) when top-level or when drawing (nDraw 1).
      /// </summary>
      protected void START0R2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.isSpaRequest( ) )
            {
               ((GXWebForm)(Form)).Meta.addItem("generator", "GeneXus C# 15_0_12-129215", 0) ;
               ((GXWebForm)(Form)).Meta.addItem("description", context.GetMessage( "WFProcesses", ""), 0) ;
            }
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               sXEvt = cgiGet( "_EventName");
            }
         }
         wbErr = false;
         if ( (StringUtil.Len( sPrefix) == 0) || (nDraw==1) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP0R0( ) ;
            }
         }
      }

      /// <summary>
      /// Start runs before dispatch because the event handlers read values that STRUP0R0 restored
      /// from the post.
      /// </summary>
      protected void WS0R2( )
      {
         START0R2( ) ;
         EVT0R2( ) ;
      }

      /// <summary>
      /// Dispatches the posted event only on POST, only when the component was not just created,
      /// and for an embedded component only if the posted event name contains its prefix. Names
      /// look like E&lt;name&gt;.; for example, "ERFR." loses the leading "E" to become "RFR.", the
      /// final "." is seen and stripped, and "RFR" remains.
      /// </summary>
      protected void EVT0R2( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( (StringUtil.Len( sPrefix)==0) || ( ( StringUtil.Len(sPrefix) > 0 ) && ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 )) ) && ( ! GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web event buffer */
               if (context.wbHandled == 0)
               {
                  if ( StringUtil.Len( sPrefix) == 0 )
                  {
                     // A top-level page reads the event from the form. For an embedded component,
                     // sEvt was already set by componentprocess.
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
                           // Each branch first runs STRUP0R0 for an embedded component not yet
                           // started, marks the event handled, and calls its handler unless a
                           // redirect, user return or error intervened. RFR has no handler of its
                           // own.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              if ( ( StringUtil.Len(sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0R0( ) ;
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRID.ROWDOUBLECLICK") == 0 )
                           {
                              if ( ( StringUtil.Len(sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0R0( ) ;
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    // A double click opens the history of the first selected row.
                                    E110R2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRID.BUTTONPRESSED") == 0 )
                           {
                              if ( ( StringUtil.Len(sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0R0( ) ;
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    // For a toolbar button, E120R2 acts on Grid_Buttonpressedid as
                                    // restored in STRUP0R0.
                                    E120R2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRID.LOADEXCEPTION") == 0 )
                           {
                              if ( ( StringUtil.Len(sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0R0( ) ;
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    // The client reported a grid load error.
                                    E130R2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                           {
                              if ( ( StringUtil.Len(sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0R0( ) ;
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    // An explicit START event reruns the Start handler, even
                                    // though STRUP0R0 may have run it already.
                                    E140R2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              if ( ( StringUtil.Len(sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0R0( ) ;
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    // REFRESH runs E150R2, and LOAD runs the empty E160R2.
                                    E150R2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              if ( ( StringUtil.Len(sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0R0( ) ;
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    E160R2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              if ( ( StringUtil.Len(sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0R0( ) ;
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    if ( ! wbErr )
                                    {
                                       // ENTER has no user handler; it only clears Rfr0gs.
                                       Rfr0gs = false;
                                       dynload_actions( ) ;
                                    }
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              if ( ( StringUtil.Len(sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0R0( ) ;
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    // LSCR moves focus to the refreshGrid field.
                                    GX_FocusControl = edtavRefreshgrid_Internalname;
                                    context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                 }
                              }
                              dynload_actions( ) ;
                           }
                        }
                     }
                     // Any non-empty event, recognized or not, is marked handled.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is pending, sets Rfr0gs and runs Refresh, then writes the closing form
      /// only if Refresh itself did not request a redirect.
      /// </summary>
      protected void WE0R2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm0R2( ) ;
            }
         }
      }

      /// <summary>
      /// Runs once per instance (nDonePA). A top-level page creates the GX_SESSION_ID cookie when
      /// it is missing, holding the encryption key encrypted under the server key, and GXKey is
      /// then decrypted from that cookie. On a non-ajax request focus goes to the refreshGrid
      /// field.
      /// </summary>
      protected void PA0R2( )
      {
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               // An embedded component sets its prefixed internal names here, so
               // componentrestorestate, which does not call INITWEB, still gets them.
               initialize_properties( ) ;
            }
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie("GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(0));
               }
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavRefreshgrid_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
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

      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Runs RF0R2. In full ajax mode it then recomputes GXKey from the cookie.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF0R2( ) ;
         /* End function Refresh */
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Disables refreshGrid in the same way STRUP0R0 does.
      /// </summary>
      protected void initialize_formulas( )
      {
         context.Gx_err = 0 ;
         edtavRefreshgrid_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavRefreshgrid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavRefreshgrid_Enabled), 5, 0)), true);
      }

      /// <summary>
      /// The refresh event E150R2 runs first and may call the grid's Refresh. Unless a redirect or
      /// user return was requested, the empty load handler and the body writer follow.
      /// </summary>
      protected void RF0R2( )
      {
         E150R2 ();
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( );
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            E160R2 ();
            WB0R0( ) ;
         }
      }

      protected void send_integrity_lvl_hashes0R2( )
      {
      }

      /// <summary>
      /// Runs Start (E140R2) with wbGlbDoneStart at 0, then sets it to 1 and sets nDoneStart so
      /// later calls skip this. Only after Start, on a POST that is not a fresh component, is the
      /// posted state restored. The toolbar, column model and grid properties set by Start are
      /// therefore overwritten by what the browser sent back.
      /// </summary>
      protected void STRUP0R0( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0 ;
         edtavRefreshgrid_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavRefreshgrid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavRefreshgrid_Enabled), 5, 0)), true);
         context.wbGlbDoneStart = 0;
         /* Execute user event: E140R2 */
         E140R2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         /* Read saved values. */
         sXEvt = cgiGet( "_EventName");
         if ( ( ! GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vTOOLBAR"), AV18toolbar);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSELECTEDROWS"), AV16selectedRows);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCOLUMNMODEL"), AV5columnModel);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vDATA"), AV6data);
            // refreshGrid comes from the edit field's posted text, not from a hidden field.
            AV22refreshGrid = StringUtil.StrToBool( cgiGet( edtavRefreshgrid_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV22refreshGrid", AV22refreshGrid);
            wcpOAV9menu = cgiGet( sPrefix+"wcpOAV9menu");
            Grid_Grouping = cgiGet( sPrefix+"GRID_Grouping");
            Grid_Identifier = cgiGet( sPrefix+"GRID_Identifier");
            Grid_Autoheight = cgiGet( sPrefix+"GRID_Autoheight");
            Grid_Forcefit = cgiGet( sPrefix+"GRID_Forcefit");
            Grid_Usetoolbar = cgiGet( sPrefix+"GRID_Usetoolbar");
            Grid_Addsearchfield = cgiGet( sPrefix+"GRID_Addsearchfield");
            Grid_Searchfieldautorefresh = StringUtil.StrToBool( cgiGet( sPrefix+"GRID_Searchfieldautorefresh"));
            Grid_Usefilters = cgiGet( sPrefix+"GRID_Usefilters");
            Grid_Filterstext = cgiGet( sPrefix+"GRID_Filterstext");
            Grid_Yestext = cgiGet( sPrefix+"GRID_Yestext");
            Grid_Notext = cgiGet( sPrefix+"GRID_Notext");
            Grid_Beforetext = cgiGet( sPrefix+"GRID_Beforetext");
            Grid_Aftertext = cgiGet( sPrefix+"GRID_Aftertext");
            Grid_Ontext = cgiGet( sPrefix+"GRID_Ontext");
            Grid_Singleselect = cgiGet( sPrefix+"GRID_Singleselect");
            Grid_Hidegroupedfield = cgiGet( sPrefix+"GRID_Hidegroupedfield");
            Grid_Enabledragdrop = cgiGet( sPrefix+"GRID_Enabledragdrop");
            Grid_Loadingmsg = cgiGet( sPrefix+"GRID_Loadingmsg");
            // Page size is parsed with the current language's decimal point and thousands
            // separator, then truncated to int.
            Grid_Pagesize = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GRID_Pagesize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Grid_Displaymsg = cgiGet( sPrefix+"GRID_Displaymsg");
            Grid_Emptymsg = cgiGet( sPrefix+"GRID_Emptymsg");
            Grid_Afterpagetext = cgiGet( sPrefix+"GRID_Afterpagetext");
            Grid_Beforepagetext = cgiGet( sPrefix+"GRID_Beforepagetext");
            Grid_Firsttext = cgiGet( sPrefix+"GRID_Firsttext");
            Grid_Lasttext = cgiGet( sPrefix+"GRID_Lasttext");
            Grid_Nexttext = cgiGet( sPrefix+"GRID_Nexttext");
            Grid_Previoustext = cgiGet( sPrefix+"GRID_Previoustext");
            Grid_Refreshtext = cgiGet( sPrefix+"GRID_Refreshtext");
            Grid_Remotesort = cgiGet( sPrefix+"GRID_Remotesort");
            Grid_Defaultsortfield = cgiGet( sPrefix+"GRID_Defaultsortfield");
            Grid_Defaultsortdirection = cgiGet( sPrefix+"GRID_Defaultsortdirection");
            Grid_Datastoreurl = cgiGet( sPrefix+"GRID_Datastoreurl");
            Grid_Stateid = cgiGet( sPrefix+"GRID_Stateid");
            Grid_Loadexceptionerror = cgiGet( sPrefix+"GRID_Loadexceptionerror");
            Grid_Buttonpressedid = cgiGet( sPrefix+"GRID_Buttonpressedid");
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Alternate start entry that only runs E140R2.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E140R2 */
         E140R2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start handler: copies the user values from two session keys into AV20UsrSH and AV19UsrCod,
      /// builds the column model for the current menu, and runs S112 to configure the grid and
      /// toolbar.
      /// </summary>
      protected void E140R2( )
      {
         /* Start Routine */
         AV20UsrSH = AV17session.Get("GXflowUsrSH");
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV20UsrSH", AV20UsrSH);
         AV19UsrCod = AV17session.Get("GXFlowUsrCod");
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV19UsrCod", AV19UsrCod);
         // The GXt_ temporaries receive out-parameter results before those are copied into the
         // real variables.
         GXt_SdtgxuiGridColumnModel1 = AV5columnModel;
         new wfprocessescolumnmodel(context ).execute(  AV9menu, out  GXt_SdtgxuiGridColumnModel1) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9menu", AV9menu);
         AV5columnModel = GXt_SdtgxuiGridColumnModel1;
         /* Execute user subroutine: S112 */
         S112 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Refresh handler; all of its logic is in S122.
      /// </summary>
      protected void E150R2( )
      {
         /* Refreshgrid_Controlvaluechanged Routine */
         /* Execute user subroutine: S122 */
         S122 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Parses the error text sent by the grid into a short, with "." as decimal point; for
      /// example, "23" gives 23. S132 then stores it in the session.
      /// </summary>
      protected void E130R2( )
      {
         /* Grid_Loadexception Routine */
         AV7error = (short)(NumberUtil.Val( Grid_Loadexceptionerror, "."));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7error), 4, 0)));
         /* Execute user subroutine: S132 */
         S132 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Uses only the first selected row, because the collection index starts at 1. With no
      /// selection it does nothing. Otherwise it fetches the instance with the user token and opens
      /// the history window.
      /// </summary>
      protected void E110R2( )
      {
         /* Grid_Doubleclicked Routine */
         if ( AV16selectedRows.Count > 0 )
         {
            AV15selectedRow = ((SdtWFProcessData_Item)AV16selectedRows.Item(1));
            AV13processInstanceId = AV15selectedRow.gxTpr_Id;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13processInstanceId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV13processInstanceId), 10, 0)));
            GXt_int2 = AV7error;
            new pwfgetprocessinstance(context ).execute(  AV20UsrSH,  AV13processInstanceId, out  AV12processInstance, out  GXt_int2) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV20UsrSH", AV20UsrSH);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13processInstanceId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV13processInstanceId), 10, 0)));
            AV7error = GXt_int2;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7error), 4, 0)));
            /* Execute user subroutine: S142 */
            S142 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Applies the pressed toolbar button to the selected rows in order, fetching each row's
      /// instance into AV12processInstance first so the S routines can check its state. Abort,
      /// suspend, resume, priority, organizational units, application data and migrate repeat for
      /// every row. Reactivate, comments, documents, history and deadline act on the first row and
      /// then break. AV7error is overwritten per row, so with three rows the final check sees the
      /// last row's code.
      /// </summary>
      protected void E120R2( )
      {
         /* Grid_Buttonpressed Routine */
         AV26GXV1 = 1;
         while ( AV26GXV1 <= AV16selectedRows.Count )
         {
            AV15selectedRow = ((SdtWFProcessData_Item)AV16selectedRows.Item(AV26GXV1));
            AV13processInstanceId = AV15selectedRow.gxTpr_Id;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13processInstanceId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV13processInstanceId), 10, 0)));
            GXt_int2 = AV7error;
            new pwfgetprocessinstance(context ).execute(  AV20UsrSH,  AV13processInstanceId, out  AV12processInstance, out  GXt_int2) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV20UsrSH", AV20UsrSH);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13processInstanceId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV13processInstanceId), 10, 0)));
            AV7error = GXt_int2;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7error), 4, 0)));
            if ( StringUtil.StrCmp(Grid_Buttonpressedid, "ABORT") == 0 )
            {
               /* Execute user subroutine: S152 */
               S152 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "REACTIVATE") == 0 )
            {
               /* Execute user subroutine: S162 */
               S162 ();
               if (returnInSub) return;
               if (true) break;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "SUSPEND") == 0 )
            {
               /* Execute user subroutine: S172 */
               S172 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "RESUME") == 0 )
            {
               /* Execute user subroutine: S182 */
               S182 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "VIEW_COMMENTS") == 0 )
            {
               /* Execute user subroutine: S192 */
               S192 ();
               if (returnInSub) return;
               if (true) break;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "VIEW_DOCUMENTS") == 0 )
            {
               /* Execute user subroutine: S202 */
               S202 ();
               if (returnInSub) return;
               if (true) break;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "VIEW_HISTORY") == 0 )
            {
               /* Execute user subroutine: S142 */
               S142 ();
               if (returnInSub) return;
               if (true) break;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "CHANGE_DEADLINE") == 0 )
            {
               /* Execute user subroutine: S212 */
               S212 ();
               if (returnInSub) return;
               if (true) break;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "HIGH_PRIORITY") == 0 )
            {
               /* Execute user subroutine: S222 */
               S222 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "LOW_PRIORITY") == 0 )
            {
               /* Execute user subroutine: S232 */
               S232 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "VIEW_ORGANIZATIONAL_UNITS") == 0 )
            {
               /* Execute user subroutine: S242 */
               S242 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "CHANGE_APPLICATION_DATA") == 0 )
            {
               /* Execute user subroutine: S252 */
               S252 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "MIGRATE_TO_ACTIVE_VERSION") == 0 )
            {
               /* Execute user subroutine: S262 */
               S262 ();
               if (returnInSub) return;
            }
            // The index is 1-based and runs from 1 to Count.
            AV26GXV1 = (int)(AV26GXV1+1);
         }
         // CLEAN_HISTORY does not depend on the selection, so it runs even when no row is
         // selected.
         if ( StringUtil.StrCmp(Grid_Buttonpressedid, "CLEAN_HISTORY") == 0 )
         {
            /* Execute user subroutine: S272 */
            S272 ();
            if (returnInSub) return;
         }
         // A positive error code is stored in the session for display.
         if ( AV7error > 0 )
         {
            /* Execute user subroutine: S132 */
            S132 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Abort runs only when the instance's Open flag is 1, and the procedure's code comes back
      /// through the ref temporary. Any other instance gets error 150 without a call.
      /// </summary>
      protected void S152( )
      {
         /* 'DOABORT' Routine */
         if ( AV12processInstance.gxTpr_Open == 1 )
         {
            GXt_int2 = AV7error;
            new pwfiabrprcins(context ).execute( ref  AV20UsrSH, ref  AV13processInstanceId, ref  GXt_int2) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV20UsrSH", AV20UsrSH);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13processInstanceId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV13processInstanceId), 10, 0)));
            AV7error = GXt_int2;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7error), 4, 0)));
         }
         else
         {
            AV7error = 150;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7error), 4, 0)));
         }
      }

      /// <summary>
      /// The reverse check: only an instance with Open 0 opens the reactivation window with the
      /// instance id, and S282 then flags a grid refresh. An open instance gets error 150.
      /// </summary>
      protected void S162( )
      {
         /* 'DOREACTIVATE' Routine */
         if ( AV12processInstance.gxTpr_Open == 0 )
         {
            AV21window.Url = formatLink("wfreactivate.aspx") + "?" + UrlEncode(""+AV13processInstanceId);
            AV21window.SetReturnParms(new Object[] {});
            context.NewWindow(AV21window);
            /* Execute user subroutine: S282 */
            S282 ();
            if (returnInSub) return;
         }
         else
         {
            AV7error = 150;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7error), 4, 0)));
         }
      }

      /// <summary>
      /// Suspend runs only for an instance with Open 1; otherwise error 150 is set.
      /// </summary>
      protected void S172( )
      {
         /* 'DOSUSPEND' Routine */
         if ( AV12processInstance.gxTpr_Open == 1 )
         {
            GXt_int2 = AV7error;
            new pwfisusprcins(context ).execute( ref  AV20UsrSH, ref  AV13processInstanceId, ref  GXt_int2) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV20UsrSH", AV20UsrSH);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13processInstanceId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV13processInstanceId), 10, 0)));
            AV7error = GXt_int2;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7error), 4, 0)));
         }
         else
         {
            AV7error = 150;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7error), 4, 0)));
         }
      }

      /// <summary>
      /// Resume is gated on the exact state string "open.notRunning.suspended", not on the Open
      /// flag; any other state gives error 150.
      /// </summary>
      protected void S182( )
      {
         /* 'DORESUME' Routine */
         if ( StringUtil.StrCmp(AV12processInstance.gxTpr_State, "open.notRunning.suspended") == 0 )
         {
            GXt_int2 = AV7error;
            new pwfiresprcins(context ).execute( ref  AV20UsrSH, ref  AV13processInstanceId, ref  GXt_int2) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV20UsrSH", AV20UsrSH);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13processInstanceId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV13processInstanceId), 10, 0)));
            AV7error = GXt_int2;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7error), 4, 0)));
         }
         else
         {
            AV7error = 150;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7error), 4, 0)));
         }
      }

      /// <summary>
      /// Open instances only. The new priority depends on the current one: 3 becomes 2, 2 becomes 3
      /// and 1 becomes 3. Any other value is sent unchanged to the priority procedure.
      /// </summary>
      protected void S232( )
      {
         /* 'DOLOWPRIORITY' Routine */
         if ( AV12processInstance.gxTpr_Open == 1 )
         {
            AV11priority = AV12processInstance.gxTpr_Priority;
            if ( AV11priority == 3 )
            {
               AV11priority = 2;
            }
            else if ( AV11priority == 2 )
            {
               AV11priority = 3;
            }
            else if ( AV11priority == 1 )
            {
               AV11priority = 3;
            }
            GXt_int2 = AV7error;
            new pwfchpipriority(context ).execute(  AV20UsrSH,  AV13processInstanceId,  AV11priority, out  GXt_int2) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV20UsrSH", AV20UsrSH);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13processInstanceId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV13processInstanceId), 10, 0)));
            AV7error = GXt_int2;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7error), 4, 0)));
         }
         else
         {
            AV7error = 150;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7error), 4, 0)));
         }
      }

      /// <summary>
      /// Open instances only. 1 becomes 2, 2 becomes 1 and 3 becomes 1; other values are sent
      /// unchanged.
      /// </summary>
      protected void S222( )
      {
         /* 'DOHIGHPRIORITY' Routine */
         if ( AV12processInstance.gxTpr_Open == 1 )
         {
            AV11priority = AV12processInstance.gxTpr_Priority;
            if ( AV11priority == 1 )
            {
               AV11priority = 2;
            }
            else if ( AV11priority == 2 )
            {
               AV11priority = 1;
            }
            else if ( AV11priority == 3 )
            {
               AV11priority = 1;
            }
            GXt_int2 = AV7error;
            new pwfchpipriority(context ).execute(  AV20UsrSH,  AV13processInstanceId,  AV11priority, out  GXt_int2) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV20UsrSH", AV20UsrSH);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13processInstanceId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV13processInstanceId), 10, 0)));
            AV7error = GXt_int2;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7error), 4, 0)));
         }
         else
         {
            AV7error = 150;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7error), 4, 0)));
         }
      }

      /// <summary>
      /// The comments window takes "P", the instance id, "0", and a last flag that is "0" for an
      /// open instance and "1" otherwise; for example, closed instance 42 gives P,42,0,1. Only an
      /// open instance also flags a grid refresh.
      /// </summary>
      protected void S192( )
      {
         /* 'DOVIEWCOMMENTS' Routine */
         if ( AV12processInstance.gxTpr_Open == 1 )
         {
            AV21window.Url = formatLink("wfcomments.aspx") + "?" + UrlEncode(StringUtil.RTrim( "P"))+","+UrlEncode(""+AV13processInstanceId)+","+UrlEncode("0")+","+UrlEncode("0");
            AV21window.SetReturnParms(new Object[] {});
         }
         else
         {
            AV21window.Url = formatLink("wfcomments.aspx") + "?" + UrlEncode(StringUtil.RTrim( "P"))+","+UrlEncode(""+AV13processInstanceId)+","+UrlEncode("0")+","+UrlEncode("1");
            AV21window.SetReturnParms(new Object[] {});
         }
         context.NewWindow(AV21window);
         if ( AV12processInstance.gxTpr_Open == 1 )
         {
            /* Execute user subroutine: S282 */
            S282 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// The documents window takes the menu, the fetched instance's own Id and "0".
      /// </summary>
      protected void S202( )
      {
         /* 'DOVIEWDOCUMENTS' Routine */
         AV21window.Url = formatLink("wfworkwithdocuments.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV9menu))+","+UrlEncode(""+AV12processInstance.gxTpr_Id)+","+UrlEncode("0");
         AV21window.SetReturnParms(new Object[] {});
         context.NewWindow(AV21window);
      }

      /// <summary>
      /// The history window takes the instance id, the menu and "0", in that order, so its order
      /// differs from the documents window.
      /// </summary>
      protected void S142( )
      {
         /* 'DOVIEWHISTORY' Routine */
         AV21window.Url = formatLink("wfhistory.aspx") + "?" + UrlEncode(""+AV13processInstanceId)+","+UrlEncode(StringUtil.RTrim(AV9menu))+","+UrlEncode("0");
         AV21window.SetReturnParms(new Object[] {});
         context.NewWindow(AV21window);
      }

      /// <summary>
      /// The deadline window opens only for an open instance; otherwise error 150 is set.
      /// </summary>
      protected void S212( )
      {
         /* 'DOCHANGEDEADLINE' Routine */
         if ( AV12processInstance.gxTpr_Open == 1 )
         {
            AV21window.Url = formatLink("wfchangedeadline.aspx") + "?" + UrlEncode(StringUtil.RTrim("P"))+","+UrlEncode(""+AV13processInstanceId);
            AV21window.SetReturnParms(new Object[] {});
            context.NewWindow(AV21window);
         }
         else
         {
            AV7error = 150;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7error), 4, 0)));
         }
      }

      /// <summary>
      /// Opens whatever the instance state.
      /// </summary>
      protected void S242( )
      {
         /* 'DOVIEWORGANIZATIONALUNITS' Routine */
         AV21window.Url = formatLink("wfprocessous.aspx") + "?" + UrlEncode(""+AV13processInstanceId);
         AV21window.SetReturnParms(new Object[] {});
         context.NewWindow(AV21window);
      }

      /// <summary>
      /// Opens whatever the instance state.
      /// </summary>
      protected void S252( )
      {
         /* 'DOCHANGEAPPLICATIONDATA' Routine */
         AV21window.Url = formatLink("wfappdata.aspx") + "?" + UrlEncode(""+AV13processInstanceId);
         AV21window.SetReturnParms(new Object[] {});
         context.NewWindow(AV21window);
      }

      /// <summary>
      /// Migration runs only for an open instance, and its code comes back through the out
      /// temporary; otherwise error 150 is set.
      /// </summary>
      protected void S262( )
      {
         /* 'DOMIGRATETOACTIVEVERSION' Routine */
         if ( AV12processInstance.gxTpr_Open == 1 )
         {
            GXt_int2 = AV7error;
            new pwfmigratetoactiveversion(context ).execute(  AV20UsrSH,  AV13processInstanceId, out  GXt_int2) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV20UsrSH", AV20UsrSH);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13processInstanceId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV13processInstanceId), 10, 0)));
            AV7error = GXt_int2;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7error), 4, 0)));
         }
         else
         {
            AV7error = 150;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7error), 4, 0)));
         }
      }

      /// <summary>
      /// Stores the error as trimmed text under the session key GXFlowError; for example, 150 is
      /// stored as "150".
      /// </summary>
      protected void S132( )
      {
         /* 'DOSHOWERROR' Routine */
         AV17session.Set("GXFlowError", StringUtil.Trim( StringUtil.Str( (decimal)(AV7error), 10, 0)));
      }

      /// <summary>
      /// Configures the grid for the menu. MY_PROCESSES selects that data-provider query, state id
      /// and toolbar; any other value, including empty, gets PROCESSES. Then the default English
      /// labels are replaced with localized messages, the page size comes from user setting 130 for
      /// AV19UsrCod, and S292 arms the refresh flags.
      /// </summary>
      protected void S112( )
      {
         /* 'DOINIT' Routine */
         if ( StringUtil.StrCmp(AV9menu, "MY_PROCESSES") == 0 )
         {
            Grid_Datastoreurl = formatLink("awfprocessesdataprovider.aspx") + "?" + UrlEncode(StringUtil.RTrim("MY_PROCESSES"));
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "DataStoreURL", Grid_Datastoreurl);
            Grid_Stateid = "gxui-WFMyProcesses-Grid";
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "StateId", Grid_Stateid);
            GXt_SdtgxuiToolbar3 = AV18toolbar;
            new wfgettoolbar(context ).execute(  "MY_PROCESSES", out  GXt_SdtgxuiToolbar3) ;
            AV18toolbar = GXt_SdtgxuiToolbar3;
         }
         else
         {
            Grid_Datastoreurl = formatLink("awfprocessesdataprovider.aspx") + "?" + UrlEncode(StringUtil.RTrim("PROCESSES"));
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "DataStoreURL", Grid_Datastoreurl);
            Grid_Stateid = "gxui-WFProcesses-Grid";
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "StateId", Grid_Stateid);
            GXt_SdtgxuiToolbar3 = AV18toolbar;
            new wfgettoolbar(context ).execute(  "PROCESSES", out  GXt_SdtgxuiToolbar3) ;
            AV18toolbar = GXt_SdtgxuiToolbar3;
         }
         Grid_Afterpagetext = "";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "AfterPageText", Grid_Afterpagetext);
         Grid_Beforepagetext = "";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "BeforePageText", Grid_Beforepagetext);
         Grid_Displaymsg = context.GetMessage( "GXWF_{0}_-_{1}_OF_{2}", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "DisplayMsg", Grid_Displaymsg);
         Grid_Emptymsg = "";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "EmptyMsg", Grid_Emptymsg);
         Grid_Firsttext = context.GetMessage( "GXWF_FIRST", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "FirstText", Grid_Firsttext);
         Grid_Lasttext = context.GetMessage( "GXWF_LAST", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "LastText", Grid_Lasttext);
         // The loading text is the localized word followed by "...".
         Grid_Loadingmsg = context.GetMessage( "GXWF_LOADING", "")+"...";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "LoadingMsg", Grid_Loadingmsg);
         Grid_Nexttext = context.GetMessage( "GXWF_NEXT", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "NextText", Grid_Nexttext);
         Grid_Previoustext = context.GetMessage( "GXWF_PREVIOUS", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "PreviousText", Grid_Previoustext);
         Grid_Refreshtext = context.GetMessage( "GXWF_REFRESH", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "RefreshText", Grid_Refreshtext);
         Grid_Aftertext = context.GetMessage( "GXWF_AFTER", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "AfterText", Grid_Aftertext);
         Grid_Beforetext = context.GetMessage( "GXWF_BEFORE", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "BeforeText", Grid_Beforetext);
         Grid_Filterstext = context.GetMessage( "GXWF_FILTERS", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "FiltersText", Grid_Filterstext);
         Grid_Notext = context.GetMessage( "GXWF_NO", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "NoText", Grid_Notext);
         Grid_Ontext = context.GetMessage( "GXWF_ON", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "OnText", Grid_Ontext);
         Grid_Yestext = context.GetMessage( "GXWF_YES", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "YesText", Grid_Yestext);
         new pwfgetusersetting(context ).execute(  AV19UsrCod,  130, out  AV10prefValue) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV19UsrCod", AV19UsrCod);
         // The setting text is parsed with "." as decimal point and truncated to int; for example,
         // "25" gives 25.
         Grid_Pagesize = (int)(NumberUtil.Val( AV10prefValue, "."));
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "PageSize", StringUtil.LTrim( StringUtil.Str( (decimal)(Grid_Pagesize), 9, 0)));
         /* Execute user subroutine: S292 */
         S292 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Opens the clean-history window, then flags a grid refresh.
      /// </summary>
      protected void S272( )
      {
         /* 'DOCLEANHISTORY' Routine */
         AV21window.Url = formatLink("wfcleanhistory.aspx") ;
         AV21window.SetReturnParms(new Object[] {});
         context.NewWindow(AV21window);
         /* Execute user subroutine: S282 */
         S282 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Sets refreshNow so that S122 may refresh the grid, and hides the refreshGrid field. It is
      /// reached on each run of the Start handler through S112.
      /// </summary>
      protected void S292( )
      {
         /* 'VALIDATEREFRESH' Routine */
         AV23refreshNow = true;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV23refreshNow", AV23refreshNow);
         edtavRefreshgrid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavRefreshgrid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavRefreshgrid_Visible), 5, 0)), true);
      }

      /// <summary>
      /// Marks a grid refresh as pending: refreshGrid true, refreshNow false, then requests an ajax
      /// refresh. S122 needs both flags true, so this pass does not call the grid's Refresh; only
      /// S292 sets refreshNow true again.
      /// </summary>
      protected void S282( )
      {
         /* 'DOREFRESH' Routine */
         AV22refreshGrid = true;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV22refreshGrid", AV22refreshGrid);
         AV23refreshNow = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV23refreshNow", AV23refreshNow);
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Calls the grid's client Refresh and clears refreshGrid only when refreshGrid and
      /// refreshNow are both true.
      /// </summary>
      protected void S122( )
      {
         /* 'REFRESHGRID' Routine */
         if ( AV22refreshGrid && AV23refreshNow )
         {
            /* Execute user subroutine: S302 */
            S302 ();
            if (returnInSub) return;
            AV22refreshGrid = false;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV22refreshGrid", AV22refreshGrid);
         }
      }

      /// <summary>
      /// Queues a call, with no arguments, to the Refresh method of the GRIDContainer client
      /// control.
      /// </summary>
      protected void S302( )
      {
         /* 'DOREFRESHGRID' Routine */
         executeUsercontrolMethod(sPrefix, false, "GRIDContainer", "Refresh", "", new Object[] {});
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Load handler with no body; RF0R2 still calls it before drawing.
      /// </summary>
      protected void E160R2( )
      {
         /* Load Routine */
      }

      /// <summary>
      /// Entry for callers that pass parameters as an array: it recreates and initializes the
      /// state, then takes the menu from index 0.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV9menu = (string)getParm(obj,0);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9menu", AV9menu);
      }

      /// <summary>
      /// Renders the component as a wrapped response into the context's output. It swaps in the
      /// local message list and marks parameters as already read so INITWEB skips URL parsing. It
      /// then runs PA0R2, WS0R2 and WE0R2 and restores the caller's message list. The returned
      /// string is empty because the output goes through the context.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PA0R2( ) ;
         WS0R2( ) ;
         WE0R2( ) ;
         cleanup();
         context.SetWrapped(false);
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// When no URL was created for the component, index 0 names the control whose value supplies
      /// the menu.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( ! IsUrlCreated( ) )
         {
            sCtrlAV9menu = (string)getParm(obj,0);
         }
      }

      /// <summary>
      /// The prefix is the component prefix followed by the subfile prefix; for example, "W0010"
      /// plus "" gives "W0010".
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         PA0R2( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// The array holds [0] component prefix, [1] subfile prefix and [2] menu. On a POST where
      /// global start has not run, the menu comes from the posted fields instead of [2]. If the
      /// menu differs from the posted previous one, for example PROCESSES before and MY_PROCESSES
      /// now, the component is marked just created, so EVT0R2 and STRUP0R0 ignore the old posted
      /// state.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = (bool)(false);
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         // Registers this component under its prefix for the page's component list.
         AddComponentObject(sPrefix, "wfprocesses", GetJustCreated( ));
         if ( (nDoneStart==0) && (nDynComponent == 0) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA0R2( ) ;
         if ( ( ! GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && context.wbGlbDoneStart == 0 )
         {
            WCParametersGet( ) ;
         }
         else
         {
            AV9menu = (string)getParm(obj,2);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9menu", AV9menu);
         }
         wcpOAV9menu = cgiGet( sPrefix+"wcpOAV9menu");
         if ( ( ! GetJustCreated( ) ) && ( StringUtil.StrCmp(AV9menu, wcpOAV9menu) != 0 ) )
         {
            setjustcreated();
         }
         wcpOAV9menu = AV9menu;
      }

      /// <summary>
      /// A non-empty AV9menu_CTRL field names another control whose posted value is the menu.
      /// Otherwise AV9menu_PARM holds the menu directly.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read Control Parms Variables or Only Parms. */
         sCtrlAV9menu = cgiGet( sPrefix+"AV9menu_CTRL");
         if ( StringUtil.Len( sCtrlAV9menu) > 0 )
         {
            AV9menu = cgiGet( sCtrlAV9menu);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9menu", AV9menu);
         }
         else
         {
            AV9menu = cgiGet( sPrefix+"AV9menu_PARM");
         }
      }

      /// <summary>
      /// Handles an event for an embedded component. It sets the prefixes, swaps the message list,
      /// initializes, puts the event name in sEvt for EVT0R2, reads the parameters, and runs start
      /// and dispatch without drawing (nDraw 0).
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
         PA0R2( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS0R2( ) ;
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return  ;
      }

      /// <summary>
      /// Starts only once. WCStart sets nDraw to 1, so START0R2 will run STRUP0R0.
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
         WS0R2( ) ;
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Writes the parameter fields that WCParametersGet reads on the next post. The control field
      /// is written only when a control name was bound.
      /// </summary>
      protected void WCParametersSet( )
      {
         /* Control variables (for input only controls) to be set. */
         GxWebStd.gx_hidden_field( context, sPrefix+"AV9menu_PARM", StringUtil.RTrim( AV9menu));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV9menu)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV9menu_CTRL", StringUtil.RTrim( sCtrlAV9menu));
         }
      }

      /// <summary>
      /// Starts if needed, then writes the parameters, refreshes and writes the closing form, with
      /// the component's own message list in place.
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
         WE0R2( ) ;
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Maps a control name to its posted value: a leading "&amp;" is dropped and the rest is
      /// upper-cased behind the prefix and "v". For example, "&amp;refreshGrid" with prefix "W1"
      /// reads "W1vREFRESHGRID".
      /// </summary>
      public override string getstring( string sGXControl )
      {
         string toReturn;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            toReturn = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            toReturn = sGXControl;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( toReturn));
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
      /// Adds the stylesheets and the scripts registered on the form, walking Jscriptsrc from index
      /// 1 to Count.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("Shared/gxflow_ext/resources/css/ext-all.css", "");
         AddThemeStyleSheetFile("GXflow", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ), false);
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20181117935089", true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("wfprocesses.js", "?20181117935089", false);
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false);
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false);
         context.AddJavascriptSource("gxflowui/gxui-all.js", "", false);
      }

      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// Internal names depend on sPrefix, so this must run after the prefix is set; for example,
      /// prefix "W1" gives "W1GRID" and "W1vREFRESHGRID".
      /// </summary>
      protected void init_default_properties( )
      {
         Grid_Internalname = sPrefix+"GRID";
         edtavRefreshgrid_Internalname = sPrefix+"vREFRESHGRID";
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// Resets the control and grid properties to their defaults. It runs from INITWEB, from PA0R2
      /// for embedded components and from getresponse. S112 later overrides the labels, data URL,
      /// state id and page size.
      /// </summary>
      public override void initialize_properties( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("gxflow_default");
         }
         init_default_properties( ) ;
         edtavRefreshgrid_Jsonclick = "";
         edtavRefreshgrid_Enabled = 1;
         edtavRefreshgrid_Visible = 1;
         Grid_Stateid = "";
         Grid_Datastoreurl = "";
         Grid_Defaultsortdirection = "DESC";
         Grid_Defaultsortfield = "created";
         Grid_Remotesort = "true";
         Grid_Refreshtext = "Refresh";
         Grid_Previoustext = "Previous Page";
         Grid_Nexttext = "Next Page";
         Grid_Lasttext = "Last Page";
         Grid_Firsttext = "First Page";
         Grid_Beforepagetext = "Page";
         Grid_Afterpagetext = "of {0}";
         Grid_Emptymsg = "No results to display";
         Grid_Displaymsg = "Displaying results {0} - {1} of {2}";
         Grid_Pagesize = 10;
         Grid_Loadingmsg = "Loading...";
         Grid_Enabledragdrop = "true";
         Grid_Hidegroupedfield = "true";
         Grid_Singleselect = "false";
         Grid_Ontext = "On";
         Grid_Aftertext = "After";
         Grid_Beforetext = "Before";
         Grid_Notext = "No";
         Grid_Yestext = "Yes";
         Grid_Filterstext = "Filters";
         Grid_Usefilters = "true";
         Grid_Searchfieldautorefresh = true;
         Grid_Addsearchfield = "true";
         Grid_Usetoolbar = "true";
         Grid_Forcefit = "true";
         Grid_Autoheight = "false";
         Grid_Identifier = "id";
         Grid_Grouping = "true";
      }

      /// <summary>
      /// This component does not take part in single-page navigation.
      /// </summary>
      protected override Boolean IsSpaSupported( )
      {
         return false ;
      }

      public override void InitializeDynEvents( )
      {
      }

      /// <summary>
      /// Flushes output, and closes connections only for a standalone instance (IsMain).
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
      /// Allocates the strings and structured variables before any request handling, and takes the
      /// session handle from the context.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV9menu = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV18toolbar = new SdtgxuiToolbar(context);
         AV16selectedRows = new GXBaseCollection<SdtWFProcessData_Item>( context, "Item", "GXflow");
         AV5columnModel = new SdtgxuiGridColumnModel(context);
         AV6data = new SdtWFOutboxData(context);
         Grid_Loadexceptionerror = "";
         Grid_Buttonpressedid = "";
         GX_FocusControl = "";
         TempTags = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV20UsrSH = "";
         AV17session = context.GetSession();
         AV19UsrCod = "";
         GXt_SdtgxuiGridColumnModel1 = new SdtgxuiGridColumnModel(context);
         AV15selectedRow = new SdtWFProcessData_Item(context);
         AV12processInstance = new SdtWFSDTProcessInstances_WFSDTProcessInstance(context);
         AV21window = new GXWindow();
         GXt_SdtgxuiToolbar3 = new SdtgxuiToolbar(context);
         AV10prefValue = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         sCtrlAV9menu = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavRefreshgrid_Enabled = 0;
      }

      /// <summary>
      /// Set to 1 when the caller supplies parameters, so INITWEB skips URL parsing.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Nonzero after a failed ajax validation; webExecute then skips rendering.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// 1 when loaded through the dyncomponent URL path.
      /// </summary>
      private short nDynComponent ;
      /// <summary>
      /// Checked by webExecute; 0 triggers createObjects and initialize.
      /// </summary>
      private short initialized ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// 1 while drawing through WCStart, which lets START0R2 run STRUP0R0 for an embedded
      /// component.
      /// </summary>
      private short nDraw ;
      /// <summary>
      /// Set by STRUP0R0 so Start runs once per instance.
      /// </summary>
      private short nDoneStart ;
      /// <summary>
      /// Set by PA0R2 so its preparation runs once per instance.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      /// <summary>
      /// Last code from a workflow procedure, or 150 when an action was refused for the instance
      /// state. Only values above 0 are stored in the session.
      /// </summary>
      private short AV7error ;
      private short AV11priority ;
      /// <summary>
      /// Temporary for ref and out error codes before they are copied into AV7error.
      /// </summary>
      private short GXt_int2 ;
      /// <summary>
      /// 1 when rendered through getresponse; it removes the transparent body style.
      /// </summary>
      private short nGXWrapped ;
      private int edtavRefreshgrid_Enabled ;
      private int Grid_Pagesize ;
      private int edtavRefreshgrid_Visible ;
      /// <summary>
      /// 1-based loop index over the selected rows in E120R2.
      /// </summary>
      private int AV26GXV1 ;
      private int idxLst ;
      /// <summary>
      /// Id of the row being processed; every workflow procedure call uses it.
      /// </summary>
      private long AV13processInstanceId ;
      /// <summary>
      /// Menu selector: MY_PROCESSES, or any other value, which is treated as PROCESSES.
      /// </summary>
      private string AV9menu ;
      private string wcpOAV9menu ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Empty for a top-level page; otherwise the component prefix plus the subfile prefix, placed
      /// in front of every field and control name.
      /// </summary>
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string edtavRefreshgrid_Internalname ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string Grid_Grouping ;
      private string Grid_Identifier ;
      private string Grid_Autoheight ;
      private string Grid_Forcefit ;
      private string Grid_Usetoolbar ;
      private string Grid_Addsearchfield ;
      private string Grid_Usefilters ;
      private string Grid_Filterstext ;
      private string Grid_Yestext ;
      private string Grid_Notext ;
      private string Grid_Beforetext ;
      private string Grid_Aftertext ;
      private string Grid_Ontext ;
      private string Grid_Singleselect ;
      private string Grid_Hidegroupedfield ;
      private string Grid_Enabledragdrop ;
      private string Grid_Loadingmsg ;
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
      private string Grid_Defaultsortfield ;
      private string Grid_Defaultsortdirection ;
      private string Grid_Datastoreurl ;
      private string Grid_Stateid ;
      private string Grid_Loadexceptionerror ;
      /// <summary>
      /// Toolbar button id posted by the grid; E120R2 matches it against fixed names.
      /// </summary>
      private string Grid_Buttonpressedid ;
      private string GX_FocusControl ;
      private string TempTags ;
      private string edtavRefreshgrid_Jsonclick ;
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string AV20UsrSH ;
      private string AV19UsrCod ;
      private string Grid_Internalname ;
      private string AV10prefValue ;
      private string sCtrlAV9menu ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool Grid_Searchfieldautorefresh ;
      private bool wbLoad ;
      /// <summary>
      /// Pending-refresh flag, carried in the refreshGrid edit field between requests.
      /// </summary>
      private bool AV22refreshGrid ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Checked after each subroutine call so the caller can stop early.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Second condition for S122; S292 sets it true and S282 sets it false.
      /// </summary>
      private bool AV23refreshNow ;
      private IGxSession AV17session ;
      private GXWebForm Form ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Rows the grid reports as selected, restored from the vSELECTEDROWS field.
      /// </summary>
      private GXBaseCollection<SdtWFProcessData_Item> AV16selectedRows ;
      private GXWindow AV21window ;
      private SdtgxuiGridColumnModel AV5columnModel ;
      private SdtgxuiGridColumnModel GXt_SdtgxuiGridColumnModel1 ;
      private SdtWFOutboxData AV6data ;
      /// <summary>
      /// Instance fetched for the current row; the action routines check its Open flag and state.
      /// </summary>
      private SdtWFSDTProcessInstances_WFSDTProcessInstance AV12processInstance ;
      private SdtWFProcessData_Item AV15selectedRow ;
      private SdtgxuiToolbar AV18toolbar ;
      private SdtgxuiToolbar GXt_SdtgxuiToolbar3 ;
   }

}

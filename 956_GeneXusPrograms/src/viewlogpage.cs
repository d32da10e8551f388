/*
 * Hosts a log viewer as a web component: for a metadata id and log type it asks checklog for a log
 * path, shows that log in an embedded page served by areturnloghtml.aspx, and offers a toolbar
 * Download button that is disabled when no path comes back. A request enters through webExecute,
 * INITWEB, PA4X2 and WS4X2, or through the component calls componentprepare, componentstart,
 * componentdraw and componentprocess. WS4X2 restores posted state in STRUP4X0 and dispatches the
 * posted event in EVT4X2. WE4X2 then refreshes through E114X2 and draws the table. State lives in
 * instance fields between requests by being written to hidden form fields in
 * RenderHtmlCloseForm4X2 and read back under the same names in STRUP4X0, so the two lists must
 * stay in step.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Web component with session access. All of its control, state and loop-counter fields are per
   /// instance and get their names from sPrefix, so several instances can share one page.
   /// </summary>
   public class viewlogpage : GXWebComponent , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads every data store, and sets IsMain
      /// so that cleanup closes the connections this instance owns.
      /// </summary>
      public viewlogpage( )
      {
         context = new GxContext( );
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
         IsMain = true ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXquery");
         }
      }

      /// <summary>
      /// Embedded constructor: reuses the host's context and data stores. IsMain is false, so
      /// cleanup leaves the host's connections open.
      /// </summary>
      public viewlogpage( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         this.dsDB2400 = context.GetDataStore("DB2400");
         this.dsDB2Common = context.GetDataStore("DB2Common");
         this.dsAS400 = context.GetDataStore("AS400");
         this.dsInformix = context.GetDataStore("Informix");
         this.dsMySQL = context.GetDataStore("MySQL");
         this.dsPostgreSQL = context.GetDataStore("PostgreSQL");
         this.dsOracle = context.GetDataStore("Oracle");
         this.dsSQLServer = context.GetDataStore("SQLServer");
         this.dsGAM = context.GetDataStore("GAM");
         this.dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Stores the two parameters before running the full web cycle, because E114X2 reads them to
      /// choose which log to show.
      /// </summary>
      public void execute( string aP0_InitialMetaId ,
                           string aP1_InitialLogType )
      {
         this.AV13InitialMetaId = aP0_InitialMetaId;
         this.AV24InitialLogType = aP1_InitialLogType;
         ExecutePrivate();
      }

      /// <summary>
      /// Marks the run as dynamic, not static, then hands control to webExecute.
      /// </summary>
      void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// An empty prefix means the component renders as a top-level page. A non-empty one is
      /// prepended to every control and hidden-field name.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      /// <summary>
      /// The combo box must exist before initialize_properties and PA4X2 set its visibility and
      /// items.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavLogtype = new GXCombobox();
      }

      /// <summary>
      /// Reads the first URL parameter, decrypts it and picks the request mode: "dyncall",
      /// "dyncomponent", "gxajaxEvt" or an ordinary request. Every failed IsValidAjaxCall sets
      /// GxWebError to 1, and webExecute then skips all rendering.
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
            // Parameters are parsed only once. getresponse sets nGotPars to 1, so later calls on
            // that instance skip this block.
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetNextPar( );
               // A backup is kept because for an ordinary request the first parameter is data, not
               // an encrypted command, and it is restored below.
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode();
                  if ( IsValidAjaxCall( true) )
                  {
                     dyncall( GetNextPar( ));
                     return  ;
                  }
                  else
                  {
                     GxWebError = 1 ;
                     return  ;
                  }
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  setAjaxEventMode();
                  if ( IsValidAjaxCall( true) )
                  {
                     // A dynamic component load expects four more URL parameters in this order:
                     // component prefix, subfile prefix, meta id and log type. It then runs
                     // prepare, start and draw between the ajax start and end markers.
                     nDynComponent = 1;
                     sCompPrefix = GetNextPar( );
                     sSFPrefix = GetNextPar( );
                     AV13InitialMetaId = GetNextPar( );
                     AV24InitialLogType = GetNextPar( );
                     setjustcreated();
                     componentprepare(new Object[] {(String)sCompPrefix,(String)sSFPrefix,(string)AV13InitialMetaId,(string)AV24InitialLogType});
                     componentstart();
                     context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                     componentdraw();
                     context.httpAjaxContext.ajax_rspEndCmp();
                     return  ;
                  }
                  else
                  {
                     GxWebError = 1 ;
                     return  ;
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
                  {
                     setAjaxEventMode();
                     if ( ! IsValidAjaxCall( true) )
                     {
                        GxWebError = 1 ;
                        return  ;
                     }
                     // For an ajax event the command word is followed by the real first parameter,
                     // so one more parameter is read.
                     gxfirstwebparm = GetNextPar( );
                  }
                  else
                  {
                     if ( ! IsValidAjaxCall( false) )
                     {
                        GxWebError = 1 ;
                        return  ;
                     }
                     // An ordinary request goes back to the undecrypted first parameter.
                     gxfirstwebparm = gxfirstwebparm_bkp;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Tells the base class to apply integrated security to this component.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }

      }

      /// <summary>
      /// The check runs at the low security level.
      /// </summary>
      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityLow ;
         }

      }

      /// <summary>
      /// No named permission is demanded.
      /// </summary>
      protected override string IntegratedSecurityPermissionName
      {
         get {
            return "" ;
         }

      }

      /// <summary>
      /// Creates objects while initialized is 0, parses the request, runs PA4X2 and WS4X2, and then
      /// either answers an ajax request or refuses a standalone run. cleanup always runs at the
      /// end, even after a GxWebError.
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
            PA4X2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               // The program name is reset before each run because E114X2 passes it to the trace
               // calls.
               AV29Pgmname = "ViewLogPage";
               context.Gx_err = 0;
               WS4X2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  // Unless INITWEB took the dyncomponent branch and set nDynComponent, a non-ajax
                  // run ends with an exception, so this component cannot be opened as a page on
                  // its own.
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
               // With no pending redirect the client gets the JSON of all queued attribute and
               // property assignments. Otherwise headers are rendered and the redirect is sent
               // with any queued ajax commands.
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
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Flushes output and closes cursors, and closes connections only when IsMain.
         cleanup();
      }

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "",Form.Meta,Form.Metaequiv);
      }

      /// <summary>
      /// Title, base URL and styles are written only at top level, when the prefix is empty. The
      /// script set depends on whether the client is a smart device. The user-control scripts are
      /// added in both cases.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( context.GetMessage( "View Log Page", "")) ;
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
            context.AddJavascriptSource("gxcfg.js", "?20149261912168");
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
         // The panel, command dispatcher and browser window user controls rendered later need
         // these scripts on the page.
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
         context.AddJavascriptSource("BrowserWindow/BrowserWindowRender.js", "");
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"";
            context.WriteHtmlText( "<body") ;
            // The body starts fully transparent.
            context.WriteHtmlText( " class=\"Form\" "+" style=\""+"-moz-opacity:0;opacity:0;") ;
            context.WriteHtmlText("\""+FormProcess+">") ;
            context.skipLines(1);
            // The form posts back to this page with both parameters URL-encoded and separated by a
            // comma, for example viewlogpage.aspx?M1,ImportMetadata.log. The three hidden event
            // fields are what EVT4X2 reads to find the posted event.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+formatLink("viewlogpage.aspx") +"?" + UrlEncode(StringUtil.RTrim(AV13InitialMetaId)) + "," + UrlEncode(StringUtil.RTrim(AV24InitialLogType))+"\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
      }

      /// <summary>
      /// Writes every piece of page state into hidden fields so that STRUP4X0 can rebuild it on the
      /// next POST. Structured values go out as ajax attribute assignments during an ajax request
      /// and as hidden serialized values otherwise.
      /// </summary>
      protected void RenderHtmlCloseForm4X2( )
      {
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix + "vGXUITOOLBAR", (object)(AV12gxuiToolbar));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix + "vGXUITOOLBAR", (object)AV12gxuiToolbar);
         }
         // The wcpO values hold the parameters this instance was last drawn with. componentprepare
         // compares them with the incoming parameters to detect a change.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV13InitialMetaId", StringUtil.RTrim( wcpOAV13InitialMetaId));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV24InitialLogType", StringUtil.RTrim( wcpOAV24InitialLogType));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix + "vGXUIBUTTONDOWNLOAD", (object)(AV11gxuiButtonDownload));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix + "vGXUIBUTTONDOWNLOAD", (object)AV11gxuiButtonDownload);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix + "vGXUIBUTTON", (object)(AV9gxuiButton));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix + "vGXUIBUTTON", (object)AV9gxuiButton);
         }
         // Loop counters are sent as integers of up to 8 digits using the current language's
         // decimal point, and STRUP4X0 parses them back with the same separators.
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV3", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32GXV3), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix + "vGXUIBUTTONCOL", (object)(AV10gxuiButtonCol));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix + "vGXUIBUTTONCOL", (object)AV10gxuiButtonCol);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV2", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31GXV2), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vLOGPATHNAME", StringUtil.RTrim( AV26LogPathName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV5ClientSide));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix + "vREFRESHLOGEVENTINFO", (object)(AV20RefreshLogEventInfo));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix + "vREFRESHLOGEVENTINFO", (object)AV20RefreshLogEventInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vSERVERFILETYPE", StringUtil.RTrim( AV21ServerFileType));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDOWNLOADFILENAME", StringUtil.RTrim( AV6DownloadFileName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDOWNLOADREQUESTGUID", StringUtil.RTrim( AV7DownloadRequestGUID));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30GXV1), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix + "vOLDUSERPREFERENCES", (object)(AV19OldUserPreferences));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix + "vOLDUSERPREFERENCES", (object)AV19OldUserPreferences);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix + "vUSERPREFERENCES", (object)(AV22UserPreferences));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix + "vUSERPREFERENCES", (object)AV22UserPreferences);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix + "vUSERPREFERENCESCHANGEDEVENTINFO", (object)(AV23UserPreferencesChangedEventInfo));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix + "vUSERPREFERENCESCHANGEDEVENTINFO", (object)AV23UserPreferencesChangedEventInfo);
         }
         // The panel settings are sent as the text "true" or "false", as set in
         // initialize_properties.
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Stateful", StringUtil.RTrim( Gxui_panel1_Stateful));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Usetoolbar", StringUtil.RTrim( Gxui_panel1_Usetoolbar));
         GxWebStd.gx_hidden_field( context, sPrefix+"EMBPAGE_Source", StringUtil.RTrim( epEmbpage_Source));
         // An embedded component refreshed by ajax needs its own client script loaded.
         if ( ( StringUtil.Len( sPrefix) != 0 ) && context.isAjaxRequest( ) )
         {
            context.AddJavascriptSource("viewlogpage.js", "?201492619121624");
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         // Only a top-level page closes the form. Before that it sends the ajax encryption key,
         // the registered components, the server commands and the state, all of which must come
         // before the closing form tag.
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
      /// Draws the component body once per instance. After the first draw wbLoad is true, so later
      /// calls go through the table routine with false and write no HTML.
      /// </summary>
      protected void WB4X0( )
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
               // An embedded instance records which program renders it, so later component
               // requests can be routed back to this page.
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "viewlogpage.aspx");
               context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
               context.AddJavascriptSource("Shared/ext/ext-all.js", "");
               context.AddJavascriptSource("gxui/gxui-all.js", "");
               context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
               context.AddJavascriptSource("BrowserWindow/BrowserWindowRender.js", "");
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            // The panel container is followed by a hidden child div that holds the table. That div
            // is closed in wb_table1_4_4X2e.
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_PANEL1Container\"></div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_PANEL1ContainerBody\" style=\"display:none;\">") ;
            wb_table1_4_4X2( true) ;
         }
         else
         {
            wb_table1_4_4X2( false) ;
         }
      }

      /// <summary>
      /// Closes the panel body and adds the dispatcher and browser-window containers; S142's
      /// SetLocation call targets the browser window. It then renders the meta-id edit and the
      /// log-type combo, which E114X2 hides.
      /// </summary>
      protected void wb_table1_4_4X2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"DISPATCHERContainer\"></div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"BROWSERWINDOWContainer\"></div>") ;
            // The focus handler gets the control index and the prefix wrapped in single quotes,
            // since Chr(39) is the apostrophe.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,"+StringUtil.Chr( 39)+sPrefix+StringUtil.Chr( 39)+",false,"+StringUtil.Chr( 39)+StringUtil.Chr( 39)+",0)\"";
            ClassString = "Attribute" ;
            StyleString = "" ;
            GxWebStd.gx_single_line_edit( context, edtavMetaid_Internalname, StringUtil.RTrim( AV16MetaId), StringUtil.RTrim( context.localUtil.Format( AV16MetaId, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(10);\"", "", "", "", "", "", edtavMetaid_Jsonclick, 0, ClassString, StyleString, "", edtavMetaid_Visible, 1, 0, "text", "", 36, "chr", 1, "row", 36, 0, 0, 0, 1, -1, -1, false, "", "left", "HLP_ViewLogPage.htm");
            ClassString = "Attribute" ;
            StyleString = "" ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 11,"+StringUtil.Chr( 39)+sPrefix+StringUtil.Chr( 39)+",false,"+StringUtil.Chr( 39)+StringUtil.Chr( 39)+",0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavLogtype, cmbavLogtype_Internalname, AV15LogType, 1, cmbavLogtype_Jsonclick, 0, "", "char", "", cmbavLogtype.Visible, 1, 0, 0, 40, "chr", 0, "", StyleString, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(11);\"", "", false, "HLP_ViewLogPage.htm");
            // After rendering, the combo's current value and its item list are sent, so an ajax
            // refresh sees the same options.
            cmbavLogtype.CurrentValue = AV15LogType;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavLogtype_Internalname, "Values", cmbavLogtype.ToJavascriptSource());
         }
         // Set in both branches, so only the first call ever emits HTML.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the draw flags. At top level it also adds the page meta tags and clears any pending
      /// redirect and user-return state. STRUP4X0 runs at most once per instance, guarded by
      /// nDoneStart, and only at top level or while an embedded instance is drawing.
      /// </summary>
      protected void START4X2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            Form.Meta.addItem("generator", "GeneXus C# 10_2_6-78801", 0) ;
            Form.Meta.addItem("description", context.GetMessage( "View Log Page", ""), 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               sXEvt = cgiGet( "_EventName");
               if ( ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
               {
               }
            }
         }
         wbErr = false;
         // Embedded instances entered through componentprocess have nDraw at 0 and postpone
         // STRUP4X0 until an event branch needs it.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP4X0( ) ;
            }
         }
      }

      /// <summary>
      /// Start must come before event dispatch because STRUP4X0 restores the posted state that the
      /// event handlers read.
      /// </summary>
      protected void WS4X2( )
      {
         START4X2( ) ;
         EVT4X2( ) ;
      }

      /// <summary>
      /// Dispatches the posted event. This happens only for a POST of an instance that was not just
      /// created; an embedded instance also needs the event name to contain its prefix. An event is
      /// encoded as a type letter, a name and a trailing dot. For example, "EREFRESH." gives type
      /// "E", then "REFRESH." and, once the dot is stripped, "REFRESH".
      /// </summary>
      protected void EVT4X2( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // Events are skipped entirely when a redirect is pending, the user already returned,
            // an error was flagged, or another handler has already handled the request.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               if ( context.wbHandled == 0 )
               {
                  // At top level the event comes from the hidden field. An embedded instance uses
                  // the value that componentprocess placed in sEvt.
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
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // RFR only runs the dynamic-load hook. The refresh itself happens later
                           // in WE4X2.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // An embedded instance may reach an event before it has started, so
                              // its posted state is restored first.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP4X0( ) ;
                              }
                              if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) || ( context.nUserReturn == 1 ) ) )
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
                              // REFRESH runs the refresh handler E114X2 immediately, in addition
                              // to the one that WE4X2 runs when drawing.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP4X0( ) ;
                              }
                              if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) || ( context.nUserReturn == 1 ) ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    /* Execute user event: E114X2 */
                                    E114X2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              // LOAD runs the load handler E124X2, which does nothing.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP4X0( ) ;
                              }
                              if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) || ( context.nUserReturn == 1 ) ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    /* Execute user event: E124X2 */
                                    E124X2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              // ENTER has no user action here beyond the dynamic-load hook.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP4X0( ) ;
                              }
                              if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) || ( context.nUserReturn == 1 ) ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    if ( ! wbErr )
                                    {
                                       Rfr0gs = false;
                                       if ( ! ( Rfr0gs ) )
                                       {
                                       }
                                       dynload_actions( ) ;
                                    }
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              // LSCR moves client focus back to the meta-id edit.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP4X0( ) ;
                              }
                              if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) || ( context.nUserReturn == 1 ) ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    GX_FocusControl = edtavMetaid_Internalname;
                                    context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                 }
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                        }
                     }
                     // Any event with a non-empty name, known or not, marks the request handled,
                     // so no later handler acts on it.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect has already been issued, it refreshes and then closes the form. The
      /// second check stops the form from closing when the refresh itself caused a redirect.
      /// </summary>
      protected void WE4X2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Flags this refresh as coming from the draw phase and not from a posted event.
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm4X2( ) ;
            }
         }
      }

      /// <summary>
      /// Runs one-time setup per instance, guarded by nDonePA. It ensures the session cookie
      /// exists, derives GXKey from it, fills the log-type combo with its four entries and sets the
      /// initial focus.
      /// </summary>
      protected void PA4X2( )
      {
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               // When the cookie is missing, it is created from the encryption key encrypted with
               // the server key. The next line decrypts it back into GXKey.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie("GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", 0);
               }
            }
            GXKey = Crypto.Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
            cmbavLogtype.Name = "vLOGTYPE";
            cmbavLogtype.WebTags = "";
            cmbavLogtype.addItem("ImportMetadata.log", "1", 0);
            cmbavLogtype.addItem("ImportQueries.log", "2", 0);
            cmbavLogtype.addItem("ExportMetadata.log", "3", 0);
            cmbavLogtype.addItem("ExportQueries.log", "4", 0);
            // AV15LogType is normalized against the combo entries, so a value not in the list does
            // not reach the client unchanged.
            if ( cmbavLogtype.ItemCount > 0 )
            {
               AV15LogType = cmbavLogtype.getValidValue(AV15LogType);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV15LogType", AV15LogType);
            }
            // Initial focus is set only on a full page load, not on ajax round trips.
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

      protected void Refresh( )
      {
         RF4X2( ) ;
      }

      /// <summary>
      /// Runs the refresh handler first. Loading and drawing happen only when the refresh did not
      /// request a redirect or a user return.
      /// </summary>
      protected void RF4X2( )
      {
         /* Execute user event: E114X2 */
         E114X2 ();
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) || ( context.nUserReturn == 1 ) ) )
         {
            /* Execute user event: E124X2 */
            E124X2 ();
            WB4X0( ) ;
         }
      }

      /// <summary>
      /// Marks the instance started. On a POST of an instance that was not just created, it reads
      /// back every value RenderHtmlCloseForm4X2 wrote, using the same prefixed names. Otherwise
      /// only the dynamic-load hook runs.
      /// </summary>
      protected void STRUP4X0( )
      {
         /* Before Start, stand alone formulas. */
         AV29Pgmname = "ViewLogPage";
         context.Gx_err = 0;
         context.wbGlbDoneStart = 0;
         // The global flag records that some component has started, and componentprepare checks it
         // to decide where parameters come from.
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         sXEvt = cgiGet( "_EventName");
         if ( ! ( ( GetJustCreated( ) ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
         {
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUITOOLBAR"), (SdtgxuiToolbar)AV12gxuiToolbar);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONDOWNLOAD"), (SdtgxuiButton)AV11gxuiButtonDownload);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTON"), (SdtgxuiButton)AV9gxuiButton);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONCOL"), (IGxCollection)AV10gxuiButtonCol);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vREFRESHLOGEVENTINFO"), (SdtRefreshLogEventInfo)AV20RefreshLogEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDUSERPREFERENCES"), (SdtUserPreferencesSDT)AV19OldUserPreferences);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCES"), (SdtUserPreferencesSDT)AV22UserPreferences);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), (SdtUserPreferencesChangedEventInfo)AV23UserPreferencesChangedEventInfo);
            /* Read saved values. */
            wcpOAV13InitialMetaId = cgiGet( sPrefix+"wcpOAV13InitialMetaId");
            wcpOAV24InitialLogType = cgiGet( sPrefix+"wcpOAV24InitialLogType");
            // Counters are parsed with the current language's decimal and thousands separators and
            // truncated to int, matching how they were written.
            AV32GXV3 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV3"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV31GXV2 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV2"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV26LogPathName = cgiGet( sPrefix+"vLOGPATHNAME");
            AV5ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
            AV21ServerFileType = cgiGet( sPrefix+"vSERVERFILETYPE");
            AV6DownloadFileName = cgiGet( sPrefix+"vDOWNLOADFILENAME");
            AV7DownloadRequestGUID = cgiGet( sPrefix+"vDOWNLOADREQUESTGUID");
            AV30GXV1 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_panel1_Stateful = cgiGet( sPrefix+"GXUI_PANEL1_Stateful");
            Gxui_panel1_Usetoolbar = cgiGet( sPrefix+"GXUI_PANEL1_Usetoolbar");
            epEmbpage_Source = cgiGet( sPrefix+"EMBPAGE_Source");
            // GXKey is re-derived from the session cookie on every restore.
            GXKey = Crypto.Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Builds the view. It traces start and end, hides the input controls, copies the initial
      /// parameters into the working variables and fetches the toolbar. It relabels the Download
      /// button, asks checklog for the log path, disables Download when the path is empty, and
      /// finally points the embedded page at the log.
      /// </summary>
      protected void E114X2( )
      {
         new trace(context ).execute(  AV29Pgmname,  "Refresh",  "Start") ;
         // The edit and combo stay on the page only to carry values. Each visibility change is
         // also sent to the client as a property update.
         edtavMetaid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMetaid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavMetaid_Visible), 5, 0)));
         cmbavLogtype.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavLogtype_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavLogtype.Visible), 5, 0)));
         AV16MetaId = AV13InitialMetaId;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16MetaId", AV16MetaId);
         AV15LogType = AV24InitialLogType;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV15LogType", AV15LogType);
         // viewlogtoolbar fills the toolbar through its out parameter, and the result replaces
         // AV12gxuiToolbar.
         GXt_SdtgxuiToolbar1 = AV12gxuiToolbar;
         new viewlogtoolbar(context ).execute( out  GXt_SdtgxuiToolbar1) ;
         AV12gxuiToolbar = GXt_SdtgxuiToolbar1;
         /* Execute user subroutine: 'CHANGERESULTBUTTONS' */
         S112 ();
         // Stops the handler early if the subroutine asked to return.
         if (returnInSub) return;
         GXt_char2 = AV26LogPathName;
         // The path variable is passed as a seed, but the out parameter replaces it with whatever
         // checklog returns for this meta id and log type.
         new checklog(context ).execute(  AV13InitialMetaId,  AV24InitialLogType, out  GXt_char2) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13InitialMetaId", AV13InitialMetaId);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV24InitialLogType", AV24InitialLogType);
         AV26LogPathName = GXt_char2;
         // An empty path only disables Download. The embedded page below is still set, with an
         // empty path argument.
         if ( StringUtil.StrCmp(AV26LogPathName, "") == 0 )
         {
            /* Execute user subroutine: 'DISABLERESULTBUTTONS' */
            S122 ();
            if (returnInSub) return;
         }
         // The embedded page URL takes the encoded path as its only query value, for example
         // areturnloghtml.aspx?<encoded path>.
         epEmbpage_Source = formatLink("areturnloghtml.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV26LogPathName));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, epEmbpage_Internalname, "Source", epEmbpage_Source);
         new trace(context ).execute(  AV29Pgmname,  "Refresh",  "End") ;
      }

      /// <summary>
      /// Scans the 1-based button collection and keeps the last button whose id is "Download". It
      /// sets that button's text and tooltip to the localized download message and pushes the whole
      /// toolbar to the client panel with ChangeToolbar. If no button matches, the button object
      /// held before is the one changed.
      /// </summary>
      protected void S112( )
      {
         /* 'CHANGERESULTBUTTONS' Routine */
         /*  Sending Event outputs  */
         AV10gxuiButtonCol = AV12gxuiToolbar.gxTpr_Buttons;
         // The loop counter is a field, not a local, because it also round-trips through the
         // hidden field vGXV1.
         AV30GXV1 = 1;
         while ( AV30GXV1 <= AV10gxuiButtonCol.Count )
         {
            AV9gxuiButton = ((SdtgxuiButton)AV10gxuiButtonCol.Item(AV30GXV1));
            if ( StringUtil.StrCmp(AV9gxuiButton.gxTpr_Id, "Download") == 0 )
            {
               AV11gxuiButtonDownload = AV9gxuiButton;
            }
            AV30GXV1 = (int)(AV30GXV1+1);
         }
         AV11gxuiButtonDownload.gxTpr_Text = context.GetMessage( "GXQUERY_MSG_Download", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11gxuiButtonDownload", (object)AV11gxuiButtonDownload);
         AV11gxuiButtonDownload.gxTpr_Tooltip = AV11gxuiButtonDownload.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11gxuiButtonDownload", (object)AV11gxuiButtonDownload);
         executeUsercontrolMethod(sPrefix, false, "GXUI_PANEL1Container", "ChangeToolbar", "", new Object[] {(SdtgxuiToolbar)AV12gxuiToolbar});
      }

      /// <summary>
      /// Runs the same Download-button search as S112 with its own counter, then enables the button
      /// and resends the toolbar.
      /// </summary>
      protected void S132( )
      {
         /* 'ENABLERESULTBUTTONS' Routine */
         /*  Sending Event outputs  */
         AV10gxuiButtonCol = AV12gxuiToolbar.gxTpr_Buttons;
         AV31GXV2 = 1;
         while ( AV31GXV2 <= AV10gxuiButtonCol.Count )
         {
            AV9gxuiButton = ((SdtgxuiButton)AV10gxuiButtonCol.Item(AV31GXV2));
            if ( StringUtil.StrCmp(AV9gxuiButton.gxTpr_Id, "Download") == 0 )
            {
               AV11gxuiButtonDownload = AV9gxuiButton;
            }
            AV31GXV2 = (int)(AV31GXV2+1);
         }
         AV11gxuiButtonDownload.gxTpr_Disabled = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11gxuiButtonDownload", (object)AV11gxuiButtonDownload);
         executeUsercontrolMethod(sPrefix, false, "GXUI_PANEL1Container", "ChangeToolbar", "", new Object[] {(SdtgxuiToolbar)AV12gxuiToolbar});
      }

      /// <summary>
      /// Runs the same search with counter AV32GXV3, then disables the button and resends the
      /// toolbar. E114X2 calls it when no log path exists.
      /// </summary>
      protected void S122( )
      {
         /* 'DISABLERESULTBUTTONS' Routine */
         /*  Sending Event outputs  */
         AV10gxuiButtonCol = AV12gxuiToolbar.gxTpr_Buttons;
         AV32GXV3 = 1;
         while ( AV32GXV3 <= AV10gxuiButtonCol.Count )
         {
            AV9gxuiButton = ((SdtgxuiButton)AV10gxuiButtonCol.Item(AV32GXV3));
            if ( StringUtil.StrCmp(AV9gxuiButton.gxTpr_Id, "Download") == 0 )
            {
               AV11gxuiButtonDownload = AV9gxuiButton;
            }
            AV32GXV3 = (int)(AV32GXV3+1);
         }
         AV11gxuiButtonDownload.gxTpr_Disabled = true;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11gxuiButtonDownload", (object)AV11gxuiButtonDownload);
         executeUsercontrolMethod(sPrefix, false, "GXUI_PANEL1Container", "ChangeToolbar", "", new Object[] {(SdtgxuiToolbar)AV12gxuiToolbar});
      }

      /// <summary>
      /// Starts a log download. The meta id serves as the request id and the log type as the file
      /// name. Each known log type is mapped to a server file type code: ImportMetadata.log gives
      /// "3", ImportQueries.log "4", ExportMetadata.log "5" and ExportQueries.log "6". Any other
      /// type leaves the previous code in place.
      /// </summary>
      protected void S142( )
      {
         /* 'DOWNLOADLOG' Routine */
         AV7DownloadRequestGUID = AV16MetaId;
         AV6DownloadFileName = AV15LogType;
         if ( StringUtil.StrCmp(AV15LogType, "ImportMetadata.log") == 0 )
         {
            AV21ServerFileType = "3";
         }
         else if ( StringUtil.StrCmp(AV15LogType, "ImportQueries.log") == 0 )
         {
            AV21ServerFileType = "4";
         }
         else if ( StringUtil.StrCmp(AV15LogType, "ExportMetadata.log") == 0 )
         {
            AV21ServerFileType = "5";
         }
         else if ( StringUtil.StrCmp(AV15LogType, "ExportQueries.log") == 0 )
         {
            AV21ServerFileType = "6";
         }
         // The browser-window control navigates to the download page. It passes four
         // comma-separated, URL-encoded values: the plain-text UTF-8 content type, the request id,
         // the file type code and the file name.
         executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "SetLocation", "", new Object[] {formatLink("adownloadserverfileajax.aspx") + "?" + UrlEncode(StringUtil.RTrim("text/plain; charset=utf-8")) + "," + UrlEncode(StringUtil.RTrim(AV7DownloadRequestGUID)) + "," + UrlEncode(StringUtil.RTrim(AV21ServerFileType)) + "," + UrlEncode(StringUtil.RTrim(AV6DownloadFileName))});
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// The load event has no actions, so LOAD and the refresh path only reach drawing through it.
      /// </summary>
      protected void E124X2( )
      {
         /* Load Routine */
      }

      /// <summary>
      /// Renders a table at 100% height and width with one cell holding the embedded log page, then
      /// calls the closing routine. With wbgen false only the closing routine runs, and it only
      /// sets wbLoad.
      /// </summary>
      protected void wb_table1_4_4X2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Str(100, 10, 0) pads 100 to ten characters, and LTrim turns it back into "100". The
            // style thus becomes " height: 100%; width: 100%;".
            sStyleString = sStyleString + " height: " + StringUtil.LTrim( StringUtil.Str( 100, 10, 0)) + "%;";
            sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( 100, 10, 0)) + "%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 5, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\"height:100%\">") ;
            // The embedded page uses the source set by E114X2 and has automatic scrolling.
            GxWebStd.gx_embedded_page( context, epEmbpage_Internalname, epEmbpage_Source, 1, 100, "%", 100, "%", 0, "center", "", "auto");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_4_4X2e( true) ;
         }
         else
         {
            wb_table1_4_4X2e( false) ;
         }
      }

      /// <summary>
      /// Called with the parameter array [meta id, log type]. Objects are created and initialized
      /// first, so the assignments are not overwritten afterwards.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV13InitialMetaId = (string)getParm(obj,0);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13InitialMetaId", AV13InitialMetaId);
         AV24InitialLogType = (string)getParm(obj,1);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV24InitialLogType", AV24InitialLogType);
      }

      /// <summary>
      /// Renders the whole component into the current output as a wrapped response. It runs PA4X2,
      /// WS4X2 and WE4X2 with a local message list swapped in, then restores the caller's list. The
      /// returned string is always empty; the HTML is written through the context.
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
         sDynURL = sGXDynURL;
         // Marks the parameters as already supplied, so a later INITWEB on this instance does not
         // parse the URL.
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PA4X2( ) ;
         WS4X2( ) ;
         WE4X2( ) ;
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
      /// Records the names of the host controls that supply the two parameters, unless the
      /// component was created from a URL. WCParametersSet later writes these names as the _CTRL
      /// fields.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
            return  ;
         }
         sCtrlAV13InitialMetaId = (string)(getParm(obj,0));
         sCtrlAV24InitialLogType = (string)(getParm(obj,1));
      }

      /// <summary>
      /// The full prefix is the component prefix followed by the subfile prefix, for example
      /// "W0002" + "0001" gives "W00020001". Parameters are then reread from the posted fields.
      /// </summary>
      public override void componentrestorestate( String sPPrefix ,
                                                  String sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         PA4X2( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// The array holds [component prefix, subfile prefix, meta id, log type]. On a postback where
      /// no component has started yet, the parameters come from the posted fields; otherwise they
      /// come from the array. If either parameter differs from the value drawn last time (for
      /// example a posted wcpO meta id "A" against a new "B"), the instance is marked just created,
      /// so stale posted state is not restored and no posted event is run.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)(getParm(obj,0));
         sSFPrefix = (string)(getParm(obj,1));
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "viewlogpage");
         // An instance that has already started, or one loaded dynamically, only needs its control
         // names rebuilt for the prefix. Otherwise the full INITWEB runs.
         if ( ( nDoneStart != 0 ) || ( nDynComponent != 0 ) )
         {
            init_default_properties( ) ;
         }
         else
         {
            INITWEB( ) ;
         }
         PA4X2( ) ;
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            AV13InitialMetaId = (string)getParm(obj,2);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13InitialMetaId", AV13InitialMetaId);
            AV24InitialLogType = (string)getParm(obj,3);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV24InitialLogType", AV24InitialLogType);
         }
         wcpOAV13InitialMetaId = cgiGet( sPrefix+"wcpOAV13InitialMetaId");
         wcpOAV24InitialLogType = cgiGet( sPrefix+"wcpOAV24InitialLogType");
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(AV13InitialMetaId, wcpOAV13InitialMetaId) != 0 ) || ( StringUtil.StrCmp(AV24InitialLogType, wcpOAV24InitialLogType) != 0 ) ) )
         {
            setjustcreated();
         }
         // Remembers the current parameters so RenderHtmlCloseForm4X2 can post them as the
         // previous values.
         wcpOAV13InitialMetaId = AV13InitialMetaId;
         wcpOAV24InitialLogType = AV24InitialLogType;
      }

      /// <summary>
      /// For each parameter, a posted _CTRL field names another posted field that holds the live
      /// value. Without it, the literal _PARM value is used. Only the _CTRL case queues an ajax
      /// assignment.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read Control Variables. */
         sCtrlAV13InitialMetaId = cgiGet( sPrefix+"AV13InitialMetaId_CTRL");
         if ( StringUtil.Len( sCtrlAV13InitialMetaId) > 0 )
         {
            AV13InitialMetaId = cgiGet( sCtrlAV13InitialMetaId);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13InitialMetaId", AV13InitialMetaId);
         }
         else
         {
            AV13InitialMetaId = cgiGet( sPrefix+"AV13InitialMetaId_PARM");
         }
         sCtrlAV24InitialLogType = cgiGet( sPrefix+"AV24InitialLogType_CTRL");
         if ( StringUtil.Len( sCtrlAV24InitialLogType) > 0 )
         {
            AV24InitialLogType = cgiGet( sCtrlAV24InitialLogType);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV24InitialLogType", AV24InitialLogType);
         }
         else
         {
            AV24InitialLogType = cgiGet( sPrefix+"AV24InitialLogType_PARM");
         }
      }

      /// <summary>
      /// Handles a posted event for an embedded instance. The event name comes from the host, not
      /// from the hidden field. nDraw 0 keeps START4X2 from restoring state, which the event branch
      /// does instead when needed. A local message list is swapped in for the duration.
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
         PA4X2( ) ;
         this.sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS4X2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Starts the component only if STRUP4X0 has not run yet.
      /// </summary>
      public override void componentstart( )
      {
         if ( ( nDoneStart == 0 ) )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// nDraw 1 lets START4X2 run STRUP4X0 for this embedded instance.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS4X2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Writes the parameters as _PARM hidden fields, plus a _CTRL field for each parameter bound
      /// to a host control. WCParametersGet reads these back on the next POST.
      /// </summary>
      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"AV13InitialMetaId_PARM", StringUtil.RTrim( AV13InitialMetaId));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV13InitialMetaId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV13InitialMetaId_CTRL", StringUtil.RTrim( sCtrlAV13InitialMetaId));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV24InitialLogType_PARM", StringUtil.RTrim( AV24InitialLogType));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV24InitialLogType)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV24InitialLogType_CTRL", StringUtil.RTrim( sCtrlAV24InitialLogType));
         }
      }

      /// <summary>
      /// Starts the instance if needed, writes its parameter fields, then refreshes, draws and
      /// closes it through WE4X2, with the component message list saved afterwards.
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
         WE4X2( ) ;
         cleanup();
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Returns the posted value of a variable by its control name. A leading "&amp;" is dropped
      /// and the name is uppercased with the prefix and "v" added, so "&amp;LogType" reads the
      /// field prefix + "vLOGTYPE".
      /// </summary>
      public override string getstring( string sGXControl )
      {
         String sCtrlName;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            // Substring is 1-based here, so it takes everything after the first character.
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
      /// Adds the shared user-control styles and the current theme's stylesheet, then re-adds every
      /// script listed on the form, walking the 1-based list.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
         AddStyleSheetFile("gxui/gxui-all.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?19114924");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?201492619121724");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Lists the component's own script plus the user-control scripts, which every rendering path
      /// needs on the client.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("viewlogpage.js", "?201492619121724");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
         context.AddJavascriptSource("BrowserWindow/BrowserWindowRender.js", "");
      }

      /// <summary>
      /// Every control name gets the prefix so that several instances on one page do not collide.
      /// For example, prefix "W0002" gives the edit name "W0002vMETAID".
      /// </summary>
      protected void init_default_properties( )
      {
         epEmbpage_Internalname = sPrefix+"EMBPAGE";
         tblTable1_Internalname = sPrefix+"TABLE1";
         Gxui_panel1_Internalname = sPrefix+"GXUI_PANEL1";
         Dispatcher_Internalname = sPrefix+"DISPATCHER";
         Browserwindow_Internalname = sPrefix+"BROWSERWINDOW";
         edtavMetaid_Internalname = sPrefix+"vMETAID";
         cmbavLogtype_Internalname = sPrefix+"vLOGTYPE";
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// Resets the names, makes both input controls visible, clears the embedded page source and
      /// sets the panel to use a toolbar without keeping state. E114X2 later hides the inputs
      /// again.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties();
         cmbavLogtype_Jsonclick = "";
         cmbavLogtype.Visible = 1;
         edtavMetaid_Jsonclick = "";
         edtavMetaid_Visible = 1;
         epEmbpage_Source = "";
         Gxui_panel1_Usetoolbar = "true";
         Gxui_panel1_Stateful = "false";
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context.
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
      /// Gives every string an empty value and every structured variable a new object, so rendering
      /// and serialization in RenderHtmlCloseForm4X2 never meet a null.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV13InitialMetaId = "";
         wcpOAV24InitialLogType = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         AV29Pgmname = "";
         sDynURL = "";
         FormProcess = "";
         AV12gxuiToolbar = new SdtgxuiToolbar(context);
         AV11gxuiButtonDownload = new SdtgxuiButton(context);
         AV9gxuiButton = new SdtgxuiButton(context);
         AV10gxuiButtonCol = new GxObjectCollection( context, "gxuiButton", "GXquery", "SdtgxuiButton", "GeneXus.Programs");
         AV26LogPathName = "";
         AV5ClientSide = "";
         AV20RefreshLogEventInfo = new SdtRefreshLogEventInfo(context);
         AV21ServerFileType = "";
         AV6DownloadFileName = "";
         AV7DownloadRequestGUID = "";
         AV19OldUserPreferences = new SdtUserPreferencesSDT(context);
         AV22UserPreferences = new SdtUserPreferencesSDT(context);
         AV23UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
         GX_FocusControl = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         AV16MetaId = "";
         AV15LogType = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXKey = "";
         GXt_SdtgxuiToolbar1 = new SdtgxuiToolbar(context);
         GXt_char2 = "";
         sStyleString = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         sCtrlAV13InitialMetaId = "";
         sCtrlAV24InitialLogType = "";
         AV29Pgmname = "ViewLogPage";
         /* GeneXus formulas. */
         AV29Pgmname = "ViewLogPage";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Set to 1 by getresponse so that INITWEB skips URL parsing.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Any nonzero value stops webExecute from rendering or answering.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Set to 1 only on the dyncomponent path, and webExecute needs it to avoid refusing a
      /// standalone run.
      /// </summary>
      private short nDynComponent ;
      private short initialized ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// 1 while an embedded instance is drawing, which lets START4X2 run STRUP4X0.
      /// </summary>
      private short nDraw ;
      /// <summary>
      /// Becomes 1 once STRUP4X0 has run, and guards against restoring state twice.
      /// </summary>
      private short nDoneStart ;
      /// <summary>
      /// Becomes 1 after PA4X2's one-time setup.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      private short nGXWrapped ;
      /// <summary>
      /// Loop counters for the three Download-button searches, posted as vGXV3, vGXV2 and vGXV1.
      /// </summary>
      private int AV32GXV3 ;
      private int AV31GXV2 ;
      private int AV30GXV1 ;
      private int edtavMetaid_Visible ;
      private int idxLst ;
      /// <summary>
      /// Parameters as received. E114X2 copies them into AV16MetaId and AV15LogType.
      /// </summary>
      private string AV13InitialMetaId ;
      private string AV24InitialLogType ;
      /// <summary>
      /// Parameter values from the previous draw, used to detect changed parameters.
      /// </summary>
      private string wcpOAV13InitialMetaId ;
      private string wcpOAV24InitialLogType ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Full name prefix, made of the component prefix plus the subfile prefix. It is empty when
      /// the component renders as a top-level page.
      /// </summary>
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string AV29Pgmname ;
      private string sDynURL ;
      private string FormProcess ;
      /// <summary>
      /// Log path from checklog. Empty means no log, which disables Download.
      /// </summary>
      private string AV26LogPathName ;
      private string AV5ClientSide ;
      private string AV21ServerFileType ;
      private string AV6DownloadFileName ;
      private string AV7DownloadRequestGUID ;
      private string Gxui_panel1_Stateful ;
      private string Gxui_panel1_Usetoolbar ;
      private string epEmbpage_Source ;
      private string GX_FocusControl ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string edtavMetaid_Internalname ;
      private string AV16MetaId ;
      private string edtavMetaid_Jsonclick ;
      private string cmbavLogtype_Internalname ;
      private string AV15LogType ;
      private string cmbavLogtype_Jsonclick ;
      /// <summary>
      /// Posted event names. EVT4X2 strips the type letter and trailing dot from sEvt.
      /// </summary>
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      /// <summary>
      /// Session key decrypted from the GX_SESSION_ID cookie.
      /// </summary>
      private string GXKey ;
      private string GXt_char2 ;
      private string epEmbpage_Internalname ;
      private string sStyleString ;
      private string tblTable1_Internalname ;
      private string sCtrlAV13InitialMetaId ;
      private string sCtrlAV24InitialLogType ;
      private string Gxui_panel1_Internalname ;
      private string Dispatcher_Internalname ;
      private string Browserwindow_Internalname ;
      private bool entryPointCalled ;
      /// <summary>
      /// True after the first draw, so WB4X0 emits HTML only once.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      /// <summary>
      /// Checked after each subroutine call to end the calling handler early.
      /// </summary>
      private bool returnInSub ;
      private GXWebForm Form ;
      /// <summary>
      /// Data stores fetched from the context by name in both constructors.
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
      private GXCombobox cmbavLogtype ;
      /// <summary>
      /// The caller's message list is saved here while the component's local list is active, and
      /// restored afterwards.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// The toolbar's buttons, searched by id for the Download button.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtgxuiButton ))]
      private IGxCollection AV10gxuiButtonCol ;
      private SdtgxuiButton AV11gxuiButtonDownload ;
      private SdtgxuiButton AV9gxuiButton ;
      /// <summary>
      /// Toolbar built by viewlogtoolbar and pushed to the panel with ChangeToolbar.
      /// </summary>
      private SdtgxuiToolbar AV12gxuiToolbar ;
      private SdtgxuiToolbar GXt_SdtgxuiToolbar1 ;
      private SdtUserPreferencesSDT AV19OldUserPreferences ;
      private SdtUserPreferencesSDT AV22UserPreferences ;
      private SdtRefreshLogEventInfo AV20RefreshLogEventInfo ;
      private SdtUserPreferencesChangedEventInfo AV23UserPreferencesChangedEventInfo ;
   }

}

/*
 * Serves the main GXquery web page. On a first request it renders a tab-panel shell holding a
 * start-page web component, hidden state fields and four client-side user controls. On a POST it
 * reads that state back and dispatches the posted event. webExecute calls INITWEB to parse the
 * comma-separated URL parameters (MetaId, KBObjectGUID, LanguageLogin), then loads a master page
 * and hands it this object as its data area. ExecuteStartEvent runs PA0H2 and START0H2, which runs
 * the Start routine E110H2 and then reads the posted hidden fields. RenderHtmlContent runs WE0H2,
 * which refreshes through E120H2 and writes the body in WB0H0. Page state lives in AV fields that
 * RenderHtmlCloseForm writes out and STRUP0H0 reads back by the same names, and the S-numbered
 * subroutines send event-info objects to the client dispatcher control through "CallTracker".
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Web;
using System.Security.Claims;
using GeneXus.Services;
using GeneXus.Web.Security;
using GeneXus.Http.Server;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
   /// <summary>
   /// Page class for GXquery. IRequiresSessionState is the ASP.NET marker interface that gives this
   /// handler read/write session state. The session behind AV65WebSession is expected to be
   /// available for the whole request.
   /// </summary>
   public class gxquery : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Constructor for when the page is the request's entry point. It builds its own GxContext,
      /// loads the data stores and sets IsMain, so cleanup closes the connections that this context
      /// opened.
      /// </summary>
      public gxquery( )
      {
         context = new GeneXus.Application.GxContext( );
         // The data stores must be loaded into the new context before any GetDataStore lookup by
         // name below can find them.
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         // Each handle is looked up by its configured data store name and kept in a field for the
         // life of the object.
         dsDB2400 = this.context.GetDataStore("DB2400");
         dsDB2Common = this.context.GetDataStore("DB2Common");
         dsAS400 = this.context.GetDataStore("AS400");
         dsInformix = this.context.GetDataStore("Informix");
         dsMySQL = this.context.GetDataStore("MySQL");
         dsPostgreSQL = this.context.GetDataStore("PostgreSQL");
         dsOracle = this.context.GetDataStore("Oracle");
         dsSQLServer = this.context.GetDataStore("SQLServer");
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Default");
         // IsMain true makes cleanup call CloseConnections. The embedded constructor leaves it
         // false, so the caller's connections stay open.
         IsMain = true;
         this.context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Constructor for embedding the page inside another program. It reuses the caller's context,
      /// and its data stores must already be loaded there, because LoadDataStores is not called on
      /// this path.
      /// </summary>
      public gxquery( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDB2400 = this.context.GetDataStore("DB2400");
         dsDB2Common = this.context.GetDataStore("DB2Common");
         dsAS400 = this.context.GetDataStore("AS400");
         dsInformix = this.context.GetDataStore("Informix");
         dsMySQL = this.context.GetDataStore("MySQL");
         dsPostgreSQL = this.context.GetDataStore("PostgreSQL");
         dsOracle = this.context.GetDataStore("Oracle");
         dsSQLServer = this.context.GetDataStore("SQLServer");
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Programmatic entry. It stores the three parameters in the same fields INITWEB would fill
      /// from the URL, then runs the normal web cycle through executePrivate.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_KBObjectGUID ,
                           string aP2_LanguageLogin )
      {
         this.AV118MetaId = aP0_MetaId;
         this.AV32KBObjectGUID = aP1_KBObjectGUID;
         this.AV34LanguageLogin = aP2_LanguageLogin;
         executePrivate();
      }

      void executePrivate( )
      {
         // isStatic is cleared before the web cycle starts.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Parses the URL parameters unless nGotPars is already non-zero. The first parameter is
      /// decrypted only to test for the "dyncall" and "gxajaxEvt" markers. For a plain request the
      /// raw value is restored and used as MetaId. Example: "gxquery.aspx?M1,G2,en" gives MetaId
      /// "M1", KBObjectGUID "G2" and LanguageLogin "en".
      /// </summary>
      protected void INITWEB( )
      {
         context.SetDefaultTheme("GXquery");
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // GetNextPar consumes parameters in order, so each call here and below reads the next
            // comma-separated value.
            gxfirstwebparm = GetNextPar( );
            // The undecrypted value is kept so a normal, non-AJAX request can go back to it after
            // the marker checks.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               // Dynamic-call mode: after the AJAX validity check, the next parameter is handed to
               // dyncall and the rest of the URL parsing is skipped.
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // GxWebError 1 makes webExecute skip its AJAX response block and makes
                  // ExecuteStartEvent and RenderHtmlContent skip their work.
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // AJAX event mode: the marker is dropped and the next parameter becomes the first
               // real value, which is then treated as MetaId.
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
               // Plain request that passed validation: the first parameter is taken as sent, not
               // in its decrypted form.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            if ( ! entryPointCalled )
            {
               // The first value is always MetaId, and each value is echoed to the AJAX response
               // so client-side variables match.
               AV118MetaId = gxfirstwebparm;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV118MetaId", AV118MetaId);
               // When the first value is "viewer", KBObjectGUID and LanguageLogin are not read
               // from the URL and keep their earlier values (empty strings after initialize).
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV32KBObjectGUID = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32KBObjectGUID", AV32KBObjectGUID);
                  AV34LanguageLogin = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34LanguageLogin", AV34LanguageLogin);
               }
            }
         }
      }

      /// <summary>
      /// Tells the GXDataArea base that integrated security applies to this page.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }
      }

      /// <summary>
      /// Security level reported to the base class for this page.
      /// </summary>
      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityLow ;
         }
      }

      /// <summary>
      /// No specific permission name is required, so only the level above is reported.
      /// </summary>
      protected override string IntegratedSecurityPermissionName
      {
         get {
            return "" ;
         }
      }

      /// <summary>
      /// Main web cycle. It initializes once, parses the URL, and for non-dyncall requests runs the
      /// master page with this object as its data area. Afterwards, for AJAX requests without
      /// error, it writes either the JSON response or a redirect. cleanup runs on every path
      /// through this method, including the early returns inside INITWEB.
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
            // The master page is created by class name through the ClassLoader, with a fresh
            // GxContext that shares this context's handle, data stores and HTTP context.
            MasterPageObj = ((GeneXus.Http.GXMasterPage) (GeneXus.Metadata.ClassLoader.GetInstance("gxquerymasterpage", "GeneXus.Programs.gxquerymasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)})));
            MasterPageObj.setDataArea(this,false);
            ((GeneXus.Http.GXMasterPage)(MasterPageObj)).webExecute();
            // The response tail is written only for AJAX requests; a full page response is written
            // by the master page itself.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               // wjLoc is empty unless an event such as E130H2 or E140H2 set a redirect target.
               // When empty, the accumulated JSON response of assigned attributes is sent.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
               {
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     // For AJAX requests, HTML output is turned off before the redirect so that
                     // only the redirect and its queued commands reach the client.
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
      /// Start phase. PA0H2 always runs, so the session cookie and key exist even in AJAX call
      /// mode. START0H2 runs only for a full request without errors. The return value is 1 in AJAX
      /// call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA0H2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START0H2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the standard HTML headers, using the meta items that START0H2 adds to Form.Meta.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
      }

      /// <summary>
      /// Writes everything from the title through the opening form tag: title, optional base href,
      /// styles, the script sets, the body tag and the form with its event hidden fields.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is set only by getresponse. For a normal request it stays empty and no BASE tag
         // is written.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // In wrapped mode, which getresponse sets with nGXWrapped 1, the master page's styles are
         // skipped.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         // Desktop browsers get the general script bundle. Smart devices get the SD variants, each
         // with the build number as a cache-busting query.
         if ( ! context.isSmartDevice( ) )
         {
            context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxcfg.js", "?20149261940369");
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
            context.AddJavascriptSource("gxcfg.js", "?"+context.GetBuildNumber( 78801));
         }
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 78801));
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 78801));
         // The calendar locale file comes from the first two characters of the culture property;
         // for example, culture "es-UY" loads "calendar-es.js".
         context.AddJavascriptSource("calendar-"+StringUtil.Substring( context.GetLanguageProperty( "culture"), 1, 2)+".js", "?"+context.GetBuildNumber( 78801));
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
         context.AddJavascriptSource("WebComponentManager/WebComponentManagerRender.js", "");
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
         context.AddJavascriptSource("BrowserWindow/BrowserWindowRender.js", "");
         context.AddJavascriptSource("NotificationsHandler/NotificationsHandlerRender.js", "");
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         // Key handlers attached to the body so keystrokes reach the client event layer.
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"";
         context.WriteHtmlText( "<body") ;
         // The body starts with zero opacity and uses Form.Backcolor; the default 0xFFFFFF from
         // initialize_properties renders as white.
         context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;background-color:"+context.BuildHTMLColor( Form.Backcolor)+";") ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            // A background image is added only when Form.Background is not blank.
            context.WriteHtmlText( " background-image:url("+context.convertURL( Form.Background)+")") ;
         }
         context.WriteHtmlText( "\""+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to the same URL format as GetSelfLink, so the three entry
         // parameters come back in the query string on every POST.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+formatLink("gxquery.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV118MetaId)) + "," + UrlEncode(StringUtil.RTrim(AV32KBObjectGUID)) + "," + UrlEncode(StringUtil.RTrim(AV34LanguageLogin)) +"\">") ;
         // These three hidden fields carry the event name, grid id and row id that EVT0H2 reads
         // with cgiGet.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Writes the page state just before the form closes so that STRUP0H0 can read it on the next
      /// POST. In an AJAX request each value is sent as an attribute assignment; otherwise it is
      /// written as a hidden field. Any variable added here must also be read back in STRUP0H0
      /// under the same "v"-prefixed name, or its value is lost between requests.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // Structured objects use the sdt variants: a serialized attribute for AJAX, a hidden
         // serialized field for a full page. The same if/else pattern repeats for every structured
         // variable below.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vGXUITABPANEL", AV25gxuiTabPanel);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vGXUITABPANEL", AV25gxuiTabPanel);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vNOTIFICATIONEVENTINFO", AV79NotificationEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vNOTIFICATIONEVENTINFO", AV79NotificationEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSTATUSMESSAGEEVENTINFO", AV106StatusMessageEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSTATUSMESSAGEEVENTINFO", AV106StatusMessageEventInfo);
         }
         // Plain strings are right-trimmed before they are written, so trailing spaces do not
         // round-trip.
         GxWebStd.gx_hidden_field( context, "vPARAMS", StringUtil.RTrim( AV42Params));
         GxWebStd.gx_hidden_field( context, "vSEP", StringUtil.RTrim( AV52Sep));
         GxWebStd.gx_hidden_field( context, "vRUNTIMEPARAMETERSJSON", StringUtil.RTrim( AV48RuntimeParametersJSON));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vRUNTIMEPARAMETERS", AV47RuntimeParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vRUNTIMEPARAMETERS", AV47RuntimeParameters);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vLOGOUTEVENTINFO", AV128LogoutEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vLOGOUTEVENTINFO", AV128LogoutEventInfo);
         }
         GxWebStd.gx_hidden_field( context, "vTABDSC_PAR", StringUtil.RTrim( AV56TabDsc_Par));
         GxWebStd.gx_hidden_field( context, "vTABID_PAR", StringUtil.RTrim( AV58TabId_Par));
         GxWebStd.gx_hidden_field( context, "vHTML", StringUtil.RTrim( AV27Html));
         // Booleans go through BoolToStr here and come back through StrToBool in STRUP0H0.
         GxWebStd.gx_hidden_field( context, "vISAVALIDSESSION", StringUtil.BoolToStr( AV132IsAValidSession));
         GxWebStd.gx_hidden_field( context, "vSESSIONISVALID", StringUtil.RTrim( AV131SessionIsValid));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vUSERPREFERENCES", AV62UserPreferences);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vUSERPREFERENCES", AV62UserPreferences);
         }
         GxWebStd.gx_hidden_field( context, "vCLIENTSIDE", StringUtil.RTrim( AV10ClientSide));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vNEWQUERYINFO", AV37NewQueryInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vNEWQUERYINFO", AV37NewQueryInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vMESSAGEPOPUPPARAMETERS", AV67MessagePopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vMESSAGEPOPUPPARAMETERS", AV67MessagePopupParameters);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vPOPUPCOMMANDEVENTINFO", AV43PopupCommandEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vPOPUPCOMMANDEVENTINFO", AV43PopupCommandEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vMESSAGEINFO", AV35MessageInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vMESSAGEINFO", AV35MessageInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vEXPANDEASTPANELEVENTINFO", AV20ExpandEastPanelEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vEXPANDEASTPANELEVENTINFO", AV20ExpandEastPanelEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vPARAMETERSPOPUPPARAMETERS", AV66ParametersPopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vPARAMETERSPOPUPPARAMETERS", AV66ParametersPopupParameters);
         }
         GxWebStd.gx_hidden_field( context, "vCONTINUE", StringUtil.BoolToStr( AV73Continue));
         GxWebStd.gx_hidden_field( context, "vMETAIDSELECTED", StringUtil.RTrim( AV89MetaIdSelected));
         GxWebStd.gx_hidden_field( context, "vERROR", StringUtil.RTrim( AV98Error));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vOPENQUERYEVENTINFO", AV41OpenQueryEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vOPENQUERYEVENTINFO", AV41OpenQueryEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vREFRESHQUERIESTREEEVENTINFO", AV46RefreshQueriesTreeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vREFRESHQUERIESTREEEVENTINFO", AV46RefreshQueriesTreeEventInfo);
         }
         GxWebStd.gx_hidden_field( context, "vQUERYINFOJSON", StringUtil.RTrim( AV83QueryInfoJSON));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vCOLLECTQUERYINFOEVENTINFO", AV84CollectQueryInfoEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vCOLLECTQUERYINFOEVENTINFO", AV84CollectQueryInfoEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSAVEQUERYASINFO", AV50SaveQueryAsInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSAVEQUERYASINFO", AV50SaveQueryAsInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vREFRESHLOGEVENTINFO", AV133RefreshLogEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vREFRESHLOGEVENTINFO", AV133RefreshLogEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vAFTERSHARINGCHANGEEVENTINFO", AV93AfterSharingChangeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vAFTERSHARINGCHANGEEVENTINFO", AV93AfterSharingChangeEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSHOWSPECIALTABEVENTINFO", AV53ShowSpecialTabEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSHOWSPECIALTABEVENTINFO", AV53ShowSpecialTabEventInfo);
         }
         // Loop counters are written as integers, 8 digits wide with 0 decimals, using the
         // language decimal point; for example, 3 is written as "3" after LTrim. STRUP0H0 parses
         // them with CToN using the same language separators.
         GxWebStd.gx_hidden_field( context, "vGXV7", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV148GXV7), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, "vTABID", StringUtil.RTrim( AV57TabId));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vTABSOPENED", AV59TabsOpened);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vTABSOPENED", AV59TabsOpened);
         }
         GxWebStd.gx_hidden_field( context, "vGXV6", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV147GXV6), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vCOLSTR", AV14ColStr);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vCOLSTR", AV14ColStr);
         }
         GxWebStd.gx_hidden_field( context, "vEXECUTEBEFORETABCLOSEDEVENT", StringUtil.BoolToStr( AV19ExecuteBeforeTabClosedEvent));
         GxWebStd.gx_hidden_field( context, "vQUERIESCHANGEDMSG", StringUtil.RTrim( AV69QueriesChangedMsg));
         GxWebStd.gx_hidden_field( context, "vGXV9", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV150GXV9), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, "vSTRAUX", StringUtil.RTrim( AV54StrAux));
         GxWebStd.gx_hidden_field( context, "vQUERYCHANGEDMSG", StringUtil.RTrim( AV70QueryChangedMsg));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vBEFORELOGOUTEVENTINFO", AV127BeforeLogoutEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vBEFORELOGOUTEVENTINFO", AV127BeforeLogoutEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vBEFORECHANGEKBINFO", AV7BeforeChangeKBInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vBEFORECHANGEKBINFO", AV7BeforeChangeKBInfo);
         }
         GxWebStd.gx_hidden_field( context, "vISBEFORECHANGEKBEVENT", StringUtil.BoolToStr( AV129isBeforeChangeKBEvent));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vBEFORECLOSEQUERIESEVENTINFO", AV8BeforeCloseQueriesEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vBEFORECLOSEQUERIESEVENTINFO", AV8BeforeCloseQueriesEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vDIRTYNAMES", AV17DirtyNames);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vDIRTYNAMES", AV17DirtyNames);
         }
         GxWebStd.gx_hidden_field( context, "vGXV3", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV144GXV3), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, "vTABDSC", StringUtil.RTrim( AV55TabDsc));
         // Short values such as vLEN and vI use a width of 4 instead of 8.
         GxWebStd.gx_hidden_field( context, "vLEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV74Len), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, "vGXV2", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV143GXV2), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vOLDUSERPREFERENCES", AV39OldUserPreferences);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vOLDUSERPREFERENCES", AV39OldUserPreferences);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vUSERPREFERENCESCHANGEDEVENTINFO", AV63UserPreferencesChangedEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vUSERPREFERENCESCHANGEDEVENTINFO", AV63UserPreferencesChangedEventInfo);
         }
         GxWebStd.gx_hidden_field( context, "vQUERYPROPERTY", StringUtil.RTrim( AV86QueryProperty));
         GxWebStd.gx_hidden_field( context, "vGXV5", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV146GXV5), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, "vFOUND", StringUtil.BoolToStr( AV75Found));
         GxWebStd.gx_hidden_field( context, "vGXV4", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV145GXV4), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, "vQUERYNAME", StringUtil.RTrim( AV45QueryName));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vCOLSTRAUX", AV15ColStrAux);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vCOLSTRAUX", AV15ColStrAux);
         }
         GxWebStd.gx_hidden_field( context, "vOBJECTID", StringUtil.RTrim( AV38ObjectId));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vQUERYPROPERTYCHANGEEVENTINFO", AV5QueryPropertyChangeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vQUERYPROPERTYCHANGEEVENTINFO", AV5QueryPropertyChangeEventInfo);
         }
         GxWebStd.gx_hidden_field( context, "vI", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28i), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vCLOSEDTABEVENTINFO", AV11ClosedTabEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vCLOSEDTABEVENTINFO", AV11ClosedTabEventInfo);
         }
         GxWebStd.gx_hidden_field( context, "vCLOSEDTABID", StringUtil.RTrim( AV112ClosedTabId));
         GxWebStd.gx_hidden_field( context, "vTABIDOUT", StringUtil.RTrim( AV108TabIdOut));
         GxWebStd.gx_hidden_field( context, "vTABIDIN", StringUtil.RTrim( AV107TabIdIn));
         GxWebStd.gx_hidden_field( context, "vSTARTPOSITION", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV109StartPosition), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, "vGXV8", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV149GXV8), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSAVEQUERYEVENTINFO", AV51SaveQueryEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSAVEQUERYEVENTINFO", AV51SaveQueryEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vAFTERGAMCHANGEDEVENTINFO", AV124AfterGAMChangedEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vAFTERGAMCHANGEDEVENTINFO", AV124AfterGAMChangedEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vMULTIPLEREPOSITORIESCHANGEDEVENTINFO", AV122MultipleRepositoriesChangedEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vMULTIPLEREPOSITORIESCHANGEDEVENTINFO", AV122MultipleRepositoriesChangedEventInfo);
         }
         GxWebStd.gx_hidden_field( context, "vMETAID_PARM", StringUtil.RTrim( AV119MetaId_Parm));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vUSERPREFERENCESPROPERTYCHANGEEVENTINFO", AV87UserPreferencesPropertyChangeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vUSERPREFERENCESPROPERTYCHANGEEVENTINFO", AV87UserPreferencesPropertyChangeEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vAFTERCHANGEKBEVENTINFO", AV82AfterChangeKBEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vAFTERCHANGEKBEVENTINFO", AV82AfterChangeKBEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vNPARAMETERS", AV136NParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vNPARAMETERS", AV136NParameters);
         }
         GxWebStd.gx_hidden_field( context, "vNPARAMETERSJSON", StringUtil.RTrim( AV135NParametersJSON));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vMESSAGERESPONSEEVENTINFO", AV36MessageResponseEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vMESSAGERESPONSEEVENTINFO", AV36MessageResponseEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vACTIVATEQUERYEVENTINFO", AV6ActivateQueryEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vACTIVATEQUERYEVENTINFO", AV6ActivateQueryEventInfo);
         }
         GxWebStd.gx_hidden_field( context, "vACTIVETABID", StringUtil.RTrim( AV111ActiveTabId));
         GxWebStd.gx_hidden_field( context, "vMETADATAONLINEMSG", StringUtil.RTrim( AV77MetadataOnlineMsg));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSURVEILLEDMETADATAS", AV81SurveilledMetadatas);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSURVEILLEDMETADATAS", AV81SurveilledMetadatas);
         }
         GxWebStd.gx_hidden_field( context, "vMETADATAOFFLINEMSG", StringUtil.RTrim( AV76MetadataOfflineMsg));
         GxWebStd.gx_hidden_field( context, "vLOGTYPE_PARM", StringUtil.RTrim( AV134LogType_Parm));
         GxWebStd.gx_hidden_field( context, "vIMPORTRESULT", StringUtil.RTrim( AV123ImportResult));
         GxWebStd.gx_hidden_field( context, "vMETADATAEXPORTEDMSG", StringUtil.RTrim( AV102MetadataExportedMsg));
         GxWebStd.gx_hidden_field( context, "vDOWNLOADFILENAME", StringUtil.RTrim( AV104DownloadFileName));
         GxWebStd.gx_hidden_field( context, "vDOWNLOADREQUESTGUID", StringUtil.RTrim( AV130DownloadRequestGUID));
         GxWebStd.gx_hidden_field( context, "vEXPORTRESULT", StringUtil.RTrim( AV101ExportResult));
         GxWebStd.gx_hidden_field( context, "vMETADATAUPDATEDMSG", StringUtil.RTrim( AV78MetadataUpdatedMsg));
         GxWebStd.gx_hidden_field( context, "vMETANAME", StringUtil.RTrim( AV92MetaName));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vCATALOGPROPERTYCHANGEEVENTINFO", AV121CatalogPropertyChangeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vCATALOGPROPERTYCHANGEEVENTINFO", AV121CatalogPropertyChangeEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vCURRENTREPOSITORYPROPERTYCHANGEEVENTINFO", AV138CurrentRepositoryPropertyChangeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vCURRENTREPOSITORYPROPERTYCHANGEEVENTINFO", AV138CurrentRepositoryPropertyChangeEventInfo);
         }
         // The three entry parameters are also kept as hidden fields. STRUP0H0 reads them last, so
         // on a POST the posted values replace what INITWEB took from the URL.
         GxWebStd.gx_hidden_field( context, "vMETAID", StringUtil.RTrim( AV118MetaId));
         GxWebStd.gx_hidden_field( context, "vKBOBJECTGUID", StringUtil.RTrim( AV32KBObjectGUID));
         GxWebStd.gx_hidden_field( context, "vLANGUAGELOGIN", StringUtil.RTrim( AV34LanguageLogin));
         // User-control properties (tab panel, notifications handler, text block caption) also
         // round-trip, so client-side changes to them reach the server on the next POST.
         GxWebStd.gx_hidden_field( context, "GXUI_TABPANEL1_Cancelevent", StringUtil.BoolToStr( Gxui_tabpanel1_Cancelevent));
         GxWebStd.gx_hidden_field( context, "GXUI_TABPANEL1_Designtimetabs", StringUtil.RTrim( Gxui_tabpanel1_Designtimetabs));
         // Unlike the AV counters, the interval is formatted with "." as the decimal point and a
         // width of 9.
         GxWebStd.gx_hidden_field( context, "NOTIFICATIONSHANDLER_Interval", StringUtil.LTrim( StringUtil.NToC( (decimal)(Notificationshandler_Interval), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "NOTIFICATIONSHANDLER_Notificationsserviceurl", StringUtil.RTrim( Notificationshandler_Notificationsserviceurl));
         GxWebStd.gx_hidden_field( context, "TEXTBLOCK1_Caption", StringUtil.RTrim( lblTextblock1_Caption));
         // Inline script that configures the client with the current language code, date and time
         // formats, separators, the literal century setting 40 and a storage time zone of 0.
         context.WriteHtmlText( "<script type=\"text/javascript\">") ;
         context.WriteHtmlText( "gx.setLanguageCode(\""+context.GetLanguageProperty( "code")+"\");") ;
         context.WriteHtmlText( "gx.setDateFormat(\""+context.GetLanguageProperty( "date_fmt")+"\");") ;
         context.WriteHtmlText( "gx.setTimeFormat("+context.GetLanguageProperty( "time_fmt")+");") ;
         context.WriteHtmlText( "gx.setCenturyFirstYear("+40+");") ;
         context.WriteHtmlText( "gx.setDecimalPoint(\""+context.GetLanguageProperty( "decimal_point")+"\");") ;
         context.WriteHtmlText( "gx.setThousandSeparator(\""+context.GetLanguageProperty( "thousand_sep")+"\");") ;
         context.WriteHtmlText( "gx.StorageTimeZone = "+0+";") ;
         context.WriteHtmlText( "</script>") ;
         // Carries the control to focus. PA0H2 points it at the web-session-id edit on non-AJAX
         // requests, and STRUP0H0 points it at the date edit when that edit holds an invalid date.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // Key, component objects, server commands and state are emitted before the form closes,
         // so they are posted back with it.
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         // Page scripts follow the closed form. The start-page component adds its own scripts only
         // when the component object exists.
         include_jscripts( ) ;
         if ( WebComp_Webcompstartpage != null )
         {
            WebComp_Webcompstartpage.componentjscripts();
         }
      }

      /// <summary>
      /// Content phase. WE0H2 renders only for a full request with no INITWEB error; in AJAX call
      /// mode nothing is written here.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            WE0H2( ) ;
         }
      }

      /// <summary>
      /// Event dispatch goes straight to EVT0H2, which decodes the posted _EventName.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT0H2 ();
      }

      /// <summary>
      /// The page declares no Enter event, so ENTER posts are handled only by the generic branch in
      /// EVT0H2.
      /// </summary>
      public override Boolean HasEnterEvent( )
      {
         return false ;
      }

      public override String GetPgmname( )
      {
         return "GXquery" ;
      }

      public override String GetPgmdesc( )
      {
         // The description is localized through GetMessage, with the program name as the message
         // key.
         return context.GetMessage( "GXquery", "") ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Rebuilds this page's URL with its three parameters, each right-trimmed and URL-encoded;
      /// for example MetaId "M1", GUID "G2" and language "en" give "gxquery.aspx?M1,G2,en".
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("gxquery.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV118MetaId)) + "," + UrlEncode(StringUtil.RTrim(AV32KBObjectGUID)) + "," + UrlEncode(StringUtil.RTrim(AV34LanguageLogin)) ;
      }

      /// <summary>
      /// Writes the page body at most once per object, guarded by wbLoad. It writes the tab-panel
      /// containers, the start-page component, the four user-control containers and two hidden
      /// edits. For AJAX requests output is disabled first, so only component deltas and
      /// assignments reach the client.
      /// </summary>
      protected void WB0H0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // In wrapped mode no master page writes the headers and opening form, so they are
            // written here.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            // Empty container for the tab panel. The child divs that follow are named from this
            // container id plus the tab id gxplStartPageTab, which matches the design-time tab
            // list set in initialize_properties.
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\"GXUI_TABPANEL1Container\"></div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\"GXUI_TABPANEL1ContainerTitlegxplStartPageTab\" style=\"display:none;\">") ;
            /* User Control gxui.tabpaneltitle */
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, lblTextblock1_Caption, "", "", lblTextblock1_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_GXquery.htm");
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\"GXUI_TABPANEL1ContainergxplStartPageTab\" style=\"display:none;\">") ;
            // W0006 stores the current start-page component name. On the next POST it is read back
            // into OldWebcompstartpage, which decides whether the component is restored or
            // recreated.
            GxWebStd.gx_hidden_field( context, "W0006", StringUtil.RTrim( WebComp_Webcompstartpage_Component));
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent");
            context.WriteHtmlText( " id=\"gxHTMLWrpW0006\"") ;
            context.WriteHtmlText( ">") ;
            // The component is drawn only when a component name is set. The start/end command
            // markers are sent only when the component differs from the posted one, so the client
            // replaces it as a whole.
            if ( StringUtil.Len( WebComp_Webcompstartpage_Component) != 0 )
            {
               if ( StringUtil.StrCmp(OldWebcompstartpage, WebComp_Webcompstartpage_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
               }
               WebComp_Webcompstartpage.componentdraw();
               if ( StringUtil.StrCmp(OldWebcompstartpage, WebComp_Webcompstartpage_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspEndCmp();
               }
            }
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\"GXUI_TABPANEL1ContainerWebCompGrid\" style=\"display:none;\">") ;
            context.WriteHtmlText( "</div>") ;
            // Empty containers that the MANAGER, DISPATCHER, BROWSERWINDOW and
            // NOTIFICATIONSHANDLER user controls render into. Every "CallTracker" call in this
            // file targets DISPATCHERContainer.
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\"MANAGERContainer\"></div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\"DISPATCHERContainer\"></div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\"BROWSERWINDOWContainer\"></div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\"NOTIFICATIONSHANDLERContainer\"></div>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // Edit for the web session id. Its visibility comes from edtavWebsessionid_Visible,
            // which E120H2 sets to 0, yet the value is still posted and read back in STRUP0H0.
            GxWebStd.gx_single_line_edit( context, edtavWebsessionid_Internalname, StringUtil.RTrim( AV91WebSessionId), StringUtil.RTrim( context.localUtil.Format( AV91WebSessionId, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(12);\"", "", "", "", "", "", edtavWebsessionid_Jsonclick, 0, ClassString, StyleString, "", edtavWebsessionid_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_GXquery.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            context.WriteHtmlText( "<div id=\""+edtavDummydatetime_Internalname+"_dp_container"+"\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            // Date-time edit using the mask "99/99/99 99:99". Its onblur validates against the
            // language date and time formats, and the picker trigger image below shares the edit's
            // visibility.
            GxWebStd.gx_single_line_edit( context, edtavDummydatetime_Internalname, context.localUtil.Format(AV120DummyDateTime, "99/99/99 99:99"), context.localUtil.Format( AV120DummyDateTime, "99/99/99 99:99"), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.date.valid_date(this, 8,'"+context.GetLanguageProperty( "date_fmt")+"',5,"+context.GetLanguageProperty( "time_fmt")+",'"+context.GetLanguageProperty( "code")+"',false,0);;gx.evt.onblur(13);\"", "", "", "", "", "", edtavDummydatetime_Jsonclick, 0, ClassString, StyleString, "", edtavDummydatetime_Visible, 1, 0, "text", "", 17, "chr", 1, "row", 17, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_GXquery.htm");
            GxWebStd.gx_bitmap( context, edtavDummydatetime_Internalname+"_dp_trigger", context.GetImagePath( "61b9b5d3-dff6-4d59-9b00-da61bc2cbe93", "", context.GetTheme( )), "", "", "", "", (short)(edtavDummydatetime_Visible==0 ? 0 : 1), 0, "Date selector", "Date selector", (short)(0), (short)(1), 0, "", (short)(0), "", (short)(0), (short)(0), 0, "", "", "cursor: pointer;vertical-align:text-bottom", "", "", "", "", "", "", (short)(1), false, false, "HLP_GXquery.htm");
            context.WriteHtmlTextNl( "</div>") ;
         }
         // Marks the body as written so a second call in the same request writes nothing.
         wbLoad = true;
      }

      /// <summary>
      /// Prepares a request. It resets the load and start flags, adds the generator and description
      /// meta items, and clears any pending redirect or user return. On a POST it restores the
      /// start-page component from the posted W0006 name before STRUP0H0 runs the Start routine and
      /// reads the posted state.
      /// </summary>
      protected void START0H2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("generator", "GeneXus C# 10_2_6-78801", 0) ;
         Form.Meta.addItem("description", context.GetMessage( "GXquery", ""), 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The component is restored only when none has been created yet and the posted name is
            // not blank. It is created by name, initialized and given its saved state under the
            // W0006 prefix.
            OldWebcompstartpage = cgiGet( "W0006");
            if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcompstartpage_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcompstartpage)) )
            {
               WebComp_Webcompstartpage = getWebComponent(GetType(), "GeneXus.Programs", OldWebcompstartpage, new Object[] {context} );
               WebComp_Webcompstartpage.ComponentInit();
               WebComp_Webcompstartpage.Name = "OldWebcompstartpage";
               WebComp_Webcompstartpage_Component = OldWebcompstartpage;
               WebComp_Webcompstartpage.componentrestorestate("W0006", "");
            }
         }
         wbErr = false;
         STRUP0H0( ) ;
      }

      /// <summary>
      /// Start then event dispatch in one call; getresponse uses it for the wrapped cycle.
      /// </summary>
      protected void WS0H2( )
      {
         START0H2( ) ;
         EVT0H2 ();
      }

      /// <summary>
      /// Decodes and runs the posted event. It acts only on a POST, with no redirect or user return
      /// pending and no input error from STRUP0H0. The first character of the event name gives its
      /// type: "M" is accepted with no action, "E" is a page event that ends with ".", and "W" is a
      /// web-component event.
      /// </summary>
      protected void EVT0H2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
            {
               if ( ! wbErr )
               {
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // The type character is split off and the rest is kept in sEvt; for example
                     // "ESTART." gives type "E" and sEvt "START.".
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                     {
                        if ( StringUtil.StrCmp(sEvtType, "E") != 0 )
                        {
                           if ( StringUtil.StrCmp(sEvtType, "W") == 0 )
                           {
                              // Component events carry a 4-digit component number after the "W".
                              // For example, "W0006EREFRESH." gives number "0006", so nCmpId is 6,
                              // and sEvt "EREFRESH." is forwarded to the start-page component.
                              sEvtType = StringUtil.Left( sEvt, 4);
                              sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-4));
                              nCmpId = (short)(NumberUtil.Val( sEvtType, "."));
                              if ( nCmpId == 6 )
                              {
                                 OldWebcompstartpage = cgiGet( "W0006");
                                 // The component is recreated when the posted name is empty or no
                                 // longer matches the current one, so the event is processed by
                                 // the component the client actually showed.
                                 if ( ( StringUtil.Len( OldWebcompstartpage) == 0 ) || ( StringUtil.StrCmp(OldWebcompstartpage, WebComp_Webcompstartpage_Component) != 0 ) )
                                 {
                                    WebComp_Webcompstartpage = getWebComponent(GetType(), "GeneXus.Programs", OldWebcompstartpage, new Object[] {context} );
                                    WebComp_Webcompstartpage.ComponentInit();
                                    WebComp_Webcompstartpage.Name = "OldWebcompstartpage";
                                    WebComp_Webcompstartpage_Component = OldWebcompstartpage;
                                 }
                                 if ( StringUtil.Len(WebComp_Webcompstartpage_Component) != 0 )
                                 {
                                    WebComp_Webcompstartpage.componentprocess("W0006", "", sEvt);
                                 }
                                 // The current name is set back to the posted one after
                                 // processing, keeping both in step for rendering.
                                 WebComp_Webcompstartpage_Component = OldWebcompstartpage;
                              }
                           }
                        }
                        else
                        {
                           sEvtType = StringUtil.Right( sEvt, 1);
                           // Page events must end with "."; the dot is removed and the remainder
                           // is matched against the known names.
                           if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                           {
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                              // RFR and LSCR only run dynload_actions. START reruns E110H2,
                              // REFRESH runs E120H2, TRACKCONTEXT_GX14 runs E130H2 (repositories
                              // setting) and TRACKCONTEXT_GX15 runs E140H2 (GAM change). The first
                              // matching branch in this chain wins.
                              if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E110H2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E120H2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "TRACKCONTEXT_GX14") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E130H2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "TRACKCONTEXT_GX15") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E140H2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E150H2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                              {
                                 context.wbHandled = 1;
                                 // ENTER does its work only when STRUP0H0 found no input error.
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
                              }
                              else if ( StringUtil.StrCmp(sEvt, "TRACKCONTEXT_GX14") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E130H2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "TRACKCONTEXT_GX15") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E140H2 ();
                                 dynload_actions( ) ;
                              }
                           }
                        }
                        // Any event that is not of type "M" marks the request as handled, whether
                        // or not a branch matched.
                        context.wbHandled = 1;
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Render phase. It stops if a redirect is already pending, then refreshes, which runs the
      /// Refresh routine, starts the component and writes the body. The form is closed here only in
      /// wrapped mode; otherwise the master page does it.
      /// </summary>
      protected void WE0H2( )
      {
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         Rfr0gs = true;
         Refresh( ) ;
         if ( ! GxWebStd.gx_redirect( context) )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlCloseForm( ) ;
            }
         }
      }

      /// <summary>
      /// Runs once per object, guarded by nDonePA. When the GX_SESSION_ID cookie is blank, it sets
      /// the cookie to the encryption key encrypted with the server key. GXKey is then always
      /// recovered by decrypting the cookie.
      /// </summary>
      protected void PA0H2( )
      {
         if ( nDonePA == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
            }
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            if ( ! context.isAjaxRequest( ) )
            {
               // On full requests the initial focus goes to the web-session-id edit.
               GX_FocusControl = edtavWebsessionid_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void Refresh( )
      {
         RF0H2 ();
      }

      /// <summary>
      /// Refresh body. E120H2 runs first so the start-page component is chosen before
      /// componentstart. The component start, E150H2 and WB0H0 run only while no redirect target is
      /// set and no user return is pending.
      /// </summary>
      protected void RF0H2( )
      {
         E120H2 ();
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Webcompstartpage_Component) != 0 )
            {
               WebComp_Webcompstartpage.componentstart();
            }
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            E150H2 ();
            WB0H0( ) ;
         }
      }

      /// <summary>
      /// Start-up before events. It sets the program name used in traces, runs the Start routine
      /// E110H2 with wbGlbDoneStart at 0 and then 1, and on a POST reads back every hidden field
      /// written by RenderHtmlCloseForm. Because E110H2 runs first, posted values such as
      /// vUSERPREFERENCES and vMETAID then replace what Start loaded.
      /// </summary>
      protected void STRUP0H0( )
      {
         /* Before Start, stand alone formulas. */
         AV141Pgmname = "GXquery";
         context.Gx_err = 0;
         context.wbGlbDoneStart = 0;
         E110H2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Each structured variable is filled in place from its posted serialized value, under
            // the same name RenderHtmlCloseForm used.
            ajax_req_read_hidden_sdt(cgiGet( "vGXUITABPANEL"), AV25gxuiTabPanel);
            ajax_req_read_hidden_sdt(cgiGet( "vNOTIFICATIONEVENTINFO"), AV79NotificationEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( "vSTATUSMESSAGEEVENTINFO"), AV106StatusMessageEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( "vRUNTIMEPARAMETERS"), AV47RuntimeParameters);
            ajax_req_read_hidden_sdt(cgiGet( "vLOGOUTEVENTINFO"), AV128LogoutEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( "vUSERPREFERENCES"), AV62UserPreferences);
            ajax_req_read_hidden_sdt(cgiGet( "vNEWQUERYINFO"), AV37NewQueryInfo);
            ajax_req_read_hidden_sdt(cgiGet( "vMESSAGEPOPUPPARAMETERS"), AV67MessagePopupParameters);
            ajax_req_read_hidden_sdt(cgiGet( "vPOPUPCOMMANDEVENTINFO"), AV43PopupCommandEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( "vMESSAGEINFO"), AV35MessageInfo);
            ajax_req_read_hidden_sdt(cgiGet( "vEXPANDEASTPANELEVENTINFO"), AV20ExpandEastPanelEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( "vPARAMETERSPOPUPPARAMETERS"), AV66ParametersPopupParameters);
            ajax_req_read_hidden_sdt(cgiGet( "vOPENQUERYEVENTINFO"), AV41OpenQueryEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( "vREFRESHQUERIESTREEEVENTINFO"), AV46RefreshQueriesTreeEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( "vCOLLECTQUERYINFOEVENTINFO"), AV84CollectQueryInfoEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( "vSAVEQUERYASINFO"), AV50SaveQueryAsInfo);
            ajax_req_read_hidden_sdt(cgiGet( "vREFRESHLOGEVENTINFO"), AV133RefreshLogEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( "vAFTERSHARINGCHANGEEVENTINFO"), AV93AfterSharingChangeEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( "vSHOWSPECIALTABEVENTINFO"), AV53ShowSpecialTabEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( "vTABSOPENED"), AV59TabsOpened);
            ajax_req_read_hidden_sdt(cgiGet( "vCOLSTR"), AV14ColStr);
            ajax_req_read_hidden_sdt(cgiGet( "vBEFORELOGOUTEVENTINFO"), AV127BeforeLogoutEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( "vBEFORECHANGEKBINFO"), AV7BeforeChangeKBInfo);
            ajax_req_read_hidden_sdt(cgiGet( "vBEFORECLOSEQUERIESEVENTINFO"), AV8BeforeCloseQueriesEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( "vDIRTYNAMES"), AV17DirtyNames);
            ajax_req_read_hidden_sdt(cgiGet( "vOLDUSERPREFERENCES"), AV39OldUserPreferences);
            ajax_req_read_hidden_sdt(cgiGet( "vUSERPREFERENCESCHANGEDEVENTINFO"), AV63UserPreferencesChangedEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( "vCOLSTRAUX"), AV15ColStrAux);
            ajax_req_read_hidden_sdt(cgiGet( "vQUERYPROPERTYCHANGEEVENTINFO"), AV5QueryPropertyChangeEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( "vCLOSEDTABEVENTINFO"), AV11ClosedTabEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( "vSAVEQUERYEVENTINFO"), AV51SaveQueryEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( "vAFTERGAMCHANGEDEVENTINFO"), AV124AfterGAMChangedEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( "vMULTIPLEREPOSITORIESCHANGEDEVENTINFO"), AV122MultipleRepositoriesChangedEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( "vUSERPREFERENCESPROPERTYCHANGEEVENTINFO"), AV87UserPreferencesPropertyChangeEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( "vAFTERCHANGEKBEVENTINFO"), AV82AfterChangeKBEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( "vNPARAMETERS"), AV136NParameters);
            ajax_req_read_hidden_sdt(cgiGet( "vMESSAGERESPONSEEVENTINFO"), AV36MessageResponseEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( "vACTIVATEQUERYEVENTINFO"), AV6ActivateQueryEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( "vSURVEILLEDMETADATAS"), AV81SurveilledMetadatas);
            ajax_req_read_hidden_sdt(cgiGet( "vCATALOGPROPERTYCHANGEEVENTINFO"), AV121CatalogPropertyChangeEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( "vCURRENTREPOSITORYPROPERTYCHANGEEVENTINFO"), AV138CurrentRepositoryPropertyChangeEventInfo);
            /* Read variables values. */
            AV91WebSessionId = cgiGet( edtavWebsessionid_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV91WebSessionId", AV91WebSessionId);
            // VCDateTime returns 0 when the posted text is not a valid date-time for the language
            // date format; the 12-hour flag is 1 only when time_fmt is "12". On failure the code
            // adds a message, focuses the edit, sets wbErr (which stops EVT0H2 from running
            // events) and resets the value to DateTime.MinValue.
            if ( context.localUtil.VCDateTime( cgiGet( edtavDummydatetime_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), (short)((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {context.GetMessage( "Dummy Date Time", "")}), 1, "vDUMMYDATETIME");
               GX_FocusControl = edtavDummydatetime_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV120DummyDateTime = DateTime.MinValue;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV120DummyDateTime", context.localUtil.TToC( AV120DummyDateTime, 8, 5, (short)((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
            }
            else
            {
               // A valid text is converted with CToT and echoed back in the language's date-time
               // layout.
               AV120DummyDateTime = context.localUtil.CToT( cgiGet( edtavDummydatetime_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV120DummyDateTime", context.localUtil.TToC( AV120DummyDateTime, 8, 5, (short)((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
            }
            AV42Params = cgiGet( "vPARAMS");
            AV52Sep = cgiGet( "vSEP");
            AV48RuntimeParametersJSON = cgiGet( "vRUNTIMEPARAMETERSJSON");
            AV56TabDsc_Par = cgiGet( "vTABDSC_PAR");
            AV58TabId_Par = cgiGet( "vTABID_PAR");
            AV27Html = cgiGet( "vHTML");
            // Boolean fields come back through StrToBool, matching BoolToStr on output.
            AV132IsAValidSession = StringUtil.StrToBool( cgiGet( "vISAVALIDSESSION"));
            AV131SessionIsValid = cgiGet( "vSESSIONISVALID");
            AV10ClientSide = cgiGet( "vCLIENTSIDE");
            AV73Continue = StringUtil.StrToBool( cgiGet( "vCONTINUE"));
            AV89MetaIdSelected = cgiGet( "vMETAIDSELECTED");
            AV98Error = cgiGet( "vERROR");
            AV83QueryInfoJSON = cgiGet( "vQUERYINFOJSON");
            // Counters are parsed with the language decimal and thousand separators and cast to
            // int; vLEN, vI and vSTARTPOSITION are cast to short.
            AV148GXV7 = (int)(context.localUtil.CToN( cgiGet( "vGXV7"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV57TabId = cgiGet( "vTABID");
            AV147GXV6 = (int)(context.localUtil.CToN( cgiGet( "vGXV6"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV19ExecuteBeforeTabClosedEvent = StringUtil.StrToBool( cgiGet( "vEXECUTEBEFORETABCLOSEDEVENT"));
            AV69QueriesChangedMsg = cgiGet( "vQUERIESCHANGEDMSG");
            AV150GXV9 = (int)(context.localUtil.CToN( cgiGet( "vGXV9"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV54StrAux = cgiGet( "vSTRAUX");
            AV70QueryChangedMsg = cgiGet( "vQUERYCHANGEDMSG");
            AV129isBeforeChangeKBEvent = StringUtil.StrToBool( cgiGet( "vISBEFORECHANGEKBEVENT"));
            AV144GXV3 = (int)(context.localUtil.CToN( cgiGet( "vGXV3"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV55TabDsc = cgiGet( "vTABDSC");
            AV74Len = (short)(context.localUtil.CToN( cgiGet( "vLEN"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV143GXV2 = (int)(context.localUtil.CToN( cgiGet( "vGXV2"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV86QueryProperty = cgiGet( "vQUERYPROPERTY");
            AV146GXV5 = (int)(context.localUtil.CToN( cgiGet( "vGXV5"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV75Found = StringUtil.StrToBool( cgiGet( "vFOUND"));
            AV145GXV4 = (int)(context.localUtil.CToN( cgiGet( "vGXV4"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV45QueryName = cgiGet( "vQUERYNAME");
            AV38ObjectId = cgiGet( "vOBJECTID");
            AV28i = (short)(context.localUtil.CToN( cgiGet( "vI"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV112ClosedTabId = cgiGet( "vCLOSEDTABID");
            AV108TabIdOut = cgiGet( "vTABIDOUT");
            AV107TabIdIn = cgiGet( "vTABIDIN");
            AV109StartPosition = (short)(context.localUtil.CToN( cgiGet( "vSTARTPOSITION"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV149GXV8 = (int)(context.localUtil.CToN( cgiGet( "vGXV8"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV119MetaId_Parm = cgiGet( "vMETAID_PARM");
            AV135NParametersJSON = cgiGet( "vNPARAMETERSJSON");
            AV111ActiveTabId = cgiGet( "vACTIVETABID");
            AV77MetadataOnlineMsg = cgiGet( "vMETADATAONLINEMSG");
            AV76MetadataOfflineMsg = cgiGet( "vMETADATAOFFLINEMSG");
            AV134LogType_Parm = cgiGet( "vLOGTYPE_PARM");
            AV123ImportResult = cgiGet( "vIMPORTRESULT");
            AV102MetadataExportedMsg = cgiGet( "vMETADATAEXPORTEDMSG");
            AV104DownloadFileName = cgiGet( "vDOWNLOADFILENAME");
            AV130DownloadRequestGUID = cgiGet( "vDOWNLOADREQUESTGUID");
            AV101ExportResult = cgiGet( "vEXPORTRESULT");
            AV78MetadataUpdatedMsg = cgiGet( "vMETADATAUPDATEDMSG");
            AV92MetaName = cgiGet( "vMETANAME");
            AV118MetaId = cgiGet( "vMETAID");
            AV32KBObjectGUID = cgiGet( "vKBOBJECTGUID");
            AV34LanguageLogin = cgiGet( "vLANGUAGELOGIN");
            /* Read saved values. */
            OldWebcompstartpage = cgiGet( "W0006");
            if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcompstartpage_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcompstartpage)) )
            {
               WebComp_Webcompstartpage = getWebComponent(GetType(), "GeneXus.Programs", OldWebcompstartpage, new Object[] {context} );
               WebComp_Webcompstartpage.ComponentInit();
               WebComp_Webcompstartpage.Name = "OldWebcompstartpage";
               WebComp_Webcompstartpage_Component = OldWebcompstartpage;
               WebComp_Webcompstartpage.componentrestorestate("W0006", "");
            }
            Gxui_tabpanel1_Cancelevent = StringUtil.StrToBool( cgiGet( "GXUI_TABPANEL1_Cancelevent"));
            Gxui_tabpanel1_Designtimetabs = cgiGet( "GXUI_TABPANEL1_Designtimetabs");
            Notificationshandler_Interval = (int)(context.localUtil.CToN( cgiGet( "NOTIFICATIONSHANDLER_Interval"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Notificationshandler_Notificationsserviceurl = cgiGet( "NOTIFICATIONSHANDLER_Notificationsserviceurl");
            lblTextblock1_Caption = cgiGet( "TEXTBLOCK1_Caption");
            // GXKey is recovered again from the session cookie after the posted state is read.
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            // On GET there is no posted state to read.
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         E110H2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine. It loads the logged user's preferences and applies or stores the login
      /// language. It then sets the app path, user and multiple-repositories setting in the GXquery
      /// context and, for users who are not only GXquery administrators, picks an initial metadata
      /// through S112. Finally it sets the GeneXus context with that metadata id and, when a
      /// knowledge base is selected and a metadata id was chosen, stores metadata, KB name and
      /// version id in the GXquery context.
      /// </summary>
      protected void E110H2( )
      {
         /* Start Routine */
         Form.Headerrawhtml = Form.Headerrawhtml + "<link rel=\"stylesheet\" type=\"text/css\" href=\"QueryViewer/QueryViewer.css\" />";
         new trace(context ).execute(  AV141Pgmname,  "Start",  "Start") ;
         // Out parameters go through GXt_ temporaries and are copied back into the AV fields
         // afterwards.
         GXt_SdtUserPreferencesSDT1 = AV62UserPreferences;
         new getloggeduserpreferences(context ).execute( out  GXt_SdtUserPreferencesSDT1) ;
         AV62UserPreferences = GXt_SdtUserPreferencesSDT1;
         // With an empty LanguageLogin the stored preference language is applied to the context.
         // Otherwise the login language, for example "Spanish", overwrites the preference and is
         // saved.
         if ( StringUtil.StrCmp(AV34LanguageLogin, "") == 0 )
         {
            AV33Language = AV62UserPreferences.gxTpr_Language;
            if ( 0 == context.SetLanguage( AV33Language) )
            {
            }
         }
         else
         {
            AV62UserPreferences.gxTpr_Language = AV34LanguageLogin;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62UserPreferences", AV62UserPreferences);
            new setloggeduserpreferences(context ).execute(  AV62UserPreferences) ;
         }
         new setapppathingxquerycontext(context ).execute(  new getapppath(context).executeUdp( )) ;
         new setuseringxquerycontext(context ).execute() ;
         new setmultiplerepositoriesingxquerycontext(context ).execute() ;
         GXt_SdtGXqueryContext2 = AV114GXqueryContext;
         new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext2) ;
         AV114GXqueryContext = GXt_SdtGXqueryContext2;
         // Users who are only GXquery administrators get no current KB and skip metadata
         // selection, so AV90UserMetaId keeps its previous value ("" after initialize).
         if ( new currentuserisonlygxqueryadministrator(context).executeUdp( ) )
         {
            AV100SetCurrentKB = false;
         }
         else
         {
            AV100SetCurrentKB = true;
            S112( ) ;
            if (returnInSub) return;
         }
         GXt_SdtGxContext3 = AV21GXContext;
         // setgxcontext gets the chosen metadata id ("" when none qualified) and the flag saying
         // whether to set a current KB.
         new setgxcontext(context ).execute(  AV90UserMetaId,  AV100SetCurrentKB, out  GXt_SdtGxContext3) ;
         AV21GXContext = GXt_SdtGxContext3;
         // The metadata id is stored in the GXquery context only when a KB ended up selected and a
         // metadata id was chosen.
         if ( AV21GXContext.gxTpr_Kbselected && ( StringUtil.StrCmp(AV90UserMetaId, "") != 0 ) )
         {
            AV89MetaIdSelected = AV90UserMetaId;
            AV64VersionId = AV21GXContext.gxTpr_Currentversion.gxTpr_Id;
            // The GXquery context is fetched again so the update starts from the values the
            // earlier set calls wrote.
            GXt_SdtGXqueryContext2 = AV114GXqueryContext;
            new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext2) ;
            AV114GXqueryContext = GXt_SdtGXqueryContext2;
            new setmetadataingxquerycontext(context ).execute( ref  AV114GXqueryContext,  AV89MetaIdSelected,  AV21GXContext.gxTpr_Knowledgebase.gxTpr_Name,  AV64VersionId) ;
            new setgxquerycontext(context ).execute(  AV114GXqueryContext) ;
         }
         new trace(context ).execute(  AV141Pgmname,  "Start",  "End") ;
      }

      /// <summary>
      /// Refresh routine. It picks the start-page component by role, opens the query named by the
      /// GUID parameter if one was given, hides the two helper edits, copies the session id,
      /// subscribes to notifications and sets the start tab caption.
      /// </summary>
      protected void E120H2( )
      {
         /* Refresh Routine */
         new trace(context ).execute(  AV141Pgmname,  "Refresh",  "Start") ;
         if ( new currentuserisonlygxqueryadministrator(context).executeUdp( ) )
         {
            // The administrator start page is created only when it is not already the current
            // component, so the component is not reinitialized on every refresh.
            if ( StringUtil.StrCmp(WebComp_Webcompstartpage_Component, "StartPageGXqueryAdministrator") != 0 )
            {
               WebComp_Webcompstartpage = getWebComponent(GetType(), "GeneXus.Programs", "startpagegxqueryadministrator", new Object[] {context} );
               WebComp_Webcompstartpage.ComponentInit();
               WebComp_Webcompstartpage.Name = "StartPageGXqueryAdministrator";
               WebComp_Webcompstartpage_Component = "StartPageGXqueryAdministrator";
            }
            // When the posted W0006 name differs from the chosen component, for example "" on a
            // first GET against "StartPageGXqueryAdministrator", the component is flagged as just
            // created.
            if ( StringUtil.StrCmp(OldWebcompstartpage, WebComp_Webcompstartpage_Component) != 0 )
            {
               WebComp_Webcompstartpage.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Webcompstartpage_Component) != 0 )
            {
               // The component is prepared with prefix W0006, the same prefix used in its hidden
               // field and wrapper div, and then bound.
               WebComp_Webcompstartpage.componentprepare(new Object[] {"W0006",(String)""});
               WebComp_Webcompstartpage.componentbind(new Object[] {});
            }
         }
         else
         {
            if ( StringUtil.StrCmp(WebComp_Webcompstartpage_Component, "StartPageCommonUser") != 0 )
            {
               WebComp_Webcompstartpage = getWebComponent(GetType(), "GeneXus.Programs", "startpagecommonuser", new Object[] {context} );
               WebComp_Webcompstartpage.ComponentInit();
               WebComp_Webcompstartpage.Name = "StartPageCommonUser";
               WebComp_Webcompstartpage_Component = "StartPageCommonUser";
            }
            if ( StringUtil.StrCmp(OldWebcompstartpage, WebComp_Webcompstartpage_Component) != 0 )
            {
               WebComp_Webcompstartpage.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Webcompstartpage_Component) != 0 )
            {
               WebComp_Webcompstartpage.componentprepare(new Object[] {"W0006",(String)""});
               WebComp_Webcompstartpage.componentbind(new Object[] {});
            }
         }
         // A query is opened at start only when a KBObjectGUID parameter was supplied.
         if ( StringUtil.StrCmp(AV32KBObjectGUID, "") != 0 )
         {
            S122 ();
            if (returnInSub) return;
         }
         // Reset to true on every refresh; the close-all routine S22543 sets it to false before
         // each CloseTab command.
         AV19ExecuteBeforeTabClosedEvent = true;
         edtavWebsessionid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavWebsessionid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavWebsessionid_Visible), 5, 0)));
         // The session id is copied into the hidden edit so it is posted back and can be used in
         // the notifications URL.
         AV91WebSessionId = AV65WebSession.Id;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV91WebSessionId", AV91WebSessionId);
         edtavDummydatetime_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDummydatetime_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDummydatetime_Visible), 5, 0)));
         S132 ();
         if (returnInSub) return;
         S142 ();
         if (returnInSub) return;
         new trace(context ).execute(  AV141Pgmname,  "Refresh",  "End") ;
      }

      /// <summary>
      /// Sets the notifications service URL to "agetnotificationsajax.aspx?" plus the URL-encoded
      /// session id and the polling interval to 1000, pushes both to the handler control, and
      /// subscribes that session id with the notifications service.
      /// </summary>
      protected void S132( )
      {
         /* 'NOTIFICATIONSSUSCRIPTIONS' Routine */
         Notificationshandler_Notificationsserviceurl = formatLink("agetnotificationsajax.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV91WebSessionId));
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Notificationshandler_Internalname, "NotificationsServiceUrl", Notificationshandler_Notificationsserviceurl);
         Notificationshandler_Interval = 1000;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Notificationshandler_Internalname, "Interval", StringUtil.LTrim( StringUtil.Str( (decimal)(Notificationshandler_Interval), 9, 0)));
         AV80NotificationsService.instance().suscribe(AV91WebSessionId);
      }

      /// <summary>
      /// Localized caption for the start-page tab title label.
      /// </summary>
      protected void S142( )
      {
         /* 'SETSTARTPAGETABTEXT' Routine */
         lblTextblock1_Caption = context.GetMessage( "Start page", "");
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblock1_Internalname, "Caption", lblTextblock1_Caption);
      }

      /// <summary>
      /// Chooses the metadata to start with and leaves its id in AV90UserMetaId; it stays unchanged
      /// when nothing qualifies. A MetaId parameter is used only if it exists and its status is
      /// "Started". Otherwise the preferred default is used only if it exists, belongs to the
      /// current repository and is "Started". If neither applies, the first "Started" entry from
      /// getmetadatas is taken.
      /// </summary>
      protected void S112( )
      {
         /* 'SETINITIALMETADATAFROM(GXPARAMETER)' Routine */
         if ( ( StringUtil.StrCmp(AV118MetaId, "") == 0 ) || ! new existsmetadatabyid(context).executeUdp(  AV118MetaId) )
         {
            // The preferred default must pass all three checks (non-empty id, exists, same
            // repository as the context) before it is loaded.
            if ( ( StringUtil.StrCmp(AV62UserPreferences.gxTpr_Defaultmetadata, "") != 0 ) && new existsmetadatabyid(context).executeUdp(  AV62UserPreferences.gxTpr_Defaultmetadata) && ( AV114GXqueryContext.gxTpr_Currentrepositoryid == new getmetadatarepository(context).executeUdp(  AV62UserPreferences.gxTpr_Defaultmetadata)) )
            {
               new getmetadatabyid(context ).execute(  AV62UserPreferences.gxTpr_Defaultmetadata, out  AV125Metadata, out  AV126Exist) ;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62UserPreferences", AV62UserPreferences);
               // Even a valid default is rejected unless its status is exactly "Started". In that
               // branch S192 is not called, since the preference already names it.
               if ( AV126Exist && ( StringUtil.StrCmp(AV125Metadata.gxTpr_Status, "Started") == 0 ) )
               {
                  AV90UserMetaId = AV62UserPreferences.gxTpr_Defaultmetadata;
               }
            }
            else
            {
               GXt_objcol_SdtGXqueryMetadata4 = AV117Metadatas;
               new getmetadatas(context ).execute(  true, out  GXt_objcol_SdtGXqueryMetadata4) ;
               AV117Metadatas = GXt_objcol_SdtGXqueryMetadata4;
               // 1-based loop over the metadata list that stops at the first "Started" entry; for
               // example [A Stopped, B Started, C Started] picks B.
               AV142GXV1 = 1;
               while ( AV142GXV1 <= AV117Metadatas.Count )
               {
                  AV125Metadata = ((SdtGXqueryMetadata)AV117Metadatas.Item(AV142GXV1));
                  if ( StringUtil.StrCmp(AV125Metadata.gxTpr_Status, "Started") == 0 )
                  {
                     // The picked id is also recorded as the user's new default through S192
                     // before it becomes the start metadata.
                     AV119MetaId_Parm = AV125Metadata.gxTpr_Id;
                     S192 ();
                     if (returnInSub) return;
                     AV90UserMetaId = AV119MetaId_Parm;
                     if (true) break;
                  }
                  AV142GXV1 = (int)(AV142GXV1+1);
               }
            }
         }
         else
         {
            // A MetaId parameter that exists is used only when its status is "Started", and it is
            // then saved as the default.
            new getmetadatabyid(context ).execute(  AV118MetaId, out  AV125Metadata, out  AV126Exist) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV118MetaId", AV118MetaId);
            if ( AV126Exist && ( StringUtil.StrCmp(AV125Metadata.gxTpr_Status, "Started") == 0 ) )
            {
               AV119MetaId_Parm = AV118MetaId;
               S192 ();
               if (returnInSub) return;
               AV90UserMetaId = AV119MetaId_Parm;
            }
         }
      }

      /// <summary>
      /// Opens the query named by the KBObjectGUID parameter, only when a knowledge base is
      /// selected. It loads the design model for MetaId, finds the object by GUID and builds an
      /// OpenQueryEventInfo. That info carries the query name, the description translated by the
      /// metadata's translation type, no parameters and parameter verification on. It is then sent
      /// to the dispatcher.
      /// </summary>
      protected void S122( )
      {
         /* 'ACTIVATEQUERYFROMGUID(GXPARAMETER)' Routine */
         if ( AV21GXContext.gxTpr_Kbselected )
         {
            GXt_SdtGxKBModel5 = AV16DesignModel;
            new getdesignmodel(context ).execute(  AV118MetaId,  AV21GXContext, out  GXt_SdtGxKBModel5) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV118MetaId", AV118MetaId);
            AV16DesignModel = GXt_SdtGxKBModel5;
            AV22GXKBObject = AV16DesignModel.getbyguid(AV32KBObjectGUID);
            GxQueryObject = GxQueryObject.fromgxkbobject(AV22GXKBObject);
            AV40OpenQueryEventInfoStart = new SdtOpenQueryEventInfo(context);
            AV40OpenQueryEventInfoStart.gxTpr_Queryname = GxQueryObject.asgxkbobject().gxTpr_Name;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40OpenQueryEventInfoStart", AV40OpenQueryEventInfoStart);
            GXt_char6 = AV105TranslationType;
            new gettranslationtype(context ).execute(  AV118MetaId,  AV21GXContext, out  GXt_char6) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV118MetaId", AV118MetaId);
            AV105TranslationType = GXt_char6;
            // The temporary is cleared before being reused as the out parameter for the
            // description.
            GXt_char6 = "";
            new getgxkbobjectdescription(context ).execute(  GxQueryObject.asgxkbobject(),  AV105TranslationType, out  GXt_char6) ;
            AV40OpenQueryEventInfoStart.gxTpr_Querydsc = GXt_char6;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40OpenQueryEventInfoStart", AV40OpenQueryEventInfoStart);
            AV40OpenQueryEventInfoStart.gxTpr_Parameters.Clear();
            AV40OpenQueryEventInfoStart.gxTpr_Verifyparameters = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40OpenQueryEventInfoStart", AV40OpenQueryEventInfoStart);
            this.executeUsercontrolMethod("", false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"OpenQueryEventInfo", (Object)(AV40OpenQueryEventInfoStart), false});
         }
      }

      /// <summary>
      /// Opens a tab from posted values. The session counts as valid only when vSESSIONISVALID is
      /// exactly "True"; then the tab is opened with the posted id, description and HTML, and its
      /// id is added to AV59TabsOpened. Otherwise a logout event is sent through the dispatcher.
      /// </summary>
      protected void S152( )
      {
         /* 'OPENTABFROMPAR' Routine */
         AV132IsAValidSession = StringUtil.StrCmp(AV131SessionIsValid, "True")==0;
         if ( AV132IsAValidSession )
         {
            this.executeUsercontrolMethod("", false, "GXUI_TABPANEL1Container", "OpenTab", "", new Object[] {AV58TabId_Par, AV56TabDsc_Par, AV27Html});
            AV59TabsOpened.Add(AV58TabId_Par, 0);
         }
         else
         {
            this.executeUsercontrolMethod("", false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"LogoutEventInfo", (Object)(AV128LogoutEventInfo), true});
         }
      }

      /// <summary>
      /// Asks the client to set the user preference "DefaultMetadata" to AV119MetaId_Parm, with an
      /// empty object id. Callers must set AV119MetaId_Parm first.
      /// </summary>
      protected void S192( )
      {
         /* 'CHANGEDEFAULTMETADATA' Routine */
         AV87UserPreferencesPropertyChangeEventInfo.gxTpr_Objectid = "";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV87UserPreferencesPropertyChangeEventInfo", AV87UserPreferencesPropertyChangeEventInfo);
         AV87UserPreferencesPropertyChangeEventInfo.gxTpr_Propertykey = "DefaultMetadata";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV87UserPreferencesPropertyChangeEventInfo", AV87UserPreferencesPropertyChangeEventInfo);
         AV87UserPreferencesPropertyChangeEventInfo.gxTpr_Propertyvalue = AV119MetaId_Parm;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV87UserPreferencesPropertyChangeEventInfo", AV87UserPreferencesPropertyChangeEventInfo);
         this.executeUsercontrolMethod("", false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"UserPreferencesPropertyChangeEventInfo", (Object)(AV87UserPreferencesPropertyChangeEventInfo), false});
      }

      /// <summary>
      /// Re-titles every open special tab with its localized caption. Tab ids not listed here, such
      /// as query tabs, keep their titles.
      /// </summary>
      protected void S20373( )
      {
         /* 'REFRESHTABSOPENED' Routine */
         AV144GXV3 = 1;
         while ( AV144GXV3 <= AV59TabsOpened.Count )
         {
            AV57TabId = AV59TabsOpened.GetString(AV144GXV3);
            if ( StringUtil.StrCmp(AV57TabId, "gxplUsersTab") == 0 )
            {
               this.executeUsercontrolMethod("", false, "GXUI_TABPANEL1Container", "SetTabTitle", "", new Object[] {AV57TabId, context.GetMessage( "Users", "")});
            }
            else if ( StringUtil.StrCmp(AV57TabId, "gxplMetadatasTab") == 0 )
            {
               this.executeUsercontrolMethod("", false, "GXUI_TABPANEL1Container", "SetTabTitle", "", new Object[] {AV57TabId, context.GetMessage( "Metadatas", "")});
            }
            else if ( StringUtil.StrCmp(AV57TabId, "gxplImportQueriesTab") == 0 )
            {
               this.executeUsercontrolMethod("", false, "GXUI_TABPANEL1Container", "SetTabTitle", "", new Object[] {AV57TabId, context.GetMessage( "Import queries", "")});
            }
            else if ( StringUtil.StrCmp(AV57TabId, "gxplExportQueriesTab") == 0 )
            {
               this.executeUsercontrolMethod("", false, "GXUI_TABPANEL1Container", "SetTabTitle", "", new Object[] {AV57TabId, context.GetMessage( "Export queries", "")});
            }
            else if ( StringUtil.StrCmp(AV57TabId, "gxplUserDefinedAttributes") == 0 )
            {
               this.executeUsercontrolMethod("", false, "GXUI_TABPANEL1Container", "SetTabTitle", "", new Object[] {AV57TabId, context.GetMessage( "User defined attributes", "")});
            }
            else if ( StringUtil.StrCmp(AV57TabId, "gxplRepositoriesTab") == 0 )
            {
               this.executeUsercontrolMethod("", false, "GXUI_TABPANEL1Container", "SetTabTitle", "", new Object[] {AV57TabId, context.GetMessage( "Repositories", "")});
            }
            else if ( StringUtil.StrCmp(AV57TabId, "gxplRolesTab") == 0 )
            {
               this.executeUsercontrolMethod("", false, "GXUI_TABPANEL1Container", "SetTabTitle", "", new Object[] {AV57TabId, context.GetMessage( "Roles", "")});
            }
            else if ( StringUtil.StrCmp(AV57TabId, "gxplSharingTab") == 0 )
            {
               this.executeUsercontrolMethod("", false, "GXUI_TABPANEL1Container", "SetTabTitle", "", new Object[] {AV57TabId, context.GetMessage( "Sharing", "")});
            }
            else if ( StringUtil.StrCmp(AV57TabId, "gxplViewLogTab") == 0 )
            {
               this.executeUsercontrolMethod("", false, "GXUI_TABPANEL1Container", "SetTabTitle", "", new Object[] {AV57TabId, context.GetMessage( "GXQUERY_MSG_Log", "")});
            }
            AV144GXV3 = (int)(AV144GXV3+1);
         }
      }

      /// <summary>
      /// Handles a change of metadata. It takes the new id from Parameter1 of the message response,
      /// posts it to "achangemetadataajax.aspx" and parses the posted NParameters JSON. The
      /// new-query permission is false only when Param1 is empty and Param2 is exactly "True"; for
      /// example Param1 "" with Param2 "False" gives true. It then fires AfterChangeKBEventInfo and
      /// saves the id as the default through S192.
      /// </summary>
      protected void S21526( )
      {
         /* 'CIRCUITCOMPLEXGXPARAMETER(XXX)' Routine */
         AV89MetaIdSelected = AV36MessageResponseEventInfo.gxTpr_Parameter1;
         this.executeUsercontrolMethod("", false, "DISPATCHERContainer", "CallBackendPost", "", new Object[] {formatLink("achangemetadataajax.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV89MetaIdSelected)), "", false});
         AV136NParameters.FromJSonString(AV135NParametersJSON);
         if ( ( StringUtil.StrCmp(AV136NParameters.gxTpr_Param1, "") != 0 ) || ( StringUtil.StrCmp(AV136NParameters.gxTpr_Param2, "True") != 0 ) )
         {
            AV82AfterChangeKBEventInfo.gxTpr_Userhasnewquerypermission = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV82AfterChangeKBEventInfo", AV82AfterChangeKBEventInfo);
         }
         else
         {
            AV82AfterChangeKBEventInfo.gxTpr_Userhasnewquerypermission = false;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV82AfterChangeKBEventInfo", AV82AfterChangeKBEventInfo);
         }
         AV82AfterChangeKBEventInfo.gxTpr_Metaid = AV89MetaIdSelected;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV82AfterChangeKBEventInfo", AV82AfterChangeKBEventInfo);
         this.executeUsercontrolMethod("", false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"AfterChangeKBEventInfo", (Object)(AV82AfterChangeKBEventInfo), false});
         AV119MetaId_Parm = AV89MetaIdSelected;
         S192 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Closes query tabs. With a tab id parameter only that tab is closed. Otherwise the ids of
      /// all open tabs except users, metadatas, import, export, repositories and roles are first
      /// collected into AV14ColStr and then closed one by one.
      /// </summary>
      protected void S22543( )
      {
         /* 'CLOSEALLTABS' Routine */
         if ( StringUtil.StrCmp(AV58TabId_Par, "") != 0 )
         {
            // ExecuteBeforeTabClosedEvent is cleared before each CloseTab command.
            AV19ExecuteBeforeTabClosedEvent = false;
            this.executeUsercontrolMethod("", false, "GXUI_TABPANEL1Container", "CloseTab", "", new Object[] {AV58TabId_Par});
         }
         else
         {
            AV14ColStr = new GxSimpleCollection();
            AV147GXV6 = 1;
            while ( AV147GXV6 <= AV59TabsOpened.Count )
            {
               AV57TabId = AV59TabsOpened.GetString(AV147GXV6);
               if ( ( StringUtil.StrCmp(AV57TabId, "gxplUsersTab") != 0 ) && ( StringUtil.StrCmp(AV57TabId, "gxplMetadatasTab") != 0 ) && ( StringUtil.StrCmp(AV57TabId, "gxplImportQueriesTab") != 0 ) && ( StringUtil.StrCmp(AV57TabId, "gxplExportQueriesTab") != 0 ) && ( StringUtil.StrCmp(AV57TabId, "gxplRepositoriesTab") != 0 ) && ( StringUtil.StrCmp(AV57TabId, "gxplRolesTab") != 0 ) )
               {
                  AV14ColStr.Add(AV57TabId, 0);
               }
               AV147GXV6 = (int)(AV147GXV6+1);
            }
            AV148GXV7 = 1;
            while ( AV148GXV7 <= AV14ColStr.Count )
            {
               AV57TabId = AV14ColStr.GetString(AV148GXV7);
               AV19ExecuteBeforeTabClosedEvent = false;
               this.executeUsercontrolMethod("", false, "GXUI_TABPANEL1Container", "CloseTab", "", new Object[] {AV57TabId});
               AV148GXV7 = (int)(AV148GXV7+1);
            }
         }
      }

      /// <summary>
      /// Sends a save event for one query tab or for every open query tab. Query tab ids start with
      /// "qry", so the query name is the id after its first three characters; for example
      /// "qryOrders" gives Len 3 and Substring(id, 4, 9 - 3), which is "Orders".
      /// </summary>
      protected void S23561( )
      {
         /* 'SAVEQUERYFROMOPENTABS' Routine */
         if ( StringUtil.StrCmp(AV58TabId_Par, "") != 0 )
         {
            AV74Len = (short)(StringUtil.Len( "qry"));
            AV51SaveQueryEventInfo.gxTpr_Name = StringUtil.Substring( AV58TabId_Par, AV74Len+1, StringUtil.Len( AV58TabId_Par)-AV74Len);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SaveQueryEventInfo", AV51SaveQueryEventInfo);
            this.executeUsercontrolMethod("", false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"SaveQueryEventInfo", (Object)(AV51SaveQueryEventInfo), false});
         }
         else
         {
            AV149GXV8 = 1;
            while ( AV149GXV8 <= AV59TabsOpened.Count )
            {
               AV57TabId = AV59TabsOpened.GetString(AV149GXV8);
               // Only ids outside the nine special tabs are treated as query tabs and saved.
               if ( ( StringUtil.StrCmp(AV57TabId, "gxplUsersTab") != 0 ) && ( StringUtil.StrCmp(AV57TabId, "gxplMetadatasTab") != 0 ) && ( StringUtil.StrCmp(AV57TabId, "gxplImportQueriesTab") != 0 ) && ( StringUtil.StrCmp(AV57TabId, "gxplExportQueriesTab") != 0 ) && ( StringUtil.StrCmp(AV57TabId, "gxplUserDefinedAttributes") != 0 ) && ( StringUtil.StrCmp(AV57TabId, "gxplRepositoriesTab") != 0 ) && ( StringUtil.StrCmp(AV57TabId, "gxplRolesTab") != 0 ) && ( StringUtil.StrCmp(AV57TabId, "gxplSharingTab") != 0 ) && ( StringUtil.StrCmp(AV57TabId, "gxplViewLogTab") != 0 ) )
               {
                  AV74Len = (short)(StringUtil.Len( "qry"));
                  AV51SaveQueryEventInfo.gxTpr_Name = StringUtil.Substring( AV57TabId, AV74Len+1, StringUtil.Len( AV57TabId)-AV74Len);
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SaveQueryEventInfo", AV51SaveQueryEventInfo);
                  this.executeUsercontrolMethod("", false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"SaveQueryEventInfo", (Object)(AV51SaveQueryEventInfo), false});
               }
               AV149GXV8 = (int)(AV149GXV8+1);
            }
         }
      }

      /// <summary>
      /// Handles tab activation. S162 extracts the tab id from the panel's active tab id. For a
      /// special tab only the properties part of the east panel is expanded. For a query tab an
      /// ActivateQueryEventInfo with the name after "qry" is sent first, and then the full east
      /// panel is expanded.
      /// </summary>
      protected void S182( )
      {
         /* 'ACTIVATETABACTIVATEQUERYEVENTINFO' Routine */
         AV107TabIdIn = Gxui_tabpanel1_Activetabid;
         S162 ();
         if (returnInSub) return;
         AV111ActiveTabId = AV108TabIdOut;
         // The ten special tab ids, including the start page, that are not query tabs.
         if ( ( StringUtil.StrCmp(AV111ActiveTabId, "gxplStartPageTab") == 0 ) || ( StringUtil.StrCmp(AV111ActiveTabId, "gxplMetadatasTab") == 0 ) || ( StringUtil.StrCmp(AV111ActiveTabId, "gxplUsersTab") == 0 ) || ( StringUtil.StrCmp(AV111ActiveTabId, "gxplImportQueriesTab") == 0 ) || ( StringUtil.StrCmp(AV111ActiveTabId, "gxplExportQueriesTab") == 0 ) || ( StringUtil.StrCmp(AV111ActiveTabId, "gxplUserDefinedAttributes") == 0 ) || ( StringUtil.StrCmp(AV111ActiveTabId, "gxplRepositoriesTab") == 0 ) || ( StringUtil.StrCmp(AV111ActiveTabId, "gxplRolesTab") == 0 ) || ( StringUtil.StrCmp(AV111ActiveTabId, "gxplSharingTab") == 0 ) || ( StringUtil.StrCmp(AV111ActiveTabId, "gxplViewLogTab") == 0 ) )
         {
            AV20ExpandEastPanelEventInfo.gxTpr_Onlyproperties = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20ExpandEastPanelEventInfo", AV20ExpandEastPanelEventInfo);
            this.executeUsercontrolMethod("", false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"ExpandEastPanelEventInfo", (Object)(AV20ExpandEastPanelEventInfo), false});
         }
         else
         {
            AV74Len = (short)(StringUtil.Len( "qry"));
            AV6ActivateQueryEventInfo.gxTpr_Name = StringUtil.Substring( AV111ActiveTabId, AV74Len+1, StringUtil.Len( AV111ActiveTabId)-AV74Len);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6ActivateQueryEventInfo", AV6ActivateQueryEventInfo);
            this.executeUsercontrolMethod("", false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"ActivateQueryEventInfo", (Object)(AV6ActivateQueryEventInfo), false});
            AV20ExpandEastPanelEventInfo.gxTpr_Onlyproperties = false;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20ExpandEastPanelEventInfo", AV20ExpandEastPanelEventInfo);
            this.executeUsercontrolMethod("", false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"ExpandEastPanelEventInfo", (Object)(AV20ExpandEastPanelEventInfo), false});
         }
      }

      /// <summary>
      /// Asks the client to show the log tab, passing the metadata id and log type parameters.
      /// </summary>
      protected void S24726( )
      {
         /* 'CIRCUITINCAPTIONBUTTONVIEWLOG' Routine */
         AV53ShowSpecialTabEventInfo.gxTpr_Tabid = "gxplViewLogTab";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV53ShowSpecialTabEventInfo", AV53ShowSpecialTabEventInfo);
         AV53ShowSpecialTabEventInfo.gxTpr_Parameter1 = AV119MetaId_Parm;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV53ShowSpecialTabEventInfo", AV53ShowSpecialTabEventInfo);
         AV53ShowSpecialTabEventInfo.gxTpr_Parameter2 = AV134LogType_Parm;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV53ShowSpecialTabEventInfo", AV53ShowSpecialTabEventInfo);
         this.executeUsercontrolMethod("", false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"ShowSpecialTabEventInfo", (Object)(AV53ShowSpecialTabEventInfo), false});
      }

      /// <summary>
      /// Info dialog: type "Info", id 2, no buttons. The message info is wrapped in popup
      /// parameters and serialized to JSON as the popup command's parameters, then an "Open"
      /// command targeting "Message" is sent.
      /// </summary>
      protected void S25733( )
      {
         /* 'MESSAGEDIALOGINFO' Routine */
         AV35MessageInfo.gxTpr_Type = "Info";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35MessageInfo", AV35MessageInfo);
         AV35MessageInfo.gxTpr_Id = (short)(2);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35MessageInfo", AV35MessageInfo);
         AV35MessageInfo.gxTpr_Buttonyes = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35MessageInfo", AV35MessageInfo);
         AV35MessageInfo.gxTpr_Buttonno = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35MessageInfo", AV35MessageInfo);
         AV35MessageInfo.gxTpr_Buttoncancel = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35MessageInfo", AV35MessageInfo);
         AV35MessageInfo.gxTpr_Buttonok = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35MessageInfo", AV35MessageInfo);
         AV43PopupCommandEventInfo.gxTpr_Target = "Message";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43PopupCommandEventInfo", AV43PopupCommandEventInfo);
         AV43PopupCommandEventInfo.gxTpr_Command = "Open";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43PopupCommandEventInfo", AV43PopupCommandEventInfo);
         AV67MessagePopupParameters.gxTpr_Messageinfo = AV35MessageInfo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67MessagePopupParameters", AV67MessagePopupParameters);
         AV43PopupCommandEventInfo.gxTpr_Parameters = AV67MessagePopupParameters.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43PopupCommandEventInfo", AV43PopupCommandEventInfo);
         this.executeUsercontrolMethod("", false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo", (Object)(AV43PopupCommandEventInfo), false});
      }

      /// <summary>
      /// Same popup sequence as the info dialog, but with type "Error" and id 1.
      /// </summary>
      protected void S26747( )
      {
         /* 'MESSAGEDIALOGERROR' Routine */
         AV35MessageInfo.gxTpr_Type = "Error";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35MessageInfo", AV35MessageInfo);
         AV35MessageInfo.gxTpr_Id = (short)(1);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35MessageInfo", AV35MessageInfo);
         AV35MessageInfo.gxTpr_Buttonyes = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35MessageInfo", AV35MessageInfo);
         AV35MessageInfo.gxTpr_Buttonno = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35MessageInfo", AV35MessageInfo);
         AV35MessageInfo.gxTpr_Buttoncancel = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35MessageInfo", AV35MessageInfo);
         AV35MessageInfo.gxTpr_Buttonok = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35MessageInfo", AV35MessageInfo);
         AV43PopupCommandEventInfo.gxTpr_Target = "Message";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43PopupCommandEventInfo", AV43PopupCommandEventInfo);
         AV43PopupCommandEventInfo.gxTpr_Command = "Open";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43PopupCommandEventInfo", AV43PopupCommandEventInfo);
         AV67MessagePopupParameters.gxTpr_Messageinfo = AV35MessageInfo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67MessagePopupParameters", AV67MessagePopupParameters);
         AV43PopupCommandEventInfo.gxTpr_Parameters = AV67MessagePopupParameters.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43PopupCommandEventInfo", AV43PopupCommandEventInfo);
         this.executeUsercontrolMethod("", false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo", (Object)(AV43PopupCommandEventInfo), false});
      }

      /// <summary>
      /// Yes/No/Cancel variant. It leaves Type, Id and Message as the caller set them and only sets
      /// the buttons before opening the popup.
      /// </summary>
      protected void S172( )
      {
         /* 'MESSAGEDIALOGQUESTIONCAPTYN' Routine */
         AV35MessageInfo.gxTpr_Buttonyes = true;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35MessageInfo", AV35MessageInfo);
         AV35MessageInfo.gxTpr_Buttonno = true;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35MessageInfo", AV35MessageInfo);
         AV35MessageInfo.gxTpr_Buttoncancel = true;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35MessageInfo", AV35MessageInfo);
         AV35MessageInfo.gxTpr_Buttonok = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35MessageInfo", AV35MessageInfo);
         AV43PopupCommandEventInfo.gxTpr_Target = "Message";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43PopupCommandEventInfo", AV43PopupCommandEventInfo);
         AV43PopupCommandEventInfo.gxTpr_Command = "Open";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43PopupCommandEventInfo", AV43PopupCommandEventInfo);
         AV67MessagePopupParameters.gxTpr_Messageinfo = AV35MessageInfo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67MessagePopupParameters", AV67MessagePopupParameters);
         AV43PopupCommandEventInfo.gxTpr_Parameters = AV67MessagePopupParameters.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43PopupCommandEventInfo", AV43PopupCommandEventInfo);
         this.executeUsercontrolMethod("", false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo", (Object)(AV43PopupCommandEventInfo), false});
      }

      /// <summary>
      /// Yes/No variant. Like S172 it relies on the caller for Type, Id and Message, and only the
      /// Cancel button differs.
      /// </summary>
      protected void S27773( )
      {
         /* 'MESSAGEDIALOGQUESTIONCAPTYN(YESORNO)' Routine */
         AV35MessageInfo.gxTpr_Buttonyes = true;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35MessageInfo", AV35MessageInfo);
         AV35MessageInfo.gxTpr_Buttonno = true;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35MessageInfo", AV35MessageInfo);
         AV35MessageInfo.gxTpr_Buttoncancel = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35MessageInfo", AV35MessageInfo);
         AV35MessageInfo.gxTpr_Buttonok = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35MessageInfo", AV35MessageInfo);
         AV43PopupCommandEventInfo.gxTpr_Target = "Message";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43PopupCommandEventInfo", AV43PopupCommandEventInfo);
         AV43PopupCommandEventInfo.gxTpr_Command = "Open";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43PopupCommandEventInfo", AV43PopupCommandEventInfo);
         AV67MessagePopupParameters.gxTpr_Messageinfo = AV35MessageInfo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67MessagePopupParameters", AV67MessagePopupParameters);
         AV43PopupCommandEventInfo.gxTpr_Parameters = AV67MessagePopupParameters.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43PopupCommandEventInfo", AV43PopupCommandEventInfo);
         this.executeUsercontrolMethod("", false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo", (Object)(AV43PopupCommandEventInfo), false});
      }

      /// <summary>
      /// Extracts the part of a panel tab id after "_tab_". StringSearch gives the 1-based position
      /// of "_tab_", and 5 is added to skip it. For "x_tab_qryA" the position is 2, so the start is
      /// 7, the length is 10 - 7 + 1 = 4, and AV108TabIdOut becomes "qryA".
      /// </summary>
      protected void S162( )
      {
         /* 'GETSTARTANDSIZETABID' Routine */
         AV109StartPosition = (short)(StringUtil.StringSearch( AV107TabIdIn, "_tab_", 1)+5);
         AV74Len = (short)(StringUtil.Len( AV107TabIdIn)-AV109StartPosition+1);
         AV108TabIdOut = StringUtil.Substring( AV107TabIdIn, AV109StartPosition, AV74Len);
      }

      /// <summary>
      /// Stores the new multiple-repositories setting. When it is turned off the user is logged out
      /// and redirected to "login.aspx" with five empty parameters, with the form disabled;
      /// otherwise an AJAX refresh is requested.
      /// </summary>
      protected void E130H2( )
      {
         /* Gxui_tabpanel1_Trackcontext_gx14 Routine */
         new setmultiplerepositoriespropvalue(context ).execute(  AV122MultipleRepositoriesChangedEventInfo.gxTpr_Newvalue) ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV122MultipleRepositoriesChangedEventInfo", AV122MultipleRepositoriesChangedEventInfo);
         if ( ! AV122MultipleRepositoriesChangedEventInfo.gxTpr_Newvalue )
         {
            new logout(context ).execute() ;
            context.wjLoc = formatLink("login.aspx") + "?" + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim("")) ;
            context.wjLocDisableFrm = 1;
         }
         else
         {
            context.DoAjaxRefresh();
         }
      }

      /// <summary>
      /// Submits the GAM change info and redirects to "changegam.aspx" with the form disabled.
      /// </summary>
      protected void E140H2( )
      {
         /* Gxui_tabpanel1_Trackcontext_gx15 Routine */
         new setuseexternalgampropvalues(context ).executeSubmit(  AV124AfterGAMChangedEventInfo) ;
         context.wjLoc = formatLink("changegam.aspx") ;
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Before a KB change or logout, asks about unsaved queries. A new dirty-names collection is
      /// attached to BeforeCloseQueriesEventInfo and sent to the dispatcher, and its Count is
      /// checked after that call. When any names are present, a Yes/No/Cancel question is opened
      /// and the pending event is cancelled. Otherwise all query tabs are closed and the event is
      /// allowed.
      /// </summary>
      protected void S28862( )
      {
         /* 'ASKGXQUERYSAVEYESNOCANCEL' Routine */
         AV17DirtyNames = new GxSimpleCollection();
         AV8BeforeCloseQueriesEventInfo.gxTpr_Dirtynames = AV17DirtyNames;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV8BeforeCloseQueriesEventInfo", AV8BeforeCloseQueriesEventInfo);
         AV8BeforeCloseQueriesEventInfo.gxTpr_Queryname = "";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV8BeforeCloseQueriesEventInfo", AV8BeforeCloseQueriesEventInfo);
         this.executeUsercontrolMethod("", false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"BeforeCloseQueriesEventInfo", (Object)(AV8BeforeCloseQueriesEventInfo), false});
         if ( AV17DirtyNames.Count > 0 )
         {
            // The message id and its parameter depend on the pending event: 6 with the target
            // metadata for a KB change, 10 with the logout metadata otherwise.
            if ( AV129isBeforeChangeKBEvent )
            {
               AV35MessageInfo.gxTpr_Id = (short)(6);
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35MessageInfo", AV35MessageInfo);
               AV35MessageInfo.gxTpr_Parameter = AV7BeforeChangeKBInfo.gxTpr_Metaid;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35MessageInfo", AV35MessageInfo);
            }
            else
            {
               AV35MessageInfo.gxTpr_Id = (short)(10);
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35MessageInfo", AV35MessageInfo);
               AV35MessageInfo.gxTpr_Parameter = AV127BeforeLogoutEventInfo.gxTpr_Metaid;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35MessageInfo", AV35MessageInfo);
            }
            AV35MessageInfo.gxTpr_Type = "Question";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35MessageInfo", AV35MessageInfo);
            // One name fills the singular message. Several are quoted and joined with ", ", so "A"
            // and "B" give "\"A\", \"B\"" inside the plural message.
            if ( AV17DirtyNames.Count == 1 )
            {
               AV70QueryChangedMsg = context.GetMessage( "Query \"{0}\" was changed. Do you want to save the changes?", "");
               AV35MessageInfo.gxTpr_Message = StringUtil.StringReplace( AV70QueryChangedMsg, "{0}", AV17DirtyNames.GetString(1));
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35MessageInfo", AV35MessageInfo);
            }
            else
            {
               AV54StrAux = "";
               AV150GXV9 = 1;
               while ( AV150GXV9 <= AV17DirtyNames.Count )
               {
                  AV57TabId = AV17DirtyNames.GetString(AV150GXV9);
                  if ( StringUtil.StrCmp(AV54StrAux, "") != 0 )
                  {
                     AV54StrAux += ", ";
                  }
                  AV54StrAux += "\""+AV57TabId+"\"";
                  AV150GXV9 = (int)(AV150GXV9+1);
               }
               AV69QueriesChangedMsg = context.GetMessage( "The following queries were changed: {0}. Do you want to save the changes?", "");
               AV35MessageInfo.gxTpr_Message = StringUtil.StringReplace( AV69QueriesChangedMsg, "{0}", AV54StrAux);
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35MessageInfo", AV35MessageInfo);
            }
            S172 ();
            if (returnInSub) return;
            if ( AV129isBeforeChangeKBEvent )
            {
               AV7BeforeChangeKBInfo.gxTpr_Cancelevent = true;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7BeforeChangeKBInfo", AV7BeforeChangeKBInfo);
            }
            else
            {
               AV127BeforeLogoutEventInfo.gxTpr_Cancelevent = true;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV127BeforeLogoutEventInfo", AV127BeforeLogoutEventInfo);
            }
         }
         else
         {
            // Clearing the tab id parameter makes S22543 close all query tabs instead of one.
            AV58TabId_Par = "";
            S22543 ();
            if (returnInSub) return;
            if ( AV129isBeforeChangeKBEvent )
            {
               AV7BeforeChangeKBInfo.gxTpr_Cancelevent = false;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7BeforeChangeKBInfo", AV7BeforeChangeKBInfo);
            }
            else
            {
               AV127BeforeLogoutEventInfo.gxTpr_Cancelevent = false;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV127BeforeLogoutEventInfo", AV127BeforeLogoutEventInfo);
            }
         }
      }

      protected void nextLoad( )
      {
      }

      protected void E150H2( )
      {
         /* Load Routine */
      }

      /// <summary>
      /// Receives the three parameters by position (0 MetaId, 1 KBObjectGUID, 2 LanguageLogin)
      /// after a full initialize, and echoes each to the AJAX response.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV118MetaId = (string)getParm(obj,0);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV118MetaId", AV118MetaId);
         AV32KBObjectGUID = (string)getParm(obj,1);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32KBObjectGUID", AV32KBObjectGUID);
         AV34LanguageLogin = (string)getParm(obj,2);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34LanguageLogin", AV34LanguageLogin);
      }

      /// <summary>
      /// Renders the page in wrapped mode for embedding. The context message list is swapped for a
      /// local one and restored afterwards. nGXWrapped makes WB0H0 and WE0H2 write the headers and
      /// form themselves, and PA0H2, WS0H2 and WE0H2 run in that order. The HTML goes through the
      /// context writes, so the returned string is always empty.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         context.SetDefaultTheme("GXquery");
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PA0H2( ) ;
         WS0H2( ) ;
         WE0H2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist= BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Registers the style sheets (ext, gxui, calendar and the current theme) plus any start-page
      /// component themes, and then adds every script listed in Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
         AddStyleSheetFile("gxui/gxui-all.css", "");
         AddStyleSheetFile("calendar-system.css", "?1636450");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?19114924");
         if ( WebComp_Webcompstartpage != null )
         {
            if ( StringUtil.Len( WebComp_Webcompstartpage_Component) != 0 )
            {
               WebComp_Webcompstartpage.componentthemes();
            }
         }
         idxLst = 1;
         // 1-based loop over the form's script list; each entry is right-trimmed and given a fixed
         // cache-busting query.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?201492619411232");
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // The client message file is chosen by language code, followed by the page script and the
         // user-control renderers.
         context.AddJavascriptSource("messages."+context.GetLanguageProperty( "code")+".js", "?"+context.GetBuildNumber( 78801));
         context.AddJavascriptSource("gxquery.js", "?201492619411243");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
         context.AddJavascriptSource("WebComponentManager/WebComponentManagerRender.js", "");
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
         context.AddJavascriptSource("BrowserWindow/BrowserWindowRender.js", "");
         context.AddJavascriptSource("NotificationsHandler/NotificationsHandlerRender.js", "");
      }

      /// <summary>
      /// Internal names become HTML ids and targets of AJAX property assignments. The edit names
      /// also match the cgiGet keys read in STRUP0H0.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblock1_Internalname = "TEXTBLOCK1";
         Gxui_tabpanel1_Internalname = "GXUI_TABPANEL1";
         Manager_Internalname = "MANAGER";
         Dispatcher_Internalname = "DISPATCHER";
         Browserwindow_Internalname = "BROWSERWINDOW";
         Notificationshandler_Internalname = "NOTIFICATIONSHANDLER";
         edtavWebsessionid_Internalname = "vWEBSESSIONID";
         edtavDummydatetime_Internalname = "vDUMMYDATETIME";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Per-request defaults for control properties, called from INITWEB and getresponse before
      /// any event. The design-time tab list declares only gxplStartPageTab, marked as selected.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         edtavDummydatetime_Jsonclick = "";
         edtavDummydatetime_Visible = 1;
         edtavWebsessionid_Jsonclick = "";
         edtavWebsessionid_Visible = 1;
         lblTextblock1_Caption = context.GetMessage( "Text Block", "");
         Notificationshandler_Notificationsserviceurl = "";
         Notificationshandler_Interval = 0;
         Gxui_tabpanel1_Designtimetabs = "[{\"id\":\"gxplStartPageTab\",\"selected\":\"true\"}]";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = context.GetMessage( "GXquery", "");
      }

      /// <summary>
      /// Flushes the output buffer, closes open cursors and, when this object owns its context
      /// (IsMain), closes its connections.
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
      /// Allocates every state object and sets every string to empty before the cycle. The
      /// start-page component begins as a GXNullWebComponent, so calls on it have an object to work
      /// with before a real component is chosen.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV118MetaId = "";
         wcpOAV32KBObjectGUID = "";
         wcpOAV34LanguageLogin = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         AV25gxuiTabPanel = new GxObjectCollection( context, "gxuiTabPanel", "gxui", "SdtgxuiTabPanel", "GeneXus.Programs");
         AV79NotificationEventInfo = new SdtNotificationEventInfo(context);
         AV106StatusMessageEventInfo = new SdtStatusMessageEventInfo(context);
         AV42Params = "";
         AV52Sep = "";
         AV48RuntimeParametersJSON = "";
         AV47RuntimeParameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
         AV128LogoutEventInfo = new SdtLogoutEventInfo(context);
         AV56TabDsc_Par = "";
         AV58TabId_Par = "";
         AV27Html = "";
         AV131SessionIsValid = "";
         AV62UserPreferences = new SdtUserPreferencesSDT(context);
         AV10ClientSide = "";
         AV37NewQueryInfo = new SdtNewQueryEventInfo(context);
         AV67MessagePopupParameters = new SdtMessagePopupParameters(context);
         AV43PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
         AV35MessageInfo = new SdtMessageInfo(context);
         AV20ExpandEastPanelEventInfo = new SdtExpandEastPanelEventInfo(context);
         AV66ParametersPopupParameters = new SdtParametersPopupParameters(context);
         AV89MetaIdSelected = "";
         AV98Error = "";
         AV41OpenQueryEventInfo = new SdtOpenQueryEventInfo(context);
         AV46RefreshQueriesTreeEventInfo = new SdtRefreshQueriesTreeEventInfo(context);
         AV83QueryInfoJSON = "";
         AV84CollectQueryInfoEventInfo = new SdtCollectQueryInfoEventInfo(context);
         AV50SaveQueryAsInfo = new SdtSaveQueryAsEventInfo(context);
         AV133RefreshLogEventInfo = new SdtRefreshLogEventInfo(context);
         AV93AfterSharingChangeEventInfo = new SdtAfterSharingChangeEventInfo(context);
         AV53ShowSpecialTabEventInfo = new SdtShowSpecialTabEventInfo(context);
         AV57TabId = "";
         AV59TabsOpened = new GxSimpleCollection();
         AV14ColStr = new GxSimpleCollection();
         AV69QueriesChangedMsg = "";
         AV54StrAux = "";
         AV70QueryChangedMsg = "";
         AV127BeforeLogoutEventInfo = new SdtBeforeLogoutEventInfo(context);
         AV7BeforeChangeKBInfo = new SdtBeforeChangeKBEventInfo(context);
         AV8BeforeCloseQueriesEventInfo = new SdtBeforeCloseQueriesEventInfo(context);
         AV17DirtyNames = new GxSimpleCollection();
         AV55TabDsc = "";
         AV39OldUserPreferences = new SdtUserPreferencesSDT(context);
         AV63UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
         AV86QueryProperty = "";
         AV45QueryName = "";
         AV15ColStrAux = new GxSimpleCollection();
         AV38ObjectId = "";
         AV5QueryPropertyChangeEventInfo = new SdtQueryPropertyChangeEventInfo(context);
         AV11ClosedTabEventInfo = new SdtClosedTabEventInfo(context);
         AV112ClosedTabId = "";
         AV108TabIdOut = "";
         AV107TabIdIn = "";
         AV51SaveQueryEventInfo = new SdtSaveQueryEventInfo(context);
         AV124AfterGAMChangedEventInfo = new SdtAfterGAMChangedEventInfo(context);
         AV122MultipleRepositoriesChangedEventInfo = new SdtMultipleRepositoriesChangedEventInfo(context);
         AV119MetaId_Parm = "";
         AV87UserPreferencesPropertyChangeEventInfo = new SdtUserPreferencesPropertyChangeEventInfo(context);
         AV82AfterChangeKBEventInfo = new SdtAfterChangeKBEventInfo(context);
         AV136NParameters = new SdtNParameters(context);
         AV135NParametersJSON = "";
         AV36MessageResponseEventInfo = new SdtMessageResponseEventInfo(context);
         AV6ActivateQueryEventInfo = new SdtActivateQueryEventInfo(context);
         AV111ActiveTabId = "";
         AV77MetadataOnlineMsg = "";
         AV81SurveilledMetadatas = new GxSimpleCollection();
         AV76MetadataOfflineMsg = "";
         AV134LogType_Parm = "";
         AV123ImportResult = "";
         AV102MetadataExportedMsg = "";
         AV104DownloadFileName = "";
         AV130DownloadRequestGUID = "";
         AV101ExportResult = "";
         AV78MetadataUpdatedMsg = "";
         AV92MetaName = "";
         AV121CatalogPropertyChangeEventInfo = new SdtCatalogPropertyChangeEventInfo(context);
         AV138CurrentRepositoryPropertyChangeEventInfo = new SdtCurrentRepositoryPropertyChangeEventInfo(context);
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         ClassString = "";
         StyleString = "";
         lblTextblock1_Jsonclick = "";
         WebComp_Webcompstartpage_Component = "";
         OldWebcompstartpage = "";
         TempTags = "";
         AV91WebSessionId = "";
         AV120DummyDateTime = (DateTime)(DateTime.MinValue);
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXKey = "";
         AV141Pgmname = "";
         GXt_SdtUserPreferencesSDT1 = new SdtUserPreferencesSDT(context);
         AV33Language = "";
         AV114GXqueryContext = new SdtGXqueryContext(context);
         AV21GXContext = new SdtGxContext(context);
         GXt_SdtGxContext3 = new SdtGxContext(context);
         AV90UserMetaId = "";
         GXt_SdtGXqueryContext2 = new SdtGXqueryContext(context);
         // The session object is taken once here; E120H2 reads its Id for the notifications
         // subscription.
         AV65WebSession = context.GetSession();
         AV80NotificationsService = new SdtNotificationsService(context);
         AV125Metadata = new SdtGXqueryMetadata(context);
         AV117Metadatas = new GxObjectCollection( context, "GXqueryMetadata", "GXquery", "SdtGXqueryMetadata", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryMetadata4 = new GxObjectCollection( context, "GXqueryMetadata", "GXquery", "SdtGXqueryMetadata", "GeneXus.Programs");
         AV16DesignModel = new SdtGxKBModel(context);
         GXt_SdtGxKBModel5 = new SdtGxKBModel(context);
         AV22GXKBObject = new SdtGxKBObject(context);
         GxQueryObject = new SdtGxQueryObject(context);
         AV40OpenQueryEventInfoStart = new SdtOpenQueryEventInfo(context);
         AV105TranslationType = "";
         GXt_char6 = "";
         Gxui_tabpanel1_Activetabid = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         WebComp_Webcompstartpage = new GeneXus.Http.GXNullWebComponent();
         AV141Pgmname = "GXquery";
         /* GeneXus formulas. */
         AV141Pgmname = "GXquery";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Non-zero when parameters came from getresponse rather than the URL; INITWEB parses the URL
      /// only when it is 0.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 by INITWEB when the AJAX validity check fails; it blocks the start, content and
      /// AJAX response steps.
      /// </summary>
      private short GxWebError ;
      private short initialized ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Holds the length of the "qry" prefix or of a tab id suffix while names are cut out of tab
      /// ids.
      /// </summary>
      private short AV74Len ;
      private short AV28i ;
      /// <summary>
      /// 1-based start of the text after "_tab_", computed by S162.
      /// </summary>
      private short AV109StartPosition ;
      private short wbEnd ;
      private short wbStart ;
      private short nCmpId ;
      /// <summary>
      /// 1 once PA0H2 has run for this object.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      /// <summary>
      /// 1 in wrapped mode (set by getresponse), where this page writes its own headers and form
      /// and skips master styles.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// 1-based loop counters that also round-trip as hidden fields vGXV2 to vGXV9.
      /// </summary>
      private int AV148GXV7 ;
      private int AV147GXV6 ;
      private int AV150GXV9 ;
      private int AV144GXV3 ;
      private int AV143GXV2 ;
      private int AV146GXV5 ;
      private int AV145GXV4 ;
      private int AV149GXV8 ;
      private int Notificationshandler_Interval ;
      private int edtavWebsessionid_Visible ;
      private int edtavDummydatetime_Visible ;
      private int AV142GXV1 ;
      private int idxLst ;
      private long AV64VersionId ;
      private String AV118MetaId ;
      private String AV32KBObjectGUID ;
      private String AV34LanguageLogin ;
      private String wcpOAV118MetaId ;
      private String wcpOAV32KBObjectGUID ;
      private String wcpOAV34LanguageLogin ;
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      private String sDynURL ;
      private String FormProcess ;
      private String AV42Params ;
      private String AV52Sep ;
      private String AV48RuntimeParametersJSON ;
      private String AV56TabDsc_Par ;
      private String AV58TabId_Par ;
      private String AV27Html ;
      private String AV131SessionIsValid ;
      private String AV10ClientSide ;
      private String AV89MetaIdSelected ;
      private String AV98Error ;
      private String AV83QueryInfoJSON ;
      private String AV57TabId ;
      private String AV69QueriesChangedMsg ;
      private String AV54StrAux ;
      private String AV70QueryChangedMsg ;
      private String AV55TabDsc ;
      private String AV86QueryProperty ;
      private String AV45QueryName ;
      private String AV38ObjectId ;
      private String AV112ClosedTabId ;
      private String AV108TabIdOut ;
      private String AV107TabIdIn ;
      private String AV119MetaId_Parm ;
      private String AV135NParametersJSON ;
      private String AV111ActiveTabId ;
      private String AV77MetadataOnlineMsg ;
      private String AV76MetadataOfflineMsg ;
      private String AV134LogType_Parm ;
      private String AV123ImportResult ;
      private String AV102MetadataExportedMsg ;
      private String AV104DownloadFileName ;
      private String AV130DownloadRequestGUID ;
      private String AV101ExportResult ;
      private String AV78MetadataUpdatedMsg ;
      private String AV92MetaName ;
      private String Gxui_tabpanel1_Designtimetabs ;
      private String Notificationshandler_Notificationsserviceurl ;
      private String lblTextblock1_Caption ;
      private String GX_FocusControl ;
      private String sPrefix ;
      private String ClassString ;
      private String StyleString ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      /// <summary>
      /// Name of the current start-page component, written to W0006. It is empty until a component
      /// is chosen or restored.
      /// </summary>
      private String WebComp_Webcompstartpage_Component ;
      /// <summary>
      /// Start-page component name as posted in W0006, compared with the current name to decide
      /// whether to recreate the component or redraw it as a whole.
      /// </summary>
      private String OldWebcompstartpage ;
      private String TempTags ;
      private String edtavWebsessionid_Internalname ;
      private String AV91WebSessionId ;
      private String edtavWebsessionid_Jsonclick ;
      private String edtavDummydatetime_Internalname ;
      private String edtavDummydatetime_Jsonclick ;
      /// <summary>
      /// Posted event name with its type prefix removed while EVT0H2 decodes it.
      /// </summary>
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      /// <summary>
      /// Key recovered by decrypting the GX_SESSION_ID cookie with the server key.
      /// </summary>
      private String GXKey ;
      private String AV141Pgmname ;
      private String AV33Language ;
      private String AV90UserMetaId ;
      private String Notificationshandler_Internalname ;
      private String AV105TranslationType ;
      private String GXt_char6 ;
      private String Gxui_tabpanel1_Activetabid ;
      private String Gxui_tabpanel1_Internalname ;
      private String Manager_Internalname ;
      private String Dispatcher_Internalname ;
      private String Browserwindow_Internalname ;
      private DateTime AV120DummyDateTime ;
      private bool entryPointCalled ;
      private bool AV132IsAValidSession ;
      private bool AV73Continue ;
      private bool AV19ExecuteBeforeTabClosedEvent ;
      private bool AV129isBeforeChangeKBEvent ;
      private bool AV75Found ;
      private bool Gxui_tabpanel1_Cancelevent ;
      /// <summary>
      /// True once WB0H0 has written the body in this request.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set by STRUP0H0 on invalid posted input; EVT0H2 runs no events while it is true.
      /// </summary>
      private bool wbErr ;
      /// <summary>
      /// Checked after each subroutine call so a routine can unwind its caller early.
      /// </summary>
      private bool returnInSub ;
      private bool AV100SetCurrentKB ;
      private bool AV126Exist ;
      /// <summary>
      /// Start-page web component, swapped between the administrator and common-user pages by
      /// E120H2 and restored from W0006 on POST.
      /// </summary>
      private GXWebComponent WebComp_Webcompstartpage ;
      private GXMasterPage MasterPageObj ;
      private SdtNotificationsService AV80NotificationsService ;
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
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private IGxSession AV65WebSession ;
      /// <summary>
      /// String ids of the tabs opened through S152; the retitle, close-all and save-all routines
      /// iterate it.
      /// </summary>
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV59TabsOpened ;
      /// <summary>
      /// Query tab ids collected by S22543 before their close commands are sent.
      /// </summary>
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV14ColStr ;
      /// <summary>
      /// Names of unsaved queries, attached to the before-close-queries event info in S28862.
      /// </summary>
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV17DirtyNames ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV15ColStrAux ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV81SurveilledMetadatas ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryParameter ))]
      private IGxCollection AV47RuntimeParameters ;
      [ObjectCollection(ItemType=typeof( SdtgxuiTabPanel ))]
      private IGxCollection AV25gxuiTabPanel ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryMetadata ))]
      private IGxCollection AV117Metadatas ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryMetadata ))]
      private IGxCollection GXt_objcol_SdtGXqueryMetadata4 ;
      private GXWebForm Form ;
      private SdtActivateQueryEventInfo AV6ActivateQueryEventInfo ;
      private SdtAfterChangeKBEventInfo AV82AfterChangeKBEventInfo ;
      private SdtAfterGAMChangedEventInfo AV124AfterGAMChangedEventInfo ;
      private SdtAfterSharingChangeEventInfo AV93AfterSharingChangeEventInfo ;
      private SdtBeforeChangeKBEventInfo AV7BeforeChangeKBInfo ;
      private SdtBeforeCloseQueriesEventInfo AV8BeforeCloseQueriesEventInfo ;
      private SdtBeforeLogoutEventInfo AV127BeforeLogoutEventInfo ;
      private SdtCatalogPropertyChangeEventInfo AV121CatalogPropertyChangeEventInfo ;
      private SdtClosedTabEventInfo AV11ClosedTabEventInfo ;
      private SdtCollectQueryInfoEventInfo AV84CollectQueryInfoEventInfo ;
      private SdtGxKBModel AV16DesignModel ;
      private SdtGxKBModel GXt_SdtGxKBModel5 ;
      private SdtGxKBObject AV22GXKBObject ;
      private SdtExpandEastPanelEventInfo AV20ExpandEastPanelEventInfo ;
      private SdtGxContext AV21GXContext ;
      private SdtGxContext GXt_SdtGxContext3 ;
      private SdtGXqueryContext AV114GXqueryContext ;
      private SdtGXqueryContext GXt_SdtGXqueryContext2 ;
      private SdtGxQueryObject GxQueryObject ;
      private SdtLogoutEventInfo AV128LogoutEventInfo ;
      private SdtMessageInfo AV35MessageInfo ;
      private SdtMessagePopupParameters AV67MessagePopupParameters ;
      private SdtMessageResponseEventInfo AV36MessageResponseEventInfo ;
      private SdtGXqueryMetadata AV125Metadata ;
      private SdtMultipleRepositoriesChangedEventInfo AV122MultipleRepositoriesChangedEventInfo ;
      private SdtNewQueryEventInfo AV37NewQueryInfo ;
      private SdtNotificationEventInfo AV79NotificationEventInfo ;
      private SdtNParameters AV136NParameters ;
      private SdtUserPreferencesSDT AV62UserPreferences ;
      private SdtUserPreferencesSDT AV39OldUserPreferences ;
      private SdtUserPreferencesSDT GXt_SdtUserPreferencesSDT1 ;
      private SdtOpenQueryEventInfo AV41OpenQueryEventInfo ;
      private SdtOpenQueryEventInfo AV40OpenQueryEventInfoStart ;
      private SdtParametersPopupParameters AV66ParametersPopupParameters ;
      private SdtPopupCommandEventInfo AV43PopupCommandEventInfo ;
      private SdtQueryPropertyChangeEventInfo AV5QueryPropertyChangeEventInfo ;
      private SdtRefreshLogEventInfo AV133RefreshLogEventInfo ;
      private SdtRefreshQueriesTreeEventInfo AV46RefreshQueriesTreeEventInfo ;
      private SdtSaveQueryAsEventInfo AV50SaveQueryAsInfo ;
      private SdtSaveQueryEventInfo AV51SaveQueryEventInfo ;
      private SdtShowSpecialTabEventInfo AV53ShowSpecialTabEventInfo ;
      private SdtStatusMessageEventInfo AV106StatusMessageEventInfo ;
      private SdtUserPreferencesChangedEventInfo AV63UserPreferencesChangedEventInfo ;
      private SdtUserPreferencesPropertyChangeEventInfo AV87UserPreferencesPropertyChangeEventInfo ;
      private SdtCurrentRepositoryPropertyChangeEventInfo AV138CurrentRepositoryPropertyChangeEventInfo ;
   }

}

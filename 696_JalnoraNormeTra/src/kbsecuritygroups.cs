/*
 * Renders a paged grid of security roles, each with its permissions for the current knowledge
 * base, and can delete a role when a popup closes. It runs either as a top-level page or as a
 * component nested inside another page: an empty sPrefix selects page mode, and a non-empty one
 * prefixes every control name. A normal pass runs PA7H2 for one-time setup, then WS7H2, which runs
 * the Start event once through STRUP7H0 and dispatches the posted event in EVT7H2. WE7H2 then
 * reloads the grid through RF7H2 and E157H2 and closes the form. Paging position, counters and the
 * delete flag travel between requests in hidden fields, and most of these fields are paired with
 * signed gxhash tokens.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.DataVisualization.Charting;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace Jalnora.NormeTra
{
   /// <summary>
   /// The web component class. It needs session state, which it declares through
   /// IRequiresSessionState, and it keeps all page and grid state in the private fields at the end
   /// of the class.
   /// </summary>
   public class kbsecuritygroups : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds a standalone instance with its own context and data stores. IsMain is true, so
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public kbsecuritygroups( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGXSVer2 = (IGxDataStore) context.GetDataStore("GXSVer2");
         dsGAM = (IGxDataStore) context.GetDataStore("GAM");
         dsDefault = (IGxDataStore) context.GetDataStore("Default");
         IsMain = true;
         // The default theme is applied only when the instance has no component prefix, so a
         // nested instance does not override its host's theme.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("IDE_WEB", false);
         }
      }

      /// <summary>
      /// Builds a nested instance that shares the caller's context. IsMain is false, so cleanup
      /// leaves the host's connections open.
      /// </summary>
      public kbsecuritygroups(IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGXSVer2 = (IGxDataStore) context.GetDataStore("GXSVer2");
         dsGAM = (IGxDataStore) context.GetDataStore("GAM");
         dsDefault = (IGxDataStore) context.GetDataStore("Default");
      }

      /// <summary>
      /// Entry point for a direct call: it stores the knowledge base name and version, then runs
      /// the whole web request pipeline.
      /// </summary>
      public void execute( string aP0_KBName ,
                           string aP1_KBVersion )
      {
         this.AV118KBName = aP0_KBName;
         this.AV119KBVersion = aP1_KBVersion;
         executePrivate();
      }

      /// <summary>
      /// Marks the run as dynamic before handing over to webExecute.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      public override void SetPrefix(string sPPrefix)
      {
         sPrefix = sPPrefix;
      }

      public override bool UseBigStack()
      {
         return true;
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Only a top-level first pass (no prefix and nGotPars still 0) looks at the first request
      /// parameter to choose a mode. The modes are an ajax dynamic call, a dynamic component
      /// render, an ajax event, a new grid row and a grid refresh. Four of these modes return
      /// early, so the normal page pipeline in webExecute does not run for them.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetFirstPar( "KBName");
               toggleJsOutput = isJsOutputEnabled( );
               // For single-page-app requests, JavaScript output is turned off while the
               // parameters are parsed. It is turned back on at the end of this block if it was on
               // before.
               if ( context.isSpaRequest( ) )
               {
                  disableJsOutput();
               }
               // A "dyncall" request forwards to the method named by the next parameter and stops
               // here.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode();
                  dyncall( GetNextPar( )) ;
                  return  ;
               }
               // A "dyncomponent" request reads the component prefixes and the knowledge base
               // parameters from the request. It then runs prepare, start and draw inside one ajax
               // component response, so the component is rendered without the page around it.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  setAjaxEventMode();
                  nDynComponent = 1;
                  sCompPrefix = GetPar( "sCompPrefix");
                  sSFPrefix = GetPar( "sSFPrefix");
                  AV118KBName = GetPar( "KBName");
                  AssignAttri(sPrefix, false, "AV118KBName", AV118KBName);
                  AV119KBVersion = GetPar( "KBVersion");
                  AssignAttri(sPrefix, false, "AV119KBVersion", AV119KBVersion);
                  setjustcreated();
                  componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,(string)AV118KBName,(string)AV119KBVersion});
                  componentstart();
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
                  return  ;
               }
               // For both kinds of ajax event, gxfirstwebparm is read again as the KBName
               // parameter, because in this mode the first parameter slot held the mode marker
               // rather than the value.
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  setAjaxEventMode();
                  gxfirstwebparm = GetFirstPar( "KBName");
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
               {
                  gxfirstwebparm = GetFirstPar( "KBName");
               }
               else
               {
                  // Grid-only ajax calls add rows or refresh Groupgrid and return at once,
                  // skipping the rest of the pipeline.
                  if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Groupgrid") == 0 )
                  {
                     gxnrGroupgrid_newrow_invoke( ) ;
                     return  ;
                  }
                  else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Groupgrid") == 0 )
                  {
                     gxgrGroupgrid_refresh_invoke( ) ;
                     return  ;
                  }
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
         // When the browser cannot keep URLs in local storage, the current URL is pushed into
         // server-side history instead.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Reads the target row count (nRC_GXsfl_35), the starting row index in numeric and padded
      /// text form, and the prefix from the request. It then emits those rows in ajax call mode.
      /// </summary>
      protected void gxnrGroupgrid_newrow_invoke( )
      {
         nRC_GXsfl_35 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_35"), "."));
         nGXsfl_35_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_35_idx"), "."));
         sGXsfl_35_idx = GetPar( "sGXsfl_35_idx");
         sPrefix = GetPar( "sPrefix");
         setAjaxCallMode();
         gxnrGroupgrid_newrow( ) ;
      }

      /// <summary>
      /// Rebuilds the grid for an ajax refresh from the posted rows setting, filter, counters and
      /// delete flags. init_default_properties runs first so that control names carry the posted
      /// prefix. The JSON response is appended only after the refresh has filled it.
      /// </summary>
      protected void gxgrGroupgrid_refresh_invoke( )
      {
         subGroupgrid_Rows = (int)(NumberUtil.Val( GetPar( "subGroupgrid_Rows"), "."));
         AV54Filter = GetPar( "Filter");
         AV69GridRecords = (short)(NumberUtil.Val( GetPar( "GridRecords"), "."));
         AV90PageViewing = (short)(NumberUtil.Val( GetPar( "PageViewing"), "."));
         AV50deleterole = StringUtil.StrToBool( GetPar( "deleterole"));
         AV49deleteId = GetPar( "deleteId");
         sPrefix = GetPar( "sPrefix");
         init_default_properties( ) ;
         setAjaxCallMode();
         gxgrGroupgrid_refresh( subGroupgrid_Rows, AV54Filter, AV69GridRecords, AV90PageViewing, AV50deleterole, AV49deleteId, sPrefix) ;
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Turns on integrated security for this object, at the high level, with permission names
      /// beginning "kbsecuritygroups_Execute".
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
            return GAMSecurityLevel.SecurityHigh ;
         }

      }

      protected override string ExecutePermissionPrefix
      {
         get {
            return "kbsecuritygroups_Execute" ;
         }

      }

      /// <summary>
      /// Top-level pipeline. It creates objects once while initialized is 0, parses the request
      /// mode, and then, outside ajax call mode, runs PA7H2 and then WS7H2. cleanup runs on every
      /// path that reaches the end of the method.
      /// </summary>
      public override void webExecute( )
      {
         if ( ( initialized == 0 ) )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               this.ValidateSpaRequest();
            }
            PA7H2( ) ;
            if ( (0==GxWebError) && ! isAjaxCallMode( ) )
            {
               // The role GUID column is made read-only before events run, so no handler sees it
               // as editable.
               edtavRolkbid_Enabled = 0;
               AssignProp(sPrefix, false, edtavRolkbid_Internalname, "Enabled"+""+"", StringUtil.LTrimStr( (decimal)(edtavRolkbid_Enabled), 5, 0), !bGXsfl_35_Refreshing);
               WS7H2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  // After processing, a plain non-ajax request that did not come through the
                  // dyncomponent path (nDynComponent still 0) is rejected with a WebException, so
                  // this object cannot be opened as a standalone page.
                  if ( nDynComponent == 0 )
                  {
                     throw new System.Net.WebException("WebComponent is not allowed to run");
                  }
               }
            }
            // For ajax requests, the response is the accumulated JSON. If a handler asked for a
            // redirect, headers are rendered and the redirect plus any queued ajax commands are
            // dispatched instead.
            if ( (0==GxWebError) && context.isAjaxRequest( ) )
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
                  context.DispatchAjaxCommands();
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
      /// Writes the opening markup. At top level this is the title, an optional BASE tag, styles,
      /// the body tag and a MAINFORM that posts back to itself with KBName and KBVersion in the
      /// URL. A nested instance writes only a div with component classes. Output toggling keeps
      /// single-page-app responses from receiving page chrome.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( Form.Caption) ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            // sDynURL is set only by getresponse. When present, it becomes the base href so that
            // relative links resolve against the host's URL.
            if ( ( StringUtil.Len( sDynURL) > 0 ) )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         // Core scripts get a build-number or cache token query string, so browsers fetch new
         // copies after a deployment.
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
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
            context.WriteHtmlText( "<body ") ;
            if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
            {
               context.WriteHtmlText( " dir=\"rtl\" ") ;
            }
            bodyStyle = "" ;
            // When the page is not wrapped (nGXWrapped 0), the body starts transparent.
            // getresponse sets nGXWrapped to 1, so wrapped renders skip this.
            if ( ( nGXWrapped == 0 ) )
            {
               bodyStyle += "-moz-opacity:0;opacity:0;";
            }
            context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
            context.WriteHtmlText( FormProcess+">") ;
            context.skipLines(1*1);
            // The form action repeats the right-trimmed, URL-encoded knowledge base name and
            // version, so each postback arrives with the same parameters the page was opened with.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("kbsecuritygroups.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV118KBName)),UrlEncode(StringUtil.RTrim(AV119KBVersion))}, new string[] {"KBName","KBVersion"}) + "\">") ;
            // These three hidden fields carry the event name, grid id and row id. EVT7H2 reads
            // them back at top level to choose a handler.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            // A hidden, disabled submit button sits inside a zero-height div at the top of the
            // form.
            context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
            AssignProp(sPrefix, false, "FORM", "Class", "Form", true);
         }
         else
         {
            // The current HTML output state is saved here, so that a prefix starting with "MP" can
            // silence output for single-page-app requests and the state can be restored
            // afterwards.
            bool toggleHtmlOutput = isOutputEnabled( );
            if ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 )
            {
               if ( context.isSpaRequest( ) )
               {
                  disableOutput();
               }
            }
            context.WriteHtmlText( "<div") ;
            // The nested wrapper's class is "gxwebcomponent-body " plus the form class and "-fx".
            // With an empty Form.Class it becomes "gxwebcomponent-body Form-fx".
            GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            if ( toggleHtmlOutput )
            {
               if ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableOutput();
                  }
               }
            }
            // The JavaScript output state is saved so that RenderHtmlCloseForm7H2 can turn it back
            // on after a single-page-app nested render.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         if ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// Writes GridRecords, PageViewing, deleterole and deleteId as hidden fields, each followed
      /// by a gxhash_ signed token. These are the values flagged hsh:true in InitializeDynEvents.
      /// Numbers are signed in their "ZZZ9" formatted form. GXKey is then refreshed from the
      /// decrypted GX_SESSION_ID cookie.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"vGRIDRECORDS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV69GridRecords), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vGRIDRECORDS", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV69GridRecords), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPAGEVIEWING", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV90PageViewing), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPAGEVIEWING", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV90PageViewing), "ZZZ9"), context));
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vDELETEROLE", AV50deleterole);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDELETEROLE", GetSecureSignedToken( sPrefix, AV50deleterole, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDELETEID", StringUtil.RTrim( AV49deleteId));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDELETEID", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV49deleteId, "")), context));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Writes every value that STRUP7H0 reads back on the next POST, under the same names. These
      /// include the row count, the previous parameters, the knowledge base name and version, the
      /// delete flags, the isOK flag, the page buttons and the grid paging state. The footer hashes
      /// are written first, so some fields appear twice in the form.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_35", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_35), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // The wcpO values hold the parameters this render used. componentprepare compares them
         // with the incoming parameters to tell whether the component must restart as just
         // created.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV118KBName", wcpOAV118KBName);
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV119KBVersion", wcpOAV119KBVersion);
         GxWebStd.gx_hidden_field( context, sPrefix+"vGRIDRECORDS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV69GridRecords), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vGRIDRECORDS", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV69GridRecords), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPAGEVIEWING", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV90PageViewing), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPAGEVIEWING", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV90PageViewing), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vKBNAME", AV118KBName);
         GxWebStd.gx_hidden_field( context, sPrefix+"vKBVERSION", AV119KBVersion);
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vDELETEROLE", AV50deleterole);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDELETEROLE", GetSecureSignedToken( sPrefix, AV50deleterole, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDELETEID", StringUtil.RTrim( AV49deleteId));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDELETEID", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV49deleteId, "")), context));
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vISOK", AV6isOK);
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vPREVIOUSPAGE", AV94PreviousPage);
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vNEXTPAGE", AV84NextPage);
         // The paging state goes out with fixed widths: 15 digits for the first record on the
         // page, 1 digit for the end flag and 5 for the record count.
         GxWebStd.gx_hidden_field( context, sPrefix+"GROUPGRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GROUPGRID_nFirstRecordOnPage), 15, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GROUPGRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GROUPGRID_nEOF), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"subGroupgrid_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGroupgrid_Recordcount), 5, 0, context.GetLanguageProperty( "decimal_point"), "")));
      }

      /// <summary>
      /// Closes the form. A top-level page also sends the ajax key, component list, server commands
      /// and state, the scripts of this object and of the nested role component, and the closing
      /// body and html tags. A nested instance instead sends its component state, closes its div
      /// and restores JavaScript output.
      /// </summary>
      public void RenderHtmlCloseForm7H2( )
      {
         SendCloseFormHiddens( ) ;
         // A nested instance rendered through ajax or a single-page-app request includes its own
         // scripts here, because no outer page load will bring them.
         if ( ( StringUtil.Len( sPrefix) != 0 ) && ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
         {
            componentjscripts();
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         SendSecurityToken(sPrefix);
         if ( StringUtil.Len( sPrefix) == 0 )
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
            if ( WebComp_Webcomponentrol != null )
            {
               WebComp_Webcomponentrol.componentjscripts();
            }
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

      /// <summary>
      /// Program name used by the framework to identify this object.
      /// </summary>
      public override string GetPgmname( )
      {
         return "KBSecurityGroups" ;
      }

      /// <summary>
      /// Localized description, looked up through the message catalog.
      /// </summary>
      public override string GetPgmdesc( )
      {
         return context.GetMessage( "KBSecurity Groups", "") ;
      }

      /// <summary>
      /// Emits the page layout. The first call (wbLoad false) renders the headers, the open form,
      /// the message list and the table chain up to the grid start. Later calls, including one from
      /// sendrow_352 for every row, pass false through the chain. Only the grid-closing branch runs
      /// once RF7H2 sets wbEnd to 35.
      /// </summary>
      protected void WB7H0( )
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
            // A nested instance records its program page name and registers the scripts of its
            // user controls, because it does not render the page head that would otherwise list
            // them.
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "kbsecuritygroups.aspx");
               context.AddJavascriptSource("GridTextWithTwoOptions/GridTextWithTwoOptionsRender.js", "", false, true);
               context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "", false, true);
               context.AddJavascriptSource("JSCommands/JSCommandsRender.js", "", false, true);
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            wb_table1_2_7H2( true) ;
         }
         else
         {
            wb_table1_2_7H2( false) ;
         }
      }

      /// <summary>
      /// End of the outermost table. The grid-closing branch here runs only in full ajax mode while
      /// wbEnd is still 35. Setting wbLoad marks the layout as emitted, so later WB7H0 calls skip
      /// the headers.
      /// </summary>
      protected void wb_table1_2_7H2e( bool wbgen )
      {
         if ( wbgen )
         {
         }
         if ( wbEnd == 35 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               if ( GroupgridContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\""+sPrefix+"GroupgridContainerDiv\" "+sStyleString+"></div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_"+"Groupgrid", GroupgridContainer, subGroupgrid_Internalname);
                  if ( ! isAjaxCallMode( ) && ! context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, sPrefix+"GroupgridContainerData", GroupgridContainer.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, sPrefix+"GroupgridContainerDataV", GroupgridContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GroupgridContainerDataV\" value='"+GroupgridContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags for a new pass. At top level it adds the description meta tag and
      /// clears the redirect and handled markers. It then runs STRUP7H0, which loads posted state
      /// and the Start event, at most once per instance.
      /// </summary>
      protected void START7H2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.isSpaRequest( ) )
            {
               if ( context.ExposeMetadata( ) )
               {
                  ((GXWebListControl)Form.Meta).addItem("generator", "GeneXus .NET Framework 18_0_6-177934", 0) ;
               }
            }
            ((GXWebListControl)Form.Meta).addItem("description", context.GetMessage( "KBSecurity Groups", ""), 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               sXEvt = cgiGet( "_EventName");
               if ( ! ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
               {
               }
            }
         }
         wbErr = false;
         // STRUP7H0 runs at top level, or for a nested instance only when it is drawing (nDraw 1).
         // componentprocess sets nDraw to 0, so event processing defers Start to the event
         // branches.
         if ( ! ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDraw != 1 ) ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP7H0( ) ;
            }
         }
      }

      /// <summary>
      /// One event cycle: START7H2 loads state, then EVT7H2 runs the handler for the posted event.
      /// </summary>
      protected void WS7H2( )
      {
         START7H2( ) ;
         EVT7H2( ) ;
      }

      /// <summary>
      /// Dispatches the posted event. This happens only on a POST to an instance that was not just
      /// created, and for a nested instance only when the event name contains its prefix. The first
      /// character chooses the family: 'E' is an event of this object and 'W' is an event for the
      /// nested component. A trailing '.' means a non-row event; otherwise the last four characters
      /// are a row number.
      /// </summary>
      protected void EVT7H2( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) && ! wbErr )
            {
               if ( context.wbHandled == 0 )
               {
                  if ( StringUtil.Len( sPrefix) == 0 )
                  {
                     // Only the top level reads the event fields from the form. A nested instance
                     // receives sEvt from componentprocess instead.
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                  }
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // Example: "E'NEXTPAGEKBROLE'." gives type "E" and remainder
                     // "'NEXTPAGEKBROLE'.". The trailing '.' then selects the non-row branch, and
                     // "'NEXTPAGEKBROLE'" is matched.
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
                              // A nested instance may reach an event before Start has run. Each
                              // branch therefore runs STRUP7H0 on demand when nDoneStart is 0.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP7H0( ) ;
                              }
                              if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 // Setting wbHandled marks the event as consumed. Every branch
                                 // checks wbErr afterwards, so a bad numeric input rejected in
                                 // STRUP7H0 stops the user handler from running.
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "JSCOMMANDS1.ONPOPUPCLOSE") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP7H0( ) ;
                              }
                              if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    /* Execute user event: Jscommands1.onPopUpClose */
                                    E117H2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "\'PREVIOUSPAGEKBROLE\'") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP7H0( ) ;
                              }
                              if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    /* Execute user event: 'PreviousPageKBRole' */
                                    E127H2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "\'NEXTPAGEKBROLE\'") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP7H0( ) ;
                              }
                              if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    /* Execute user event: 'NextPageKBRole' */
                                    E137H2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP7H0( ) ;
                              }
                              if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    GX_FocusControl = edtavFilter_Internalname;
                                    AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                 }
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // Row events carry a four-digit row suffix. Example:
                           // "GROUPGRID.LOAD.0003" gives row "0003" and event "GROUPGRID.LOAD.",
                           // and the trailing dot is stripped below.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "GROUPGRID.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP7H0( ) ;
                              }
                              // The row index is normalized back to four padded digits, so the
                              // row-suffixed control names built by SubsflControlProps_352 match
                              // the posted field names.
                              nGXsfl_35_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
                              SubsflControlProps_352( ) ;
                              // Restores the state of the row's name control (enabled flag, first
                              // and second text) and the row values from hidden fields named with
                              // the row suffix.
                              GXCCtl = "ROLKBNAME_Enabled_" + sGXsfl_35_idx;
                              Rolkbname_Enabled = StringUtil.StrToBool( cgiGet( sPrefix+GXCCtl));
                              AssignProp(sPrefix, false, Rolkbname_Internalname, "Enabled", StringUtil.BoolToStr( Rolkbname_Enabled), true);
                              GXCCtl = "ROLKBNAME_Firsttext_" + sGXsfl_35_idx;
                              Rolkbname_Firsttext = cgiGet( sPrefix+GXCCtl);
                              AssignProp(sPrefix, false, Rolkbname_Internalname, "firstText", Rolkbname_Firsttext, true);
                              GXCCtl = "ROLKBNAME_Secondtext_" + sGXsfl_35_idx;
                              Rolkbname_Secondtext = cgiGet( sPrefix+GXCCtl);
                              AssignProp(sPrefix, false, Rolkbname_Internalname, "secondText", Rolkbname_Secondtext, true);
                              AV99RolKBId = cgiGet( edtavRolkbid_Internalname);
                              AssignAttri(sPrefix, false, edtavRolkbid_Internalname, AV99RolKBId);
                              // The GUID read for this row is re-signed with a token keyed by the
                              // prefix plus the row index.
                              GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_"+"vROLKBID"+"_"+sGXsfl_35_idx, GetSecureSignedToken( sPrefix+sGXsfl_35_idx, StringUtil.RTrim( context.localUtil.Format( AV99RolKBId, "")), context));
                              AV92PermissionsKBs = cgiGet( edtavPermissionskbs_Internalname);
                              AssignAttri(sPrefix, false, edtavPermissionskbs_Internalname, AV92PermissionsKBs);
                              GXCCtl = "vROLKBNAME_" + sGXsfl_35_idx;
                              AV100RolKBName = cgiGet( sPrefix+GXCCtl);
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
                                          GX_FocusControl = edtavFilter_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: Start */
                                          E147H2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "GROUPGRID.LOAD") == 0 )
                                 {
                                    if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavFilter_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: GroupGrid.Load */
                                          E157H2 ();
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
                                             // ENTER carries no user logic here: the refresh flag
                                             // is cleared and the dynamic load step runs.
                                             Rfr0gs = false;
                                             if ( ! Rfr0gs )
                                             {
                                             }
                                          }
                                          dynload_actions( ) ;
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                    {
                                       STRUP7H0( ) ;
                                    }
                                    if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavFilter_Internalname;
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
                     else if ( StringUtil.StrCmp(sEvtType, "W") == 0 )
                     {
                        sEvtType = StringUtil.Left( sEvt, 4);
                        sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        nCmpId = (short)(NumberUtil.Val( sEvtType, "."));
                        // Component slot 65 holds the nested role component (W0065). If the posted
                        // component name is empty or differs from the current one, a component of
                        // the posted name is created before the event is forwarded to it.
                        if ( nCmpId == 65 )
                        {
                           OldWebcomponentrol = cgiGet( sPrefix+"W0065");
                           if ( ( StringUtil.Len( OldWebcomponentrol) == 0 ) || ( StringUtil.StrCmp(OldWebcomponentrol, WebComp_Webcomponentrol_Component) != 0 ) )
                           {
                              WebComp_Webcomponentrol = getWebComponent(GetType(), "Jalnora.NormeTra", OldWebcomponentrol, new Object[] {context} );
                              WebComp_Webcomponentrol.ComponentInit();
                              WebComp_Webcomponentrol.Name = "OldWebcomponentrol";
                              WebComp_Webcomponentrol_Component = OldWebcomponentrol;
                           }
                           // The event is forwarded only when a component name is set, so an empty
                           // slot ignores it.
                           if ( StringUtil.Len( WebComp_Webcomponentrol_Component) != 0 )
                           {
                              WebComp_Webcomponentrol.componentprocess(sPrefix+"W0065", "", sEvt);
                           }
                           WebComp_Webcomponentrol_Component = OldWebcomponentrol;
                        }
                     }
                     // A 'W' event, or an 'E' event that matched no branch, is still marked
                     // handled.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Final render step. Unless a redirect is pending, it forces Rfr0gs, reloads the grid and,
      /// if the reload did not start a redirect, writes the closing form with all hidden state.
      /// </summary>
      protected void WE7H2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm7H2( ) ;
            }
         }
      }

      /// <summary>
      /// One-time setup per instance, guarded by nDonePA. It creates the GX_SESSION_ID cookie when
      /// missing, decrypts it into GXKey and puts focus on the filter box for non-ajax renders.
      /// </summary>
      protected void PA7H2( )
      {
         if ( nDonePA == 0 )
         {
            // A nested instance initializes its properties here, because INITWEB may not have run
            // with its prefix.
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  // The cookie is created only at top level. Its value is the encryption key
                  // encrypted with the server key, its expiry argument is DateTime.MinValue, and
                  // its secure flag follows the request.
                  gxcookieaux = context.SetCookie("GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
               }
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( context.isSpaRequest( ) )
               {
                  disableJsOutput();
               }
            }
            init_web_controls( ) ;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( toggleJsOutput )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableJsOutput();
                  }
               }
            }
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavFilter_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Emits grid rows for an ajax new-row request, starting at the posted index and stopping
      /// after nRC_GXsfl_35. On the last page the index wraps to 1 once it passes the five rows per
      /// page. The rows are returned as the container's JSON.
      /// </summary>
      protected void gxnrGroupgrid_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_352( ) ;
         while ( ( nGXsfl_35_idx <= nRC_GXsfl_35 ) )
         {
            sendrow_352( ) ;
            nGXsfl_35_idx = ((subGroupgrid_Islastpage==1)&&(nGXsfl_35_idx+1>subGroupgrid_fnc_Recordsperpage( ))) ? 1 : nGXsfl_35_idx+1;
            sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
            SubsflControlProps_352( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GroupgridContainer)) ;
         /* End function gxnrGroupgrid_newrow */
      }

      /// <summary>
      /// Ajax grid refresh. It resets the current record counter to 0 so that the load counts from
      /// the first record, rebuilds the grid through RF7H2 and re-emits the signed footer fields.
      /// GXKey is re-read from the cookie before and after the footer fields are written.
      /// </summary>
      protected void gxgrGroupgrid_refresh( int subGroupgrid_Rows ,
                                            string AV54Filter ,
                                            short AV69GridRecords ,
                                            short AV90PageViewing ,
                                            bool AV50deleterole ,
                                            string AV49deleteId ,
                                            string sPrefix )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         GROUPGRID_nCurrentRecord = 0;
         RF7H2( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         /* End function gxgrGroupgrid_refresh */
      }

      /// <summary>
      /// Sends the last loaded role GUID as a plain hidden field with a hash keyed only by the
      /// prefix. Per-row copies are signed separately in send_integrity_lvl_hashes7H2.
      /// </summary>
      protected void send_integrity_hashes( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vROLKBID", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV99RolKBId, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vROLKBID", StringUtil.RTrim( AV99RolKBId));
      }

      /// <summary>
      /// In ajax requests, re-applies the formulas that run before Start, so that control state
      /// cleared by the request is set again.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Reloads the grid. The footer hashes are sent here only in full ajax mode, because
      /// otherwise SendCloseFormHiddens writes them when the form closes.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF7H2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
         /* End function Refresh */
      }

      /// <summary>
      /// Keeps the role GUID column read-only on every refresh.
      /// </summary>
      protected void initialize_formulas( )
      {
         edtavRolkbid_Enabled = 0;
         AssignProp(sPrefix, false, edtavRolkbid_Internalname, "Enabled"+""+"", StringUtil.LTrimStr( (decimal)(edtavRolkbid_Enabled), 5, 0), !bGXsfl_35_Refreshing);
      }

      /// <summary>
      /// Rebuilds the grid. It clears rows in ajax mode, restarts at row "0001", sets the
      /// container's properties with a page size of five, starts the nested role component and runs
      /// the GroupGrid.Load event, which sends the rows. Setting wbEnd to 35 and calling WB7H0 then
      /// closes the grid and renders the rest of the layout.
      /// </summary>
      protected void RF7H2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         if ( isAjaxCallMode( ) )
         {
            // Rows are cleared only in ajax call mode, where the same container may already hold
            // rows from earlier in the request.
            GroupgridContainer.ClearRows();
         }
         wbStart = 35;
         nGXsfl_35_idx = 1;
         sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
         SubsflControlProps_352( ) ;
         bGXsfl_35_Refreshing = true;
         GroupgridContainer.AddObjectProperty("GridName", "Groupgrid");
         GroupgridContainer.AddObjectProperty("CmpContext", sPrefix);
         GroupgridContainer.AddObjectProperty("InMasterPage", "false");
         GroupgridContainer.AddObjectProperty("Class", "SecurityPermissionsGrid");
         GroupgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GroupgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GroupgridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGroupgrid_Backcolorstyle), 1, 0, ".", "")));
         GroupgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGroupgrid_Borderwidth), 4, 0, ".", "")));
         GroupgridContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGroupgrid_Width), 9, 0, ".", "")));
         GroupgridContainer.PageSize = subGroupgrid_fnc_Recordsperpage( );
         // On the last page, the window is anchored to the end. Example: with a record count of
         // 12, the first record on the page becomes 12 - 5 = 7, so records 7 to 11 are shown.
         if ( subGroupgrid_Islastpage != 0 )
         {
            GROUPGRID_nFirstRecordOnPage = (long)(subGroupgrid_fnc_Recordcount( )-subGroupgrid_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, sPrefix+"GROUPGRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GROUPGRID_nFirstRecordOnPage), 15, 0, ".", "")));
            GroupgridContainer.AddObjectProperty("GROUPGRID_nFirstRecordOnPage", GROUPGRID_nFirstRecordOnPage);
         }
         if ( ! ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) ) )
         {
            if ( StringUtil.Len( WebComp_Webcomponentrol_Component) != 0 )
            {
               WebComp_Webcomponentrol.componentstart();
            }
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) ) )
         {
            SubsflControlProps_352( ) ;
            /* Execute user event: GroupGrid.Load */
            E157H2 ();
            // When the load counted records but sent none (the row index is still 1) while not on
            // the last page, the saved window lies beyond the matches. Example: the first record
            // on the page is 5 but the filter now matches 3 roles. The grid jumps to the first
            // page and loads again, and GROUPGRID_nGridOutOfScope makes sure this retry happens
            // only once.
            if ( ( subGroupgrid_Islastpage == 0 ) && ( GROUPGRID_nCurrentRecord > 0 ) && ( GROUPGRID_nGridOutOfScope == 0 ) && ( nGXsfl_35_idx == 1 ) )
            {
               GROUPGRID_nCurrentRecord = 0;
               GROUPGRID_nGridOutOfScope = 1;
               subgroupgrid_firstpage( ) ;
               /* Execute user event: GroupGrid.Load */
               E157H2 ();
            }
            // wbEnd 35 tells the WB7H0 chain to close the grid and emit the layout that follows
            // it.
            wbEnd = 35;
            WB7H0( ) ;
         }
         bGXsfl_35_Refreshing = true;
      }

      /// <summary>
      /// Per-row integrity fields. These are the page-level signed values plus a hash of this row's
      /// GUID under "gxhash_vROLKBID_" and the row suffix, keyed by the prefix plus the row index.
      /// </summary>
      protected void send_integrity_lvl_hashes7H2( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"vGRIDRECORDS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV69GridRecords), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vGRIDRECORDS", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV69GridRecords), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPAGEVIEWING", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV90PageViewing), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPAGEVIEWING", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV90PageViewing), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_"+"vROLKBID"+"_"+sGXsfl_35_idx, GetSecureSignedToken( sPrefix+sGXsfl_35_idx, StringUtil.RTrim( context.localUtil.Format( AV99RolKBId, "")), context));
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vDELETEROLE", AV50deleterole);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDELETEROLE", GetSecureSignedToken( sPrefix, AV50deleterole, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDELETEID", StringUtil.RTrim( AV49deleteId));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDELETEID", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV49deleteId, "")), context));
         /* End function send_integrity_lvl_hashes7H2 */
      }

      /// <summary>
      /// Always returns -1, whatever the data.
      /// </summary>
      protected int subGroupgrid_fnc_Pagecount( )
      {
         return -1;
         /* End function subGroupgrid_fnc_Pagecount */
      }

      /// <summary>
      /// Known record count. Before any load has counted records (count 0), it falls back to the
      /// first record on the page plus 1. Example: first record 10 and count 0 give 11.
      /// </summary>
      protected int subGroupgrid_fnc_Recordcount( )
      {
         return (int)(subGroupgrid_Recordcount==0 ? GROUPGRID_nFirstRecordOnPage+1 : subGroupgrid_Recordcount);
         /* End function subGroupgrid_fnc_Recordcount */
      }

      /// <summary>
      /// Page size is fixed at five rows. This method does not read subGroupgrid_Rows.
      /// </summary>
      protected int subGroupgrid_fnc_Recordsperpage( )
      {
         return (int)(5);
         /* End function subGroupgrid_fnc_Recordsperpage */
      }

      /// <summary>
      /// Current page number. On the last page it is the record count divided by five, truncated,
      /// plus one when there is a remainder: 12 records give 2 + 1 = 3. Otherwise it is the first
      /// record on the page divided by five, truncated, plus one: a first record of 10 gives page
      /// 3.
      /// </summary>
      protected int subGroupgrid_fnc_Currentpage( )
      {
         return (int)(subGroupgrid_Islastpage==1 ? NumberUtil.Int( (long)(Math.Round((decimal)(subGroupgrid_fnc_Recordcount( ))/ (decimal)(subGroupgrid_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+(subGroupgrid_fnc_Recordcount( )%subGroupgrid_fnc_Recordsperpage( ) == 0 ? 0 : 1) : NumberUtil.Int( (long)(Math.Round((decimal)(GROUPGRID_nFirstRecordOnPage)/ (decimal)(subGroupgrid_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1);
         /* End function subGroupgrid_fnc_Currentpage */
      }

      /// <summary>
      /// Moves to the first record, publishes the new position, reloads in full ajax mode and
      /// re-signs the footer fields. It always returns 0.
      /// </summary>
      protected short subgroupgrid_firstpage( )
      {
         GROUPGRID_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, sPrefix+"GROUPGRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GROUPGRID_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGroupgrid_refresh( subGroupgrid_Rows, AV54Filter, AV69GridRecords, AV90PageViewing, AV50deleterole, AV49deleteId, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Advances by one page only while GROUPGRID_nEOF is 0, which means more records exist.
      /// Example: a first record of 5 becomes 10. It returns 2 when the end had already been
      /// reached, and 0 otherwise.
      /// </summary>
      protected short subgroupgrid_nextpage( )
      {
         if ( GROUPGRID_nEOF == 0 )
         {
            GROUPGRID_nFirstRecordOnPage = (long)(GROUPGRID_nFirstRecordOnPage+subGroupgrid_fnc_Recordsperpage( ));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GROUPGRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GROUPGRID_nFirstRecordOnPage), 15, 0, ".", "")));
         GroupgridContainer.AddObjectProperty("GROUPGRID_nFirstRecordOnPage", GROUPGRID_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGroupgrid_refresh( subGroupgrid_Rows, AV54Filter, AV69GridRecords, AV90PageViewing, AV50deleterole, AV49deleteId, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(((GROUPGRID_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps back five records when at least five precede the window. Example: 10 becomes 5. From
      /// a first record below 5 (say 3), it returns 2 and writes nothing.
      /// </summary>
      protected short subgroupgrid_previouspage( )
      {
         if ( GROUPGRID_nFirstRecordOnPage >= subGroupgrid_fnc_Recordsperpage( ) )
         {
            GROUPGRID_nFirstRecordOnPage = (long)(GROUPGRID_nFirstRecordOnPage-subGroupgrid_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GROUPGRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GROUPGRID_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGroupgrid_refresh( subGroupgrid_Rows, AV54Filter, AV69GridRecords, AV90PageViewing, AV50deleterole, AV49deleteId, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Only sets the last-page flag. The next RF7H2 derives the first record from the record
      /// count.
      /// </summary>
      protected short subgroupgrid_lastpage( )
      {
         subGroupgrid_Islastpage = 1;
         if ( isFullAjaxMode( ) )
         {
            gxgrGroupgrid_refresh( subGroupgrid_Rows, AV54Filter, AV69GridRecords, AV90PageViewing, AV50deleterole, AV49deleteId, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Page N starts at record 5 × (N - 1). Example: page 3 starts at 10. A page number of 0 or
      /// less goes to record 0.
      /// </summary>
      protected int subgroupgrid_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GROUPGRID_nFirstRecordOnPage = (long)(subGroupgrid_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GROUPGRID_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GROUPGRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GROUPGRID_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGroupgrid_refresh( subGroupgrid_Rows, AV54Filter, AV69GridRecords, AV90PageViewing, AV50deleterole, AV49deleteId, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Formulas applied before Start: the role GUID column is read-only.
      /// </summary>
      protected void before_start_formulas( )
      {
         edtavRolkbid_Enabled = 0;
         AssignProp(sPrefix, false, edtavRolkbid_Internalname, "Enabled"+""+"", StringUtil.LTrimStr( (decimal)(edtavRolkbid_Enabled), 5, 0), !bGXsfl_35_Refreshing);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs the Start event once (nDoneStart), with wbGlbDoneStart at 0 during the call and 1
      /// after it. Then, on a POST to an instance that was not just created, it reads back every
      /// hidden and visible value written by the previous render. Start runs before these values
      /// are read, so posted values overwrite anything Start set, such as the default page number.
      /// </summary>
      protected void STRUP7H0( )
      {
         before_start_formulas( ) ;
         /* Before Start, stand alone formulas. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E147H2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         /* Read variables values. */
         sXEvt = cgiGet( "_EventName");
         if ( ! ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
         {
            // Numeric fields are parsed with the request language's decimal and thousands
            // separators, the same ones used when they were written.
            nRC_GXsfl_35 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_35"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            wcpOAV118KBName = cgiGet( sPrefix+"wcpOAV118KBName");
            wcpOAV119KBVersion = cgiGet( sPrefix+"wcpOAV119KBVersion");
            AV119KBVersion = cgiGet( sPrefix+"vKBVERSION");
            AV118KBName = cgiGet( sPrefix+"vKBNAME");
            AV94PreviousPage = StringUtil.StrToBool( cgiGet( sPrefix+"vPREVIOUSPAGE"));
            AV90PageViewing = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vPAGEVIEWING"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV84NextPage = StringUtil.StrToBool( cgiGet( sPrefix+"vNEXTPAGE"));
            AV69GridRecords = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vGRIDRECORDS"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            GROUPGRID_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( sPrefix+"GROUPGRID_nFirstRecordOnPage"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            GROUPGRID_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GROUPGRID_nEOF"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            subGroupgrid_Recordcount = (int)(context.localUtil.CToN( cgiGet( sPrefix+"subGroupgrid_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV54Filter = cgiGet( edtavFilter_Internalname);
            AssignAttri(sPrefix, false, "AV54Filter", AV54Filter);
            AV53errorText = cgiGet( edtavErrortext_Internalname);
            AssignAttri(sPrefix, false, "AV53errorText", AV53errorText);
            // The hidden page number must be between 0 and 9999. An out-of-range value adds the
            // GXM_badnum message, moves focus to the field, sets wbErr (which blocks the event
            // handlers) and resets the page to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavViewingpage_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavViewingpage_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVIEWINGPAGE");
               GX_FocusControl = edtavViewingpage_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV114ViewingPage = 0;
               AssignAttri(sPrefix, false, "AV114ViewingPage", StringUtil.LTrimStr( (decimal)(AV114ViewingPage), 4, 0));
            }
            else
            {
               AV114ViewingPage = (short)(context.localUtil.CToN( cgiGet( edtavViewingpage_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               AssignAttri(sPrefix, false, "AV114ViewingPage", StringUtil.LTrimStr( (decimal)(AV114ViewingPage), 4, 0));
            }
            // The role count posted back is checked against the same 0 to 9999 range, with the
            // same error handling.
            if ( ( context.localUtil.CToN( cgiGet( edtavGroupscount_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGroupscount_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGROUPSCOUNT");
               GX_FocusControl = edtavGroupscount_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV113GroupsCount = 0;
               AssignAttri(sPrefix, false, "AV113GroupsCount", StringUtil.LTrimStr( (decimal)(AV113GroupsCount), 4, 0));
            }
            else
            {
               AV113GroupsCount = (short)(context.localUtil.CToN( cgiGet( edtavGroupscount_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               AssignAttri(sPrefix, false, "AV113GroupsCount", StringUtil.LTrimStr( (decimal)(AV113GroupsCount), 4, 0));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            // On a GET, or when the component was just created, nothing is read back and only the
            // dynamic load step runs.
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: Start */
         E147H2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. It sets the caption, the filter style and the Edit/Delete texts, loads the
      /// GeneXus context, and hides the error box, page number and role count (which remain in the
      /// form only to carry state). It also shows any error text in the error label and checks
      /// whether the current user may manage security, redirecting to the dashboard when not. A
      /// page number of 0 defaults to 1.
      /// </summary>
      protected void E147H2( )
      {
         returnInSub = false;
         Form.Caption = context.GetMessage( "KB Security", "");
         AssignProp(sPrefix, false, "FORM", "Caption", Form.Caption, true);
         edtavFilter_Class = "KnowledgeBaseAllSearchbox";
         AssignProp(sPrefix, false, edtavFilter_Internalname, "Class", edtavFilter_Class, true);
         Rolkbname_Firsttext = context.GetMessage( "Edit", "");
         AssignProp(sPrefix, false, Rolkbname_Internalname, "firstText", Rolkbname_Firsttext, true);
         Rolkbname_Secondtext = context.GetMessage( "Delete", "");
         AssignProp(sPrefix, false, Rolkbname_Internalname, "secondText", Rolkbname_Secondtext, true);
         // The context is loaded through a temporary, because contextget returns it through an out
         // parameter.
         GXt_SdtGxContext1 = GxContext;
         new contextget(context ).execute( out  GXt_SdtGxContext1) ;
         GxContext = GXt_SdtGxContext1;
         edtavErrortext_Visible = 0;
         AssignProp(sPrefix, false, edtavErrortext_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavErrortext_Visible), 5, 0), true);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV53errorText)) )
         {
            lblTextblockerror_Caption = "";
            AssignProp(sPrefix, false, lblTextblockerror_Internalname, "Caption", lblTextblockerror_Caption, true);
         }
         else
         {
            lblTextblockerror_Caption = AV53errorText;
            AssignProp(sPrefix, false, lblTextblockerror_Internalname, "Caption", lblTextblockerror_Caption, true);
         }
         lblTextblock1_Caption = context.GetMessage( "These permissions only apply to this knowledge base", "");
         AssignProp(sPrefix, false, lblTextblock1_Internalname, "Caption", lblTextblock1_Caption, true);
         // loadKB starts true, so access is denied only when the secure-server check below runs
         // and reports no "ManageSecurity" permission.
         AV81loadKB = true;
         AV117GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context).get(out  AV10GAMError);
         // The permission check runs only when the configuration marks the server as secure and
         // the web config has the LoadSecurity property. It uses the session user's authentication
         // type and name and the name of the current knowledge base.
         if ( AV68GenexusConfiguration.gxTpr_Issecureserver && Gxwebconfig.checkproperty("LoadSecurity") )
         {
            AV67GAMUser.load(AV117GAMSession.gxTpr_User.gxTpr_Guid);
            new gamuserhaspermissionweb(context ).execute(  AV67GAMUser.gxTpr_Authenticationtypename,  AV67GAMUser.gxTpr_Name,  GxContext.gxTpr_Knowledgebase.gxTpr_Name,  "ManageSecurity", out  AV81loadKB, out  AV53errorText, out  AV52errorCode) ;
            AssignAttri(sPrefix, false, "AV53errorText", AV53errorText);
         }
         if ( ! AV81loadKB )
         {
            // Denied users are sent to dashboard.aspx, and wjLocDisableFrm is set as the redirect
            // is issued.
            CallWebObject(formatLink("dashboard.aspx") );
            context.wjLocDisableFrm = 1;
         }
         edtavViewingpage_Visible = 0;
         AssignProp(sPrefix, false, edtavViewingpage_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavViewingpage_Visible), 5, 0), true);
         if ( 0 == AV114ViewingPage )
         {
            AV114ViewingPage = 1;
            AssignAttri(sPrefix, false, "AV114ViewingPage", StringUtil.LTrimStr( (decimal)(AV114ViewingPage), 4, 0));
         }
         edtavGroupscount_Visible = 0;
         AssignProp(sPrefix, false, edtavGroupscount_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavGroupscount_Visible), 5, 0), true);
      }

      /// <summary>
      /// GroupGrid.Load. For a valid, non-anonymous session, it reads all roles with an empty
      /// filter and resolves the application id from the knowledge base name. Each role whose
      /// trimmed, lower-cased name contains the trimmed, lower-cased filter becomes a candidate
      /// row. Only candidates inside the current five-row window are sent, while every candidate is
      /// counted.
      /// </summary>
      private void E157H2( )
      {
         returnInSub = false;
         GXt_SdtGxContext1 = GxContext;
         new contextget(context ).execute( out  GXt_SdtGxContext1) ;
         GxContext = GXt_SdtGxContext1;
         AV51Empty = true;
         // The record counter is reset to 0 and re-signed at once, so its hidden hash always
         // matches the value sent.
         AV69GridRecords = 0;
         AssignAttri(sPrefix, false, "AV69GridRecords", StringUtil.LTrimStr( (decimal)(AV69GridRecords), 4, 0));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vGRIDRECORDS", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV69GridRecords), "ZZZ9"), context));
         if ( new GeneXus.Programs.genexussecurity.SdtGAMSession(context).isvalid(out  AV117GAMSession, out  AV10GAMError) && ! new GeneXus.Programs.genexussecurity.SdtGAMSession(context).isanonymoususer(out  AV10GAMError) )
         {
            AV63GAMRoleFilter = new GeneXus.Programs.genexussecurity.SdtGAMRoleFilter(context);
            AV64GAMRoles = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getroles(AV63GAMRoleFilter, out  AV10GAMError);
            AV113GroupsCount = 0;
            AssignAttri(sPrefix, false, "AV113GroupsCount", StringUtil.LTrimStr( (decimal)(AV113GroupsCount), 4, 0));
            GXt_int2 = AV112ApplicationId;
            new gamgetapplicationidbyname(context ).execute(  GxContext.gxTpr_Knowledgebase.gxTpr_Name, out  GXt_int2) ;
            AV112ApplicationId = GXt_int2;
            AV120GXV1 = 1;
            while ( AV120GXV1 <= AV64GAMRoles.Count )
            {
               AV20GAMRole = ((GeneXus.Programs.genexussecurity.SdtGAMRole)AV64GAMRoles.Item(AV120GXV1));
               // The match is a case-insensitive substring test. Example: filter "adm" matches a
               // role named "KB Administrators".
               if ( StringUtil.StringSearch( StringUtil.Lower( StringUtil.Trim( AV20GAMRole.gxTpr_Name)), StringUtil.Lower( StringUtil.Trim( AV54Filter)), 1) > 0 )
               {
                  AV99RolKBId = AV20GAMRole.gxTpr_Guid;
                  AssignAttri(sPrefix, false, edtavRolkbid_Internalname, AV99RolKBId);
                  GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_"+"vROLKBID"+"_"+sGXsfl_35_idx, GetSecureSignedToken( sPrefix+sGXsfl_35_idx, StringUtil.RTrim( context.localUtil.Format( AV99RolKBId, "")), context));
                  AV100RolKBName = context.GetMessage( AV20GAMRole.gxTpr_Name, "");
                  AssignAttri(sPrefix, false, "AV100RolKBName", AV100RolKBName);
                  AV92PermissionsKBs = "";
                  AssignAttri(sPrefix, false, edtavPermissionskbs_Internalname, AV92PermissionsKBs);
                  AV44Counter = 1;
                  // Permissions are limited to the knowledge base's application, with access type
                  // "A" and automatic permissions excluded ("F").
                  AV14GAMPermissionFilter.gxTpr_Applicationid = (long)(AV112ApplicationId);
                  AV14GAMPermissionFilter.gxTpr_Accesstype = "A";
                  AV14GAMPermissionFilter.gxTpr_Isautomaticpermission = "F";
                  AV17GAMPermissionsKB = AV20GAMRole.getpermissions(AV14GAMPermissionFilter, out  AV10GAMError);
                  // The permission list is sorted in place before it is joined.
                  new gamsortkbpermissions2(context ).execute( ref  AV17GAMPermissionsKB, out  AV17GAMPermissionsKB) ;
                  AV121GXV2 = 1;
                  while ( AV121GXV2 <= AV17GAMPermissionsKB.Count )
                  {
                     AV15GAMPermissionKB = ((GeneXus.Programs.genexussecurity.SdtGAMPermission)AV17GAMPermissionsKB.Item(AV121GXV2));
                     AV93PermNameAux = context.GetMessage( StringUtil.Trim( AV15GAMPermissionKB.gxTpr_Name), "");
                     // Names are joined with ", " except after the last one. Example: Read, Write
                     // and Admin give "Read, Write, Admin". AV44Counter is compared with the list
                     // count to detect the last item.
                     if ( AV44Counter == AV17GAMPermissionsKB.Count )
                     {
                        AV92PermissionsKBs += AV93PermNameAux;
                        AssignAttri(sPrefix, false, edtavPermissionskbs_Internalname, AV92PermissionsKBs);
                     }
                     else
                     {
                        AV92PermissionsKBs = AV92PermissionsKBs + AV93PermNameAux + ", ";
                        AssignAttri(sPrefix, false, edtavPermissionskbs_Internalname, AV92PermissionsKBs);
                        AV44Counter = (short)(AV44Counter+1);
                     }
                     AV121GXV2 = (int)(AV121GXV2+1);
                  }
                  AV51Empty = false;
                  Rolkbname_Firsttext = context.GetMessage( "Edit", "");
                  AssignProp(sPrefix, false, Rolkbname_Internalname, "firstText", Rolkbname_Firsttext, true);
                  // Grid rows show only the first option ("Edit"); the second text set by Start is
                  // blanked for each row.
                  Rolkbname_Secondtext = "";
                  AssignProp(sPrefix, false, Rolkbname_Internalname, "secondText", Rolkbname_Secondtext, true);
                  if ( wbStart != -1 )
                  {
                     wbStart = 35;
                  }
                  // A row is sent when on the last page, or when its position lies in [first,
                  // first + 5). Example: a first record of 5 sends candidates 5 to 9.
                  if ( ( subGroupgrid_Islastpage == 1 ) || ( ( GROUPGRID_nCurrentRecord >= GROUPGRID_nFirstRecordOnPage ) && ( GROUPGRID_nCurrentRecord < GROUPGRID_nFirstRecordOnPage + subGroupgrid_fnc_Recordsperpage( ) ) ) )
                  {
                     sendrow_352( ) ;
                  }
                  // GROUPGRID_nEOF is 1 while the current candidate is still before the end of the
                  // window, and 0 once one at or past the end is seen. Example: with a first
                  // record of 0, four matches leave it at 1 and the next-page move does not
                  // advance, while six matches set it to 0.
                  GROUPGRID_nEOF = (short)(((GROUPGRID_nCurrentRecord<GROUPGRID_nFirstRecordOnPage+subGroupgrid_fnc_Recordsperpage( )) ? 1 : 0));
                  GxWebStd.gx_hidden_field( context, sPrefix+"GROUPGRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GROUPGRID_nEOF), 1, 0, ".", "")));
                  GROUPGRID_nCurrentRecord = (long)(GROUPGRID_nCurrentRecord+1);
                  // The record count tracks the number of candidates seen so far, so after the
                  // loop it equals the number of matching roles.
                  subGroupgrid_Recordcount = (int)(GROUPGRID_nCurrentRecord);
                  // Incremental ajax loading is used only outside a refresh. RF7H2 sets
                  // bGXsfl_35_Refreshing to true, so rows loaded by RF7H2 are not pushed one at a
                  // time.
                  if ( ( isFullAjaxMode( ) ) && (false==bGXsfl_35_Refreshing) )
                  {
                     context.DoAjaxLoad(35, GroupgridRow);
                  }
                  // The role count includes every match, not just those on the page. E137H2
                  // compares the page number against it.
                  AV113GroupsCount = (short)(AV113GroupsCount+1);
                  AssignAttri(sPrefix, false, "AV113GroupsCount", StringUtil.LTrimStr( (decimal)(AV113GroupsCount), 4, 0));
               }
               AV120GXV1 = (int)(AV120GXV1+1);
            }
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV14GAMPermissionFilter", AV14GAMPermissionFilter);
      }

      /// <summary>
      /// Popup-close handler that deletes a role when the delete flag is set and a GUID is given.
      /// The role is looked up by GUID, and one whose Id equals 3 is left alone. With the isOK flag
      /// true, it deletes the role's permissions one by one, removes the role from the application
      /// named "Gx:Master" and deletes the role. It then commits, reopens the nested role component
      /// and refreshes this component.
      /// </summary>
      protected void E117H2( )
      {
         returnInSub = false;
         if ( AV50deleterole && ! String.IsNullOrEmpty(StringUtil.RTrim( AV49deleteId)) )
         {
            AV20GAMRole = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getrolebyguid( AV49deleteId, out  AV10GAMError);
            if ( (Decimal.Compare(System.Convert.ToDecimal( AV20GAMRole.gxTpr_Id), NumberUtil.Val( "3", ".")) != 0) )
            {
               AV41GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).get();
               AV63GAMRoleFilter = new GeneXus.Programs.genexussecurity.SdtGAMRoleFilter(context);
               AV66GAMServerRoles = AV41GAMRepository.getroles(AV63GAMRoleFilter, out  AV10GAMError);
               // isOK arrives from the form (vISOK). When it is false, no deletion runs and the
               // error text below is shown instead.
               if ( AV6isOK )
               {
                  AV14GAMPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter(context);
                  AV61GAMPermissionRoleAll = AV20GAMRole.getpermissions(AV14GAMPermissionFilter, out  AV10GAMError);
                  AV122GXV3 = 1;
                  while ( AV122GXV3 <= AV61GAMPermissionRoleAll.Count )
                  {
                     AV60GAMPermissionRole = ((GeneXus.Programs.genexussecurity.SdtGAMPermission)AV61GAMPermissionRoleAll.Item(AV122GXV3));
                     AV6isOK = AV20GAMRole.deletepermission(AV60GAMPermissionRole, out  AV10GAMError);
                     AssignAttri(sPrefix, false, "AV6isOK", AV6isOK);
                     // The loop stops at the first permission that fails to delete. isOK stays
                     // false, so the role itself is kept.
                     if ( ! AV6isOK )
                     {
                        if (true) break;
                     }
                     AV122GXV3 = (int)(AV122GXV3+1);
                  }
                  if ( AV6isOK )
                  {
                     AV9GAMApplication.load( (long)(new gamgetapplicationidbyname(context).executeUdp(  "Gx:Master")));
                     AV6isOK = AV9GAMApplication.deleterole(AV20GAMRole, ref  AV10GAMError);
                     AssignAttri(sPrefix, false, "AV6isOK", AV6isOK);
                     if ( AV6isOK )
                     {
                        AV20GAMRole.delete();
                        // When the role deletion fails, its errors replace the error collection
                        // and nothing is committed.
                        if ( AV20GAMRole.fail() )
                        {
                           AV10GAMError = AV20GAMRole.geterrors();
                        }
                        else
                        {
                           // The commit goes through the default data store provider, under this
                           // object's name.
                           context.CommitDataStores("kbsecuritygroups", pr_default);
                           if ( StringUtil.Len(sPrefix) == 0 )
                           {
                              // At top level, the nested component is marked as created during
                              // this request. That lets it be drawn below even in ajax call mode.
                              this.bDynCreated_Webcomponentrol = true ;
                           }
                           // A new component instance is created only when the slot does not
                           // already hold KBSecurityGroup; the comparison ignores case.
                           if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomponentrol_Component), StringUtil.Lower( "KBSecurityGroup")) != 0 )
                           {
                              WebComp_Webcomponentrol = getWebComponent(GetType(), "Jalnora.NormeTra", "kbsecuritygroup", new Object[] {context} );
                              WebComp_Webcomponentrol.ComponentInit();
                              WebComp_Webcomponentrol.Name = "KBSecurityGroup";
                              WebComp_Webcomponentrol_Component = "KBSecurityGroup";
                           }
                           if ( StringUtil.Len(WebComp_Webcomponentrol_Component) != 0 )
                           {
                              WebComp_Webcomponentrol.setjustcreated();
                              // The nested component gets the slot prefix, an empty subfile
                              // prefix, the knowledge base name and version, an empty value and
                              // "Hidden".
                              WebComp_Webcomponentrol.componentprepare(new Object[] {(String)(sPrefix+"W0065"),(String)"",(String)AV118KBName,(String)AV119KBVersion,(String)"",(String)"Hidden"});
                              WebComp_Webcomponentrol.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)""});
                           }
                           if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && this.bDynCreated_Webcomponentrol ) )
                           {
                              context.httpAjaxContext.ajax_rspStartCmp(sPrefix+"gxHTMLWrpW0065"+"");
                              WebComp_Webcomponentrol.componentdraw();
                              context.httpAjaxContext.ajax_rspEndCmp();
                           }
                           // Refreshing this component reloads the grid, so the deleted role
                           // disappears from the list.
                           context.DoAjaxRefreshCmp(sPrefix);
                        }
                     }
                  }
               }
               else
               {
                  AV53errorText = context.GetMessage( "You can not remove a knowledge base role that is the default role of a server role", "");
                  AssignAttri(sPrefix, false, "AV53errorText", AV53errorText);
                  lblTextblockerror_Caption = AV53errorText;
                  AssignProp(sPrefix, false, lblTextblockerror_Internalname, "Caption", lblTextblockerror_Caption, true);
               }
            }
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV14GAMPermissionFilter", AV14GAMPermissionFilter);
      }

      /// <summary>
      /// Previous-page button. It acts only above page 1: the grid window moves back five records
      /// and the page number drops by one. Example: page 2 with first record 5 becomes page 1 with
      /// first record 0.
      /// </summary>
      protected void E127H2( )
      {
         returnInSub = false;
         if ( AV114ViewingPage > 1 )
         {
            subgroupgrid_previouspage( ) ;
            AV114ViewingPage = (short)(AV114ViewingPage-1);
            AssignAttri(sPrefix, false, "AV114ViewingPage", StringUtil.LTrimStr( (decimal)(AV114ViewingPage), 4, 0));
         }
      }

      /// <summary>
      /// Next-page button. It acts while five times the page number is less than the role count.
      /// Example with 12 roles: page 1 (5 &lt; 12) moves to 2, page 2 (10 &lt; 12) moves to 3, and
      /// page 3 (15 is not &lt; 12) stays.
      /// </summary>
      protected void E137H2( )
      {
         returnInSub = false;
         if ( AV114ViewingPage * 5 < AV113GroupsCount )
         {
            subgroupgrid_nextpage( ) ;
            AV114ViewingPage = (short)(AV114ViewingPage+1);
            AssignAttri(sPrefix, false, "AV114ViewingPage", StringUtil.LTrimStr( (decimal)(AV114ViewingPage), 4, 0));
         }
      }

      /// <summary>
      /// Outer full-width table: a spacer row, then the header table. With wbgen false, it only
      /// passes the call down the chain so that the matching end methods run.
      /// </summary>
      protected void wb_table1_2_7H2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString += " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table start */
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify("height:10px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table start */
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            /* Div Control */
            wb_table2_8_7H2( true) ;
         }
         else
         {
            wb_table2_8_7H2( false) ;
         }
      }

      /// <summary>
      /// Continues after the header. With wbgen true it writes the error label and starts the grid.
      /// When wbEnd is 35 it closes the grid and goes on to the lower layout, whichever value wbgen
      /// has.
      /// </summary>
      protected void wb_table2_8_7H2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table start */
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify("height:15px")+"\" class='Table'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockerror_Internalname, lblTextblockerror_Caption, "", "", lblTextblockerror_Jsonclick, "'"+sPrefix+"',false,''", "", "KBSecurityDefaultTextError", 0, "", 1, 1, 0, 0, "HLP_KBSecurityGroups.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table start */
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            /* Grid Control  */
            GroupgridContainer.SetWrapped(nGXWrapped);
            StartGridControl35( ) ;
         }
         if ( wbEnd == 35 )
         {
            wbEnd = 0;
            // The emitted row count is one less than the next free index. Example: after three
            // rows the index is 4, so nRC_GXsfl_35 becomes 3.
            nRC_GXsfl_35 = (int)(nGXsfl_35_idx-1);
            // A wrapped grid is written as a plain HTML table. Otherwise the container is
            // serialized into hidden fields: the JavaScript definition only for non-ajax,
            // non-single-page-app renders, and the values in every case.
            if ( GroupgridContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+sPrefix+"GroupgridContainerDiv\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_"+"Groupgrid", GroupgridContainer, subGroupgrid_Internalname);
               if ( ! isAjaxCallMode( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"GroupgridContainerData", GroupgridContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"GroupgridContainerDataV", GroupgridContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GroupgridContainerDataV\" value='"+GroupgridContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table start */
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify("height:10px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table start */
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify("vertical-align:top")+"\" class='Table'>") ;
            /* Div Control */
            wb_table3_45_7H2( true) ;
         }
         else
         {
            wb_table3_45_7H2( false) ;
         }
      }

      /// <summary>
      /// Lower layout: a separator line and the slot for the nested role component (W0065), whose
      /// current name is kept in a hidden field. The component draws only while refreshing, and it
      /// is wrapped in an ajax component response only when it differs from the one posted before.
      /// </summary>
      protected void wb_table3_45_7H2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify("vertical-align:top;width:20px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table start */
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td bgcolor=\"#B2B2B2\"  style=\""+CSSHelper.Prettify("height:1px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table start */
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            // In full ajax mode the slot is not written here, because the component is delivered
            // through the ajax response instead.
            if ( ! isFullAjaxMode( ) )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"W0065", StringUtil.RTrim( WebComp_Webcomponentrol_Component));
               context.WriteHtmlText( "<div") ;
               GxWebStd.ClassAttribute( context, "gxwebcomponent");
               context.WriteHtmlText( " id=\""+sPrefix+"gxHTMLWrpW0065"+"\""+"") ;
               context.WriteHtmlText( ">") ;
               if ( bGXsfl_35_Refreshing )
               {
                  if ( StringUtil.Len( WebComp_Webcomponentrol_Component) != 0 )
                  {
                     if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomponentrol), StringUtil.Lower( WebComp_Webcomponentrol_Component)) != 0 )
                     {
                        context.httpAjaxContext.ajax_rspStartCmp(sPrefix+"gxHTMLWrpW0065"+"");
                     }
                     WebComp_Webcomponentrol.componentdraw();
                     if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomponentrol), StringUtil.Lower( WebComp_Webcomponentrol_Component)) != 0 )
                     {
                        context.httpAjaxContext.ajax_rspEndCmp();
                     }
                  }
               }
               context.WriteHtmlText( "</div>") ;
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table start */
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify("height:20px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify("width:20px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_7H2e( true) ;
         }
         else
         {
            wb_table1_2_7H2e( false) ;
         }
      }

      /// <summary>
      /// Side table holding the command dispatcher, the error text box and the JavaScript command
      /// control. It also holds the page number and role count fields, which Start hides but which
      /// must stay in the form so that STRUP7H0 can read them back.
      /// </summary>
      protected void wb_table3_45_7H2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString += " height: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            sStyleString += " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table start */
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td rowspan=\"2\"  style=\""+CSSHelper.Prettify("vertical-align:top")+"\" class='Table'>") ;
            context.WriteHtmlText( "<p></p>") ;
            ucCommanddispatcher1.Render(context, "commanddispatcher", Commanddispatcher1_Internalname, sPrefix+"COMMANDDISPATCHER1Container");
            /* Multiline edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 49,'"+sPrefix+"',false,'"+sGXsfl_35_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_html_textarea( context, edtavErrortext_Internalname, StringUtil.RTrim( AV53errorText), "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,49);\"", 0, edtavErrortext_Visible, 1, 0, 80, "chr", 10, "row", 1, StyleString, ClassString, "", "", "100000", -1, 0, "", "", -1, true, "String", "'"+sPrefix+"'"+",false"+",''", 0, "", "HLP_KBSecurityGroups.htm");
            ucJscommands1.Render(context, "jscommands", Jscommands1_Internalname, sPrefix+"JSCOMMANDS1Container");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 51,'"+sPrefix+"',false,'"+sGXsfl_35_idx+"',0)\"";
            // The page number field accepts digits only and is formatted as "ZZZ9", matching the 0
            // to 9999 range checked on postback.
            GxWebStd.gx_single_line_edit( context, edtavViewingpage_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV114ViewingPage), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV114ViewingPage), "ZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(this,51);\"", "'"+sPrefix+"'"+",false"+",''", "", "", "", "", edtavViewingpage_Jsonclick, 0, "Attribute", "", "", "", "", edtavViewingpage_Visible, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_KBSecurityGroups.htm");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 52,'"+sPrefix+"',false,'"+sGXsfl_35_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavGroupscount_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV113GroupsCount), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV113GroupsCount), "ZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(this,52);\"", "'"+sPrefix+"'"+",false"+",''", "", "", "", "", edtavGroupscount_Jsonclick, 0, "Attribute", "", "", "", "", edtavGroupscount_Visible, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_KBSecurityGroups.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td bgcolor=\"#FFFFFF\"  style=\""+CSSHelper.Prettify("vertical-align:top;height:30px;width:1px")+"\" class='Table'>") ;
            /* Div Control */
            wb_table4_54_7H2( true) ;
         }
         else
         {
            wb_table4_54_7H2( false) ;
         }
      }

      /// <summary>
      /// Closes the inner side cell and hands back to the lower layout's end.
      /// </summary>
      protected void wb_table4_54_7H2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table start */
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_45_7H2e( true) ;
         }
         else
         {
            wb_table3_45_7H2e( false) ;
         }
      }

      /// <summary>
      /// Renders an empty single-cell table beside the side table.
      /// </summary>
      protected void wb_table4_54_7H2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table start */
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td bgcolor=\"#FFFFFF\"  class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_54_7H2e( true) ;
         }
         else
         {
            wb_table4_54_7H2e( false) ;
         }
      }

      /// <summary>
      /// Header table: the description label on the left and the search filter box (356 by 27
      /// pixels) on the right, followed by the paging arrows.
      /// </summary>
      protected void wb_table2_8_7H2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString += " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "TableKBSecurityHeader", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table start */
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify("vertical-align:top")+"\" class='Table'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, lblTextblock1_Caption, "", "", lblTextblock1_Jsonclick, "'"+sPrefix+"',false,''", "", "KBSecurityDefaultText", 0, "", 1, 1, 0, 0, "HLP_KBSecurityGroups.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify("text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;vertical-align:top;width:100%")+"\" class='Table'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'"+sPrefix+"',false,'"+sGXsfl_35_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFilter_Internalname, StringUtil.RTrim( AV54Filter), StringUtil.RTrim( context.localUtil.Format( AV54Filter, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,13);\"", "'"+sPrefix+"'"+",false"+",''", "", "", "", context.GetMessage( "Search", ""), edtavFilter_Jsonclick, 0, edtavFilter_Class, "", "", "", "", 1, 1, 0, "text", "", 356, "px", 27, "px", 100000, 0, 0, 0, 0, -1, -1, true, "String", "start", true, "", "HLP_KBSecurityGroups.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table5_16_7H2( true) ;
         }
         else
         {
            wb_table5_16_7H2( false) ;
         }
      }

      protected void wb_table5_16_7H2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_8_7H2e( true) ;
         }
         else
         {
            wb_table2_8_7H2e( false) ;
         }
      }

      /// <summary>
      /// Paging arrows. Each image raises an event named with the prefix plus
      /// "E'PREVIOUSPAGEKBROLE'." or "E'NEXTPAGEKBROLE'.". The trailing dot makes EVT7H2 treat it
      /// as a non-row event.
      /// </summary>
      protected void wb_table5_16_7H2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable34_Internalname, tblTable34_Internalname, "", "SecurityPermissionsPagingTable", 0, "end", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table start */
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify("text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;vertical-align:top")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table start */
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            /* Active images/pictures */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            sImgUrl = (String)(context.GetImagePath( "a49e5f9e-3c1c-41bb-837c-af3b4f2eef1b", "", context.GetTheme( )));
            GxWebStd.gx_bitmap( context, imgPagingarrowpreviousimageserver2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgPagingarrowpreviousimageserver2_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'PREVIOUSPAGEKBROLE\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_KBSecurityGroups.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            /* Active images/pictures */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            sImgUrl = (String)(context.GetImagePath( "2d3d7837-49e2-4095-9604-54f85cc6573c", "", context.GetTheme( )));
            GxWebStd.gx_bitmap( context, imgPagingarrownextimageserver2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgPagingarrownextimageserver2_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'NEXTPAGEKBROLE\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_KBSecurityGroups.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table start */
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_16_7H2e( true) ;
         }
         else
         {
            wb_table5_16_7H2e( false) ;
         }
      }

      /// <summary>
      /// Sets the input parameters for a direct call after initializing the objects, and assigns
      /// both values to the client.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV118KBName = (string)getParm(obj,0);
         AssignAttri(sPrefix, false, "AV118KBName", AV118KBName);
         AV119KBVersion = (string)getParm(obj,1);
         AssignAttri(sPrefix, false, "AV119KBVersion", AV119KBVersion);
      }

      /// <summary>
      /// Renders the whole component into the current response in wrapped mode, with a private
      /// message list swapped in. All output goes to the context, so the returned string is always
      /// empty.
      /// </summary>
      public override String getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA7H2( ) ;
         WS7H2( ) ;
         WE7H2( ) ;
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
      /// Remembers the names of the host controls that supply the two parameters, unless the
      /// component was created from a URL.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated() )
         {
         }
         else
         {
            sCtrlAV118KBName = (string)getParm(obj,0);
            sCtrlAV119KBVersion = (string)getParm(obj,1);
         }
      }

      /// <summary>
      /// Restores a nested instance from posted state: it sets the combined prefix, runs setup and
      /// reads the parameters from the form.
      /// </summary>
      public override void componentrestorestate( String sPPrefix ,
                                                  String sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         PA7H2( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Prepares a nested instance. It sets the combined prefix, registers itself with the host
      /// and runs setup. On a POST before any Start has run, it reads the parameters from the form;
      /// otherwise it takes them from obj[2] and obj[3].
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         sPrefix = (sCompPrefix+sSFPrefix) + "";
         AddComponentObject(sPrefix, "kbsecuritygroups", GetJustCreated());
         // INITWEB runs only for the first preparation outside a dynamic component render.
         // Otherwise only the control names and controls are initialized.
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA7H2( ) ;
         if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            AV118KBName = (string)getParm(obj,2);
            AssignAttri(sPrefix, false, "AV118KBName", AV118KBName);
            AV119KBVersion = (string)getParm(obj,3);
            AssignAttri(sPrefix, false, "AV119KBVersion", AV119KBVersion);
         }
         wcpOAV118KBName = cgiGet( sPrefix+"wcpOAV118KBName");
         wcpOAV119KBVersion = cgiGet( sPrefix+"wcpOAV119KBVersion");
         // A change of knowledge base name or version since the last render marks the component as
         // just created. Example: the posted name was "A" and now "B" arrives, so EVT7H2 and
         // STRUP7H0 do not reuse the old posted state.
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(AV118KBName, wcpOAV118KBName) != 0 ) || ( StringUtil.StrCmp(AV119KBVersion, wcpOAV119KBVersion) != 0 ) ) )
         {
            setjustcreated();
         }
         wcpOAV118KBName = AV118KBName;
         wcpOAV119KBVersion = AV119KBVersion;
      }

      /// <summary>
      /// For each parameter, a posted _CTRL field names another form field that holds the value.
      /// When _CTRL is empty, the value comes from the _PARM hidden field instead.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read Component Input Parameters */
         sCtrlAV118KBName = cgiGet( sPrefix+"AV118KBName_CTRL");
         if ( StringUtil.Len( sCtrlAV118KBName) > 0 )
         {
            AV118KBName = cgiGet( sCtrlAV118KBName);
            AssignAttri(sPrefix, false, "AV118KBName", AV118KBName);
         }
         else
         {
            AV118KBName = cgiGet( sPrefix+"AV118KBName_PARM");
         }
         sCtrlAV119KBVersion = cgiGet( sPrefix+"AV119KBVersion_CTRL");
         if ( StringUtil.Len( sCtrlAV119KBVersion) > 0 )
         {
            AV119KBVersion = cgiGet( sCtrlAV119KBVersion);
            AssignAttri(sPrefix, false, "AV119KBVersion", AV119KBVersion);
         }
         else
         {
            AV119KBVersion = cgiGet( sPrefix+"AV119KBVersion_PARM");
         }
      }

      /// <summary>
      /// Handles an event routed from the host. It sets the prefix, swaps in the local message list
      /// and runs setup, then stores the event name in sEvt, which EVT7H2 uses for nested
      /// instances. It also reads the parameters, runs the event cycle and draws again in full ajax
      /// mode.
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
         PA7H2( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS7H2( ) ;
         if ( isFullAjaxMode( ) )
         {
            componentdraw();
         }
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Starts the component only if Start has not run yet.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// nDraw 1 lets START7H2 run STRUP7H0 for this nested instance. Messages are collected in the
      /// local list and saved under the prefix.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS7H2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Writes the parameter values and the names of their supplying controls into the form.
      /// WCParametersGet reads them back on the next postback.
      /// </summary>
      protected void WCParametersSet( )
      {
         /* Send parameters to the component, if required */
         GxWebStd.gx_hidden_field( context, sPrefix+"AV118KBName_PARM", AV118KBName);
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV118KBName)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV118KBName_CTRL", StringUtil.RTrim( sCtrlAV118KBName));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV119KBVersion_PARM", AV119KBVersion);
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV119KBVersion)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV119KBVersion_CTRL", StringUtil.RTrim( sCtrlAV119KBVersion));
         }
      }

      /// <summary>
      /// Draws the component only when the security check passes. It starts it if needed, writes
      /// the parameters and runs the final render.
      /// </summary>
      public override void componentdraw( )
      {
         if ( CheckCmpSecurityAccess() )
         {
            if ( nDoneStart == 0 )
            {
               WCStart( ) ;
            }
            BackMsgLst = context.GX_msglist;
            context.GX_msglist = LclMsgLst;
            WCParametersSet( ) ;
            WE7H2( ) ;
            SaveComponentMsgList(sPrefix);
            context.GX_msglist = BackMsgLst;
         }
      }

      /// <summary>
      /// Returns the posted value of a variable control. A leading "&amp;" is stripped and the name
      /// is upper-cased with a "v" prefix. Example: "&amp;Filter" reads the field prefix +
      /// "vFILTER".
      /// </summary>
      public override String getstring( String sGXControl )
      {
         String sCtrl = StringUtil.Substring( sGXControl, 1, 1);
         if ( StringUtil.StrCmp(sCtrl, "&") == 0 )
         {
            sGXControl = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sGXControl)) ;
      }

      /// <summary>
      /// Adds this component's scripts and those of the nested role component, if one exists.
      /// </summary>
      public override void componentjscripts( )
      {
         include_jscripts( ) ;
         if ( WebComp_Webcomponentrol != null )
         {
            WebComp_Webcomponentrol.componentjscripts();
         }
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      /// <summary>
      /// Adds the grid control's stylesheet, the theme stylesheet and the nested component's
      /// themes, plus every script listed on the form with a fixed query suffix. For
      /// single-page-app requests, output is turned on for the script tags and then set back to its
      /// previous state.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("GridTextWithTwoOptions/GridTextWithTwoOptions.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         if ( ( WebComp_Webcomponentrol != null ) && ( StringUtil.Len(WebComp_Webcomponentrol_Component) != 0 ) )
         {
            WebComp_Webcomponentrol.componentthemes();
         }
         bool toggleHtmlOutput = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?2023112227826", true, true);
         }
         if ( ! toggleHtmlOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
         CloseStyles();
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("kbsecuritygroups.js", "?2023112227833", false, true);
         context.AddJavascriptSource("GridTextWithTwoOptions/GridTextWithTwoOptionsRender.js", "", false, true);
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "", false, true);
         context.AddJavascriptSource("JSCommands/JSCommandsRender.js", "", false, true);
      }

      /// <summary>
      /// Builds the row-suffixed control names. Example: with prefix "" and row "0003", the GUID
      /// field is "vROLKBID_0003".
      /// </summary>
      protected void SubsflControlProps_352( )
      {
         edtavRolkbid_Internalname = sPrefix+"vROLKBID_"+sGXsfl_35_idx;
         Rolkbname_Internalname = sPrefix+"ROLKBNAME_"+sGXsfl_35_idx;
         edtavPermissionskbs_Internalname = sPrefix+"vPERMISSIONSKBS_"+sGXsfl_35_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_352, but with sGXsfl_35_fel_idx as the suffix.
      /// </summary>
      protected void SubsflControlProps_fel_352( )
      {
         edtavRolkbid_Internalname = sPrefix+"vROLKBID_"+sGXsfl_35_fel_idx;
         Rolkbname_Internalname = sPrefix+"ROLKBNAME_"+sGXsfl_35_fel_idx;
         edtavPermissionskbs_Internalname = sPrefix+"vPERMISSIONSKBS_"+sGXsfl_35_fel_idx;
      }

      /// <summary>
      /// Sends one grid row. WB7H0 runs first, so the first row also triggers rendering of the page
      /// layout. A row is built only while the index is within the five rows per page. Its style,
      /// the hidden GUID, the name control and the permissions text are added, followed by the
      /// per-row hidden fields and hashes, and then the index advances.
      /// </summary>
      protected void sendrow_352( )
      {
         {
            SubsflControlProps_352( ) ;
            WB7H0( ) ;
            if ( ( nGXsfl_35_idx <= subGroupgrid_fnc_Recordsperpage( ) ) )
            {
               GroupgridRow = GXWebRow.GetNew(context,GroupgridContainer);
               // Row style by Backcolorstyle: 0 gives class plus "Odd", 1 gives a uniform colour,
               // 2 gives a header style and 3 alternates Even and Odd by row parity.
               if ( subGroupgrid_Backcolorstyle == 0 )
               {
                  /* None style subfile background logic. */
                  subGroupgrid_Backstyle = 0;
                  if ( StringUtil.StrCmp(subGroupgrid_Class, "") != 0 )
                  {
                     subGroupgrid_Linesclass = subGroupgrid_Class+"Odd";
                  }
               }
               else if ( subGroupgrid_Backcolorstyle == 1 )
               {
                  /* Uniform style subfile background logic. */
                  subGroupgrid_Backstyle = 0;
                  subGroupgrid_Backcolor = subGroupgrid_Allbackcolor;
                  if ( StringUtil.StrCmp(subGroupgrid_Class, "") != 0 )
                  {
                     subGroupgrid_Linesclass = subGroupgrid_Class+"Uniform";
                  }
               }
               else if ( subGroupgrid_Backcolorstyle == 2 )
               {
                  /* Header style subfile background logic. */
                  subGroupgrid_Backstyle = 1;
                  if ( StringUtil.StrCmp(subGroupgrid_Class, "") != 0 )
                  {
                     subGroupgrid_Linesclass = subGroupgrid_Class+"Odd";
                  }
                  subGroupgrid_Backcolor = 0;
               }
               else if ( subGroupgrid_Backcolorstyle == 3 )
               {
                  /* Report style subfile background logic. */
                  subGroupgrid_Backstyle = 1;
                  // Report style example: row 2 gets the "Even" class and row 3 gets "Odd".
                  if ( ((int)(nGXsfl_35_idx) % (2)) == 0 )
                  {
                     /* Even record */
                     subGroupgrid_Backcolor = 0;
                     if ( StringUtil.StrCmp(subGroupgrid_Class, "") != 0 )
                     {
                        subGroupgrid_Linesclass = subGroupgrid_Class+"Even";
                     }
                  }
                  else
                  {
                     /* Odd record */
                     subGroupgrid_Backcolor = 0;
                     if ( StringUtil.StrCmp(subGroupgrid_Class, "") != 0 )
                     {
                        subGroupgrid_Linesclass = subGroupgrid_Class+"Odd";
                     }
                  }
               }
               if ( GroupgridContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "<tr "+" class=\""+subGroupgrid_Linesclass+"\" style=\"\""+" gxrow=\""+sGXsfl_35_idx+"\">") ;
               }
               if ( GroupgridContainer.GetWrapped() == 1 )
               {
                  // The GUID cell is hidden with display:none, yet its value still goes out with
                  // the row so that events can identify the role.
                  context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"display:none;\">") ;
               }
               ROClassString = "Attribute";
               GroupgridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ),new Object[] {(String)edtavRolkbid_Internalname,StringUtil.RTrim( AV99RolKBId),"","","'"+sPrefix+"'"+",false"+",''","","","","",edtavRolkbid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavRolkbid_Enabled,(short)0,"text","",(short)290,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)35,(short)1,(short)-1,(short)0,(bool)true,"GeneXusSecurityCommon\\GAMGUID","start",(bool)true,""});
               if ( GroupgridContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "<td>") ;
               }
               GroupgridRow.AddColumnProperties("usercontrol", -1, isAjaxCallMode( ),new Object[] {(String)(sPrefix+"ROLKBNAMEContainer_"+sGXsfl_35_idx),(short)1});
               if ( GroupgridContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
               }
               ROClassString = "SecurityPermissionsGridPermissionsKB";
               GroupgridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ),new Object[] {(String)edtavPermissionskbs_Internalname,StringUtil.RTrim( AV92PermissionsKBs),"","","'"+sPrefix+"'"+",false"+",''","","","","",edtavPermissionskbs_Jsonclick,(short)0,"SecurityPermissionsGridPermissionsKB","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)70,"%",(short)17,"px",100000,(short)0,(short)0,(short)35,(short)1,(short)-1,(short)-1,(bool)true,"String","start",(bool)true,""});
               send_integrity_lvl_hashes7H2( ) ;
               GXCCtl = "vROLKBNAME_" + sGXsfl_35_idx;
               // The role name and the state of the name control are stored per row, so that a row
               // event can restore them in EVT7H2.
               GxWebStd.gx_hidden_field( context, sPrefix+GXCCtl, AV100RolKBName);
               GXCCtl = "ROLKBNAME_Enabled_" + sGXsfl_35_idx;
               GxWebStd.gx_hidden_field( context, sPrefix+GXCCtl, StringUtil.BoolToStr( Rolkbname_Enabled));
               GXCCtl = "ROLKBNAME_Firsttext_" + sGXsfl_35_idx;
               GxWebStd.gx_hidden_field( context, sPrefix+GXCCtl, StringUtil.RTrim( Rolkbname_Firsttext));
               GXCCtl = "ROLKBNAME_Secondtext_" + sGXsfl_35_idx;
               GxWebStd.gx_hidden_field( context, sPrefix+GXCCtl, StringUtil.RTrim( Rolkbname_Secondtext));
               GroupgridContainer.AddRow(GroupgridRow);
               // On the last page the index wraps after five rows. Example: index 5 goes back to
               // 1, and otherwise it steps to 6.
               nGXsfl_35_idx = ((subGroupgrid_Islastpage==1)&&(nGXsfl_35_idx+1>subGroupgrid_fnc_Recordsperpage( ))) ? 1 : nGXsfl_35_idx+1;
               sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
               SubsflControlProps_352( ) ;
            }
            /* End function sendrow_352 */
         }
      }

      protected void init_web_controls( )
      {
         /* End function init_web_controls */
      }

      /// <summary>
      /// Starts the grid. A wrapped grid writes an HTML table with a hidden GUID column header and
      /// a "KB Permissions" header. Otherwise the container gets its layout properties and three
      /// column descriptors: the GUID, the name control and the permissions text.
      /// </summary>
      protected void StartGridControl35( )
      {
         if ( GroupgridContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+sPrefix+"GroupgridContainerDivS\" data-gxgridid=\"35\">") ;
            sStyleString = "";
            sStyleString += " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, subGroupgrid_Internalname, subGroupgrid_Internalname, "", "SecurityPermissionsGrid", 0, "", "", 1, 2, sStyleString, "", "", 0);
            /* Subfile titles */
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // The header class follows the row style: "Title" for style 0, "UniformTitle" with the
            // shared colour for style 1, and "Title" for the others.
            if ( subGroupgrid_Backcolorstyle == 0 )
            {
               subGroupgrid_Titlebackstyle = 0;
               if ( StringUtil.Len( subGroupgrid_Class) > 0 )
               {
                  subGroupgrid_Linesclass = subGroupgrid_Class+"Title";
               }
            }
            else
            {
               subGroupgrid_Titlebackstyle = 1;
               if ( subGroupgrid_Backcolorstyle == 1 )
               {
                  subGroupgrid_Titlebackcolor = subGroupgrid_Allbackcolor;
                  if ( StringUtil.Len( subGroupgrid_Class) > 0 )
                  {
                     subGroupgrid_Linesclass = subGroupgrid_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGroupgrid_Class) > 0 )
                  {
                     subGroupgrid_Linesclass = subGroupgrid_Class+"Title";
                  }
               }
            }
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( 290, 4, 0)+"px"+" class=\""+subGroupgrid_Linesclass+"\""+" "+" style=\"display:none;\""+" >") ;
            context.SendWebValue( context.GetMessage( "GUID", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( 70, 4, 0)+"%"+" class=\""+subGroupgrid_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
            context.SendWebValue( context.GetMessage( "KB Permissions", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            GroupgridContainer.AddObjectProperty("GridName", "Groupgrid");
         }
         else
         {
            GroupgridContainer.AddObjectProperty("GridName", "Groupgrid");
            GroupgridContainer.AddObjectProperty("Header", subGroupgrid_Header);
            GroupgridContainer.AddObjectProperty("Class", "SecurityPermissionsGrid");
            GroupgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            GroupgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            GroupgridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGroupgrid_Backcolorstyle), 1, 0, ".", "")));
            GroupgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGroupgrid_Borderwidth), 4, 0, ".", "")));
            GroupgridContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGroupgrid_Width), 9, 0, ".", "")));
            GroupgridContainer.AddObjectProperty("CmpContext", sPrefix);
            GroupgridContainer.AddObjectProperty("InMasterPage", "false");
            GroupgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GroupgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV99RolKBId)));
            GroupgridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRolkbid_Enabled), 5, 0, ".", "")));
            GroupgridContainer.AddColumnProperties(GroupgridColumn);
            GroupgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GroupgridContainer.AddColumnProperties(GroupgridColumn);
            GroupgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GroupgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV92PermissionsKBs)));
            GroupgridContainer.AddColumnProperties(GroupgridColumn);
            GroupgridContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGroupgrid_Selectedindex), 4, 0, ".", "")));
            GroupgridContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGroupgrid_Allowselection), 1, 0, ".", "")));
            GroupgridContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGroupgrid_Selectioncolor), 9, 0, ".", "")));
            GroupgridContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGroupgrid_Allowhovering), 1, 0, ".", "")));
            GroupgridContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGroupgrid_Hoveringcolor), 9, 0, ".", "")));
            GroupgridContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGroupgrid_Allowcollapsing), 1, 0, ".", "")));
            GroupgridContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGroupgrid_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Sets every control's internal name to the current prefix plus a fixed id. It must run
      /// again whenever sPrefix changes, otherwise posted fields would be read under the wrong
      /// names.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblock1_Internalname = sPrefix+"TEXTBLOCK1";
         edtavFilter_Internalname = sPrefix+"vFILTER";
         imgPagingarrowpreviousimageserver2_Internalname = sPrefix+"PAGINGARROWPREVIOUSIMAGESERVER2";
         imgPagingarrownextimageserver2_Internalname = sPrefix+"PAGINGARROWNEXTIMAGESERVER2";
         tblTable34_Internalname = sPrefix+"TABLE34";
         tblTable2_Internalname = sPrefix+"TABLE2";
         lblTextblockerror_Internalname = sPrefix+"TEXTBLOCKERROR";
         edtavRolkbid_Internalname = sPrefix+"vROLKBID";
         Rolkbname_Internalname = sPrefix+"ROLKBNAME";
         edtavPermissionskbs_Internalname = sPrefix+"vPERMISSIONSKBS";
         Commanddispatcher1_Internalname = sPrefix+"COMMANDDISPATCHER1";
         edtavErrortext_Internalname = sPrefix+"vERRORTEXT";
         Jscommands1_Internalname = sPrefix+"JSCOMMANDS1";
         edtavViewingpage_Internalname = sPrefix+"vVIEWINGPAGE";
         edtavGroupscount_Internalname = sPrefix+"vGROUPSCOUNT";
         tblTable6_Internalname = sPrefix+"TABLE6";
         tblTable4_Internalname = sPrefix+"TABLE4";
         tblTable1_Internalname = sPrefix+"TABLE1";
         Form.Internalname = sPrefix+"FORM";
         subGroupgrid_Internalname = sPrefix+"GROUPGRID";
      }

      /// <summary>
      /// Sets the default control properties: no selection or collapsing, the grid class, visible
      /// helper fields, empty option texts and five rows. Single-page-app JavaScript output is held
      /// off while they are set.
      /// </summary>
      public override void initialize_properties( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("IDE_WEB", false);
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         init_default_properties( ) ;
         subGroupgrid_Allowcollapsing = 0;
         subGroupgrid_Allowselection = 0;
         subGroupgrid_Header = "";
         edtavPermissionskbs_Jsonclick = "";
         edtavRolkbid_Enabled = 0;
         // This comparison is always true, so the name control starts enabled.
         Rolkbname_Enabled = ((StringUtil.StrCmp("true", "true")==0) ? true : false);
         edtavRolkbid_Jsonclick = "";
         subGroupgrid_Class = "SecurityPermissionsGrid";
         edtavViewingpage_Jsonclick = "";
         edtavGroupscount_Jsonclick = "";
         edtavFilter_Jsonclick = "";
         edtavFilter_Backcolor = (int)(0xFFFFFF);
         lblTextblockerror_Caption = context.GetMessage( "Text Block", "");
         edtavErrortext_Visible = 1;
         lblTextblock1_Caption = context.GetMessage( "Text Block", "");
         edtavViewingpage_Visible = 1;
         edtavGroupscount_Visible = 1;
         edtavFilter_Class = "";
         subGroupgrid_Width = 100;
         subGroupgrid_Borderwidth = 0;
         subGroupgrid_Backcolorstyle = 0;
         Rolkbname_Secondtext = "";
         Rolkbname_Firsttext = "";
         Form.Caption = context.GetMessage( "KBSecurity Groups", "");
         subGroupgrid_Rows = 5;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
      }

      /// <summary>
      /// Ajax events are supported, and on session timeout the client is told to "Warn".
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override String AjaxOnSessionTimeout( )
      {
         return "Warn" ;
      }

      /// <summary>
      /// Declares, for each client event, its server handler and the variables sent in and
      /// returned. Entries marked hsh:true are the ones that travel with gxhash tokens.
      /// NEXTPAGEKBROLE also sends the role count, which E137H2 needs for its bound check.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GROUPGRID_nFirstRecordOnPage'},{av:'GROUPGRID_nEOF'},{av:'subGroupgrid_Rows',ctrl:'GROUPGRID',prop:'Rows'},{av:'AV54Filter',fld:'vFILTER',pic:''},{av:'sPrefix'},{av:'AV69GridRecords',fld:'vGRIDRECORDS',pic:'ZZZ9',hsh:true},{av:'AV90PageViewing',fld:'vPAGEVIEWING',pic:'ZZZ9',hsh:true},{av:'AV50deleterole',fld:'vDELETEROLE',pic:'',hsh:true},{av:'AV49deleteId',fld:'vDELETEID',pic:'',hsh:true}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         setEventMetadata("GROUPGRID.LOAD","{handler:'E157H2',iparms:[{av:'AV54Filter',fld:'vFILTER',pic:''}]");
         setEventMetadata("GROUPGRID.LOAD",",oparms:[{av:'AV69GridRecords',fld:'vGRIDRECORDS',pic:'ZZZ9',hsh:true},{av:'AV113GroupsCount',fld:'vGROUPSCOUNT',pic:'ZZZ9'},{av:'AV99RolKBId',fld:'vROLKBID',pic:'',hsh:true},{av:'AV100RolKBName',fld:'vROLKBNAME',pic:''},{av:'AV92PermissionsKBs',fld:'vPERMISSIONSKBS',pic:''},{av:'Rolkbname_Firsttext',ctrl:'vROLKBNAME',prop:'Firsttext'},{av:'Rolkbname_Secondtext',ctrl:'vROLKBNAME',prop:'Secondtext'}]}");
         setEventMetadata("JSCOMMANDS1.ONPOPUPCLOSE","{handler:'E117H2',iparms:[{av:'GROUPGRID_nFirstRecordOnPage'},{av:'GROUPGRID_nEOF'},{av:'subGroupgrid_Rows',ctrl:'GROUPGRID',prop:'Rows'},{av:'AV54Filter',fld:'vFILTER',pic:''},{av:'AV69GridRecords',fld:'vGRIDRECORDS',pic:'ZZZ9',hsh:true},{av:'AV90PageViewing',fld:'vPAGEVIEWING',pic:'ZZZ9',hsh:true},{av:'AV50deleterole',fld:'vDELETEROLE',pic:'',hsh:true},{av:'AV49deleteId',fld:'vDELETEID',pic:'',hsh:true},{av:'sPrefix'},{av:'AV6isOK',fld:'vISOK',pic:''},{av:'AV118KBName',fld:'vKBNAME',pic:''},{av:'AV119KBVersion',fld:'vKBVERSION',pic:''}]");
         setEventMetadata("JSCOMMANDS1.ONPOPUPCLOSE",",oparms:[{av:'AV6isOK',fld:'vISOK',pic:''},{ctrl:'WEBCOMPONENTROL'},{av:'AV53errorText',fld:'vERRORTEXT',pic:''},{av:'lblTextblockerror_Caption',ctrl:'TEXTBLOCKERROR',prop:'Caption'}]}");
         setEventMetadata("\'PREVIOUSPAGEKBROLE\'","{handler:'E127H2',iparms:[{av:'GROUPGRID_nFirstRecordOnPage'},{av:'GROUPGRID_nEOF'},{av:'subGroupgrid_Rows',ctrl:'GROUPGRID',prop:'Rows'},{av:'AV54Filter',fld:'vFILTER',pic:''},{av:'AV69GridRecords',fld:'vGRIDRECORDS',pic:'ZZZ9',hsh:true},{av:'AV90PageViewing',fld:'vPAGEVIEWING',pic:'ZZZ9',hsh:true},{av:'AV50deleterole',fld:'vDELETEROLE',pic:'',hsh:true},{av:'AV49deleteId',fld:'vDELETEID',pic:'',hsh:true},{av:'sPrefix'},{av:'AV114ViewingPage',fld:'vVIEWINGPAGE',pic:'ZZZ9'}]");
         setEventMetadata("\'PREVIOUSPAGEKBROLE\'",",oparms:[{av:'AV114ViewingPage',fld:'vVIEWINGPAGE',pic:'ZZZ9'}]}");
         setEventMetadata("\'NEXTPAGEKBROLE\'","{handler:'E137H2',iparms:[{av:'GROUPGRID_nFirstRecordOnPage'},{av:'GROUPGRID_nEOF'},{av:'subGroupgrid_Rows',ctrl:'GROUPGRID',prop:'Rows'},{av:'AV54Filter',fld:'vFILTER',pic:''},{av:'AV69GridRecords',fld:'vGRIDRECORDS',pic:'ZZZ9',hsh:true},{av:'AV90PageViewing',fld:'vPAGEVIEWING',pic:'ZZZ9',hsh:true},{av:'AV50deleterole',fld:'vDELETEROLE',pic:'',hsh:true},{av:'AV49deleteId',fld:'vDELETEID',pic:'',hsh:true},{av:'sPrefix'},{av:'AV114ViewingPage',fld:'vVIEWINGPAGE',pic:'ZZZ9'},{av:'AV113GroupsCount',fld:'vGROUPSCOUNT',pic:'ZZZ9'}]");
         setEventMetadata("\'NEXTPAGEKBROLE\'",",oparms:[{av:'AV114ViewingPage',fld:'vVIEWINGPAGE',pic:'ZZZ9'}]}");
         setEventMetadata("NULL","{handler:'Validv_Permissionskbs',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Flushes output and closes cursors. Connections are closed only when this instance owns the
      /// context (IsMain).
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer( );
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
      /// Allocates all fields to empty strings and new objects, so no handler meets a null. It also
      /// creates data store providers with no statements.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV118KBName = "";
         wcpOAV119KBVersion = "";
         gxfirstwebparm = "";
         sPrefix = "";
         AV54Filter = "";
         AV49deleteId = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GX_FocusControl = "";
         GroupgridContainer = new GXWebGrid( context);
         sStyleString = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXCCtl = "";
         AV99RolKBId = "";
         AV92PermissionsKBs = "";
         AV100RolKBName = "";
         OldWebcomponentrol = "";
         WebComp_Webcomponentrol_Component = "";
         AV53errorText = "";
         GxContext = new SdtGxContext( context);
         AV117GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context);
         AV10GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV68GenexusConfiguration = new SdtGenexusConfiguration( context);
         Gxwebconfig = new SdtGxWebconfig( context);
         AV67GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
         GXt_SdtGxContext1 = new SdtGxContext( context);
         AV63GAMRoleFilter = new GeneXus.Programs.genexussecurity.SdtGAMRoleFilter(context);
         AV64GAMRoles = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRole>( context, "GeneXus.Programs.genexussecurity.SdtGAMRole", "Jalnora.NormeTra");
         AV20GAMRole = new GeneXus.Programs.genexussecurity.SdtGAMRole(context);
         AV14GAMPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter(context);
         AV17GAMPermissionsKB = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMPermission", "Jalnora.NormeTra");
         AV15GAMPermissionKB = new GeneXus.Programs.genexussecurity.SdtGAMPermission(context);
         AV93PermNameAux = "";
         GroupgridRow = new GXWebRow();
         AV41GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         AV66GAMServerRoles = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRole>( context, "GeneXus.Programs.genexussecurity.SdtGAMRole", "Jalnora.NormeTra");
         AV61GAMPermissionRoleAll = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMPermission", "Jalnora.NormeTra");
         AV60GAMPermissionRole = new GeneXus.Programs.genexussecurity.SdtGAMPermission(context);
         AV9GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context);
         lblTextblockerror_Jsonclick = "";
         ucCommanddispatcher1 = new GXUserControl();
         TempTags = "";
         ClassString = "";
         StyleString = "";
         ucJscommands1 = new GXUserControl();
         lblTextblock1_Jsonclick = "";
         sImgUrl = "";
         imgPagingarrowpreviousimageserver2_Jsonclick = "";
         imgPagingarrownextimageserver2_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         sCtrlAV118KBName = "";
         sCtrlAV119KBVersion = "";
         subGroupgrid_Linesclass = "";
         ROClassString = "";
         GroupgridColumn = new GXWebColumn();
         pr_gxsver2 = new DataStoreProvider(context, new kbsecuritygroups__gxsver2(),
            new Object[][] {
            }
         );
         pr_gam = new DataStoreProvider(context, new kbsecuritygroups__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new kbsecuritygroups__default(),
            new Object[][] {
            }
         );
         // The nested component slot starts as a null component with an empty name. Calls made
         // before a real component is chosen therefore go to that null object.
         WebComp_Webcomponentrol = new GeneXus.Http.GXNullWebComponent();
         /* GeneXus formulas. */
         edtavRolkbid_Enabled = 0;
      }

      /// <summary>
      /// 1 while the last load ended inside the current window (no later records), 0 when more
      /// records exist; it gates subgroupgrid_nextpage.
      /// </summary>
      private short GROUPGRID_nEOF ;
      private short nGotPars ;
      private short nDynComponent ;
      private short AV69GridRecords ;
      private short AV90PageViewing ;
      private short initialized ;
      private short GxWebError ;
      /// <summary>
      /// Set to 35 when the grid rows are done, so the WB7H0 chain closes grid 35; reset to 0 once
      /// it has been closed.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// 1 when the nested instance is drawing, which lets START7H2 run Start; componentprocess
      /// sets it to 0.
      /// </summary>
      private short nDraw ;
      /// <summary>
      /// 1 after STRUP7H0 has run, so Start and the read-back of posted values happen at most once
      /// per instance.
      /// </summary>
      private short nDoneStart ;
      private short nCmpId ;
      /// <summary>
      /// 1 after PA7H2 has run, so the cookie and focus setup is done once.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      private short subGroupgrid_Backcolorstyle ;
      private short subGroupgrid_Titlebackstyle ;
      private short subGroupgrid_Borderwidth ;
      private short subGroupgrid_Allowselection ;
      private short subGroupgrid_Allowhovering ;
      private short subGroupgrid_Allowcollapsing ;
      private short subGroupgrid_Collapsed ;
      /// <summary>
      /// One-based page number shown to the user, kept in step by the paging buttons; 0 is replaced
      /// by 1 in Start.
      /// </summary>
      private short AV114ViewingPage ;
      /// <summary>
      /// Number of roles matching the filter, counted across all pages during the last load.
      /// </summary>
      private short AV113GroupsCount ;
      private short AV52errorCode ;
      private short AV112ApplicationId ;
      private short GXt_int2 ;
      private short AV44Counter ;
      private short nGXWrapped ;
      private short subGroupgrid_Backstyle ;
      /// <summary>
      /// Number of rows emitted in the last render, posted back so that a new-row request knows
      /// where to stop.
      /// </summary>
      private int nRC_GXsfl_35 ;
      private int subGroupgrid_Recordcount ;
      private int subGroupgrid_Rows ;
      private int edtavErrortext_Visible ;
      private int edtavRolkbid_Enabled ;
      private int edtavViewingpage_Visible ;
      private int edtavGroupscount_Visible ;
      /// <summary>
      /// Non-zero when the grid is pinned to the last page; it changes how the first record and the
      /// row index wrap are computed.
      /// </summary>
      private int subGroupgrid_Islastpage ;
      private int subGroupgrid_Width ;
      /// <summary>
      /// Set to 1 after RF7H2 has jumped back to the first page once, so that retry cannot repeat.
      /// </summary>
      private int GROUPGRID_nGridOutOfScope ;
      private int edtavFilter_Backcolor ;
      private int subGroupgrid_Backcolor ;
      private int subGroupgrid_Allbackcolor ;
      private int subGroupgrid_Titlebackcolor ;
      private int subGroupgrid_Selectedindex ;
      private int subGroupgrid_Selectioncolor ;
      private int subGroupgrid_Hoveringcolor ;
      private int AV120GXV1 ;
      private int AV121GXV2 ;
      private int AV122GXV3 ;
      private int idxLst ;
      /// <summary>
      /// Zero-based position of the first record shown; it moves in steps of five and round-trips
      /// in a hidden field.
      /// </summary>
      private long GROUPGRID_nFirstRecordOnPage ;
      /// <summary>
      /// Position of the candidate being processed in the current load, counted from 0.
      /// </summary>
      private long GROUPGRID_nCurrentRecord ;
      private String gxfirstwebparm ;
      /// <summary>
      /// Control name prefix: empty for a top-level page, otherwise the component prefix plus the
      /// subfile prefix.
      /// </summary>
      private String sPrefix ;
      private String sCompPrefix ;
      private String sSFPrefix ;
      private String AV54Filter ;
      private String AV49deleteId ;
      private String edtavRolkbid_Internalname ;
      private String sDynURL ;
      private String FormProcess ;
      private String bodyStyle ;
      private String GXKey ;
      private String GX_FocusControl ;
      private String sStyleString ;
      private String subGroupgrid_Internalname ;
      private String sXEvt ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String edtavFilter_Internalname ;
      private String GXCCtl ;
      private String Rolkbname_Internalname ;
      private String Rolkbname_Firsttext ;
      private String Rolkbname_Secondtext ;
      private String AV99RolKBId ;
      private String AV92PermissionsKBs ;
      private String edtavPermissionskbs_Internalname ;
      /// <summary>
      /// Component name posted back for slot W0065, compared with the current one to decide whether
      /// to recreate the component or to wrap its output.
      /// </summary>
      private String OldWebcomponentrol ;
      /// <summary>
      /// Name of the component currently held in slot W0065; empty means the slot holds nothing to
      /// draw.
      /// </summary>
      private String WebComp_Webcomponentrol_Component ;
      private String AV53errorText ;
      private String edtavErrortext_Internalname ;
      private String edtavViewingpage_Internalname ;
      private String edtavGroupscount_Internalname ;
      private String edtavFilter_Class ;
      private String lblTextblockerror_Caption ;
      private String lblTextblockerror_Internalname ;
      private String lblTextblock1_Caption ;
      private String lblTextblock1_Internalname ;
      private String AV93PermNameAux ;
      private String tblTable1_Internalname ;
      private String lblTextblockerror_Jsonclick ;
      private String tblTable4_Internalname ;
      private String Commanddispatcher1_Internalname ;
      private String TempTags ;
      private String ClassString ;
      private String StyleString ;
      private String Jscommands1_Internalname ;
      private String edtavViewingpage_Jsonclick ;
      private String edtavGroupscount_Jsonclick ;
      private String tblTable6_Internalname ;
      private String tblTable2_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String edtavFilter_Jsonclick ;
      private String tblTable34_Internalname ;
      private String sImgUrl ;
      private String imgPagingarrowpreviousimageserver2_Internalname ;
      private String imgPagingarrowpreviousimageserver2_Jsonclick ;
      private String imgPagingarrownextimageserver2_Internalname ;
      private String imgPagingarrownextimageserver2_Jsonclick ;
      private String sCtrlAV118KBName ;
      private String sCtrlAV119KBVersion ;
      private String subGroupgrid_Class ;
      private String subGroupgrid_Linesclass ;
      private String ROClassString ;
      private String edtavRolkbid_Jsonclick ;
      private String edtavPermissionskbs_Jsonclick ;
      private String subGroupgrid_Header ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// When true together with a non-empty delete id, the popup-close handler deletes that role.
      /// </summary>
      private bool AV50deleterole ;
      /// <summary>
      /// Must be true when the popup closes for a deletion to start; each deletion step then
      /// overwrites it with its own result.
      /// </summary>
      private bool AV6isOK ;
      private bool AV94PreviousPage ;
      private bool AV84NextPage ;
      /// <summary>
      /// True once the page layout has been emitted, so later WB7H0 calls do not write the headers
      /// again.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set when a posted number is out of range; event handlers check it and skip their user
      /// logic.
      /// </summary>
      private bool wbErr ;
      private bool Rolkbname_Enabled ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool AV81loadKB ;
      private bool AV51Empty ;
      private String AV118KBName ;
      private String AV119KBVersion ;
      /// <summary>
      /// Parameters of the previous render, compared in componentprepare to detect a change of
      /// knowledge base.
      /// </summary>
      private String wcpOAV118KBName ;
      private String wcpOAV119KBVersion ;
      private String AV100RolKBName ;
      private bool bDynCreated_Webcomponentrol ;
      private IDataStoreProvider pr_gxsver2 ;
      private IDataStoreProvider pr_gam ;
      private IDataStoreProvider pr_default ;
      private GXWebGrid GroupgridContainer ;
      private GXWebRow GroupgridRow ;
      private GXWebColumn GroupgridColumn ;
      private GXWebForm Form ;
      private GXUserControl ucCommanddispatcher1 ;
      private GXUserControl ucJscommands1 ;
      private IGxDataStore dsGXSVer2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV10GAMError ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRole> AV64GAMRoles ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRole> AV66GAMServerRoles ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission> AV17GAMPermissionsKB ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission> AV61GAMPermissionRoleAll ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository AV41GAMRepository ;
      private GeneXus.Programs.genexussecurity.SdtGAMSession AV117GAMSession ;
      private GeneXus.Programs.genexussecurity.SdtGAMUser AV67GAMUser ;
      private GeneXus.Programs.genexussecurity.SdtGAMRole AV20GAMRole ;
      private GeneXus.Programs.genexussecurity.SdtGAMRoleFilter AV63GAMRoleFilter ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplication AV9GAMApplication ;
      private GeneXus.Programs.genexussecurity.SdtGAMPermission AV15GAMPermissionKB ;
      private GeneXus.Programs.genexussecurity.SdtGAMPermission AV60GAMPermissionRole ;
      private GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter AV14GAMPermissionFilter ;
      private SdtGxContext GxContext ;
      private SdtGxContext GXt_SdtGxContext1 ;
      private SdtGenexusConfiguration AV68GenexusConfiguration ;
      private SdtGxWebconfig Gxwebconfig ;
      /// <summary>
      /// The nested role component shown in slot W0065, replaced when a deletion completes or when
      /// a posted event names another component.
      /// </summary>
      private GXWebComponent WebComp_Webcomponentrol ;
      /// <summary>
      /// One-based index of the next grid row to emit; sGXsfl_35_idx holds it padded to four digits
      /// for control names.
      /// </summary>
      private int nGXsfl_35_idx=1 ;
      private String sGXsfl_35_idx="0001" ;
      private String sGXsfl_35_fel_idx="0001" ;
      /// <summary>
      /// True while RF7H2 is rebuilding the grid; it suppresses incremental ajax row loads and lets
      /// the nested component draw.
      /// </summary>
      private bool bGXsfl_35_Refreshing=false ;
   }

}

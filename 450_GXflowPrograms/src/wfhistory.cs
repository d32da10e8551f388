/*
 * Shows the workflow history of one process instance as a single client-side grid whose rows the
 * browser loads from a separate data-provider URL. This class only sets up that grid, reacts to
 * its button and load-exception events, and opens follow-up windows. A request enters through
 * webExecute (or getresponse when the page is embedded), and INITWEB reads the process instance
 * id, menu and work item id from the URL. The master page then drives ExecuteStartEvent,
 * RenderHtmlContent and DispatchEvents. Grid settings live in the Grid_* fields:
 * initialize_properties sets defaults, the Start event overwrites captions and the data URL,
 * SendCloseFormHiddens writes them to hidden inputs and STRUP1R0 reads them back on POST. Toolbar
 * actions fetch the work item of each selected row and dispatch on the pressed button id, and any
 * nonzero error code ends up in the session.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Configuration;
using System.Xml.Serialization;
namespace GXflow.Programs
{
   /// <summary>
   /// Implements IRequiresSessionState so ASP.NET gives the page read/write session access, which
   /// E131R2 (reading the user values) and S142 (storing the error code) depend on.
   /// </summary>
   public class wfhistory : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the top-level request: it builds its own context and loads the data
      /// stores, and IsMain = true makes cleanup close the connections at the end of the request.
      /// </summary>
      public wfhistory( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         // The default store name comes from the GXflowDataStore property, which falls back to
         // "Default" when the configuration has no such key.
         dsDefault = context.GetDataStore(GXflowDataStore);
         // The theme is set here and again in initialize_properties, so both entry paths render
         // with gxflow_default.
         context.SetDefaultTheme("gxflow_default");
         IsMain = true;
      }

      /// <summary>
      /// Used when another object runs this page inside its own context. IsMain = false, so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public wfhistory( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Stores the three parameters and runs the full web cycle. INITWEB overwrites them from the
      /// URL only when nGotPars is 0 and the request is a plain navigation.
      /// </summary>
      public void execute( long aP0_processInstanceId ,
                           string aP1_menu ,
                           long aP2_workitemId )
      {
         this.AV17processInstanceId = aP0_processInstanceId;
         this.AV11menu = aP1_menu;
         this.AV28workitemId = aP2_workitemId;
         executePrivate();
      }

      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Decides the kind of request from the first URL parameter. On a plain page request it reads
      /// the three page parameters in order. It sets GxWebError = 1 and returns early when the
      /// request fails IsValidAjaxCall.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The raw first parameter is kept in gxfirstwebparm_bkp because DecryptAjaxCall
            // replaces it. For a plain request the decrypted value is thrown away and the raw one
            // is restored below, so it can be parsed as the process instance id.
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // A "dyncall" request is answered entirely by dyncall, and the page parameters are
            // never read.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // GxWebError = 1 stops ExecuteStartEvent and RenderHtmlContent from doing any
                  // work, and webExecute then writes no JSON response.
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( ));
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
               // For event posts the next parameter takes the place of the marker, so the check
               // below sees the real first value.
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
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Page parameters are parsed only for a plain navigation. Example:
            // wfhistory.aspx?42,INBOX,7 gives AV17processInstanceId = 42, AV11menu = "INBOX" and
            // AV28workitemId = 7.
            if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
            {
               AV17processInstanceId = (long)(NumberUtil.Val( gxfirstwebparm, "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17processInstanceId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV17processInstanceId), 10, 0)));
               // Each parameter is echoed to the client together with a signed token of its value
               // formatted as ZZZZZZZZZ9 (or the trimmed string for the menu).
               // SendCloseFormHiddens, setparameters and the priority routines build the same
               // token from the same format, so these format strings must stay identical
               // everywhere.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vPROCESSINSTANCEID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17processInstanceId), "ZZZZZZZZZ9"), context));
               // When the first parameter is the literal "viewer", the menu and work item
               // parameters are not read from the URL.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV11menu = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11menu", AV11menu);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMENU", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV11menu, "")), context));
                  AV28workitemId = (long)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28workitemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV28workitemId), 10, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vWORKITEMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV28workitemId), "ZZZZZZZZZ9"), context));
               }
            }
         }
         // Without client local storage, the current URL is pushed on the context so later
         // navigation can return to it.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Runs one request: it initializes the fields once, reads parameters, and hands rendering to
      /// the master page, which calls back into this data area. Ajax requests get a JSON body (or a
      /// redirect) instead of HTML.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            // createObjects and initialize must run before INITWEB, because INITWEB and the event
            // handlers use the objects that initialize allocates.
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The popup master page gets a fresh context that shares this request's handle, data
            // stores and HttpContext. setDataArea ties it to this page before its webExecute runs
            // the events.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance( "wfmasterpopup", "GXflow.Programs.wfmasterpopup", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)} );
            MasterPageObj.setDataArea(this,true);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // Only an Ajax request with no earlier error gets a response written here; a full page
            // request has already been written by the master page.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // Without a pending redirect the body is the JSON built by the events. Otherwise
               // the headers are written and the redirect to context.wjLoc is sent, together with
               // any queued Ajax commands.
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
         // cleanup runs on every path through webExecute, including early error returns from
         // INITWEB.
         cleanup();
      }

      /// <summary>
      /// PA1R2 runs once per instance to set up the session cookie key. The Start phase and its
      /// events run only for a non-Ajax request without error. Returning 1 tells the caller the
      /// request was an Ajax call.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA1R2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START1R2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes everything from the title up to the opening form tag: styles, script includes, the
      /// body tag, and a form whose action repeats the three page parameters so a postback keeps
      /// them.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         if ( ! ( nGXWrapped == 1 ) )
         {
            MasterPageObj.master_styles();
         }
         // json2.js is added only when the browser type is 1 or 5 and the reported version is
         // exactly "7.0".
         if ( ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 129215), false);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 129215), false);
         context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 129215), false);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 129215), false);
         context.AddJavascriptSource("gxcfg.js", "?"+"20181117983724", false);
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false);
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false);
         context.AddJavascriptSource("gxflowui/gxui-all.js", "", false);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         // data-HasEnter is false, which matches HasEnterEvent returning false.
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // When the page is not wrapped, the body starts with opacity 0.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A blank or space-only Form.Background adds no background image; RTrim makes a value of
         // spaces count as empty.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"WC\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // Example action for ids 42 and 7 with menu "INBOX": wfhistory.aspx?42,INBOX,7. This has
         // the same shape as GetSelfLink and as the URL parsed by INITWEB.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"WC\" data-gx-class=\"WC\" action=\""+formatLink("wfhistory.aspx") + "?" + UrlEncode("" +AV17processInstanceId) + "," + UrlEncode(StringUtil.RTrim(AV11menu)) + "," + UrlEncode("" +AV28workitemId) +"\">") ;
         // These three hidden inputs are what EVT1R2 reads on POST to find which event fired; the
         // client fills them in before submitting.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, "FORM", "Class", "WC", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Recomputes GXKey by decrypting the GX_SESSION_ID cookie with the server key, the same way
      /// PA1R2 and STRUP1R0 do.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Writes all state the client must post back. The four structured variables go as Ajax
      /// attributes on Ajax requests or as hidden structured fields otherwise. Every GRID_* name
      /// here has to match the cgiGet name in STRUP1R0, or that property will not round-trip.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vTOOLBAR", AV21toolbar);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vTOOLBAR", AV21toolbar);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSELECTEDROWS", AV19selectedRows);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSELECTEDROWS", AV19selectedRows);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vCOLUMNMODEL", AV8columnModel);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vCOLUMNMODEL", AV8columnModel);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vDATA", AV9data);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vDATA", AV9data);
         }
         // The ids are written with 0 decimals, so no decimal point appears. The language decimal
         // point argument has no effect for these whole numbers.
         GxWebStd.gx_hidden_field( context, "vPROCESSINSTANCEID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17processInstanceId), 10, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vPROCESSINSTANCEID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17processInstanceId), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vMENU", StringUtil.RTrim( AV11menu));
         GxWebStd.gx_hidden_field( context, "gxhash_vMENU", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV11menu, "")), context));
         GxWebStd.gx_hidden_field( context, "vWORKITEMID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28workitemId), 10, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vWORKITEMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV28workitemId), "ZZZZZZZZZ9"), context));
         // Grid size and page size are written as plain integers with "." as the decimal point and
         // no thousands separator.
         GxWebStd.gx_hidden_field( context, "GRID_Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(Grid_Width), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(Grid_Height), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_Grouping", StringUtil.RTrim( Grid_Grouping));
         GxWebStd.gx_hidden_field( context, "GRID_Paging", StringUtil.RTrim( Grid_Paging));
         GxWebStd.gx_hidden_field( context, "GRID_Identifier", StringUtil.RTrim( Grid_Identifier));
         GxWebStd.gx_hidden_field( context, "GRID_Autowidth", StringUtil.RTrim( Grid_Autowidth));
         GxWebStd.gx_hidden_field( context, "GRID_Autoheight", StringUtil.RTrim( Grid_Autoheight));
         GxWebStd.gx_hidden_field( context, "GRID_Forcefit", StringUtil.RTrim( Grid_Forcefit));
         GxWebStd.gx_hidden_field( context, "GRID_Autoexpandcolumn", StringUtil.RTrim( Grid_Autoexpandcolumn));
         GxWebStd.gx_hidden_field( context, "GRID_Usetoolbar", StringUtil.RTrim( Grid_Usetoolbar));
         // The only boolean grid property; it is written with BoolToStr and read back with
         // StrToBool in STRUP1R0.
         GxWebStd.gx_hidden_field( context, "GRID_Searchfieldautorefresh", StringUtil.BoolToStr( Grid_Searchfieldautorefresh));
         GxWebStd.gx_hidden_field( context, "GRID_Filterstext", StringUtil.RTrim( Grid_Filterstext));
         GxWebStd.gx_hidden_field( context, "GRID_Yestext", StringUtil.RTrim( Grid_Yestext));
         GxWebStd.gx_hidden_field( context, "GRID_Notext", StringUtil.RTrim( Grid_Notext));
         GxWebStd.gx_hidden_field( context, "GRID_Beforetext", StringUtil.RTrim( Grid_Beforetext));
         GxWebStd.gx_hidden_field( context, "GRID_Aftertext", StringUtil.RTrim( Grid_Aftertext));
         GxWebStd.gx_hidden_field( context, "GRID_Ontext", StringUtil.RTrim( Grid_Ontext));
         GxWebStd.gx_hidden_field( context, "GRID_Treemode", StringUtil.RTrim( Grid_Treemode));
         GxWebStd.gx_hidden_field( context, "GRID_Treemastercolumn", StringUtil.RTrim( Grid_Treemastercolumn));
         GxWebStd.gx_hidden_field( context, "GRID_Singleselect", StringUtil.RTrim( Grid_Singleselect));
         GxWebStd.gx_hidden_field( context, "GRID_Hidegroupedfield", StringUtil.RTrim( Grid_Hidegroupedfield));
         GxWebStd.gx_hidden_field( context, "GRID_Enabledragdrop", StringUtil.RTrim( Grid_Enabledragdrop));
         GxWebStd.gx_hidden_field( context, "GRID_Autosizecolumns", StringUtil.RTrim( Grid_Autosizecolumns));
         GxWebStd.gx_hidden_field( context, "GRID_Loadingmsg", StringUtil.RTrim( Grid_Loadingmsg));
         GxWebStd.gx_hidden_field( context, "GRID_Pagesize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Grid_Pagesize), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_Displaymsg", StringUtil.RTrim( Grid_Displaymsg));
         GxWebStd.gx_hidden_field( context, "GRID_Emptymsg", StringUtil.RTrim( Grid_Emptymsg));
         GxWebStd.gx_hidden_field( context, "GRID_Afterpagetext", StringUtil.RTrim( Grid_Afterpagetext));
         GxWebStd.gx_hidden_field( context, "GRID_Beforepagetext", StringUtil.RTrim( Grid_Beforepagetext));
         GxWebStd.gx_hidden_field( context, "GRID_Firsttext", StringUtil.RTrim( Grid_Firsttext));
         GxWebStd.gx_hidden_field( context, "GRID_Lasttext", StringUtil.RTrim( Grid_Lasttext));
         GxWebStd.gx_hidden_field( context, "GRID_Nexttext", StringUtil.RTrim( Grid_Nexttext));
         GxWebStd.gx_hidden_field( context, "GRID_Previoustext", StringUtil.RTrim( Grid_Previoustext));
         GxWebStd.gx_hidden_field( context, "GRID_Refreshtext", StringUtil.RTrim( Grid_Refreshtext));
         GxWebStd.gx_hidden_field( context, "GRID_Remotesort", StringUtil.RTrim( Grid_Remotesort));
         GxWebStd.gx_hidden_field( context, "GRID_Defaultsortfield", StringUtil.RTrim( Grid_Defaultsortfield));
         GxWebStd.gx_hidden_field( context, "GRID_Defaultsortdirection", StringUtil.RTrim( Grid_Defaultsortdirection));
         GxWebStd.gx_hidden_field( context, "GRID_Datastoreurl", StringUtil.RTrim( Grid_Datastoreurl));
         GxWebStd.gx_hidden_field( context, "GRID_Stateid", StringUtil.RTrim( Grid_Stateid));
         GxWebStd.gx_hidden_field( context, "GRID_Loadexceptionerror", StringUtil.RTrim( Grid_Loadexceptionerror));
         GxWebStd.gx_hidden_field( context, "GRID_Buttonpressedid", StringUtil.RTrim( Grid_Buttonpressedid));
      }

      /// <summary>
      /// The order matters: the hidden fields and locale script go inside the form before the
      /// encryption key, component objects, server commands and state, and the page scripts are
      /// added only after the form is closed.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( );
         context.WriteHtmlText( "<script type=\"text/javascript\">") ;
         context.WriteHtmlText( "gx.setLanguageCode(\""+context.GetLanguageProperty( "code")+"\");") ;
         // SPA requests skip the date, time, number and time zone setup and get only the language
         // code.
         if ( ! context.isSpaRequest( ) )
         {
            context.WriteHtmlText( "gx.setDateFormat(\""+context.GetLanguageProperty( "date_fmt")+"\");") ;
            context.WriteHtmlText( "gx.setTimeFormat("+context.GetLanguageProperty( "time_fmt")+");") ;
            context.WriteHtmlText( "gx.setCenturyFirstYear("+StringUtil.Trim( StringUtil.Str( (decimal)(40), 10, 0))+");") ;
            context.WriteHtmlText( "gx.setDecimalPoint(\""+context.GetLanguageProperty( "decimal_point")+"\");") ;
            context.WriteHtmlText( "gx.setThousandSeparator(\""+context.GetLanguageProperty( "thousand_sep")+"\");") ;
            context.WriteHtmlText( "gx.StorageTimeZone = "+StringUtil.Trim( StringUtil.Str( (decimal)(1), 4, 0))+";") ;
         }
         context.WriteHtmlText( "</script>") ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Writes the page body only for a non-Ajax request with no error. The wrapper class is
      /// "gx-ct-body " plus Form.Class, or "WC" when it is blank, with "-fx" appended; an empty
      /// class gives "gx-ct-body WC-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "WC" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE1R2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT1R2( ) ;
      }

      /// <summary>
      /// The page has no Enter event; an "ENTER" post reaching EVT1R2 runs no user code.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds the page's own URL in the same comma-separated form as the form action, so a reload
      /// keeps the process instance, menu and work item.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("wfhistory.aspx") + "?" + UrlEncode("" +AV17processInstanceId) + "," + UrlEncode(StringUtil.RTrim(AV11menu)) + "," + UrlEncode("" +AV28workitemId) ;
      }

      public override String GetPgmname( )
      {
         return "WFHistory" ;
      }

      public override string GetPgmdesc( )
      {
         // The title is a localized message looked up by key, the same key used for the caption
         // and the meta description.
         return context.GetMessage( "GXWF_HISTORY", "") ;
      }

      /// <summary>
      /// Writes the body markup once: the message list and an empty GRIDContainer div where the
      /// client-side grid renders. wbLoad keeps a second call from writing it again. Ajax requests
      /// turn output off because they need no markup.
      /// </summary>
      protected void WB1R0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // When wrapped (getresponse), no master page writes the head and the opening form, so
            // this page writes them itself.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            /* Messages */
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            context.WriteHtmlText( "<p>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\"GRIDContainer\"></div>") ;
            context.WriteHtmlText( "</p>") ;
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the load and end flags, adds meta tags for full requests, and clears the redirect
      /// location and the user-return flag. STRUP1R0 then runs the Start event and reads any posted
      /// values.
      /// </summary>
      protected void START1R2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("generator", "GeneXus C# 15_0_12-129215", 0) ;
            Form.Meta.addItem("description", context.GetMessage( "GXWF_HISTORY", ""), 0) ;
         }
         // Clearing wjLoc and nUserReturn here means only what the Start event sets later (for
         // example the permission check in S112) can cause a return or redirect.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUP1R0( ) ;
      }

      protected void WS1R2( )
      {
         START1R2( ) ;
         EVT1R2( ) ;
      }

      /// <summary>
      /// Dispatches a posted event from _EventName. Example: "EGRID.BUTTONPRESSED." has type "E";
      /// the rest "GRID.BUTTONPRESSED." ends with ".", which is stripped, and the name runs E111R2.
      /// Names of type "M" are not dispatched.
      /// </summary>
      protected void EVT1R2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // No event runs when a redirect is pending or S112 has already refused access by
            // setting nUserReturn to 1.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
            {
               if ( ! wbErr )
               {
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // The first character is the event type and the rest is the event name; a
                     // name of length 1 leaves an empty name.
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                     {
                        if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                        {
                           // sEvtType is reused to hold the last character. Only names ending in
                           // "." are matched against the known events.
                           sEvtType = StringUtil.Right( sEvt, 1);
                           if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                           {
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                              // RFR runs no user code here; the refresh itself happens later in
                              // WE1R2.
                              if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "GRID.BUTTONPRESSED") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E111R2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "GRID.LOADEXCEPTION") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E121R2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E131R2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E141R2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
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
                        // Any event whose type is not "M" is marked handled, even if its name
                        // matched none of the cases above.
                        context.wbHandled = 1;
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is pending, runs Refresh, which writes the grid container through RF1R2.
      /// If still not redirecting, it closes the form when the page is wrapped; otherwise the
      /// master page closes it.
      /// </summary>
      protected void WE1R2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            /* Execute Refresh */
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Runs once per instance, guarded by nDonePA. If the GX_SESSION_ID cookie is missing or
      /// blank, it sets one holding the encryption key encrypted with the server key, then decrypts
      /// the cookie back into GXKey.
      /// </summary>
      protected void PA1R2( )
      {
         if ( nDonePA == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               // The cookie is written with DateTime.MinValue as its expiry argument and empty
               // path and domain arguments.
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
            }
            if ( ! context.isAjaxRequest( ) )
            {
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
      /// Produces the body content through RF1R2. In full-Ajax mode it also refreshes GXKey from
      /// the session cookie.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF1R2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Runs the Load event and writes the body markup unless a redirect is pending or nUserReturn
      /// is 1. A user refused by S112 therefore gets no grid container.
      /// </summary>
      protected void RF1R2( )
      {
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            /* Load data into tab variables */
            E141R2 ();
            WB1R0( ) ;
         }
      }

      protected void send_integrity_lvl_hashes1R2( )
      {
      }

      /// <summary>
      /// The Start event runs between wbGlbDoneStart = 0 and 1. On POST the posted values are read
      /// after it, so the browser's copy of each Grid_* property replaces what S122 set during
      /// Start.
      /// </summary>
      protected void STRUP1R0( )
      {
         context.Gx_err = 0;
         context.wbGlbDoneStart = 0;
         GXStart( ) ;
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read variables values. */
            ajax_req_read_hidden_sdt(cgiGet( "vTOOLBAR"), AV21toolbar);
            ajax_req_read_hidden_sdt(cgiGet( "vSELECTEDROWS"), AV19selectedRows);
            ajax_req_read_hidden_sdt(cgiGet( "vCOLUMNMODEL"), AV8columnModel);
            ajax_req_read_hidden_sdt(cgiGet( "vDATA"), AV9data);
            // Numeric grid properties are parsed with the language decimal point and thousands
            // separator and then cast to int; for example "1000" gives Grid_Width = 1000.
            Grid_Width = (int)(context.localUtil.CToN( cgiGet( "GRID_Width"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Grid_Height = (int)(context.localUtil.CToN( cgiGet( "GRID_Height"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Grid_Grouping = cgiGet( "GRID_Grouping");
            Grid_Paging = cgiGet( "GRID_Paging");
            Grid_Identifier = cgiGet( "GRID_Identifier");
            Grid_Autowidth = cgiGet( "GRID_Autowidth");
            Grid_Autoheight = cgiGet( "GRID_Autoheight");
            Grid_Forcefit = cgiGet( "GRID_Forcefit");
            Grid_Autoexpandcolumn = cgiGet( "GRID_Autoexpandcolumn");
            Grid_Usetoolbar = cgiGet( "GRID_Usetoolbar");
            Grid_Searchfieldautorefresh = StringUtil.StrToBool( cgiGet( "GRID_Searchfieldautorefresh"));
            Grid_Filterstext = cgiGet( "GRID_Filterstext");
            Grid_Yestext = cgiGet( "GRID_Yestext");
            Grid_Notext = cgiGet( "GRID_Notext");
            Grid_Beforetext = cgiGet( "GRID_Beforetext");
            Grid_Aftertext = cgiGet( "GRID_Aftertext");
            Grid_Ontext = cgiGet( "GRID_Ontext");
            Grid_Treemode = cgiGet( "GRID_Treemode");
            Grid_Treemastercolumn = cgiGet( "GRID_Treemastercolumn");
            Grid_Singleselect = cgiGet( "GRID_Singleselect");
            Grid_Hidegroupedfield = cgiGet( "GRID_Hidegroupedfield");
            Grid_Enabledragdrop = cgiGet( "GRID_Enabledragdrop");
            Grid_Autosizecolumns = cgiGet( "GRID_Autosizecolumns");
            Grid_Loadingmsg = cgiGet( "GRID_Loadingmsg");
            Grid_Pagesize = (int)(context.localUtil.CToN( cgiGet( "GRID_Pagesize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Grid_Displaymsg = cgiGet( "GRID_Displaymsg");
            Grid_Emptymsg = cgiGet( "GRID_Emptymsg");
            Grid_Afterpagetext = cgiGet( "GRID_Afterpagetext");
            Grid_Beforepagetext = cgiGet( "GRID_Beforepagetext");
            Grid_Firsttext = cgiGet( "GRID_Firsttext");
            Grid_Lasttext = cgiGet( "GRID_Lasttext");
            Grid_Nexttext = cgiGet( "GRID_Nexttext");
            Grid_Previoustext = cgiGet( "GRID_Previoustext");
            Grid_Refreshtext = cgiGet( "GRID_Refreshtext");
            Grid_Remotesort = cgiGet( "GRID_Remotesort");
            Grid_Defaultsortfield = cgiGet( "GRID_Defaultsortfield");
            Grid_Defaultsortdirection = cgiGet( "GRID_Defaultsortdirection");
            Grid_Datastoreurl = cgiGet( "GRID_Datastoreurl");
            Grid_Stateid = cgiGet( "GRID_Stateid");
            // E121R2 parses this posted text as the error number for a grid load failure.
            Grid_Loadexceptionerror = cgiGet( "GRID_Loadexceptionerror");
            // The id of the pressed toolbar button comes only from the post; E111R2 chooses the
            // action by comparing against it.
            Grid_Buttonpressedid = cgiGet( "GRID_Buttonpressedid");
            // GXKey is re-derived from the cookie on every POST.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start event; returnInSub is true when S112 refused access.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E131R2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Order matters: permissions first (S112 stops the rest through returnInSub), then the user
      /// values from the session, then S122, which needs AV23UsrCod for the page size lookup, then
      /// S132 for the popup settings.
      /// </summary>
      protected void E131R2( )
      {
         /* Start Routine */
         S112 ();
         if (returnInSub) return;
         // The user values are read from the session under these exact keys. AV24UsrSH is passed
         // to every work item procedure below, while AV23UsrCod is used only by the page size
         // lookup in S122.
         AV24UsrSH = AV20Session.Get("GXflowUsrSH");
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24UsrSH", AV24UsrSH);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vUSRSH", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV24UsrSH, "")), context));
         AV23UsrCod = AV20Session.Get("GXFlowUsrCod");
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23UsrCod", AV23UsrCod);
         S122 ();
         if (returnInSub) return;
         S132 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Handles the grid's load-exception event. The posted text is parsed as a number (for
      /// example "12" gives AV10error = 12) and stored in the session by S142.
      /// </summary>
      protected void E121R2( )
      {
         AV10error = (short)(NumberUtil.Val( Grid_Loadexceptionerror, "."));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         S142 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Handles a toolbar button. For each selected row (1-based), it fetches the work item into
      /// AV27workitem and runs the action named by Grid_Buttonpressedid. The first row that leaves
      /// AV10error above 0 saves the error and ends the loop. Example: three rows with "UNDO",
      /// where the second undo returns 7: the session gets "7" and the third row is not touched.
      /// </summary>
      protected void E111R2( )
      {
         /* Grid_ButtonPressed Routine */
         AV33GXV1 = 1;
         while ( AV33GXV1 <= AV19selectedRows.Count )
         {
            AV18selectedRow = ((SdtWFTaskData_Item)AV19selectedRows.Item(AV33GXV1));
            // Each out parameter goes through a temporary such as GXt_int1 and is then copied into
            // the field it belongs to.
            GXt_int1 = AV10error;
            new pwfgetworkitem(context ).execute(  AV24UsrSH,  AV18selectedRow.gxTpr_Id, out  AV27workitem, out  GXt_int1) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24UsrSH", AV24UsrSH);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vUSRSH", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV24UsrSH, "")), context));
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18selectedRow", AV18selectedRow);
            AV10error = GXt_int1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
            // Each action routine reads the work item just fetched for this row. Button ids not
            // listed below do nothing inside the loop.
            if ( StringUtil.StrCmp(Grid_Buttonpressedid, "UNDO") == 0 )
            {
               /* Execute user subroutine: 'UNDO TASK' */
               S152 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "CONSULT") == 0 )
            {
               /* Execute user subroutine: 'CONSULT/EDIT TASK' */
               S162 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "VIEW_COMMENTS") == 0 )
            {
               /* Execute user subroutine: 'VIEW COMMENTS' */
               S172 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "VIEW_CONDITIONALS") == 0 )
            {
               /* Execute user subroutine: 'VIEW CONDITIONALS' */
               S182 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "VIEW_DOCUMENTS") == 0 )
            {
               /* Execute user subroutine: 'VIEW DOCUMENTS' */
               S192 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "VIEW_HISTORY") == 0 )
            {
               /* Execute user subroutine: 'VIEW HISTORY' */
               S202 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "VIEW_OPTIONALS") == 0 )
            {
               /* Execute user subroutine: 'VIEW OPTIONALS' */
               S212 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "CHANGE_DEADLINE") == 0 )
            {
               /* Execute user subroutine: 'CHANGE DEADLINE' */
               S222 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "HIGH_PRIORITY") == 0 )
            {
               /* Execute user subroutine: 'HIGH PRIORITY' */
               S232 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "LOW_PRIORITY") == 0 )
            {
               /* Execute user subroutine: 'LOW PRIORITY' */
               S242 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "SKIP") == 0 )
            {
               /* Execute user subroutine: 'SKIP TASK' */
               S252 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "VIEW_CANDIDATES") == 0 )
            {
               /* Execute user subroutine: 'VIEW CANDIDATES' */
               S262 ();
               if (returnInSub) return;
            }
            // An error from the fetch itself also counts here, unless the action routine overwrote
            // AV10error with 0 or another value.
            if ( AV10error > 0 )
            {
               /* Execute user subroutine: 'SAVE ERROR' */
               S142 ();
               if (returnInSub) return;
               break;
            }
            AV33GXV1 = (int)(AV33GXV1+1);
         }
         // REASSIGN, ASSIGN and VIEW_DIAGRAM run once, after the loop. By then AV27workitem holds
         // the last fetched row, or its previous value when no row was selected.
         if ( StringUtil.StrCmp(Grid_Buttonpressedid, "REASSIGN") == 0 )
         {
            AV34Op = "R";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34Op", AV34Op);
            /* Execute user subroutine: 'ASSIGN' */
            S272 ();
            if (returnInSub) return;
         }
         if ( StringUtil.StrCmp(Grid_Buttonpressedid, "ASSIGN") == 0 )
         {
            AV34Op = "A";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34Op", AV34Op);
            /* Execute user subroutine: 'ASSIGN' */
            S272 ();
            if (returnInSub) return;
         }
         if ( StringUtil.StrCmp(Grid_Buttonpressedid, "VIEW_DIAGRAM") == 0 )
         {
            /* Execute user subroutine: 'VIEW DIAGRAM' */
            S282 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Loads the process instance named by the page parameter, passing an empty first argument,
      /// and opens its animated diagram in a 1024 by 768 popup. The animation URL takes the
      /// definition id, the instance id and false.
      /// </summary>
      protected void S282( )
      {
         /* 'VIEW DIAGRAM' Routine */
         GXt_int1 = AV10error;
         new pwfgetprocessinstance(context ).execute(  "",  AV17processInstanceId, out  AV30processInstance, out  GXt_int1) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17processInstanceId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV17processInstanceId), 10, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vPROCESSINSTANCEID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17processInstanceId), "ZZZZZZZZZ9"), context));
         AV10error = GXt_int1;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         AV22url = formatLink("apwfwsbpmnprocessanimation.aspx") + "?" + UrlEncode("" +AV30processInstance.gxTpr_Processdefinitionid) + "," + UrlEncode("" +AV30processInstance.gxTpr_Id) + "," + UrlEncode(StringUtil.BoolToStr( false));
         // The inner URL is itself URL-encoded as the first parameter of wfpopup.aspx, followed by
         // the label VIEW_DIAGRAM and the size.
         context.PopUp( formatLink("wfpopup.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV22url)) + "," + UrlEncode(StringUtil.RTrim("VIEW_DIAGRAM")) + "," + UrlEncode("" +1024) + "," + UrlEncode("" +768), new Object[] {});
      }

      /// <summary>
      /// Opens a query application only for a work item that is not open (Open == 0), has Query ==
      /// 1 and has a non-blank Queryapp. The URL comes from pwfgetappurl. Other items that are not
      /// open set error 2000, and open items set 105.
      /// </summary>
      protected void S162( )
      {
         /* 'CONSULT/EDIT TASK' Routine */
         if ( AV27workitem.gxTpr_Open == 0 )
         {
            if ( AV27workitem.gxTpr_Query == 1 && AV27workitem.gxTpr_Open == 0 && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV27workitem.gxTpr_Queryapp))) )
            {
               AV5app = StringUtil.Trim( AV27workitem.gxTpr_Queryapp);
               GXt_char2 = AV22url;
               new pwfgetappurl(context ).execute(  AV5app,  AV27workitem.gxTpr_Processdefinitionid,  AV27workitem.gxTpr_Processinstanceid,  AV27workitem.gxTpr_Id, out  GXt_char2) ;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27workitem", AV27workitem);
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27workitem", AV27workitem);
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27workitem", AV27workitem);
               AV22url = GXt_char2;
               AV26window.Url = AV22url;
               context.NewWindow(AV26window);
            }
            else
            {
               AV10error = 2000;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
            }
         }
         else
         {
            AV10error = 105;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         }
      }

      /// <summary>
      /// Undoes the current work item through pwfundoworkitem and copies that procedure's error
      /// code into AV10error.
      /// </summary>
      protected void S152( )
      {
         /* 'UNDO TASK' Routine */
         GXt_int1 = AV10error;
         new pwfundoworkitem(context ).execute(  AV24UsrSH,  AV27workitem.gxTpr_Id, out  GXt_int1) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24UsrSH", AV24UsrSH);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vUSRSH", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV24UsrSH, "")), context));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27workitem", AV27workitem);
         AV10error = GXt_int1;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
      }

      /// <summary>
      /// Skips a task. When Return is 0, it first decides whether the item is complete: only
      /// Dimension == 1 asks pwfmicompleted, and any other dimension counts as complete. A complete
      /// ad hoc item opens wfadhoc. Otherwise optional tasks are checked, and when there are some,
      /// wfoptionals opens in mode "S".
      /// </summary>
      protected void S252( )
      {
         /* 'SKIP TASK' Routine */
         if ( AV27workitem.gxTpr_Return == 0 )
         {
            if ( AV27workitem.gxTpr_Dimension == 1 )
            {
               GXt_boolean3 = AV25vectorCompleted;
               new pwfmicompleted(context ).execute(  AV27workitem.gxTpr_Id, out  GXt_boolean3) ;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27workitem", AV27workitem);
               AV25vectorCompleted = GXt_boolean3;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25vectorCompleted", AV25vectorCompleted);
            }
            else
            {
               AV25vectorCompleted = true;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25vectorCompleted", AV25vectorCompleted);
            }
            if ( AV25vectorCompleted )
            {
               if ( AV27workitem.gxTpr_Adhoc == 1 )
               {
                  AV26window.Url = formatLink("wfadhoc.aspx") + "?" + UrlEncode("" +AV27workitem.gxTpr_Id) + "," + UrlEncode(StringUtil.RTrim("S"));
                  AV26window.SetReturnParms(new Object[] {});
                  context.NewWindow(AV26window);
               }
               else
               {
                  GXt_int1 = AV10error;
                  new pwfopttasks(context ).execute(  AV24UsrSH,  AV27workitem.gxTpr_Id, out  AV12optional, out  GXt_int1) ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24UsrSH", AV24UsrSH);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vUSRSH", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV24UsrSH, "")), context));
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27workitem", AV27workitem);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12optional", StringUtil.Str( (decimal)(AV12optional), 1, 0));
                  AV10error = GXt_int1;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
                  if ( AV12optional == 1 )
                  {
                     AV26window.Url = formatLink("wfoptionals.aspx") + "?" + UrlEncode("" +AV27workitem.gxTpr_Id) + "," + UrlEncode(StringUtil.RTrim("S"));
                     AV26window.SetReturnParms(new Object[] {});
                     context.NewWindow(AV26window);
                  }
               }
            }
         }
         // && binds tighter than ||, so the direct skip runs when Return == 1, or the item is not
         // complete, or (Adhoc == 0 and there are no optional tasks). Example: Return 0, complete,
         // Adhoc 0, AV12optional 0 runs pwfskipworkitem. With Adhoc 1 and complete, only the
         // wfadhoc window opens.
         if ( AV27workitem.gxTpr_Return == 1 || ! AV25vectorCompleted || AV27workitem.gxTpr_Adhoc == 0 && AV12optional == 0 )
         {
            GXt_int1 = AV10error;
            new pwfskipworkitem(context ).execute(  AV24UsrSH,  AV27workitem.gxTpr_Id, out  GXt_int1) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24UsrSH", AV24UsrSH);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vUSRSH", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV24UsrSH, "")), context));
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27workitem", AV27workitem);
            AV10error = GXt_int1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         }
      }

      /// <summary>
      /// Assigns or reassigns, depending on AV34Op. It runs only when the last fetched work item is
      /// open. It then fetches every selected row again and keeps copies of the open ones; with no
      /// error and at least one kept, it opens wfassign with the items serialized to a string.
      /// Otherwise the error is 150.
      /// </summary>
      protected void S272( )
      {
         /* 'ASSIGN' Routine */
         if ( AV27workitem.gxTpr_Open == 1 )
         {
            AV35GXV2 = 1;
            while ( AV35GXV2 <= AV19selectedRows.Count )
            {
               AV18selectedRow = ((SdtWFTaskData_Item)AV19selectedRows.Item(AV35GXV2));
               GXt_int1 = AV10error;
               new pwfgetworkitem(context ).execute(  AV24UsrSH,  AV18selectedRow.gxTpr_Id, out  AV27workitem, out  GXt_int1) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24UsrSH", AV24UsrSH);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vUSRSH", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV24UsrSH, "")), context));
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18selectedRow", AV18selectedRow);
               AV10error = GXt_int1;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
               if ( AV27workitem.gxTpr_Open == 1 )
               {
                  // Clone adds a separate copy of the work item to the collection, apart from
                  // AV27workitem, which the next pwfgetworkitem call replaces.
                  AV29workitems.Add((SdtWFSDTWorkitems_WFSDTWorkitem)(AV27workitem.Clone()), 0);
               }
               AV35GXV2 = (int)(AV35GXV2+1);
            }
            // AV10error here is the error from the last row's fetch, since each iteration
            // overwrites it. Example: rows A (open) and B (closed) with no errors send only A.
            if ( AV10error == 0 && AV29workitems.Count > 0 )
            {
               GXt_char2 = AV7collection;
               new pwfworkitemstostring(context ).execute( AV29workitems, out  GXt_char2) ;
               AV7collection = GXt_char2;
               AV26window.Url = formatLink("wfassign.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV7collection)) + "," + UrlEncode(StringUtil.RTrim(AV34Op));
               AV26window.SetReturnParms(new Object[] {});
               context.NewWindow(AV26window);
            }
         }
         else
         {
            AV10error = 150;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         }
         // Errors raised here are saved even when S272 is called after the E111R2 loop has
         // finished.
         if ( AV10error > 0 )
         {
            /* Execute user subroutine: 'SAVE ERROR' */
            S142 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Opens the comments window for items with Comments == 1, passing "W", the work item id, 0
      /// and 1; otherwise the error is 150.
      /// </summary>
      protected void S172( )
      {
         /* 'VIEW COMMENTS' Routine */
         if ( AV27workitem.gxTpr_Comments == 1 )
         {
            AV26window.Url = formatLink("wfcomments.aspx") + "?" + UrlEncode(StringUtil.RTrim("W")) + "," + UrlEncode("" +AV27workitem.gxTpr_Id) + "," + UrlEncode("" +0) + "," + UrlEncode("" +1);
            AV26window.SetReturnParms(new Object[] {});
            context.NewWindow(AV26window);
         }
         else
         {
            AV10error = 150;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         }
      }

      /// <summary>
      /// Opens the documents window with the page menu, the item's process instance id and the item
      /// id, only when Documents == 1.
      /// </summary>
      protected void S192( )
      {
         /* 'VIEW DOCUMENTS' Routine */
         if ( AV27workitem.gxTpr_Documents == 1 )
         {
            AV26window.Url = formatLink("wfworkwithdocuments.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV11menu)) + "," + UrlEncode("" +AV27workitem.gxTpr_Processinstanceid) + "," + UrlEncode("" +AV27workitem.gxTpr_Id);
            AV26window.SetReturnParms(new Object[] {});
            context.NewWindow(AV26window);
         }
         else
         {
            AV10error = 150;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         }
      }

      /// <summary>
      /// Opens optional tasks in mode "V"; S252 opens the same page in mode "S".
      /// </summary>
      protected void S212( )
      {
         /* 'VIEW OPTIONALS' Routine */
         if ( AV27workitem.gxTpr_Optional == 1 )
         {
            AV26window.Url = formatLink("wfoptionals.aspx") + "?" + UrlEncode("" +AV27workitem.gxTpr_Id) + "," + UrlEncode(StringUtil.RTrim("V"));
            AV26window.SetReturnParms(new Object[] {});
            context.NewWindow(AV26window);
         }
         else
         {
            AV10error = 150;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         }
      }

      /// <summary>
      /// Opens this same history page for the item's subprocess, with the current menu and work
      /// item 0, only when Subprocess == 1.
      /// </summary>
      protected void S202( )
      {
         /* 'VIEW HISTORY' Routine */
         if ( AV27workitem.gxTpr_Subprocess == 1 )
         {
            AV26window.Url = formatLink("wfhistory.aspx") + "?" + UrlEncode("" +AV27workitem.gxTpr_Subprocessid) + "," + UrlEncode(StringUtil.RTrim(AV11menu)) + "," + UrlEncode("" +0);
            AV26window.SetReturnParms(new Object[] {});
            context.NewWindow(AV26window);
         }
         else
         {
            AV10error = 150;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         }
      }

      /// <summary>
      /// Opens conditional tasks in mode "F" for items with Conditional == 1; otherwise the error
      /// is 150.
      /// </summary>
      protected void S182( )
      {
         /* 'VIEW CONDITIONALS' Routine */
         if ( AV27workitem.gxTpr_Conditional == 1 )
         {
            AV26window.Url = formatLink("wfconditionals.aspx") + "?" + UrlEncode("" +AV27workitem.gxTpr_Id) + "," + UrlEncode(StringUtil.RTrim("F"));
            AV26window.SetReturnParms(new Object[] {});
            context.NewWindow(AV26window);
         }
         else
         {
            AV10error = 150;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         }
      }

      /// <summary>
      /// Only open items (Open == 1) can have their deadline changed; the window gets "W" and the
      /// item id.
      /// </summary>
      protected void S222( )
      {
         /* 'CHANGE DEADLINE' Routine */
         if ( AV27workitem.gxTpr_Open == 1 )
         {
            AV26window.Url = formatLink("wfchangedeadline.aspx") + "?" + UrlEncode(StringUtil.RTrim("W")) + "," + UrlEncode("" +AV27workitem.gxTpr_Id);
            AV26window.SetReturnParms(new Object[] {});
            context.NewWindow(AV26window);
         }
         else
         {
            AV10error = 150;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         }
      }

      /// <summary>
      /// For an open item, it moves the priority one step in a cycle: 3 becomes 2, 2 becomes 1 and
      /// 1 becomes 3, and other values pass unchanged. The change is sent through pwfchwipriority
      /// for AV28workitemId, the page parameter.
      /// </summary>
      protected void S292( )
      {
         if ( AV27workitem.gxTpr_Open == 1 )
         {
            AV16priority = AV27workitem.gxTpr_Priority;
            if ( AV16priority == 3 )
            {
               AV16priority = 2;
            }
            else if ( AV16priority == 2 )
            {
               AV16priority = 1;
            }
            else if ( AV16priority == 1 )
            {
               AV16priority = 3;
            }
            GXt_int1 = AV10error;
            new pwfchwipriority(context ).execute(  AV24UsrSH,  AV28workitemId,  AV16priority, out  GXt_int1) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24UsrSH", AV24UsrSH);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vUSRSH", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV24UsrSH, "")), context));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28workitemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV28workitemId), 10, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vWORKITEMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV28workitemId), "ZZZZZZZZZ9"), context));
            AV10error = GXt_int1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         }
         else
         {
            AV10error = 150;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         }
      }

      /// <summary>
      /// Maps the current priority: 3 becomes 2, 2 becomes 3 and 1 becomes 3, and other values pass
      /// unchanged. Example: an open item at priority 1 is sent as 3. Like the other priority
      /// routines, it updates AV28workitemId rather than the selected row's id.
      /// </summary>
      protected void S242( )
      {
         /* 'LOW PRIORITY' Routine */
         if ( AV27workitem.gxTpr_Open == 1 )
         {
            AV16priority = AV27workitem.gxTpr_Priority;
            if ( AV16priority == 3 )
            {
               AV16priority = 2;
            }
            else if ( AV16priority == 2 )
            {
               AV16priority = 3;
            }
            else if ( AV16priority == 1 )
            {
               AV16priority = 3;
            }
            GXt_int1 = AV10error;
            new pwfchwipriority(context ).execute(  AV24UsrSH,  AV28workitemId,  AV16priority, out  GXt_int1) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24UsrSH", AV24UsrSH);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vUSRSH", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV24UsrSH, "")), context));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28workitemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV28workitemId), 10, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vWORKITEMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV28workitemId), "ZZZZZZZZZ9"), context));
            AV10error = GXt_int1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         }
         else
         {
            AV10error = 150;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         }
      }

      /// <summary>
      /// Maps the current priority: 1 becomes 2, 2 becomes 1 and 3 becomes 1, and other values pass
      /// unchanged. Example: priority 3 is sent as 1. Items that are not open set error 150.
      /// </summary>
      protected void S232( )
      {
         /* 'HIGH PRIORITY' Routine */
         if ( AV27workitem.gxTpr_Open == 1 )
         {
            AV16priority = AV27workitem.gxTpr_Priority;
            if ( AV16priority == 1 )
            {
               AV16priority = 2;
            }
            else if ( AV16priority == 2 )
            {
               AV16priority = 1;
            }
            else if ( AV16priority == 3 )
            {
               AV16priority = 1;
            }
            GXt_int1 = AV10error;
            new pwfchwipriority(context ).execute(  AV24UsrSH,  AV28workitemId,  AV16priority, out  GXt_int1) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24UsrSH", AV24UsrSH);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vUSRSH", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV24UsrSH, "")), context));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28workitemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV28workitemId), 10, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vWORKITEMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV28workitemId), "ZZZZZZZZZ9"), context));
            AV10error = GXt_int1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         }
         else
         {
            AV10error = 150;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         }
      }

      /// <summary>
      /// Opens the candidates window for the item id, only for open work items.
      /// </summary>
      protected void S262( )
      {
         /* 'VIEW CANDIDATES' Routine */
         if ( AV27workitem.gxTpr_Open == 1 )
         {
            AV26window.Url = formatLink("wfcandidates.aspx") + "?" + UrlEncode("" +AV27workitem.gxTpr_Id);
            AV26window.SetReturnParms(new Object[] {});
            context.NewWindow(AV26window);
         }
         else
         {
            AV10error = 150;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         }
      }

      /// <summary>
      /// Stores the error code in the session as trimmed text, for example 150 becomes "150". It is
      /// called for grid load failures, for the first failing row in E111R2, and by S272.
      /// </summary>
      protected void S142( )
      {
         /* 'SAVE ERROR' Routine */
         AV20Session.Set("GXFlowError", StringUtil.Trim( StringUtil.Str( (decimal)(AV10error), 10, 0)));
      }

      /// <summary>
      /// Reads boolean setting 1400. When it is true, it reads numeric settings 1401 and 1402 into
      /// the popup height and width. When it is false, both keep their earlier values, which S302
      /// then uses for a fixed-size window.
      /// </summary>
      protected void S132( )
      {
         /* 'INITIALIZE' Routine */
         GXt_boolean3 = AV6autoResize;
         new pwfgetsettingboolean(context ).execute(  1400, out  GXt_boolean3) ;
         AV6autoResize = GXt_boolean3;
         if ( AV6autoResize )
         {
            GXt_int1 = AV13popupHeight;
            new pwfgetsettingnumeric(context ).execute(  1401, out  GXt_int1) ;
            AV13popupHeight = GXt_int1;
            GXt_int1 = AV14popupWidth;
            new pwfgetsettingnumeric(context ).execute(  1402, out  GXt_int1) ;
            AV14popupWidth = GXt_int1;
         }
      }

      /// <summary>
      /// Opens the application URL from pwfgetappurl for the current work item. With AV6autoResize
      /// the window resizes itself; otherwise it uses the width and height read by S132. It uses
      /// AV5app as set by S162.
      /// </summary>
      protected void S302( )
      {
         /* 'LAUNCH CONSULT' Routine */
         GXt_char2 = AV22url;
         new pwfgetappurl(context ).execute(  AV5app,  AV27workitem.gxTpr_Processdefinitionid,  AV27workitem.gxTpr_Processinstanceid,  AV27workitem.gxTpr_Id, out  GXt_char2) ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27workitem", AV27workitem);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27workitem", AV27workitem);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27workitem", AV27workitem);
         AV22url = GXt_char2;
         AV26window.Url = AV22url;
         if ( AV6autoResize )
         {
            AV26window.Autoresize = 1;
         }
         else
         {
            AV26window.Autoresize = 0;
            AV26window.Width = (int)(AV14popupWidth);
            AV26window.Height = (int)(AV13popupHeight);
         }
         context.NewWindow(AV26window);
      }

      /// <summary>
      /// Fetches the column model and toolbar for "HISTORY". It points the grid at
      /// awftasksdataprovider.aspx?HISTORY,&lt;id&gt; (id 42 gives ...?HISTORY,42) and replaces the
      /// default captions with localized messages. Each property is also pushed with
      /// ajax_rsp_assign_uc_prop so an Ajax response updates the live control.
      /// </summary>
      protected void S122( )
      {
         /* 'LOAD COLUMN MODEL' Routine */
         GXt_SdtgxuiGridColumnModel4 = AV8columnModel;
         new wftaskscolumnmodel(context ).execute(  "HISTORY", out  GXt_SdtgxuiGridColumnModel4) ;
         AV8columnModel = GXt_SdtgxuiGridColumnModel4;
         GXt_SdtgxuiToolbar5 = AV21toolbar;
         new wfgettoolbar(context ).execute(  "HISTORY", out  GXt_SdtgxuiToolbar5) ;
         AV21toolbar = GXt_SdtgxuiToolbar5;
         Grid_Datastoreurl = formatLink("awftasksdataprovider.aspx") + "?" + UrlEncode(StringUtil.RTrim("HISTORY")) + "," + UrlEncode("" +AV17processInstanceId);
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "DataStoreURL", Grid_Datastoreurl);
         // Page-number text and the empty-results message are cleared, replacing "Page", "of {0}"
         // and "No results to display".
         Grid_Afterpagetext = "";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "AfterPageText", Grid_Afterpagetext);
         Grid_Beforepagetext = "";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "BeforePageText", Grid_Beforepagetext);
         Grid_Displaymsg = context.GetMessage( "GXWF_{0}_-_{1}_OF_{2}", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "DisplayMsg", Grid_Displaymsg);
         Grid_Emptymsg = "";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "EmptyMsg", Grid_Emptymsg);
         Grid_Firsttext = context.GetMessage( "GXWF_FIRST", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "FirstText", Grid_Firsttext);
         Grid_Lasttext = context.GetMessage( "GXWF_LAST", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "LastText", Grid_Lasttext);
         // The loading message gets "..." appended to the localized text.
         Grid_Loadingmsg = context.GetMessage( "GXWF_LOADING", "")+"...";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "LoadingMsg", Grid_Loadingmsg);
         Grid_Nexttext = context.GetMessage( "GXWF_NEXT", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "NextText", Grid_Nexttext);
         Grid_Previoustext = context.GetMessage( "GXWF_PREVIOUS", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "PreviousText", Grid_Previoustext);
         Grid_Refreshtext = context.GetMessage( "GXWF_REFRESH", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "RefreshText", Grid_Refreshtext);
         Grid_Aftertext = context.GetMessage( "GXWF_AFTER", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "AfterText", Grid_Aftertext);
         Grid_Beforetext = context.GetMessage( "GXWF_BEFORE", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "BeforeText", Grid_Beforetext);
         Grid_Filterstext = context.GetMessage( "GXWF_FILTERS", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "FiltersText", Grid_Filterstext);
         Grid_Notext = context.GetMessage( "GXWF_NO", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "NoText", Grid_Notext);
         Grid_Ontext = context.GetMessage( "GXWF_ON", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "OnText", Grid_Ontext);
         Grid_Yestext = context.GetMessage( "GXWF_YES", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "YesText", Grid_Yestext);
         // The page size comes from the user's numeric setting 130 and replaces the default of 10.
         GXt_int1 = 0;
         new pwfgetusersettingnumeric(context ).execute(  AV23UsrCod,  130, out  GXt_int1) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23UsrCod", AV23UsrCod);
         Grid_Pagesize = GXt_int1;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "PageSize", StringUtil.LTrim( StringUtil.Str( (decimal)(Grid_Pagesize), 9, 0)));
      }

      /// <summary>
      /// Menus "INBOX" and "OUTBOX" need DESKTOP_HISTORY; any other menu value needs
      /// PROCESS_MANAGER_HISTORY. On refusal it sets nUserReturn and returnInSub, so E131R2 stops,
      /// no events are dispatched and RF1R2 writes no grid.
      /// </summary>
      protected void S112( )
      {
         /* 'CHECK PERMISSIONS' Routine */
         if ( StringUtil.StrCmp(AV11menu, "INBOX") == 0 || StringUtil.StrCmp(AV11menu, "OUTBOX") == 0 )
         {
            if ( ! (new pwfcheckpermission(context).executeUdp(  "DESKTOP_HISTORY")) )
            {
               context.setWebReturnParms(new Object[] {});
               context.setWebReturnParmsMetadata(new Object[] {});
               context.wjLocDisableFrm = 1;
               context.nUserReturn = 1;
               returnInSub = true;
               return;
            }
         }
         else
         {
            if ( ! (new pwfcheckpermission(context).executeUdp(  "PROCESS_MANAGER_HISTORY")) )
            {
               context.setWebReturnParms(new Object[] {});
               context.setWebReturnParmsMetadata(new Object[] {});
               context.wjLocDisableFrm = 1;
               context.nUserReturn = 1;
               returnInSub = true;
               return;
            }
         }
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Has no body; the grid rows come from the data provider URL set in S122, not from this
      /// page.
      /// </summary>
      protected void E141R2( )
      {
         /* Load Routine */
      }

      /// <summary>
      /// Entry used when the page is called with an object array: it initializes fields, takes the
      /// three parameters by position, and sends each one with its signed token just as INITWEB
      /// does.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV17processInstanceId = Convert.ToInt64(getParm(obj,0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17processInstanceId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV17processInstanceId), 10, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vPROCESSINSTANCEID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17processInstanceId), "ZZZZZZZZZ9"), context));
         AV11menu = (string)getParm(obj,1);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11menu", AV11menu);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMENU", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV11menu, "")), context));
         AV28workitemId = Convert.ToInt64(getParm(obj,2));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28workitemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV28workitemId), 10, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vWORKITEMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV28workitemId), "ZZZZZZZZZ9"), context));
      }

      /// <summary>
      /// Renders the page into the current output when it is embedded. It swaps in a local message
      /// list and restores the caller's afterward. nGXWrapped = 1 makes WB1R0 and WE1R2 write the
      /// head and close the form themselves. The markup goes to the context, so the returned string
      /// is empty.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PA1R2( ) ;
         WS1R2( ) ;
         WE1R2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the grid CSS, the theme CSS with a cache token, and each script in Form.Jscriptsrc
      /// (1-based) to the head.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("Shared/gxflow_ext/resources/css/ext-all.css", "");
         AddThemeStyleSheetFile("GXflow", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ), false);
         bool outputEnabled = isOutputEnabled( );
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20181117983936", true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
         }
      }

      /// <summary>
      /// Adds the language message file, the page script and the grid libraries after the form
      /// closes.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages."+ context.GetLanguageProperty( "code")+".js", "?"+GetCacheInvalidationToken( ), false);
         context.AddJavascriptSource("wfhistory.js", "?"+"20181117983936", false);
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false);
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false);
         context.AddJavascriptSource("gxflowui/gxui-all.js", "", false);
      }

      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// "GRID" is the name every ajax_rsp_assign_uc_prop call uses to reach the grid control on
      /// the client.
      /// </summary>
      protected void init_default_properties( )
      {
         Grid_Internalname = "GRID";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Sets the defaults for the form and the grid. Examples: 1000 by 500 pixels, page size 10,
      /// remote sort on "created" ascending, and white background from 0xFFFFFF. S122 and the
      /// posted values in STRUP1R0 can replace them later.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("gxflow_default");
         init_default_properties( ) ;
         // The state id gives the client grid a fixed key for this page.
         Grid_Stateid = "gxui-WFHistory-Grid";
         Grid_Datastoreurl = "";
         Grid_Defaultsortdirection = "ASC";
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
         Grid_Autosizecolumns = "true";
         Grid_Enabledragdrop = "true";
         Grid_Hidegroupedfield = "true";
         Grid_Singleselect = "true";
         Grid_Treemastercolumn = "subject";
         Grid_Treemode = "False";
         Grid_Ontext = "On";
         Grid_Aftertext = "After";
         Grid_Beforetext = "Before";
         Grid_Notext = "No";
         Grid_Yestext = "Yes";
         Grid_Filterstext = "Filters";
         Grid_Searchfieldautorefresh = true;
         Grid_Usetoolbar = "true";
         Grid_Autoexpandcolumn = "subject";
         Grid_Forcefit = "true";
         Grid_Autoheight = "false";
         Grid_Autowidth = "false";
         Grid_Identifier = "id";
         Grid_Paging = "true";
         Grid_Grouping = "false";
         Grid_Height = 500;
         Grid_Width = 1000;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = (int)(0);
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = context.GetMessage( "GXWF_HISTORY", "");
      }

      protected override bool IsSpaSupported( )
      {
         return false;
      }

      public override void InitializeDynEvents( )
      {
      }

      /// <summary>
      /// Flushes output and closes connections only when this instance owns its context (IsMain).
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
      /// Allocates every object and string the handlers use, so no event meets a null. The session
      /// handle comes from the context here.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV11menu = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV21toolbar = new SdtgxuiToolbar(context);
         AV19selectedRows = new GXBaseCollection<SdtWFTaskData_Item>( context, "Item", "GXflow");
         AV8columnModel = new SdtgxuiGridColumnModel(context);
         AV9data = new SdtWFTaskData(context);
         Grid_Loadexceptionerror = "";
         Grid_Buttonpressedid = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV24UsrSH = "";
         AV20Session = context.GetSession();
         AV23UsrCod = "";
         AV18selectedRow = new SdtWFTaskData_Item(context);
         AV27workitem = new SdtWFSDTWorkitems_WFSDTWorkitem(context);
         AV34Op = "";
         AV30processInstance = new SdtWFSDTProcessInstances_WFSDTProcessInstance(context);
         AV22url = "";
         AV5app = "";
         AV26window = new GXWindow();
         AV29workitems = new GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem>( context, "WFSDTWorkitem", "GXflow");
         AV7collection = "";
         GXt_char2 = "";
         GXt_SdtgxuiGridColumnModel4 = new SdtgxuiGridColumnModel(context);
         GXt_SdtgxuiToolbar5 = new SdtgxuiToolbar(context);
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         context.Gx_err = 0;
      }

      /// <summary>
      /// These static caches hold values read from configuration, shared by all instances; null
      /// means the value has not been read yet.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      /// <summary>
      /// Returns the GXflowDataStore configuration value, or "Default" when it is not configured;
      /// the constructors use it to choose the default data store.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Adds a "." after a non-empty schema name, for example "wf" gives "wf."; an empty schema
      /// gives an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// 0 means the parameters still have to be read from the URL in INITWEB; getresponse sets it
      /// to 1.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Any nonzero value stops rendering and event processing for the rest of the request.
      /// </summary>
      private short GxWebError ;
      private short initialized ;
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Once it is 1, PA1R2 does nothing on later calls on the same instance.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      /// <summary>
      /// Shared error code: 0 means success. It is set by the procedures and by checks such as 150,
      /// 105 or 2000, and stored in the session by S142.
      /// </summary>
      private short AV10error ;
      private short AV12optional ;
      private short AV16priority ;
      private short AV13popupHeight ;
      private short AV14popupWidth ;
      private short GXt_int1 ;
      /// <summary>
      /// 1 when rendered through getresponse; this page then writes its own head and form tags.
      /// </summary>
      private short nGXWrapped ;
      private int Grid_Width ;
      private int Grid_Height ;
      private int Grid_Pagesize ;
      /// <summary>
      /// 1-based loop indexes over AV19selectedRows, in E111R2 and S272.
      /// </summary>
      private int AV33GXV1 ;
      private int AV35GXV2 ;
      private int idxLst ;
      private long AV17processInstanceId ;
      private long AV28workitemId ;
      private long wcpOAV17processInstanceId ;
      private long wcpOAV28workitemId ;
      private string AV11menu ;
      private string wcpOAV11menu ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string Grid_Grouping ;
      private string Grid_Paging ;
      private string Grid_Identifier ;
      private string Grid_Autowidth ;
      private string Grid_Autoheight ;
      private string Grid_Forcefit ;
      private string Grid_Autoexpandcolumn ;
      private string Grid_Usetoolbar ;
      private string Grid_Filterstext ;
      private string Grid_Yestext ;
      private string Grid_Notext ;
      private string Grid_Beforetext ;
      private string Grid_Aftertext ;
      private string Grid_Ontext ;
      private string Grid_Treemode ;
      private string Grid_Treemastercolumn ;
      private string Grid_Singleselect ;
      private string Grid_Hidegroupedfield ;
      private string Grid_Enabledragdrop ;
      private string Grid_Autosizecolumns ;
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
      private string Grid_Buttonpressedid ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string AV24UsrSH ;
      private string AV23UsrCod ;
      private string AV34Op ;
      private string AV5app ;
      private string GXt_char2 ;
      private string Grid_Internalname ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool Grid_Searchfieldautorefresh ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Set by S112 on a refused permission; callers check it after each routine and return.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set by S252 for the current item, and read again in its final skip condition.
      /// </summary>
      private bool AV25vectorCompleted ;
      private bool AV6autoResize ;
      private bool GXt_boolean3 ;
      private string AV7collection ;
      private string AV22url ;
      private GXWebForm Form ;
      private IGxSession AV20Session ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXWindow AV26window ;
      /// <summary>
      /// Rows the user selected in the grid, read back from the post in STRUP1R0.
      /// </summary>
      private GXBaseCollection<SdtWFTaskData_Item> AV19selectedRows ;
      private SdtgxuiGridColumnModel AV8columnModel ;
      private SdtgxuiGridColumnModel GXt_SdtgxuiGridColumnModel4 ;
      private SdtWFTaskData AV9data ;
      private SdtWFTaskData_Item AV18selectedRow ;
      /// <summary>
      /// Work item of the row being processed. Each pwfgetworkitem call replaces it, and all action
      /// routines read it.
      /// </summary>
      private SdtWFSDTWorkitems_WFSDTWorkitem AV27workitem ;
      private SdtWFSDTProcessInstances_WFSDTProcessInstance AV30processInstance ;
      private SdtgxuiToolbar AV21toolbar ;
      private SdtgxuiToolbar GXt_SdtgxuiToolbar5 ;
      /// <summary>
      /// Open work items collected by S272 before they are serialized for the assign window.
      /// </summary>
      private GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> AV29workitems ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

}

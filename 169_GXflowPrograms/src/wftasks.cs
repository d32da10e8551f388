/*
 * Renders a grid of workflow work items, standalone or embedded under a name prefix, and turns
 * grid button presses into work-item procedure calls or new windows. webExecute parses the first
 * URL parameter in INITWEB, does one-time setup in PA0Q2, restores posted state and dispatches the
 * event in WS0Q2, then renders in WE0Q2 through Refresh, RF0Q2 and WB0Q0. Embedded use runs
 * componentprepare, componentstart and componentdraw instead. Grid settings, toolbar, column model
 * and selection travel between requests as prefixed hidden fields written by SendCloseFormHiddens
 * and read by STRUP0Q0. Operation errors are stored in the session as text.
 */
using System;
using System.Net;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GXflow.Programs
{
   /// <summary>
   /// Implementing the ASP.NET marker interface IRequiresSessionState gives the handler read/write
   /// session access, which E130Q2 needs to read the user values and S132 needs to store the error
   /// code.
   /// </summary>
   public class wftasks : GXWebComponent , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Static cache of the configured data store name, shared by every instance in the process;
      /// null means the configuration has not been read yet, and the first property access fills
      /// it.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ((object) _GXflowDataStore == null)
            {
               // When the "GXflowDataStore" key is absent the name falls back to "Default", and
               // that store is what both constructors bind to dsDefault.
               if ( !Config.GetValueOf( "GXflowDataStore" ,  out  _GXflowDataStore ) )  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Static cache of the configured schema name; null means not read yet, and a missing key
      /// leaves it as an empty string rather than null, so the lookup runs only once.
      /// </summary>
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ((object) _GXflowDBSchema == null)
            {
               if ( !Config.GetValueOf( "GXflowDBSchema" ,  out  _GXflowDBSchema ) )  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Static cache of the "GXflowDeclareRI" setting, filled on first access and defaulting to an
      /// empty string when the key is missing.
      /// </summary>
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ((object) _GXFlowDeclareRI == null)
            {
               if ( !Config.GetValueOf( "GXflowDeclareRI" ,  out  _GXFlowDeclareRI ) )  _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Builds a qualifier prefix from the schema: a schema "wf" yields "wf.", while an empty
      /// schema yields an empty string so unqualified names stay unchanged.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + "." ;
            else
               return String.Empty ;
         }
      }

      /// <summary>
      /// Constructor for a top-level instance: it builds its own context and loads the data stores,
      /// and IsMain is true so cleanup closes the connections this instance opened.
      /// </summary>
      public wftasks( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IGxDataStore gxDataStore;
         // Both the "GAM" store and the configured GXflow store are bound here; the second name
         // comes from the cached configuration property above.
         gxDataStore = context.GetDataStore( "GAM");
         dsGAM = gxDataStore;
         gxDataStore = context.GetDataStore( GXflowDataStore);
         dsDefault = gxDataStore;
         IsMain = true ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // The default theme is set only when the instance has no prefix, since an embedded
            // component inherits the theme of the page hosting it.
            context.SetDefaultTheme("gxflow_default");
         }
      }

      /// <summary>
      /// Constructor for an instance hosted by another object: it shares the caller's context and
      /// sets IsMain to false, so cleanup leaves the shared connections open for the caller.
      /// </summary>
      public wftasks( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         IGxDataStore gxDataStore;
         gxDataStore = context.GetDataStore( "GAM");
         dsGAM = gxDataStore;
         gxDataStore = context.GetDataStore( GXflowDataStore);
         dsDefault = gxDataStore;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Entry point for a direct call: stores the menu value, where "OUTBOX" selects the outbox
      /// grid in S112 and any other value selects the tasks grid, then runs the full web cycle.
      /// </summary>
      public void execute( string aP0_menu )
      {
         this.AV11menu = aP0_menu;
         executePrivate();
      }

      private void executePrivate( )
      {
         // Marks the run as dynamic before webExecute begins the request pipeline.
         isStatic = false ;
         webExecute();
      }

      /// <summary>
      /// The prefix namespaces every control and hidden-field name so several instances can share
      /// one page; for example prefix "W0010" turns the toolbar field into "W0010vTOOLBAR".
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Classifies a top-level request by its first URL parameter once parameters are unread
      /// (nGotPars 0): "dyncall", "dyncomponent", "gxajaxEvt", "gxfullajaxEvt" or a plain request.
      /// Any failed IsValidAjaxCall sets GxWebError to 1 and returns, which makes webExecute skip
      /// event processing and output.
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
               // The raw parameter is kept because a plain request discards the decrypted value
               // and restores this backup at the end of the chain.
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1 ;
                     return  ;
                  }
                  // A dynamic call is dispatched by the name in the next parameter, and processing
                  // ends here without running the component pipeline.
                  dyncall( GetNextPar( ));
                  return  ;
               }
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1 ;
                     return  ;
                  }
                  // Setting nDynComponent to 1 also keeps webExecute from throwing its "not
                  // allowed to run" exception for this instance.
                  nDynComponent = 1;
                  // The next three URL parameters are read strictly in this order: component
                  // prefix, subfile prefix, then the menu value, which are passed on to
                  // componentprepare as a three-element array.
                  sCompPrefix = GetNextPar( );
                  sSFPrefix = GetNextPar( );
                  AV11menu = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11menu", AV11menu);
                  setjustcreated();
                  componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,(string)AV11menu});
                  componentstart();
                  // The drawn markup is wrapped between start and end component markers in the
                  // Ajax response, so the client can place it under this prefix.
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
                  return  ;
               }
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1 ;
                     return  ;
                  }
                  // For an event call the event name itself is the following parameter, so the
                  // leading "gxajaxEvt" token is consumed and replaced.
                  gxfirstwebparm = GetNextPar( );
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
               {
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1 ;
                     return  ;
                  }
                  gxfirstwebparm = GetNextPar( );
               }
               else
               {
                  if ( ! IsValidAjaxCall( false) )
                  {
                     GxWebError = 1 ;
                     return  ;
                  }
                  // A plain request treats the first parameter as data, so the decrypted value is
                  // dropped and the original text restored.
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
            }
         }
         if ( ( StringUtil.Len( sPrefix) == 0 ) )
         {
            // Only a top-level instance pushes the current URL, and only when the context reports
            // that local storage is unsupported.
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Request pipeline: allocate fields on first use, classify the request, then for
      /// non-Ajax-call requests do setup (PA0Q2) and start plus event dispatch (WS0Q2). A direct
      /// non-Ajax request to this component that is not a dynamic component throws a WebException,
      /// so cleanup is skipped in that case.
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
               this.ValidateSpaRequest();
            }
            PA0Q2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               context.Gx_err = 0 ;
               // Disables the refreshGrid edit and sends Enabled to the client; Str(0,5,0) yields
               // a space-padded "    0", which LTrim turns into "0".
               edtavRefreshgrid_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavRefreshgrid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavRefreshgrid_Enabled), 5, 0)), true);
               WS0Q2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  if ( nDynComponent == 0 )
                  {
                     throw new System.Net.WebException("WebComponent is not allowed to run") ;
                  }
               }
            }
            // For Ajax requests the response is either a redirect dispatched as Ajax commands or
            // the JSON built from the attribute and property assignments made during event
            // handling.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( context.WillRedirect( ) )
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
               else
               {
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
               }
            }
         }
         cleanup( ) ;
      }

      protected void  RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Top-level output writes the title, optional BASE tag, styles, body and MAINFORM; embedded
      /// output opens only a div. The hidden _EventName, _EventGridId and _EventRowId fields are
      /// what EVT0Q2 reads on the next post.
      /// </summary>
      protected void  RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( context.GetMessage( "WFTasks", "")) ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         // json2.js is added only when the browser type is 1 or 5 and its version string is
         // exactly "7.0"; a null version is compared as an empty string, so it never matches.
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(((context.GetBrowserVersion( )==null) ? "" : context.GetBrowserVersion( )), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 129215), false);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 129215), false);
         context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 129215), false);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 129215), false);
         context.AddJavascriptSource("gxcfg.js", "?20181117935428", false);
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false);
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false);
         context.AddJavascriptSource("gxflowui/gxui-all.js", "", false);
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
            context.WriteHtmlText( "<body ") ;
            bodyStyle = "" ;
            // The body starts fully transparent only when output is not wrapped; getresponse sets
            // nGXWrapped to 1, so wrapped rendering skips the opacity style.
            if ( nGXWrapped == 0 )
            {
               bodyStyle += "-moz-opacity:0;opacity:0;";
            }
            context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
            context.WriteHtmlText( FormProcess+">") ;
            context.skipLines(1);
            // The form posts back to this page with the right-trimmed, URL-encoded menu value as
            // query string, so a menu of "OUTBOX" yields an action ending in "?OUTBOX".
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" data-gx-class=\"Form\" action=\""+formatLink("wftasks.aspx") +"?"+UrlEncode(StringUtil.RTrim(AV11menu)) + "\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, "FORM", "Class", "Form", true);
         }
         else
         {
            bool isOutputEnabled = this.isOutputEnabled( );
            if ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 )
            {
            }
            context.WriteHtmlText( "<div") ;
            // The wrapper class falls back to "Form" when Form.Class is blank, giving
            // "gxwebcomponent-body Form-fx" for an unset class.
            GxWebStd.ClassAttribute(context, "gxwebcomponent-body "+((String.IsNullOrEmpty(StringUtil.RTrim( Form.Class))) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            if ( isOutputEnabled )
            {
               if ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 )
               {
               }
            }
            // The JavaScript output state is captured for the embedded case and checked again when
            // RenderHtmlCloseForm0Q2 closes the div.
            toggleJsOutput = isJsOutputEnabled( );
         }
         if ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 )
         {
         }
      }

      /// <summary>
      /// Recomputes GXKey by decrypting the GX_SESSION_ID cookie with the server key; PA0Q2 creates
      /// that cookie when it is missing.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Serializes the state that must survive a postback. Every name written here is read back in
      /// STRUP0Q0, so adding a field to one method without the other leaves that value at its
      /// default or at the value set by Start.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // Ajax responses send each structured value as an attribute update, while full page
         // renders embed it as a hidden field; both use the prefixed "v" name.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vTOOLBAR", AV21toolbar);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vTOOLBAR", AV21toolbar);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSELECTEDROWS", AV19selectedRows);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSELECTEDROWS", AV19selectedRows);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCOLUMNMODEL", AV7columnModel);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCOLUMNMODEL", AV7columnModel);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vDATA", AV9data);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDATA", AV9data);
         }
         // The previous menu value is echoed back so componentprepare can detect a changed
         // parameter and treat the component as newly created.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV11menu", StringUtil.RTrim( wcpOAV11menu));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Grouping", StringUtil.RTrim( Grid_Grouping));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Identifier", StringUtil.RTrim( Grid_Identifier));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Autoheight", StringUtil.RTrim( Grid_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Forcefit", StringUtil.RTrim( Grid_Forcefit));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Usetoolbar", StringUtil.RTrim( Grid_Usetoolbar));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Addsearchfield", StringUtil.RTrim( Grid_Addsearchfield));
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
         // Page size is written with NToC at 9 digits, "." as decimal point and no thousands
         // separator, so 25 becomes "25"; STRUP0Q0 parses it back with the language separators.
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
         // The load-exception error and pressed-button id are round-tripped too; E120Q2 and E110Q2
         // read them after STRUP0Q0 restores them from the post.
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Loadexceptionerror", StringUtil.RTrim( Grid_Loadexceptionerror));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Buttonpressedid", StringUtil.RTrim( Grid_Buttonpressedid));
      }

      /// <summary>
      /// Closes the rendered output: hidden state, focus control and styles first, then either the
      /// top-level form tail with Ajax key, component objects, server commands, state, scripts and
      /// closing tags, or the embedded component state and closing div.
      /// </summary>
      protected void  RenderHtmlCloseForm0Q2( )
      {
         SendCloseFormHiddens( ) ;
         if ( ( StringUtil.Len( sPrefix) != 0 ) && ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
         {
            // An embedded component loaded by Ajax or SPA request gets its own script here, since
            // it never passes through the top-level include_jscripts call.
            context.AddJavascriptSource("wftasks.js", "?20181117935484", false);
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
            if ( toggleJsOutput )
            {
            }
         }
      }

      public override string GetPgmname( )
      {
         return "WFTasks" ;
      }

      public override string GetPgmdesc( )
      {
         return context.GetMessage( "WFTasks", "") ;
      }

      /// <summary>
      /// Renders the component body at most once per cycle, guarded by wbLoad, which START0Q2
      /// clears. For Ajax requests output is disabled first, so only JSON goes back to the client.
      /// </summary>
      protected void WB0Q0( )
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
               // Embedded instances register their program name in a prefixed _CMPPGM hidden field
               // and pull in the grid scripts themselves, since they do not render the top-level
               // header.
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "wftasks.aspx");
               context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false);
               context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false);
               context.AddJavascriptSource("gxflowui/gxui-all.js", "", false);
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            context.WriteHtmlText( "<p>") ;
            // The grid user control binds to this empty div; its id is prefix plus
            // "GRIDContainer", the same control S282 addresses when it asks the grid to refresh.
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GRIDContainer"+"\"></div>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 4,'"+sPrefix+"',false,'',0)\"";
            // The refreshGrid edit shows AV15refreshGrid through BoolToStr; its visibility comes
            // from edtavRefreshgrid_Visible, which S292 sets to 0 during Start, and it is
            // disabled.
            GxWebStd.gx_single_line_edit( context, edtavRefreshgrid_Internalname, StringUtil.BoolToStr( AV15refreshGrid), StringUtil.BoolToStr( AV15refreshGrid), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  "+"onblur=\";gx.evt.onblur(this,4);\"", "'"+sPrefix+"'"+",false,"+"''", "", "", "", "", edtavRefreshgrid_Jsonclick, 0, "Attribute", "", "", "", "", edtavRefreshgrid_Visible, edtavRefreshgrid_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, 0, 0, true, "", "right", false, "HLP_WFTasks.htm");
            context.WriteHtmlText( "</p>") ;
            context.WriteHtmlText( "<p>") ;
            context.WriteHtmlText( "</p>") ;
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets render flags, and for a top-level request adds meta tags (non-SPA only) and clears
      /// the redirect, user-return and handled flags. Start logic in STRUP0Q0 runs once
      /// (nDoneStart) and only for top-level or drawing instances; an embedded event run with nDraw
      /// 0 defers it to the event branch.
      /// </summary>
      protected void START0Q2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.isSpaRequest( ) )
            {
               Form.Meta.addItem("generator", "GeneXus C# 15_0_12-129215", 0) ;
               Form.Meta.addItem("description", context.GetMessage( "WFTasks", ""), 0) ;
            }
            context.wjLoc = "" ;
            context.nUserReturn = 0 ;
            context.wbHandled = 0 ;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               sXEvt = cgiGet( "_EventName");
               if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
               {
               }
            }
         }
         wbErr = false;
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP0Q0 ();
            }
         }
      }

      /// <summary>
      /// Start must precede event dispatch, because STRUP0Q0 restores the posted state the event
      /// handlers read.
      /// </summary>
      protected void WS0Q2( )
      {
         START0Q2( ) ;
         EVT0Q2( ) ;
      }

      /// <summary>
      /// Dispatches a posted event only on POST for an instance not just created; an embedded
      /// instance also needs its prefix inside _EventName. Each branch first runs STRUP0Q0 if an
      /// embedded instance has not started, then marks the event handled and runs its handler
      /// unless a redirect or user return is pending.
      /// </summary>
      protected void EVT0Q2( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               if ( context.wbHandled == 0 )
               {
                  if ( StringUtil.Len( sPrefix) == 0 )
                  {
                     // Only a top-level instance reads the event name here; componentprocess
                     // supplies sEvt for an embedded one.
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                  }
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // Event names are a type letter plus name plus a trailing dot:
                     // "EGRID.BUTTONPRESSED." gives type "E", the final "." is checked, and
                     // stripping it leaves "GRID.BUTTONPRESSED".
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // A plain refresh request marks the event handled and runs no user
                           // handler; rendering later in WE0Q2 does the refresh work.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0Q0 ();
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
                           else if ( StringUtil.StrCmp(sEvt, "GRID.BUTTONPRESSED") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0Q0 ();
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    // The pressed-button id restored by STRUP0Q0 determines which
                                    // work-item operation E110Q2 performs.
                                    dynload_actions( ) ;
                                    /* Execute user event: Grid.ButtonPressed */
                                    E110Q2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRID.LOADEXCEPTION") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0Q0 ();
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    // The grid reports a load failure; E120Q2 reads the posted
                                    // error text and records it in the session.
                                    dynload_actions( ) ;
                                    /* Execute user event: Grid.LoadException */
                                    E120Q2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0Q0 ();
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    // E130Q2 runs here in addition to the call made inside
                                    // STRUP0Q0 during START0Q2.
                                    dynload_actions( ) ;
                                    /* Execute user event: Start */
                                    E130Q2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0Q0 ();
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    // The Refresh handler checks the two refresh flags and may ask
                                    // the grid to reload.
                                    dynload_actions( ) ;
                                    /* Execute user event: Refresh */
                                    E140Q2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0Q0 ();
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    // The Load handler returns at once, so this branch only marks
                                    // the event handled.
                                    dynload_actions( ) ;
                                    /* Execute user event: Load */
                                    E150Q2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0Q0 ();
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    if ( ! wbErr )
                                    {
                                       Rfr0gs = false ;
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
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0Q0 ();
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    // Focus is moved to the refreshGrid edit and sent to the
                                    // client as GX_FocusControl.
                                    GX_FocusControl = edtavRefreshgrid_Internalname;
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
                     // Any non-empty event is marked handled here, including names that matched no
                     // branch or whose type letter is not "E".
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is already pending, refreshes with Rfr0gs set and then renders the
      /// closing part, skipping it if the refresh itself triggered a redirect.
      /// </summary>
      protected void WE0Q2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm0Q2( ) ;
            }
         }
      }

      /// <summary>
      /// One-time request setup guarded by nDonePA. A top-level request creates the GX_SESSION_ID
      /// cookie when absent, holding the encryption key encrypted under the server key, and GXKey
      /// is then decrypted from that cookie.
      /// </summary>
      protected void PA0Q2( )
      {
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               // An embedded instance resets its default properties here because its prefix is
               // known only now, and the control names depend on it.
               initialize_properties( ) ;
            }
            if ( ( StringUtil.Len( sPrefix) == 0 ) )
            {
               if (string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))))
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
               }
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            if ( StringUtil.Len( sPrefix) == 0 )
            {
            }
            init_web_controls( ) ;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( toggleJsOutput )
               {
               }
            }
            if ( ! context.isAjaxRequest( ) )
            {
               // On a full page render the initial focus goes to the refreshGrid edit.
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

      /// <summary>
      /// Under Ajax requests this delegates to dynload_actions.
      /// </summary>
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
      /// Runs the Refresh and Load cycle; in full-Ajax mode it then recomputes GXKey from the
      /// session cookie.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF0Q2( ) ;
         if ( isFullAjaxMode( ))
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Applies the same rule as webExecute and STRUP0Q0: the refreshGrid edit is never enabled.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0 ;
         edtavRefreshgrid_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavRefreshgrid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavRefreshgrid_Enabled), 5, 0)), true);
      }

      /// <summary>
      /// Refresh (E140Q2) runs before Load and rendering, so a pending grid refresh requested by
      /// the posted flags is issued before WB0Q0 writes the body.
      /// </summary>
      protected void RF0Q2( )
      {
         /* Execute user event: Refresh */
         E140Q2 ();
         // The dynamic-refresh flag is set only while fix_multi_value_controls runs and is cleared
         // right after.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            /* Execute user event: Load */
            E150Q2 ();
            WB0Q0( ) ;
         }
      }

      protected void send_integrity_lvl_hashes0Q2( )
      {
      }

      /// <summary>
      /// Start logic. E130Q2 runs before the posted state is read, so on a postback every value it
      /// sets is overwritten by the posted hidden value; for example the page size read from the
      /// user setting is replaced by the posted GRID_Pagesize. AV16refreshNow is not posted, so it
      /// keeps the true set during Start.
      /// </summary>
      protected void STRUP0Q0( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0 ;
         edtavRefreshgrid_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavRefreshgrid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavRefreshgrid_Enabled), 5, 0)), true);
         // wbGlbDoneStart stays 0 while Start runs and becomes 1 after; componentprepare reads it
         // to decide whether the menu comes from hidden fields or from its arguments.
         context.wbGlbDoneStart = 0 ;
         /* Execute Start event if defined. */
         /* Execute user event: Start */
         E130Q2 ();
         context.wbGlbDoneStart = 1 ;
         nDoneStart = 1;
         sXEvt = cgiGet( "_EventName");
         // State is restored only for a POST to an instance that is not just created; a first GET
         // or a component whose menu changed keeps the fresh Start values.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            /* Read saved SDTs. */
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vTOOLBAR"), AV21toolbar);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSELECTEDROWS"), AV19selectedRows);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCOLUMNMODEL"), AV7columnModel);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vDATA"), AV9data);
            /* Read saved values. */
            AV15refreshGrid = StringUtil.StrToBool( cgiGet( edtavRefreshgrid_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV15refreshGrid", AV15refreshGrid);
            wcpOAV11menu = cgiGet( sPrefix+"wcpOAV11menu");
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
            // The page size is parsed with the language's decimal point and thousands separator
            // and then cast to int; a fractional text such as "25.7" truncates to 25.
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
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            // Without a post there is nothing to restore, so only dynload_actions runs.
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: Start */
         E130Q2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event: reads the user handle from session key "GXflowUsrSH" and the user code from
      /// "GXFlowUsrCod". It sends the handle together with a token from GetSecureSignedToken under
      /// prefix plus "gxhash_vUSRSH", then configures the grid through S112.
      /// </summary>
      protected void E130Q2( )
      {
         /* Start Routine */
         AV24UsrSH = AV20Session.Get("GXflowUsrSH");
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV24UsrSH", AV24UsrSH);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, sPrefix+"gxhash_vUSRSH", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV24UsrSH, "")), context));
         AV23UsrCod = AV20Session.Get("GXFlowUsrCod");
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV23UsrCod", AV23UsrCod);
         S112 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Refresh event: all of its work is in S122, which acts only when both refresh flags are
      /// true.
      /// </summary>
      protected void E140Q2( )
      {
         /* Refresh Routine */
         S122 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Converts the grid's load-exception text to a short with "." as decimal point and stores it
      /// in the session through S132; "12" becomes 12, and a value outside -32768 to 32767 makes
      /// the decimal-to-short cast throw OverflowException.
      /// </summary>
      protected void E120Q2( )
      {
         /* Grid_Loadexception Routine */
         AV10error = (short)(NumberUtil.Val( Grid_Loadexceptionerror, "."));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         S132 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Handles a grid button over the selected rows, loading each row's work item by id. UNDO and
      /// the three priority buttons act on every row; CONSULT, the VIEW buttons, CHANGE_DEADLINE
      /// and SKIP act on the first row and leave the loop. ASSIGN and REASSIGN run after it, and a
      /// final positive AV10error is saved to the session.
      /// </summary>
      protected void E110Q2( )
      {
         /* Grid_Buttonpressed Routine */
         AV32GXV1 = 1;
         while ( AV32GXV1 <= AV19selectedRows.Count )
         {
            AV18selectedRow = ((SdtWFTaskData_Item)AV19selectedRows.Item(AV32GXV1));
            AV28workitemId = AV18selectedRow.gxTpr_Id;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV28workitemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV28workitemId), 10, 0)));
            // The error out value goes through the GXt_int1 temporary, seeded with the current
            // error and copied back into AV10error after the call; each fetch overwrites the error
            // left by the previous row.
            GXt_int1 = AV10error;
            new pwfgetworkitem(context ).execute(  AV24UsrSH,  AV28workitemId, out  AV27workitem, out  GXt_int1) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV24UsrSH", AV24UsrSH);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, sPrefix+"gxhash_vUSRSH", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV24UsrSH, "")), context));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV28workitemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV28workitemId), 10, 0)));
            AV10error = GXt_int1;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
            // Button ids are compared with StrCmp against fixed upper-case names; an id that
            // matches none of them leaves the row untouched and the loop moves on.
            if ( StringUtil.StrCmp(Grid_Buttonpressedid, "UNDO") == 0 )
            {
               S142 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "CONSULT") == 0 )
            {
               S152 ();
               if (returnInSub) return;
               // This break ends the loop after the first selected row, so only that row's work
               // item is consulted.
               if (true) break;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "VIEW_COMMENTS") == 0 )
            {
               S162 ();
               if (returnInSub) return;
               if (true) break;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "VIEW_CONDITIONALS") == 0 )
            {
               S172 ();
               if (returnInSub) return;
               if (true) break;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "VIEW_DOCUMENTS") == 0 )
            {
               S182 ();
               if (returnInSub) return;
               if (true) break;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "VIEW_HISTORY") == 0 )
            {
               S192 ();
               if (returnInSub) return;
               if (true) break;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "VIEW_OPTIONALS") == 0 )
            {
               S202 ();
               if (returnInSub) return;
               if (true) break;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "CHANGE_DEADLINE") == 0 )
            {
               S212 ();
               if (returnInSub) return;
               if (true) break;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "CHANGE_PRIORITY") == 0 )
            {
               S222 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "HIGH_PRIORITY") == 0 )
            {
               S232 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "LOW_PRIORITY") == 0 )
            {
               S242 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "SKIP") == 0 )
            {
               S252 ();
               if (returnInSub) return;
               if (true) break;
            }
            AV32GXV1 = (int)(AV32GXV1+1);
         }
         // REASSIGN and ASSIGN share S262 and differ only in the operation letter, "R" or "A",
         // that S262 passes to the assignment page.
         if ( StringUtil.StrCmp(Grid_Buttonpressedid, "REASSIGN") == 0 )
         {
            AV33Op = "R";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV33Op", AV33Op);
            S262 ();
            if (returnInSub) return;
         }
         if ( StringUtil.StrCmp(Grid_Buttonpressedid, "ASSIGN") == 0 )
         {
            AV33Op = "A";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV33Op", AV33Op);
            S262 ();
            if (returnInSub) return;
         }
         // Only a positive error reaches the session; an error of 0 leaves the previously stored
         // "GXFlowError" value untouched.
         if ( AV10error > 0 )
         {
            S132 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Consult: for an item whose Open flag is 0 and that has Query 1 and a non-blank query
      /// application, it asks pwfgetappurl for a URL from the application, process definition,
      /// instance and item ids and opens it in a new window. Otherwise it sets error 2000, or 105
      /// when Open is not 0.
      /// </summary>
      protected void S152( )
      {
         /* 'S:CONSULT' Routine */
         if ( AV27workitem.gxTpr_Open == 0 )
         {
            if ( ( AV27workitem.gxTpr_Query == 1 ) && ( AV27workitem.gxTpr_Open == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV27workitem.gxTpr_Queryapp)) )
            {
               // The application name is trimmed before the URL lookup, so "  app " is passed as
               // "app".
               AV5app = StringUtil.Trim( AV27workitem.gxTpr_Queryapp);
               GXt_char2 = AV22url;
               new pwfgetappurl(context ).execute(  AV5app,  AV27workitem.gxTpr_Processdefinitionid,  AV27workitem.gxTpr_Processinstanceid,  AV27workitem.gxTpr_Id, out  GXt_char2) ;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV27workitem", AV27workitem);
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV27workitem", AV27workitem);
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV27workitem", AV27workitem);
               AV22url = GXt_char2;
               AV26window.Url = AV22url;
               context.NewWindow(AV26window);
            }
            else
            {
               AV10error = 2000;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
            }
         }
         else
         {
            AV10error = 105;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         }
      }

      /// <summary>
      /// Undo: calls pwfundoworkitem with the user handle and the item id, and its error becomes
      /// AV10error; E110Q2 runs this for every selected row, so only the last row's error remains.
      /// </summary>
      protected void S142( )
      {
         /* 'S:UNDO' Routine */
         GXt_int1 = AV10error;
         new pwfundoworkitem(context ).execute(  AV24UsrSH,  AV27workitem.gxTpr_Id, out  GXt_int1) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV24UsrSH", AV24UsrSH);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, sPrefix+"gxhash_vUSRSH", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV24UsrSH, "")), context));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV27workitem", AV27workitem);
         AV10error = GXt_int1;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
      }

      /// <summary>
      /// Skip: for a non-returned item whose vector is complete it opens an ad hoc page or, when
      /// optional tasks exist, the optionals page and schedules a refresh; otherwise it calls
      /// pwfskipworkitem. With Return 0, Dimension 0, Adhoc 0 and optional 0, the vector counts as
      /// complete, no window opens, and the skip call runs.
      /// </summary>
      protected void S252( )
      {
         /* 'S:SKIP' Routine */
         if ( AV27workitem.gxTpr_Return == 0 )
         {
            // Only a Dimension of 1 asks pwfmicompleted whether the vector is complete; any other
            // dimension counts as complete.
            if ( AV27workitem.gxTpr_Dimension == 1 )
            {
               GXt_boolean3 = AV25vectorCompleted;
               new pwfmicompleted(context ).execute(  AV27workitem.gxTpr_Id, out  GXt_boolean3) ;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV27workitem", AV27workitem);
               AV25vectorCompleted = GXt_boolean3;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV25vectorCompleted", AV25vectorCompleted);
            }
            else
            {
               AV25vectorCompleted = true;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV25vectorCompleted", AV25vectorCompleted);
            }
            if ( AV25vectorCompleted )
            {
               if ( AV27workitem.gxTpr_Adhoc == 1 )
               {
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27workitem.gxTpr_Adhocapp)) )
                  {
                     // Without an ad hoc application the built-in page is used; item 42 gives a
                     // URL ending in "wfadhoc.aspx?42,S".
                     AV26window.Url = formatLink("wfadhoc.aspx") + "?" + UrlEncode("" +AV27workitem.gxTpr_Id) + "," + UrlEncode(StringUtil.RTrim("S"));
                     AV26window.SetReturnParms(new Object[] {});
                  }
                  else
                  {
                     AV5app = AV27workitem.gxTpr_Adhocapp;
                     GXt_char2 = AV22url;
                     new pwfgetappurl(context ).execute(  AV5app,  AV27workitem.gxTpr_Processdefinitionid,  AV27workitem.gxTpr_Processinstanceid,  AV27workitem.gxTpr_Id, out  GXt_char2) ;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV27workitem", AV27workitem);
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV27workitem", AV27workitem);
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV27workitem", AV27workitem);
                     AV22url = GXt_char2;
                     AV26window.Url = AV22url;
                  }
                  context.NewWindow(AV26window);
               }
               else
               {
                  GXt_int1 = AV10error;
                  // pwfopttasks reports through AV12optional whether the item has optional tasks;
                  // only a value of 1 opens the optionals page, and its error replaces AV10error.
                  new pwfopttasks(context ).execute(  AV24UsrSH,  AV27workitem.gxTpr_Id, out  AV12optional, out  GXt_int1) ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV24UsrSH", AV24UsrSH);
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, sPrefix+"gxhash_vUSRSH", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV24UsrSH, "")), context));
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV27workitem", AV27workitem);
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV12optional", StringUtil.Str( (decimal)(AV12optional), 1, 0));
                  AV10error = GXt_int1;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
                  if ( AV12optional == 1 )
                  {
                     AV26window.Url = formatLink("wfoptionals.aspx") + "?" + UrlEncode("" +AV27workitem.gxTpr_Id) + "," + UrlEncode(StringUtil.RTrim("S"));
                     AV26window.SetReturnParms(new Object[] {});
                     context.NewWindow(AV26window);
                     // The grid refresh is deferred through S272, so it happens on the request
                     // that follows the opened window.
                     S272 ();
                     if (returnInSub) return;
                  }
               }
            }
         }
         // The skip itself runs when the item is returned, the vector is incomplete, or it has
         // neither ad hoc handling nor optional tasks; when Return is 1 the first clause decides,
         // so the completion and optional fields are not consulted.
         if ( ( AV27workitem.gxTpr_Return == 1 ) || ! AV25vectorCompleted || ( ( AV27workitem.gxTpr_Adhoc == 0 ) && ( AV12optional == 0 ) ) )
         {
            GXt_int1 = AV10error;
            new pwfskipworkitem(context ).execute(  AV24UsrSH,  AV27workitem.gxTpr_Id, out  GXt_int1) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV24UsrSH", AV24UsrSH);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, sPrefix+"gxhash_vUSRSH", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV24UsrSH, "")), context));
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV27workitem", AV27workitem);
            AV10error = GXt_int1;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
            if ( AV10error == 0 )
            {
               // A successful skip (error 0) reloads the grid at once instead of scheduling it.
               S282 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Assign or reassign: requires the last fetched item to be open, refetches every selected
      /// row, and clones each open item into AV29workitems. When the final fetch's error is 0 and
      /// at least one open item was collected, the list is turned into a string for wfassign.aspx
      /// and a refresh is scheduled; a closed item sets error 150.
      /// </summary>
      protected void S262( )
      {
         /* 'ASSIGN/REASSIGN' Routine */
         if ( AV27workitem.gxTpr_Open == 1 )
         {
            AV34GXV2 = 1;
            while ( AV34GXV2 <= AV19selectedRows.Count )
            {
               AV18selectedRow = ((SdtWFTaskData_Item)AV19selectedRows.Item(AV34GXV2));
               GXt_int1 = AV10error;
               new pwfgetworkitem(context ).execute(  AV24UsrSH,  AV18selectedRow.gxTpr_Id, out  AV27workitem, out  GXt_int1) ;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV24UsrSH", AV24UsrSH);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, sPrefix+"gxhash_vUSRSH", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV24UsrSH, "")), context));
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV18selectedRow", AV18selectedRow);
               AV10error = GXt_int1;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
               if ( AV27workitem.gxTpr_Open == 1 )
               {
                  // A clone is added, so in-place changes to the reused AV27workitem object cannot
                  // alter entries already in the collection.
                  AV29workitems.Add((SdtWFSDTWorkitems_WFSDTWorkitem)(AV27workitem.Clone()), 0);
               }
               AV34GXV2 = (int)(AV34GXV2+1);
            }
            if ( ( AV10error == 0 ) && ( AV29workitems.Count > 0 ) )
            {
               GXt_char2 = AV6collection;
               new pwfworkitemstostring(context ).execute(  AV29workitems, out  GXt_char2) ;
               AV6collection = GXt_char2;
               // The assignment page receives the serialized work items and the operation letter,
               // for example "...?<collection>,R" for a reassign.
               AV26window.Url = formatLink("wfassign.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV6collection)) + "," + UrlEncode(StringUtil.RTrim(AV33Op));
               AV26window.SetReturnParms(new Object[] {});
               context.NewWindow(AV26window);
               S272 ();
               if (returnInSub) return;
            }
         }
         else
         {
            AV10error = 150;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         }
      }

      /// <summary>
      /// View comments: when the item's Comments flag is 1, opens wfcomments.aspx with "W", the
      /// item id, 0 and 1 as parameters; otherwise sets error 150.
      /// </summary>
      protected void S162( )
      {
         /* 'S:VIEW_COMMENTS' Routine */
         if ( AV27workitem.gxTpr_Comments == 1 )
         {
            AV26window.Url = formatLink("wfcomments.aspx") + "?" + UrlEncode(StringUtil.RTrim("W")) + "," + UrlEncode("" +AV27workitem.gxTpr_Id) + "," + UrlEncode("" +0) + "," + UrlEncode("" +1);
            AV26window.SetReturnParms(new Object[] {});
            context.NewWindow(AV26window);
         }
         else
         {
            AV10error = 150;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         }
      }

      /// <summary>
      /// View documents: when the Documents flag is 1, opens the documents page with the menu,
      /// process instance id and item id; otherwise sets error 150.
      /// </summary>
      protected void S182( )
      {
         /* 'S:VIEW_DOCUMENTS' Routine */
         if ( AV27workitem.gxTpr_Documents == 1 )
         {
            AV26window.Url = formatLink("wfworkwithdocuments.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV11menu)) + "," + UrlEncode("" +AV27workitem.gxTpr_Processinstanceid) + "," + UrlEncode("" +AV27workitem.gxTpr_Id);
            AV26window.SetReturnParms(new Object[] {});
            context.NewWindow(AV26window);
         }
         else
         {
            AV10error = 150;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         }
      }

      /// <summary>
      /// View optionals: when the Optional flag is 1, opens wfoptionals.aspx with the item id and
      /// "V"; the skip path opens the same page with "S".
      /// </summary>
      protected void S202( )
      {
         /* 'S:VIEW_OPTIONALS' Routine */
         if ( AV27workitem.gxTpr_Optional == 1 )
         {
            AV26window.Url = formatLink("wfoptionals.aspx") + "?" + UrlEncode("" +AV27workitem.gxTpr_Id) + "," + UrlEncode(StringUtil.RTrim("V"));
            AV26window.SetReturnParms(new Object[] {});
            context.NewWindow(AV26window);
         }
         else
         {
            AV10error = 150;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         }
      }

      /// <summary>
      /// View conditionals: when the Conditional flag is 1, opens wfconditionals.aspx with the item
      /// id and "F"; otherwise sets error 150.
      /// </summary>
      protected void S172( )
      {
         /* 'S:VIEW_CONDITIONALS' Routine */
         if ( AV27workitem.gxTpr_Conditional == 1 )
         {
            AV26window.Url = formatLink("wfconditionals.aspx") + "?" + UrlEncode("" +AV27workitem.gxTpr_Id) + "," + UrlEncode(StringUtil.RTrim("F"));
            AV26window.SetReturnParms(new Object[] {});
            context.NewWindow(AV26window);
         }
         else
         {
            AV10error = 150;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         }
      }

      /// <summary>
      /// View history: opens wfhistory.aspx with process instance id, menu and item id, with no
      /// flag check, so it opens for any loaded item.
      /// </summary>
      protected void S192( )
      {
         /* 'S:VIEW_HISTORY' Routine */
         AV26window.Url = formatLink("wfhistory.aspx") + "?" + UrlEncode("" +AV27workitem.gxTpr_Processinstanceid) + "," + UrlEncode(StringUtil.RTrim(AV11menu)) + "," + UrlEncode("" +AV27workitem.gxTpr_Id);
         AV26window.SetReturnParms(new Object[] {});
         context.NewWindow(AV26window);
      }

      /// <summary>
      /// Change deadline: only an item whose Open flag is 1 opens wfchangedeadline.aspx with "W"
      /// and its id; otherwise error 150 is set.
      /// </summary>
      protected void S212( )
      {
         /* 'S:CHANGE_DEADLINE' Routine */
         if ( AV27workitem.gxTpr_Open == 1 )
         {
            AV26window.Url = formatLink("wfchangedeadline.aspx") + "?" + UrlEncode(StringUtil.RTrim("W")) + "," + UrlEncode("" +AV27workitem.gxTpr_Id);
            AV26window.SetReturnParms(new Object[] {});
            context.NewWindow(AV26window);
         }
         else
         {
            AV10error = 150;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         }
      }

      /// <summary>
      /// Change priority for an open item rotates the value 3 to 2, 2 to 1 and 1 to 3; any other
      /// value is passed unchanged. It is sent by pwfchwipriority using AV28workitemId, which the
      /// loop in E110Q2 set to the current row's id.
      /// </summary>
      protected void S222( )
      {
         /* 'S:CHANGE_PRIORITY' Routine */
         if ( AV27workitem.gxTpr_Open == 1 )
         {
            AV14priority = AV27workitem.gxTpr_Priority;
            if ( AV14priority == 3 )
            {
               AV14priority = ((short)(2));
            }
            else if ( AV14priority == 2 )
            {
               AV14priority = ((short)(1));
            }
            else if ( AV14priority == 1 )
            {
               AV14priority = ((short)(3));
            }
            GXt_int1 = AV10error;
            new pwfchwipriority(context ).execute(  AV24UsrSH,  AV28workitemId,  AV14priority, out  GXt_int1) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV24UsrSH", AV24UsrSH);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, sPrefix+"gxhash_vUSRSH", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV24UsrSH, "")), context));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV28workitemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV28workitemId), 10, 0)));
            AV10error = GXt_int1;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         }
         else
         {
            AV10error = 150;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         }
      }

      /// <summary>
      /// Low priority for an open item maps 3 to 2, 2 to 3 and 1 to 3, then sends the new value
      /// with pwfchwipriority; a closed item sets error 150.
      /// </summary>
      protected void S242( )
      {
         /* 'S:LOW_PRIORITY' Routine */
         if ( AV27workitem.gxTpr_Open == 1 )
         {
            AV14priority = AV27workitem.gxTpr_Priority;
            if ( AV14priority == 3 )
            {
               AV14priority = ((short)(2));
            }
            else if ( AV14priority == 2 )
            {
               AV14priority = ((short)(3));
            }
            else if ( AV14priority == 1 )
            {
               AV14priority = ((short)(3));
            }
            GXt_int1 = AV10error;
            new pwfchwipriority(context ).execute(  AV24UsrSH,  AV28workitemId,  AV14priority, out  GXt_int1) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV24UsrSH", AV24UsrSH);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, sPrefix+"gxhash_vUSRSH", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV24UsrSH, "")), context));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV28workitemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV28workitemId), 10, 0)));
            AV10error = GXt_int1;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         }
         else
         {
            AV10error = 150;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         }
      }

      /// <summary>
      /// High priority for an open item maps 1 to 2, 2 to 1 and 3 to 1, then sends the new value
      /// with pwfchwipriority; a closed item sets error 150.
      /// </summary>
      protected void S232( )
      {
         /* 'S:HIGH_PRIORITY' Routine */
         if ( AV27workitem.gxTpr_Open == 1 )
         {
            AV14priority = AV27workitem.gxTpr_Priority;
            if ( AV14priority == 1 )
            {
               AV14priority = ((short)(2));
            }
            else if ( AV14priority == 2 )
            {
               AV14priority = ((short)(1));
            }
            else if ( AV14priority == 3 )
            {
               AV14priority = ((short)(1));
            }
            GXt_int1 = AV10error;
            new pwfchwipriority(context ).execute(  AV24UsrSH,  AV28workitemId,  AV14priority, out  GXt_int1) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV24UsrSH", AV24UsrSH);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, sPrefix+"gxhash_vUSRSH", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV24UsrSH, "")), context));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV28workitemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV28workitemId), 10, 0)));
            AV10error = GXt_int1;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         }
         else
         {
            AV10error = 150;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10error), 4, 0)));
         }
      }

      /// <summary>
      /// Stores the error code as trimmed text under session key "GXFlowError": Str pads 150 to ten
      /// characters and Trim leaves "150".
      /// </summary>
      protected void S132( )
      {
         /* 'S:ERROR' Routine */
         AV20Session.Set("GXFlowError", StringUtil.Trim( StringUtil.Str( (decimal)(AV10error), 10, 0)));
      }

      /// <summary>
      /// Configures the grid during Start: column model from wftaskscolumnmodel for the menu, then
      /// data URL, state id and toolbar by menu. Only "OUTBOX" selects the outbox provider, the
      /// "ended" default sort and the outbox toolbar; any other menu uses the tasks provider and
      /// keeps the "created" sort from initialize_properties.
      /// </summary>
      protected void S112( )
      {
         /* 'S:STARTWORK' Routine */
         GXt_SdtgxuiGridColumnModel4 = AV7columnModel;
         new wftaskscolumnmodel(context ).execute(  AV11menu, out  GXt_SdtgxuiGridColumnModel4) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11menu", AV11menu);
         AV7columnModel = GXt_SdtgxuiGridColumnModel4;
         if ( StringUtil.StrCmp(AV11menu, "OUTBOX") == 0 )
         {
            // The data provider URL carries the list kind and 0 as parameters, giving an address
            // ending in "awftasksdataprovider.aspx?OUTBOX,0".
            Grid_Datastoreurl = formatLink("awftasksdataprovider.aspx") + "?" + UrlEncode(StringUtil.RTrim("OUTBOX")) + "," + UrlEncode("" +0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "DataStoreURL", Grid_Datastoreurl);
            Grid_Defaultsortfield = "ended";
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "DefaultSortField", Grid_Defaultsortfield);
            Grid_Stateid = "gxui-WFOutbox-Grid";
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "StateId", Grid_Stateid);
            GXt_SdtgxuiToolbar5 = AV21toolbar;
            new wfgettoolbar(context ).execute(  "OUTBOX", out  GXt_SdtgxuiToolbar5) ;
            AV21toolbar = GXt_SdtgxuiToolbar5;
         }
         else
         {
            Grid_Datastoreurl = formatLink("awftasksdataprovider.aspx") + "?" + UrlEncode(StringUtil.RTrim("TASKS")) + "," + UrlEncode("" +0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "DataStoreURL", Grid_Datastoreurl);
            Grid_Stateid = "gxui-WFTasks-Grid";
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "StateId", Grid_Stateid);
            GXt_SdtgxuiToolbar5 = AV21toolbar;
            new wfgettoolbar(context ).execute(  "TASKS", out  GXt_SdtgxuiToolbar5) ;
            AV21toolbar = GXt_SdtgxuiToolbar5;
         }
         Grid_Afterpagetext = "";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "AfterPageText", Grid_Afterpagetext);
         Grid_Beforepagetext = "";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "BeforePageText", Grid_Beforepagetext);
         // The display text is a localized message with {0}, {1} and {2} placeholders for first
         // row, last row and total, matching the default in initialize_properties.
         Grid_Displaymsg = context.GetMessage( "GXWF_{0}_-_{1}_OF_{2}", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "DisplayMsg", Grid_Displaymsg);
         // The empty-result message and both page labels are cleared here, replacing the defaults
         // set in initialize_properties.
         Grid_Emptymsg = "";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "EmptyMsg", Grid_Emptymsg);
         Grid_Firsttext = context.GetMessage( "GXWF_FIRST", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "FirstText", Grid_Firsttext);
         Grid_Lasttext = context.GetMessage( "GXWF_LAST", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "LastText", Grid_Lasttext);
         // The localized loading text gets "..." appended, so a message "Loading" becomes
         // "Loading...".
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
         // The page size is user setting 130 for the current user code, read as text and parsed
         // with "." as decimal point; "25" gives 25, and a fraction is truncated toward zero by
         // the int cast.
         new pwfgetusersetting(context ).execute(  AV23UsrCod,  130, out  AV13prefValue) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV23UsrCod", AV23UsrCod);
         Grid_Pagesize = (int)(NumberUtil.Val( AV13prefValue, "."));
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "PageSize", StringUtil.LTrim( StringUtil.Str( (decimal)(Grid_Pagesize), 9, 0)));
         S292 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start always sets refreshNow to true and hides the refreshGrid edit, so a posted
      /// refreshGrid of true is enough for S122 to reload the grid.
      /// </summary>
      protected void S292( )
      {
         /* 'HIDEREFRESH' Routine */
         AV16refreshNow = true;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16refreshNow", AV16refreshNow);
         edtavRefreshgrid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavRefreshgrid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavRefreshgrid_Visible), 5, 0)), true);
      }

      /// <summary>
      /// Schedules a grid reload: refreshGrid becomes true while refreshNow becomes false, so a
      /// Refresh later in this same request does nothing. The next request's Start sets refreshNow
      /// true again, and the posted refreshGrid then triggers S282.
      /// </summary>
      protected void S272( )
      {
         /* 'DOREFRESH' Routine */
         AV15refreshGrid = true;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV15refreshGrid", AV15refreshGrid);
         AV16refreshNow = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16refreshNow", AV16refreshNow);
         // DoAjaxRefresh asks the client to issue the follow-up refresh request that carries the
         // flags.
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Reloads the grid only when both flags are true, then clears refreshGrid so the following
      /// refresh does not reload it again.
      /// </summary>
      protected void S122( )
      {
         /* 'S:REFRESH' Routine */
         if ( AV15refreshGrid && AV16refreshNow )
         {
            S282 ();
            if (returnInSub) return;
            AV15refreshGrid = false;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV15refreshGrid", AV15refreshGrid);
         }
      }

      /// <summary>
      /// Invokes the "Refresh" method of the grid user control in GRIDContainer under this prefix,
      /// making the client refetch from Grid_Datastoreurl.
      /// </summary>
      protected void S282( )
      {
         /* 'S:GRIDREFRESH' Routine */
         executeUsercontrolMethod(sPrefix, false, "GRIDContainer", "Refresh", "", new Object[] {});
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// The Load event returns immediately, so the grid gets its rows from its data store URL and
      /// not from this event.
      /// </summary>
      protected void E150Q2( )
      {
         return  ;
      }

      /// <summary>
      /// Used for parameterized invocation: allocates all fields first, then takes the menu from
      /// the first argument and sends it to the client.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV11menu = (string)getParm(obj,0);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11menu", AV11menu);
      }

      /// <summary>
      /// Renders the component as wrapped output for a dynamic URL. The shared message list is
      /// swapped for a local one and restored afterwards, and the full PA, WS and WE cycle runs
      /// with parameters marked as already read. The markup is written to the context, so the
      /// returned string is empty.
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
         PA0Q2( ) ;
         WS0Q2( ) ;
         WE0Q2( ) ;
         cleanup();
         context.SetWrapped(false);
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public  void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// When the component URL is not created yet, the first argument is kept as the name of the
      /// control that supplies the menu; WCParametersSet later writes it as the AV11menu_CTRL
      /// hidden field.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
         }
         else
            sCtrlAV11menu = (string)getParm(obj,0);
      }

      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         // The full prefix joins the component and subfile prefixes, so "W0010" and "0001" give
         // "W00100001".
         sPrefix = sPPrefix + sPSFPrefix;
         PA0Q2( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Prepares an embedded instance from [component prefix, subfile prefix, menu]. A fresh
      /// non-dynamic instance runs INITWEB; otherwise only the default names are reset. The menu is
      /// read from hidden fields on a POST before global Start, else from the third argument.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         this.AddComponentObject(sPrefix, "wftasks", GetJustCreated( ));
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA0Q2( ) ;
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            AV11menu = (string)getParm(obj,2);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11menu", AV11menu);
         }
         wcpOAV11menu = cgiGet( sPrefix+"wcpOAV11menu");
         // If the menu differs from the value posted last time, the instance is marked just
         // created, so STRUP0Q0 skips restoring stale state and EVT0Q2 ignores the post.
         if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(AV11menu, wcpOAV11menu) != 0 ) ) )
         {
            setjustcreated();
         }
         wcpOAV11menu = AV11menu;
      }

      /// <summary>
      /// A posted AV11menu_CTRL name means the menu is bound to another control, whose posted value
      /// is used; otherwise the plain AV11menu_PARM value is used, and only the bound case is
      /// echoed to the client.
      /// </summary>
      protected void WCParametersGet( )
      {
         sCtrlAV11menu = cgiGet( sPrefix+"AV11menu_CTRL");
         if ( StringUtil.Len( sCtrlAV11menu) > 0 )
         {
            AV11menu = cgiGet( sCtrlAV11menu);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11menu", AV11menu);
         }
         else
         {
            AV11menu = cgiGet( sPrefix+"AV11menu_PARM");
         }
      }

      /// <summary>
      /// Runs a posted event for an embedded instance. nDraw 0 keeps START0Q2 from starting it, so
      /// event branches run STRUP0Q0 lazily. sEvt is set from sCompEvt because EVT0Q2 reads
      /// _EventName itself only when there is no prefix.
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
         INITWEB();
         nDraw = 0;
         PA0Q2( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS0Q2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Starts the instance only once; componentdraw repeats this check in case start was skipped.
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
         // Setting nDraw to 1 lets START0Q2 run STRUP0Q0 for this embedded instance, with messages
         // collected in the local list.
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS0Q2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Writes the menu as AV11menu_PARM every time and AV11menu_CTRL only when a control is
      /// bound, the pair WCParametersGet reads back.
      /// </summary>
      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"AV11menu_PARM", StringUtil.RTrim( AV11menu));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV11menu)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV11menu_CTRL", StringUtil.RTrim( sCtrlAV11menu));
         }
      }

      /// <summary>
      /// Draws an embedded instance: start if needed, write parameter fields, then refresh and
      /// close through WE0Q2 with the local message list active.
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
         WE0Q2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Maps a control name to its posted variable field: "&amp;menu" loses the 1-based first
      /// character and becomes prefix plus "vMENU", while "refreshGrid" becomes prefix plus
      /// "vREFRESHGRID".
      /// </summary>
      public override string getstring( string sGXControl )
      {
         string sCtrl=sGXControl;
         if (StringUtil.StrCmp(StringUtil.Substring(sGXControl, 1, 1), "&") == 0 )
         {
            sCtrl = StringUtil.Substring(sGXControl, 2, StringUtil.Len(sGXControl)-1);
         }
         else
         {
            sCtrl = sGXControl;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrl)) ;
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
      /// Adds the grid library stylesheet, the theme stylesheet with a cache-invalidation token,
      /// and every script in Form.Jscriptsrc, whose items are 1-based.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("Shared/gxflow_ext/resources/css/ext-all.css", "");
         AddThemeStyleSheetFile("GXflow", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ), false);
         bool outputEnabled = isOutputEnabled( );
         for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20181117935673", true);
         }
         if ( ! outputEnabled )
         {
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("wftasks.js", "?20181117935673", false);
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false);
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false);
         context.AddJavascriptSource("gxflowui/gxui-all.js", "", false);
      }

      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// Control names depend on the current prefix, so this must run after sPrefix is set; prefix
      /// "W0010" yields "W0010GRID" and "W0010vREFRESHGRID".
      /// </summary>
      protected void init_default_properties( )
      {
         Grid_Internalname = sPrefix+"GRID";
         edtavRefreshgrid_Internalname = sPrefix+"vREFRESHGRID";
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// Sets grid defaults. S112 overrides some during Start, and a postback then overrides
      /// Start's values with the posted ones, so these defaults show only where nothing later
      /// assigns a value.
      /// </summary>
      public override void initialize_properties( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("gxflow_default");
         }
         if ( ( StringUtil.Len( sPrefix) == 0 ) )
         {
         }
         init_default_properties( ) ;
         edtavRefreshgrid_Jsonclick = "";
         edtavRefreshgrid_Enabled = 1;
         edtavRefreshgrid_Visible = 1;
         Grid_Stateid = "";
         Grid_Datastoreurl = "";
         // Default sort is "created" descending; S112 switches the field to "ended" only for the
         // outbox menu.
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
         // A page size of 10 holds only until S112 reads the user setting during Start.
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
         if ( ( StringUtil.Len( sPrefix) == 0 ) )
         {
         }
      }

      protected override bool IsSpaSupported( )
      {
         return false;
      }

      public override void InitializeDynEvents( )
      {
      }

      /// <summary>
      /// Flushes output and closes connections only for a top-level instance, since an embedded one
      /// shares its caller's context and connections.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if (IsMain )
         {
            context.CloseConnections() ;
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every reference field a non-null starting value or object, so event routines can
      /// read fields and collections without null checks; the session comes from the current
      /// context.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV11menu = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV21toolbar = new SdtgxuiToolbar(context);
         AV19selectedRows = new GXBaseCollection<SdtWFTaskData_Item>( context, "Item", "GXflow");
         AV7columnModel = new SdtgxuiGridColumnModel(context);
         AV9data = new SdtWFTaskData(context);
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
         AV24UsrSH = "";
         AV20Session = context.GetSession();
         AV23UsrCod = "";
         AV18selectedRow = new SdtWFTaskData_Item(context);
         AV27workitem = new SdtWFSDTWorkitems_WFSDTWorkitem(context);
         AV33Op = "";
         AV5app = "";
         AV22url = "";
         AV26window = new GXWindow();
         AV29workitems = new GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem>( context, "WFSDTWorkitem", "GXflow");
         AV6collection = "";
         GXt_char2 = "";
         GXt_SdtgxuiGridColumnModel4 = new SdtgxuiGridColumnModel(context);
         GXt_SdtgxuiToolbar5 = new SdtgxuiToolbar(context);
         AV13prefValue = "";
         BackMsgLst = new msglist( );
         LclMsgLst = new msglist( );
         sCtrlAV11menu = "";
         /* GeneXus formulas. */
         context.Gx_err = 0 ;
         // The refreshGrid edit starts disabled, matching every later step that assigns Enabled.
         edtavRefreshgrid_Enabled = 0;
      }

      private int edtavRefreshgrid_Enabled ;
      private int Grid_Pagesize ;
      private int edtavRefreshgrid_Visible ;
      /// <summary>
      /// 1-based loop indexes over the selected rows, used by E110Q2 and S262 respectively.
      /// </summary>
      private int AV32GXV1 ;
      private int AV34GXV2 ;
      private int idxLst ;
      /// <summary>
      /// Id of the selected row currently processed in E110Q2; the priority routines pass it to
      /// pwfchwipriority.
      /// </summary>
      private long AV28workitemId ;
      private short nGotPars ;
      private short GxWebError ;
      private short nDynComponent ;
      /// <summary>
      /// Last operation error code; each procedure call overwrites it, and S132 stores it in the
      /// session.
      /// </summary>
      private short AV10error ;
      private short AV12optional ;
      private short AV14priority ;
      private short initialized ;
      private short wbEnd ;
      private short wbStart ;
      private short nDraw ;
      /// <summary>
      /// Start guard: 0 until STRUP0Q0 has run, then 1, checked by START0Q2, the event branches and
      /// componentstart.
      /// </summary>
      private short nDoneStart ;
      /// <summary>
      /// Setup guard: PA0Q2 does its work only while this is 0.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// Temporary receiving the error out value of procedure calls before it is copied into
      /// AV10error.
      /// </summary>
      private short GXt_int1 ;
      private short gxcookieaux ;
      private short nGXWrapped ;
      private string wcpOAV11menu ;
      /// <summary>
      /// Menu parameter; "OUTBOX" selects the outbox grid, anything else the tasks grid.
      /// </summary>
      private string AV11menu ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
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
      private string Grid_Buttonpressedid ;
      private string GX_FocusControl ;
      private string TempTags ;
      private string edtavRefreshgrid_Jsonclick ;
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string AV24UsrSH ;
      private string AV23UsrCod ;
      private string AV33Op ;
      private string AV5app ;
      private string GXt_char2 ;
      private string Grid_Internalname ;
      private string AV13prefValue ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool Grid_Searchfieldautorefresh ;
      private bool wbLoad ;
      /// <summary>
      /// Refresh flag carried through the refreshGrid edit from one request to the next.
      /// </summary>
      private bool AV15refreshGrid ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool AV25vectorCompleted ;
      private bool GXt_boolean3 ;
      /// <summary>
      /// Refresh flag set true by every Start and false by S272, so the reload happens on the
      /// following request.
      /// </summary>
      private bool AV16refreshNow ;
      private string sCtrlAV11menu ;
      private string AV6collection ;
      private string AV22url ;
      private IGxSession AV20Session ;
      private GXWebForm Form ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Rows selected in the grid, restored from the posted vSELECTEDROWS field before any button
      /// handler reads them.
      /// </summary>
      private GXBaseCollection<SdtWFTaskData_Item> AV19selectedRows ;
      /// <summary>
      /// Open work items collected by S262 for the assignment page.
      /// </summary>
      private GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> AV29workitems ;
      private GXWindow AV26window ;
      private SdtgxuiGridColumnModel AV7columnModel ;
      private SdtgxuiGridColumnModel GXt_SdtgxuiGridColumnModel4 ;
      private SdtWFTaskData AV9data ;
      private SdtWFTaskData_Item AV18selectedRow ;
      private SdtgxuiToolbar AV21toolbar ;
      private SdtgxuiToolbar GXt_SdtgxuiToolbar5 ;
      private SdtWFSDTWorkitems_WFSDTWorkitem AV27workitem ;
   }

}

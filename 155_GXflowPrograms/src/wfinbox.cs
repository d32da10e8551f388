/*
 * Serves a workflow task inbox as a web component, either embedded under a prefix or driven by
 * ajax and dynamic-component calls. The page is an empty grid container that a client-side control
 * fills from a data-provider URL, plus a hidden refresh flag. A request runs webExecute: INITWEB
 * routes the first URL parameter, PA0K2 sets up the session key, START0K2 runs the Start event and
 * reads back posted state, EVT0K2 dispatches the posted event, and WE0K2 refreshes and writes the
 * closing hidden fields. Grid events load the selected work items and call workflow procedures,
 * which mostly open new windows. The error code and the two refresh flags are shared by all the
 * event routines.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.WebControls;
namespace GXflow.Programs {
   /// <summary>
   /// Keeps all per-request state in private fields filled by initialize and initialize_properties.
   /// IRequiresSessionState gives access to the ASP.NET session, which E140K2 reads for the user
   /// keys and S142 and S172 write error details to.
   /// </summary>
   public class wfinbox : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the "GXflowDataStore" setting once and caches it in a static field shared by every
      /// instance. It falls back to "Default" when the key is missing. Both constructors use it to
      /// choose dsDefault.
      /// </summary>
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }
      /// <summary>
      /// A null value means the setting has not been read yet. Once it is set, it keeps that value
      /// for as long as the process runs, so later configuration changes are not picked up.
      /// </summary>
      private static String _GXflowDataStore =null ;
      /// <summary>
      /// Uses the same lazy, static-cached lookup for "GXflowDBSchema" and falls back to an empty
      /// string when the key is absent.
      /// </summary>
      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }
      private static String _GXflowDBSchema =null ;
      /// <summary>
      /// Uses the same lazy pattern for the "GXflowDeclareRI" key, which is empty when missing. The
      /// backing field name's casing differs from the key, but only the key string matters to
      /// Config.
      /// </summary>
      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }
      private static String _GXFlowDeclareRI =null ;
      /// <summary>
      /// Recomputed on every get from the cached schema. Schema "wf" gives "wf.", and an empty
      /// schema gives an empty prefix, so names stay unqualified.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( !StringUtil.StrCmp(GXflowDBSchema, String.Empty).Equals( 0 ) )
               return GXflowDBSchema + "." ;
            else
               return String.Empty ;
         }
      }

      /// <summary>
      /// Used when the inbox is the main program. It builds its own context and loads every data
      /// store before picking GAM and the configured default store. IsMain = true makes cleanup
      /// close this context's connections.
      /// </summary>
      public wfinbox( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         this.dsGAM = context.GetDataStore("GAM");
         this.dsDefault = context.GetDataStore(this.GXflowDataStore);
         IsMain = true ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("gxflow_default");
         }
      }

      /// <summary>
      /// Used when another object hosts the component and shares its context. IsMain stays false,
      /// so cleanup leaves the owner's connections open.
      /// </summary>
      public wfinbox( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         this.dsGAM = context.GetDataStore("GAM");
         this.dsDefault = context.GetDataStore(this.GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Entry point for a main-program run. It clears isStatic and hands the whole request to
      /// webExecute.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      private void executePrivate( )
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
      /// Only the top-level, unprefixed instance parses URL parameters, and only when nGotPars is
      /// 0; getresponse sets nGotPars to 1 so wrapped rendering skips this step. Each ajax branch
      /// checks the call first. A failed check sets GxWebError to 1, which makes webExecute skip
      /// every later rendering step.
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
               // The raw value is kept in gxfirstwebparm_bkp because decryption replaces it. The
               // plain-request branch restores the raw value, since only ajax calls send it
               // encrypted.
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // A "dyncall" request is handled entirely by dyncall, using the next parameter,
                  // and returns before any page work.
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
                  // A "dyncomponent" request builds this object as a component. It takes its
                  // prefix and subfile prefix from the next two parameters, then runs prepare,
                  // start and draw inside the component's ajax response. nDynComponent = 1 is what
                  // spares webExecute from throwing later.
                  nDynComponent = 1;
                  sCompPrefix = GetNextPar( );
                  sSFPrefix = GetNextPar( );
                  setjustcreated();
                  componentprepare(new Object[] {(String)sCompPrefix,(String)sSFPrefix});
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
                  // For "gxajaxEvt" the following parameter becomes the real first parameter, and
                  // processing continues as a normal event post.
                  gxfirstwebparm = GetNextPar( );
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
               {
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // "gxfullajaxEvt" also consumes the next parameter, but unlike the branch above
                  // it does not switch to event mode first.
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
            }
         }
         // When the client lacks local storage, the current URL is pushed on the server side for
         // top-level pages.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Runs createObjects and initialize only when initialized is 0, so fields are allocated
      /// before INITWEB reads into them. Everything after INITWEB is skipped in ajax call mode,
      /// where the dyncall or dyncomponent handler has already produced the response.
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
               ValidateSpaRequest();
            }
            PA0K2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               context.Gx_err = 0;
               // Keeps the refresh-flag edit disabled, both in the field and in the ajax property
               // sent to the client, before events run.
               edtavRefreshgrid_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavRefreshgrid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavRefreshgrid_Enabled), 5, 0)), true);
               WS0K2( ) ;
               // After WS0K2 processes events, a request that is neither in ajax call mode nor a
               // dynamic component (nDynComponent 0) ends in a WebException. The inbox therefore
               // does not render as a standalone full page through this path.
               if (!isAjaxCallMode( ))
               {
                  if (nDynComponent == 0)
                  {
                     throw new System.Net.WebException( "WebComponent is not allowed to run" );
                  }
               }
            }
            // For ajax requests the response is either the collected JSON or, when an event asked
            // for a redirect, the headers plus a redirect to context.wjLoc followed by the queued
            // ajax commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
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
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Runs on every path through webExecute, including errors and ajax calls, so buffered
         // output is flushed and a main instance closes its connections.
         cleanup( );
      }

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// A top-level page writes the title, optional BASE tag, styles, scripts, body and a form
      /// that posts back to wfinbox.aspx. An embedded component instead opens a div whose class
      /// ends in "-fx". For example, an empty Form.Class gives "gxwebcomponent-body Form-fx".
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( context.GetMessage( "WFInbox", "")) ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         // The extra json2.js is added only for browser types 1 or 5 that report version "7.0"
         // exactly.
         if ( (context.GetBrowserType( )==1 || context.GetBrowserType( )==5) && StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 129215), false);
         }
         // The build number or fixed token is appended as a query string, so a new build produces
         // new script URLs.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 129215), false);
         context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 129215), false);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 129215), false);
         context.AddJavascriptSource("gxcfg.js", "?20181117935231", false);
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false);
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false);
         context.AddJavascriptSource("gxflowui/gxui-all.js", "", false);
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
            context.WriteHtmlText( "<body ") ;
            bodyStyle = "";
            if ( nGXWrapped == 0 )
            {
               // The body starts at opacity 0 only when nGXWrapped is 0. getresponse sets
               // nGXWrapped to 1, so wrapped rendering keeps the body visible.
               bodyStyle += "-moz-opacity:0;opacity:0;";
            }
            context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
            context.WriteHtmlText( FormProcess+">") ;
            context.skipLines(1);
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" data-gx-class=\"Form\" action=\""+formatLink("wfinbox.aspx") +"\">") ;
            // These three hidden fields carry the event name, grid id and row id that START0K2 and
            // EVT0K2 read back with cgiGet on the next POST.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, "FORM", "Class", "Form", true);
         }
         else
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            toggleJsOutput = isJsOutputEnabled( );
         }
      }

      /// <summary>
      /// Only recomputes GXKey by decrypting the GX_SESSION_ID cookie with the server key. It
      /// writes nothing to the page.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Saves the component state so the next POST can restore it. The four structured values go
      /// out as ajax attribute updates on ajax requests and as hidden fields otherwise. Every grid
      /// property is then written as a prefixed hidden field. Each name here must match the one
      /// STRUP0K0 reads, or that property falls back to whatever Start set.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vTOOLBAR", AV36toolbar);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vTOOLBAR", AV36toolbar);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSELECTEDROWS", AV33selectedRows);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSELECTEDROWS", AV33selectedRows);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCOLUMNMODEL", AV11columnModel);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCOLUMNMODEL", AV11columnModel);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vDATA", AV14data);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDATA", AV14data);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Grouping", StringUtil.RTrim( Grid_Grouping));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Paging", StringUtil.RTrim( Grid_Paging));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Identifier", StringUtil.RTrim( Grid_Identifier));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Autoheight", StringUtil.RTrim( Grid_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Forcefit", StringUtil.RTrim( Grid_Forcefit));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Usetoolbar", StringUtil.RTrim( Grid_Usetoolbar));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Addsearchfield", StringUtil.RTrim( Grid_Addsearchfield));
         // This is the one boolean grid property. It is written with BoolToStr and read back with
         // StrToBool, while the other flags travel as the strings "true" or "false".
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
         // Written as a plain integer with up to 9 digits, no thousands separator and "." as the
         // decimal point; a page size of 25 becomes "25". STRUP0K0 parses it back with CToN.
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Pagesize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Grid_Pagesize), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Displayinfo", StringUtil.RTrim( Grid_Displayinfo));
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
      /// Closes the form after the hidden state is written. An embedded component requested by ajax
      /// or SPA adds wfinbox.js here, because include_jscripts only runs in the top-level branch
      /// below. The top level finishes with the key, component objects, commands, state and the
      /// closing tags. A component instead saves its state and closes its div.
      /// </summary>
      protected void RenderHtmlCloseForm0K2( )
      {
         SendCloseFormHiddens( ) ;
         if ( StringUtil.Len( sPrefix) != 0 && (context.isAjaxRequest( ) || context.isSpaRequest( )) )
         {
            context.AddJavascriptSource("wfinbox.js", "?20181117935289", false);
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

      public override String GetPgmname( )
      {
         return "WFInbox" ;
      }

      public override String GetPgmdesc( )
      {
         return context.GetMessage( "WFInbox", "") ;
      }

      /// <summary>
      /// Renders the component body once per load, guarded by wbLoad, which START0K2 resets. Output
      /// is disabled for ajax requests so no HTML mixes into the JSON. The grid itself is an empty
      /// container div that the client control fills.
      /// </summary>
      protected void WB0K0( )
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
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "wfinbox.aspx");
               context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false);
               context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false);
               context.AddJavascriptSource("gxflowui/gxui-all.js", "", false);
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            // The container id is the prefix plus "GRIDContainer". S162 targets the same
            // "GRIDContainer" name, with sPrefix, when it invokes the client Refresh.
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GRIDContainer"+"\"></div>") ;
            TempTags = "  onfocus=\"" + "gx.evt.onfocus(this, 3,'"+sPrefix+"',false,'',0)\"";
            // A single-line edit bound to AV28refreshGrid, rendered as BoolToStr text. STRUP0K0
            // reads it back by edtavRefreshgrid_Internalname, which carries the refresh request
            // across posts. S292 makes it invisible, and Start keeps it disabled.
            GxWebStd.gx_single_line_edit( context, edtavRefreshgrid_Internalname, StringUtil.BoolToStr( AV28refreshGrid), StringUtil.BoolToStr( AV28refreshGrid), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,3);\"", "'"+sPrefix+"'"+",false,'"+""+"'", "", "", "", "", edtavRefreshgrid_Jsonclick, 0, "Attribute", "", "", "", "", edtavRefreshgrid_Visible, edtavRefreshgrid_Enabled, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, 0, 0, true, "", "right", false, "HLP_WFInbox.htm");
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags. For the top level it clears the redirect location, user-return
      /// and handled markers, and adds meta items unless the request is SPA. STRUP0K0 runs here
      /// only for the top level or when nDraw is 1, and only once per instance through nDoneStart.
      /// Otherwise the event branches in EVT0K2 run it on demand.
      /// </summary>
      protected void START0K2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.isSpaRequest( ) )
            {
               Form.Meta.addItem("generator", "GeneXus C# 15_0_12-129215", 0) ;
               Form.Meta.addItem("description", context.GetMessage( "WFInbox", ""), 0) ;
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
         if ( StringUtil.Len( sPrefix) == 0 || nDraw == 1 )
         {
            if ( nDoneStart == 0 )
            {
               STRUP0K0( ) ;
            }
         }
      }

      protected void WS0K2( )
      {
         START0K2( ) ;
         EVT0K2( ) ;
      }

      /// <summary>
      /// Dispatches an event only for a POST that is not a freshly created component. For a
      /// component, the posted event name must also contain its prefix. The name format is a type
      /// letter, the event, and a trailing dot: "EGRID.BUTTONPRESSED." yields type "E" and then
      /// "GRID.BUTTONPRESSED" once the dot is stripped.
      /// </summary>
      protected void EVT0K2( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( StringUtil.Len( sPrefix) == 0 || StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) && ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) )
         {
            if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) && ! ( wbErr ) )
            {
               if ( context.wbHandled == 0 )
               {
                  if ( StringUtil.Len( sPrefix) == 0 )
                  {
                     // Only the top level reads the event from the form. A component's sEvt is set
                     // by componentprocess before WS0K2 runs.
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                  }
                  if ( ( StringUtil.Len( sEvt) > 0 ) )
                  {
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
                              // Every branch repeats the same guard. A component runs Start first
                              // if it has not yet, and the handler runs only when no redirect or
                              // user return is pending and no error was flagged.
                              if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
                              {
                                 STRUP0K0( ) ;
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
                           else if ( StringUtil.StrCmp(sEvt, "GRID.ROWDOUBLECLICK") == 0 )
                           {
                              if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
                              {
                                 STRUP0K0( ) ;
                              }
                              if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    E110K2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRID.BUTTONPRESSED") == 0 )
                           {
                              if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
                              {
                                 STRUP0K0( ) ;
                              }
                              if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    E120K2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRID.LOADEXCEPTION") == 0 )
                           {
                              if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
                              {
                                 STRUP0K0( ) ;
                              }
                              if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    E130K2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                           {
                              if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
                              {
                                 STRUP0K0( ) ;
                              }
                              if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    E140K2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
                              {
                                 STRUP0K0( ) ;
                              }
                              if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    E150K2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
                              {
                                 STRUP0K0( ) ;
                              }
                              if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    E160K2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
                              {
                                 STRUP0K0( ) ;
                              }
                              if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    if ( ! wbErr )
                                    {
                                       Rfr0gs = false;
                                       dynload_actions( ) ;
                                    }
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
                              {
                                 STRUP0K0( ) ;
                              }
                              if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    GX_FocusControl = edtavRefreshgrid_Internalname;
                                    context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                 }
                              }
                              dynload_actions( ) ;
                           }
                        }
                     }
                     // The request is marked handled whenever a non-empty event name was posted,
                     // even when the name matched no branch.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Skipped entirely when a redirect is pending. Otherwise it sets Rfr0gs, runs Refresh, and
      /// writes the closing form only if Refresh did not itself trigger a redirect, for example
      /// through S302's CallWebObject.
      /// </summary>
      protected void WE0K2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm0K2( ) ;
            }
         }
      }

      /// <summary>
      /// Runs once per instance, guarded by nDonePA. A top-level request without a GX_SESSION_ID
      /// cookie gets one holding the encryption key encrypted with the server key. GXKey is then
      /// decrypted back from that cookie. Non-ajax requests also set the initial focus to the
      /// refresh-flag edit.
      /// </summary>
      protected void PA0K2( )
      {
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
               }
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            toggleJsOutput = isJsOutputEnabled( ) ;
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
      /// Runs the refresh cycle in RF0K2. In full-ajax mode it also recomputes GXKey afterwards.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF0K2( ) ;
         if(isFullAjaxMode( ))
            send_integrity_footer_hashes( );
      }

      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavRefreshgrid_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavRefreshgrid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavRefreshgrid_Enabled), 5, 0)), true);
      }

      /// <summary>
      /// Runs the Refresh event (E150K2), which may reload the grid through S132. Then, unless a
      /// redirect or user return is pending, it runs the Load event and renders the body through
      /// WB0K0.
      /// </summary>
      protected void RF0K2( )
      {
         E150K2 ();
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            E160K2 ();
            WB0K0( ) ;
         }
      }

      protected void send_integrity_lvl_hashes0K2( )
      {
      }

      /// <summary>
      /// Runs the Start event (E140K2) with wbGlbDoneStart at 0, which componentprepare checks. On
      /// a POST it then overwrites the fields with the posted hidden values. Because Start runs
      /// first, whatever S112 set during Start is replaced by the values the page sent back. On
      /// other requests Start's values stand.
      /// </summary>
      protected void STRUP0K0( )
      {
         context.Gx_err = 0;
         edtavRefreshgrid_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavRefreshgrid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavRefreshgrid_Enabled), 5, 0)), true);
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         E140K2 ();
         context.wbGlbDoneStart = 1;
         /* Read saved values. */
         nDoneStart = 1;
         sXEvt = cgiGet( "_EventName");
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // The four structured values are rebuilt from the JSON hidden fields that
            // SendCloseFormHiddens wrote on the previous response.
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vTOOLBAR"), AV36toolbar);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSELECTEDROWS"), AV33selectedRows);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCOLUMNMODEL"), AV11columnModel);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vDATA"), AV14data);
            // The posted refresh flag is how a refresh requested by S272 reaches a later request.
            // AV29refreshNow is not posted; instead S292, called during Start, sets it again.
            AV28refreshGrid = StringUtil.StrToBool( cgiGet( edtavRefreshgrid_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV28refreshGrid", AV28refreshGrid);
            /* Read variables values. */
            Grid_Grouping = cgiGet( sPrefix+"GRID_Grouping");
            Grid_Paging = cgiGet( sPrefix+"GRID_Paging");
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
            // Parsed with the current language's decimal point and thousands separator, then
            // truncated to int. "25" becomes 25.
            Grid_Pagesize = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GRID_Pagesize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Grid_Displayinfo = cgiGet( sPrefix+"GRID_Displayinfo");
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
            /* Read hidden variables. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the user Start event, then stops early if a subroutine asked to return.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E140K2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. It reads the user keys from the session entries "GXflowUsrSH" and
      /// "GXFlowUsrCod"; the two names differ in casing. AV39UsrSH is passed to the work-item
      /// procedures and AV38UsrCod to the user-setting lookups. It then sets up the grid (S112) and
      /// loads the settings (S122).
      /// </summary>
      protected void E140K2( )
      {
         /* Start Routine */
         AV39UsrSH = AV34session.Get("GXflowUsrSH");
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39UsrSH", AV39UsrSH);
         AV38UsrCod = AV34session.Get("GXFlowUsrCod");
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV38UsrCod", AV38UsrCod);
         S112 ();
         if (returnInSub) return;
         S122 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Refresh event. It delegates to S132, which reloads the client grid only when both refresh
      /// flags are set.
      /// </summary>
      protected void E150K2( )
      {
         /* Refresh Routine */
         S132 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Converts the text reported by the grid control to a number with "." as the decimal point,
      /// then to short; "404" becomes 404. S142 then stores it in the session.
      /// </summary>
      protected void E130K2( )
      {
         /* Gridloadexception_Click Routine */
         AV16error = (short)(NumberUtil.Val( Grid_Loadexceptionerror, "."));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16error), 4, 0)));
         S142 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Acts only when the user's double-click setting loaded by S122 is on and at least one row
      /// is selected. It opens the first selected row's work item as EXECUTE does (S152), then asks
      /// the client grid to refresh (S162).
      /// </summary>
      protected void E110K2( )
      {
         /* Grid_Rowdoubleclick Routine */
         if ( AV15dobleClick )
         {
            if ( AV33selectedRows.Count > 0 )
            {
               // Collections here are 1-based, so Item(1) is the first selected row.
               AV32selectedRow = ((SdtWFInboxData_Item)AV33selectedRows.Item(1));
               AV43workitemId = AV32selectedRow.gxTpr_Id;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV43workitemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV43workitemId), 10, 0)));
               // Out values go through the shared scratch GXt_int1 and are then copied into
               // AV16error. Every procedure call below repeats this pattern.
               GXt_int1 = AV16error;
               new pwfgetworkitem(context ).execute(  AV39UsrSH,  AV43workitemId, out  AV42workitem, out  GXt_int1) ;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39UsrSH", AV39UsrSH);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV43workitemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV43workitemId), 10, 0)));
               AV16error = GXt_int1;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16error), 4, 0)));
               S152 ();
               if (returnInSub) return;
               S162 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Handles a toolbar button for each selected row, loading each row's work item first.
      /// EXECUTE, PREVIEW, COLLABORATE, DELEGATE, VIEW_DOCUMENTS, VIEW_HISTORY and ADD_COMMENTS
      /// break out after the first row. COMPLETE and TAKE run for every selected row. With no rows
      /// selected the loop does nothing, but NEW and custom actions below still run.
      /// </summary>
      protected void E120K2( )
      {
         /* Grid_Buttonpressed Routine */
         AV46GXV1 = 1;
         while ( AV46GXV1 <= AV33selectedRows.Count )
         {
            AV32selectedRow = ((SdtWFInboxData_Item)AV33selectedRows.Item(AV46GXV1));
            AV43workitemId = AV32selectedRow.gxTpr_Id;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV43workitemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV43workitemId), 10, 0)));
            GXt_int1 = AV16error;
            new pwfgetworkitem(context ).execute(  AV39UsrSH,  AV43workitemId, out  AV42workitem, out  GXt_int1) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39UsrSH", AV39UsrSH);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV43workitemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV43workitemId), 10, 0)));
            AV16error = GXt_int1;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16error), 4, 0)));
            if ( StringUtil.StrCmp(Grid_Buttonpressedid, "EXECUTE") == 0 )
            {
               S152 ();
               if (returnInSub) return;
               // The break leaves the loop after the first row, so this action never applies to
               // more than one work item.
               if (true) break;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "COMPLETE") == 0 )
            {
               S172 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "PREVIEW") == 0 )
            {
               S182 ();
               if (returnInSub) return;
               if (true) break;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "COLLABORATE") == 0 )
            {
               S192 ();
               if (returnInSub) return;
               if (true) break;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "DELEGATE") == 0 )
            {
               S202 ();
               if (returnInSub) return;
               if (true) break;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "TAKE") == 0 )
            {
               S212 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "VIEW_DOCUMENTS") == 0 )
            {
               S222 ();
               if (returnInSub) return;
               if (true) break;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "VIEW_HISTORY") == 0 )
            {
               S232 ();
               if (returnInSub) return;
               if (true) break;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "ADD_COMMENTS") == 0 )
            {
               S242 ();
               if (returnInSub) return;
               if (true) break;
            }
            AV46GXV1 = (int)(AV46GXV1+1);
         }
         // NEW does not depend on the selection and runs once after the loop.
         if ( StringUtil.StrCmp(Grid_Buttonpressedid, "NEW") == 0 )
         {
            S252 ();
            if (returnInSub) return;
         }
         // Any button id outside the built-in list is treated as a custom action id and handled by
         // S262.
         if ( ( StringUtil.StrCmp(Grid_Buttonpressedid, "NEW") != 0 ) && ( StringUtil.StrCmp(Grid_Buttonpressedid, "EXECUTE") != 0 ) && ( StringUtil.StrCmp(Grid_Buttonpressedid, "COMPLETE") != 0 ) && ( StringUtil.StrCmp(Grid_Buttonpressedid, "PREVIEW") != 0 ) && ( StringUtil.StrCmp(Grid_Buttonpressedid, "COLLABORATE") != 0 ) && ( StringUtil.StrCmp(Grid_Buttonpressedid, "DELEGATE") != 0 ) && ( StringUtil.StrCmp(Grid_Buttonpressedid, "TAKE") != 0 ) && ( StringUtil.StrCmp(Grid_Buttonpressedid, "VIEW_DOCUMENTS") != 0 ) && ( StringUtil.StrCmp(Grid_Buttonpressedid, "VIEW_HISTORY") != 0 ) && ( StringUtil.StrCmp(Grid_Buttonpressedid, "ADD_COMMENTS") != 0 ) )
         {
            AV13customActionId = Grid_Buttonpressedid;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13customActionId", AV13customActionId);
            S262 ();
            if (returnInSub) return;
         }
         // AV16error keeps only the value left by the last step that set it. With three rows
         // completed, only the third row's code reaches S142.
         if ( AV16error > 0 )
         {
            S142 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Opens the start-new-process page in a new window, then marks the grid for reload through
      /// S272.
      /// </summary>
      protected void S252( )
      {
         /* 'NEW' Routine */
         AV41window.Url = formatLink("wfstartnewprocess.aspx") ;
         AV41window.SetReturnParms(new Object[] {});
         context.NewWindow(AV41window);
         S272 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Claims the current work item (AV43workitemId) for the user in AV39UsrSH and records the
      /// returned code in AV16error.
      /// </summary>
      protected void S212( )
      {
         /* 'TAKE' Routine */
         GXt_int1 = AV16error;
         new pwftakeworkitem(context ).execute(  AV39UsrSH,  AV43workitemId, out  GXt_int1) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39UsrSH", AV39UsrSH);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV43workitemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV43workitemId), 10, 0)));
         AV16error = GXt_int1;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16error), 4, 0)));
      }

      /// <summary>
      /// Executes the work item loaded into AV42workitem. A work item in state "open.active.ready"
      /// is taken first. pwfexeworkitem returns the process ids and the application to open; the
      /// fifth argument is a throwaway empty string. On code 0, a named application is navigated to
      /// through S282 and the grid is marked for reload. With no application, the documents window
      /// opens if the work item allows documents.
      /// </summary>
      protected void S152( )
      {
         /* 'EXECUTE' Routine */
         if ( StringUtil.StrCmp(AV42workitem.gxTpr_State, "open.active.ready") == 0 )
         {
            S212 ();
            if (returnInSub) return;
         }
         GXt_int1 = AV16error;
         GXt_char2 = "";
         new pwfexeworkitem(context ).execute( ref  AV39UsrSH, ref  AV43workitemId, ref  AV26processId, ref  AV27processInstanceId, ref  GXt_char2, ref  AV7app, ref  GXt_int1) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39UsrSH", AV39UsrSH);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV43workitemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV43workitemId), 10, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV26processId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV26processId), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV27processInstanceId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27processInstanceId), 10, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7app", AV7app);
         AV16error = GXt_int1;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16error), 4, 0)));
         if ( AV16error == 0 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7app)) )
            {
               S282 ();
               if (returnInSub) return;
               S272 ();
               if (returnInSub) return;
            }
            else
            {
               if ( AV42workitem.gxTpr_Enabledocuments == 1 )
               {
                  // For instance 57 and work item 1203, the query part is "?INBOX,57,1203" after
                  // the formatted link to wfworkwithdocuments.aspx.
                  AV41window.Url = formatLink("wfworkwithdocuments.aspx")+"?"+UrlEncode(StringUtil.RTrim("INBOX"))+","+UrlEncode(""+AV42workitem.gxTpr_Processinstanceid)+","+UrlEncode(""+AV42workitem.gxTpr_Id) ;
                  AV41window.SetReturnParms(new Object[] {});
                  context.NewWindow(AV41window);
               }
            }
         }
      }

      /// <summary>
      /// Completes the current work item. When Disablenext is 1 it sets error 150 and skips the
      /// call. Otherwise, result 1103 opens wfadhoc.aspx and result 1104 opens wfoptionals.aspx,
      /// each with the id and "C" and each followed by a grid reload. Result 142 stores the work
      /// item's translated postcondition message in the session. Those three codes reset AV16error
      /// to 0, while any other code is left for S142.
      /// </summary>
      protected void S172( )
      {
         /* 'COMPLETE' Routine */
         if ( AV42workitem.gxTpr_Disablenext == 1 )
         {
            AV16error = 150;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16error), 4, 0)));
         }
         else
         {
            new pwficmpwitem(context ).execute( ref  AV39UsrSH, ref  AV43workitemId, ref  AV16error) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39UsrSH", AV39UsrSH);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV43workitemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV43workitemId), 10, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16error), 4, 0)));
            if ( AV16error == 1103 )
            {
               AV16error = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16error), 4, 0)));
               AV41window.Url = formatLink("wfadhoc.aspx")+"?"+UrlEncode(""+AV43workitemId)+","+UrlEncode(StringUtil.RTrim("C")) ;
               AV41window.SetReturnParms(new Object[] {});
               context.NewWindow(AV41window);
               S272 ();
               if (returnInSub) return;
            }
            else if ( AV16error == 1104 )
            {
               AV16error = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16error), 4, 0)));
               AV41window.Url = formatLink("wfoptionals.aspx")+"?"+UrlEncode(""+AV43workitemId)+","+UrlEncode(StringUtil.RTrim("C")) ;
               AV41window.SetReturnParms(new Object[] {});
               context.NewWindow(AV41window);
               S272 ();
               if (returnInSub) return;
            }
            else if ( AV16error == 142 )
            {
               AV16error = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16error), 4, 0)));
               AV34session.Set("GXFlowErrorMessage", context.GetMessage( AV42workitem.gxTpr_Postconditionmsg, ""));
            }
         }
      }

      /// <summary>
      /// Navigates to the work item's preview application through S282 when it has one. Otherwise
      /// it sets error 2000 and opens nothing.
      /// </summary>
      protected void S182( )
      {
         /* 'PREVIEW' Routine */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV42workitem.gxTpr_Previewapp)) )
         {
            AV7app = AV42workitem.gxTpr_Previewapp;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7app", AV7app);
            S282 ();
            if (returnInSub) return;
         }
         else
         {
            AV16error = 2000;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16error), 4, 0)));
         }
      }

      /// <summary>
      /// Opens the comments page with "W", the work item id and two zeros, for example
      /// "?W,1203,0,0". It does not use AV42workitem and does not reload the grid.
      /// </summary>
      protected void S242( )
      {
         /* 'ADD_COMMENTS' Routine */
         AV41window.Url = formatLink("wfcomments.aspx")+"?"+UrlEncode(StringUtil.RTrim("W"))+","+UrlEncode(""+AV43workitemId)+","+UrlEncode(""+0)+","+UrlEncode(""+0) ;
         AV41window.SetReturnParms(new Object[] {});
         context.NewWindow(AV41window);
      }

      /// <summary>
      /// Allowed only when Cancollaborate is 1. A ready work item is taken before the collaboration
      /// window opens, and the grid is then marked for reload. Otherwise it sets error 105.
      /// </summary>
      protected void S192( )
      {
         /* 'COLLABORATE' Routine */
         if ( AV42workitem.gxTpr_Cancollaborate == 1 )
         {
            if ( StringUtil.StrCmp(AV42workitem.gxTpr_State, "open.active.ready") == 0 )
            {
               S212 ();
               if (returnInSub) return;
            }
            AV41window.Url = formatLink("wfcollaborate.aspx")+"?"+UrlEncode(""+AV43workitemId) ;
            AV41window.SetReturnParms(new Object[] {});
            context.NewWindow(AV41window);
            S272 ();
            if (returnInSub) return;
         }
         else
         {
            AV16error = 105;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16error), 4, 0)));
         }
      }

      /// <summary>
      /// Follows the same pattern as COLLABORATE but checks Candelegate and opens wfdelegate.aspx.
      /// A refusal also sets error 105.
      /// </summary>
      protected void S202( )
      {
         /* 'DELEGATE' Routine */
         if ( AV42workitem.gxTpr_Candelegate == 1 )
         {
            if ( StringUtil.StrCmp(AV42workitem.gxTpr_State, "open.active.ready") == 0 )
            {
               S212 ();
               if (returnInSub) return;
            }
            AV41window.Url = formatLink("wfdelegate.aspx")+"?"+UrlEncode(""+AV43workitemId) ;
            AV41window.SetReturnParms(new Object[] {});
            context.NewWindow(AV41window);
            S272 ();
            if (returnInSub) return;
         }
         else
         {
            AV16error = 105;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16error), 4, 0)));
         }
      }

      /// <summary>
      /// Opens the same documents window as EXECUTE when Enabledocuments is 1. Otherwise it sets
      /// error 105.
      /// </summary>
      protected void S222( )
      {
         /* 'VIEW_DOCUMENTS' Routine */
         if ( AV42workitem.gxTpr_Enabledocuments == 1 )
         {
            AV41window.Url = formatLink("wfworkwithdocuments.aspx")+"?"+UrlEncode(StringUtil.RTrim("INBOX"))+","+UrlEncode(""+AV42workitem.gxTpr_Processinstanceid)+","+UrlEncode(""+AV42workitem.gxTpr_Id) ;
            AV41window.SetReturnParms(new Object[] {});
            context.NewWindow(AV41window);
         }
         else
         {
            AV16error = 105;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16error), 4, 0)));
         }
      }

      /// <summary>
      /// The parameter order differs from the documents page: process instance first, then "INBOX",
      /// then the work item id.
      /// </summary>
      protected void S232( )
      {
         /* 'VIEW_HISTORY' Routine */
         AV41window.Url = formatLink("wfhistory.aspx")+"?"+UrlEncode(""+AV42workitem.gxTpr_Processinstanceid)+","+UrlEncode(StringUtil.RTrim("INBOX"))+","+UrlEncode(""+AV42workitem.gxTpr_Id) ;
         AV41window.SetReturnParms(new Object[] {});
         context.NewWindow(AV41window);
      }

      /// <summary>
      /// Builds the grid's column model and toolbar for "INBOX", and points the data URL at the
      /// tasks data provider with "INBOX,0". It replaces the default texts with translated messages
      /// and pushes each one to the client control. The page size comes from user setting 130 for
      /// AV38UsrCod. It ends by calling S292.
      /// </summary>
      protected void S112( )
      {
         /* 'INITIALIZEGRID' Routine */
         GXt_SdtgxuiGridColumnModel3 = AV11columnModel;
         new wftaskscolumnmodel(context ).execute(  "INBOX", out  GXt_SdtgxuiGridColumnModel3) ;
         AV11columnModel = GXt_SdtgxuiGridColumnModel3;
         GXt_SdtgxuiToolbar4 = AV36toolbar;
         new wfgettoolbar(context ).execute(  "INBOX", out  GXt_SdtgxuiToolbar4) ;
         AV36toolbar = GXt_SdtgxuiToolbar4;
         Grid_Datastoreurl = formatLink("awftasksdataprovider.aspx") + "?" + UrlEncode(StringUtil.RTrim("INBOX")) + "," + UrlEncode(""+0);
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "DataStoreURL", Grid_Datastoreurl);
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
         // The translated loading text gets "..." appended.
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
         GXt_int1 = 0;
         new pwfgetusersettingnumeric(context ).execute(  AV38UsrCod,  130, out  GXt_int1) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV38UsrCod", AV38UsrCod);
         Grid_Pagesize = GXt_int1;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Grid_Internalname, "PageSize", StringUtil.LTrim( StringUtil.Str( (decimal)(Grid_Pagesize), 9, 0)));
         S292 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Sets AV29refreshNow and hides the refresh-flag edit. Because Start calls it, refreshNow is
      /// true whenever Start has run in a request.
      /// </summary>
      protected void S292( )
      {
         /* 'REFRESHGRID' Routine */
         AV29refreshNow = true;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29refreshNow", AV29refreshNow);
         edtavRefreshgrid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavRefreshgrid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavRefreshgrid_Visible), 5, 0)), true);
      }

      /// <summary>
      /// Requests a reload: refreshGrid becomes true and refreshNow false, and an ajax refresh is
      /// queued. S132 in the same request therefore does not reload. The posted refreshGrid waits
      /// for a Refresh pass in which refreshNow is true again.
      /// </summary>
      protected void S272( )
      {
         /* 'REFRESH' Routine */
         AV28refreshGrid = true;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV28refreshGrid", AV28refreshGrid);
         AV29refreshNow = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29refreshNow", AV29refreshNow);
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Reloads the client grid only when both flags are true, then clears refreshGrid so the
      /// reload happens once.
      /// </summary>
      protected void S132( )
      {
         /* 'REFRESHPROC' Routine */
         if ( AV28refreshGrid && AV29refreshNow )
         {
            S162 ();
            if (returnInSub) return;
            AV28refreshGrid = false;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV28refreshGrid", AV28refreshGrid);
         }
      }

      /// <summary>
      /// Calls the client control's Refresh method on the container, so the grid fetches rows again
      /// from Grid_Datastoreurl.
      /// </summary>
      protected void S162( )
      {
         /* 'UPDATEGRID' Routine */
         executeUsercontrolMethod(sPrefix, false, "GRIDContainer", "Refresh", "", new Object[] {});
      }

      /// <summary>
      /// Stores the code as trimmed text in the session entry "GXFlowError"; 150 is stored as
      /// "150".
      /// </summary>
      protected void S142( )
      {
         /* 'LOADEXCEPTION' Routine */
         AV34session.Set("GXFlowError", StringUtil.Trim( StringUtil.Str( (decimal)(AV16error), 10, 0)));
      }

      /// <summary>
      /// Loads the display settings: user setting 211 for double-click, and global settings 1399
      /// for popup and 1400 for auto-resize. Settings 1401 and 1402, popup height and width, are
      /// read only when auto-resize is on. Each value is also sent with a secure signed token; the
      /// numeric tokens are computed over the value formatted with picture "ZZZ9".
      /// </summary>
      protected void S122( )
      {
         /* 'LOADGXSETTINGSVALUES' Routine */
         GXt_boolean5 = AV15dobleClick;
         new pwfgetusersettingboolean(context ).execute(  AV38UsrCod,  211, out  GXt_boolean5) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV38UsrCod", AV38UsrCod);
         AV15dobleClick = GXt_boolean5;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV15dobleClick", AV15dobleClick);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, sPrefix+"gxhash_vDOBLECLICK", GetSecureSignedToken( sPrefix, AV15dobleClick, context));
         GXt_boolean5 = AV22popup;
         new pwfgetsettingboolean(context ).execute(  1399, out  GXt_boolean5) ;
         AV22popup = GXt_boolean5;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV22popup", AV22popup);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, sPrefix+"gxhash_vPOPUP", GetSecureSignedToken( sPrefix, AV22popup, context));
         GXt_boolean5 = AV8autoResize;
         new pwfgetsettingboolean(context ).execute(  1400, out  GXt_boolean5) ;
         AV8autoResize = GXt_boolean5;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8autoResize", AV8autoResize);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, sPrefix+"gxhash_vAUTORESIZE", GetSecureSignedToken( sPrefix, AV8autoResize, context));
         if ( AV8autoResize )
         {
            GXt_int1 = AV23popupHeight;
            new pwfgetsettingnumeric(context ).execute(  1401, out  GXt_int1) ;
            AV23popupHeight = GXt_int1;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV23popupHeight", StringUtil.LTrim( StringUtil.Str( (decimal)(AV23popupHeight), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, sPrefix+"gxhash_vPOPUPHEIGHT", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV23popupHeight), "ZZZ9"), context));
            GXt_int1 = AV24popupWidth;
            new pwfgetsettingnumeric(context ).execute(  1402, out  GXt_int1) ;
            AV24popupWidth = GXt_int1;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV24popupWidth", StringUtil.LTrim( StringUtil.Str( (decimal)(AV24popupWidth), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, sPrefix+"gxhash_vPOPUPWIDTH", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV24popupWidth), "ZZZ9"), context));
         }
      }

      /// <summary>
      /// Asks pwfgetappurl for the URL of the application in AV7app, using the work item's
      /// definition, instance and id. S302 then opens it.
      /// </summary>
      protected void S282( )
      {
         /* 'LOADURLPARMS' Routine */
         GXt_char2 = AV37url;
         new pwfgetappurl(context ).execute(  AV7app,  AV42workitem.gxTpr_Processdefinitionid,  AV42workitem.gxTpr_Processinstanceid,  AV42workitem.gxTpr_Id, out  GXt_char2) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7app", AV7app);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV42workitem", AV42workitem);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV42workitem", AV42workitem);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV42workitem", AV42workitem);
         AV37url = GXt_char2;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV37url", AV37url);
         S302 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Opens AV37url in a popup window when the popup setting is on. An auto-resizing popup gets
      /// no fixed size; otherwise the stored width and height are applied. With popups off, the
      /// page itself navigates to the URL.
      /// </summary>
      protected void S302( )
      {
         /* 'LOADNAVIGATE' Routine */
         if ( AV22popup )
         {
            AV41window.Url = AV37url;
            if ( AV8autoResize )
            {
               AV41window.Autoresize = 1;
            }
            else
            {
               AV41window.Autoresize = 0;
               AV41window.Width = (int)(AV24popupWidth);
               AV41window.Height = (int)(AV23popupHeight);
            }
            context.NewWindow(AV41window);
         }
         else
         {
            CallWebObject(formatLink(AV37url) );
            context.wjLocDisableFrm = 0;
         }
      }

      /// <summary>
      /// Runs a custom toolbar action looked up by id. Its parameter is built from the selection: a
      /// comma list of all selected ids for multi-select actions, the first id for single-select
      /// actions, or empty for actions that ignore the selection. An action that needs a selection
      /// does nothing when no rows are selected. Batch actions call the action's object directly;
      /// other actions navigate to the action URL with the parameter.
      /// </summary>
      protected void S262( )
      {
         /* 'EXECUTECUSTOMACTION' Routine */
         GXt_int1 = AV16error;
         new pwfgetaction(context ).execute(  AV39UsrSH,  AV13customActionId, out  AV5action, out  GXt_int1) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39UsrSH", AV39UsrSH);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13customActionId", AV13customActionId);
         AV16error = GXt_int1;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16error), 4, 0)));
         if ( AV5action.gxTpr_Applyonselection )
         {
            if ( AV33selectedRows.Count > 0 )
            {
               if ( AV5action.gxTpr_Multipleselection )
               {
                  // Appends to the current AV10param, which initialize sets empty. Selected ids
                  // 12, 15 and 20 give "12,15,20", with a comma after every id except the last.
                  AV17i = 1;
                  while ( AV17i <= AV33selectedRows.Count )
                  {
                     AV32selectedRow = ((SdtWFInboxData_Item)AV33selectedRows.Item((int)(AV17i)));
                     AV10param = AV10param + StringUtil.Trim( StringUtil.Str( (decimal)(AV32selectedRow.gxTpr_Id), 10, 0));
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10param", AV10param);
                     if ( AV17i < AV33selectedRows.Count )
                     {
                        AV10param = AV10param + ",";
                        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10param", AV10param);
                     }
                     AV17i = (long)(AV17i+1);
                  }
               }
               else
               {
                  AV32selectedRow = ((SdtWFInboxData_Item)AV33selectedRows.Item(1));
                  AV10param = StringUtil.Trim( StringUtil.Str( (decimal)(AV32selectedRow.gxTpr_Id), 10, 0));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10param", AV10param);
               }
            }
         }
         else
         {
            AV10param = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10param", AV10param);
         }
         if ( ! AV5action.gxTpr_Applyonselection || ( AV33selectedRows.Count > 0 ) )
         {
            if ( AV5action.gxTpr_Isbatch )
            {
               new pwfcallaction(context ).execute(  AV5action.gxTpr_Object,  AV10param) ;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV5action", AV5action);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10param", AV10param);
            }
            else
            {
               // The whole parameter, comma list included, is URL-encoded as a single query value
               // after "?".
               AV37url = formatLink(AV5action.gxTpr_Url) + "?" + UrlEncode(StringUtil.RTrim(AV10param));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV37url", AV37url);
               S302 ();
               if (returnInSub) return;
            }
         }
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// The Load event has no body. RF0K2 and the LOAD branch still call it at their usual point.
      /// </summary>
      protected void E160K2( )
      {
         /* Load Routine */
      }

      /// <summary>
      /// Ignores the passed parameters. It only allocates objects and resets the fields.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Wrapped rendering. It swaps in the component's own message list, sets nGotPars so INITWEB
      /// skips URL parsing, and sets nGXWrapped so the body is not hidden. It then runs the PA, WS
      /// and WE stages and restores the caller's message list. Markup goes through the context
      /// writer, and the returned string is always empty.
      /// </summary>
      public override string getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PA0K2( ) ;
         WS0K2( ) ;
         WE0K2( ) ;
         cleanup();
         context.SetWrapped(false);
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( String sGXDynURL )
      {
      }

      public override void componentbind( Object [] obj )
      {
      }

      /// <summary>
      /// Rebuilds the full prefix as parent prefix plus subfile prefix, then repeats the one-time
      /// setup.
      /// </summary>
      public override void componentrestorestate( String sPPrefix ,
                                                  String sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         PA0K2( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// obj[0] is the component prefix and obj[1] the subfile prefix. Their concatenation must be
      /// set before internal names are derived. A first-time, non-dynamic component runs INITWEB.
      /// Otherwise only the prefixed internal names and web controls are set up. Parameters are
      /// read only on a POST of an existing component, before any global Start has run.
      /// </summary>
      public override void componentprepare( Object [] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)((string)getParm(obj,0));
         sSFPrefix = (string)((string)getParm(obj,1));
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "wfinbox", GetJustCreated( ));
         if ( nDoneStart == 0 && nDynComponent == 0 )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA0K2( ) ;
         if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
      }

      protected void WCParametersGet( )
      {
      }

      /// <summary>
      /// Handles an event posted to an embedded component. nDraw = 0 stops START0K2 from running
      /// Start, so the matching EVT0K2 branch runs it on demand. The event name comes from the
      /// caller rather than the form. Messages are collected in LclMsgLst and saved under the
      /// prefix.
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
         PA0K2( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS0K2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Starts the component only once; nDoneStart is set by STRUP0K0.
      /// </summary>
      public override void componentstart( )
      {
         if ( ( nDoneStart == 0 ) )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// nDraw = 1 lets START0K2 run the Start event while the component's own message list is
      /// active.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS0K2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      protected void WCParametersSet( )
      {
      }

      /// <summary>
      /// Ensures Start has run, then refreshes and writes the component's closing markup through
      /// WE0K2, using the component's message list.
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
         WE0K2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Maps a control name to its posted field. A leading "&amp;" is dropped and the rest is
      /// upper-cased under the prefix and "v". For example, "&amp;refreshGrid" with prefix "W0002"
      /// reads "W0002vREFRESHGRID".
      /// </summary>
      public override String getstring( String sGXControl )
      {
         String sCtrlGXControl ;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            sCtrlGXControl = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrlGXControl = sGXControl;
         }
         return  cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlGXControl)) ;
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
      /// Adds the shared stylesheet and the current theme's GXflow stylesheet with a
      /// cache-invalidation token. It then adds every script listed in Form.Jscriptsrc, iterating
      /// from 1 because the list is 1-based.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("Shared/gxflow_ext/resources/css/ext-all.css", "");
         AddThemeStyleSheetFile("GXflow", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ), false);
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20181117935475", true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Adds the component's own script and the shared client UI scripts.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("wfinbox.js", "?20181117935476", false);
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false);
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false);
         context.AddJavascriptSource("gxflowui/gxui-all.js", "", false);
      }

      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// Internal names embed the prefix, so prefix "W0002" gives "W0002GRID" and
      /// "W0002vREFRESHGRID". It must run after sPrefix is final.
      /// </summary>
      protected void init_default_properties( )
      {
         Grid_Internalname = sPrefix+"GRID";
         edtavRefreshgrid_Internalname = sPrefix+"vREFRESHGRID";
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// Sets the grid's default properties. S112 overrides several of them during Start, and on a
      /// POST STRUP0K0 replaces them all with the posted values.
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
         Grid_Stateid = "gxui-WFInbox-Grid";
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
         Grid_Displayinfo = "false";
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
         Grid_Paging = "true";
         Grid_Grouping = "true";
      }

      protected override bool IsSpaSupported( )
      {
         return false;
      }

      public override void InitializeDynEvents( )
      {
      }

      /// <summary>
      /// Flushes output. Connections are closed only by a main instance that created its own
      /// context.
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
      /// Allocates every structured variable and clears the strings, so later reads and
      /// posted-state parsing have objects to fill. The session handle comes from the current
      /// context.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV36toolbar = new SdtgxuiToolbar(context);
         AV33selectedRows = new GXBaseCollection<SdtWFInboxData_Item>( context, "Item", "GXflow");
         AV11columnModel = new SdtgxuiGridColumnModel(context);
         AV14data = new SdtWFInboxData(context);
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
         AV39UsrSH = "";
         AV34session = context.GetSession();
         AV38UsrCod = "";
         AV32selectedRow = new SdtWFInboxData_Item(context);
         AV42workitem = new SdtWFSDTWorkitems_WFSDTWorkitem(context);
         AV13customActionId = "";
         AV41window = new GXWindow();
         AV7app = "";
         GXt_SdtgxuiGridColumnModel3 = new SdtgxuiGridColumnModel(context);
         GXt_SdtgxuiToolbar4 = new SdtgxuiToolbar(context);
         AV37url = "";
         GXt_char2 = "";
         AV5action = new SdtWFSDTAction(context);
         AV10param = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         context.Gx_err = 0;
         edtavRefreshgrid_Enabled = 0;
      }

      /// <summary>
      /// Becomes 1 in getresponse, which tells INITWEB the parameters were already taken.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// Set to 1 only by the dyncomponent branch. While it is 0, a non-ajax run of webExecute
      /// throws.
      /// </summary>
      private short nDynComponent ;
      private short initialized ;
      private short wbEnd ;
      private short wbStart ;
      private short nDraw ;
      /// <summary>
      /// Becomes 1 once STRUP0K0 has run Start, which keeps Start from running twice per instance.
      /// </summary>
      private short nDoneStart ;
      /// <summary>
      /// Becomes 1 after PA0K2's one-time setup.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      /// <summary>
      /// Holds the last code returned by a procedure, or one set here such as 105, 150 or 2000.
      /// S142 copies it to the session after button handling when it is above 0.
      /// </summary>
      private short AV16error ;
      private short AV23popupHeight ;
      private short AV24popupWidth ;
      /// <summary>
      /// Scratch variable for short out and ref arguments, reused by every procedure call before
      /// the value is copied into its target.
      /// </summary>
      private short GXt_int1 ;
      private short nGXWrapped ;
      private int edtavRefreshgrid_Enabled ;
      private int Grid_Pagesize ;
      private int edtavRefreshgrid_Visible ;
      /// <summary>
      /// 1-based loop index over the selected rows in E120K2.
      /// </summary>
      private int AV46GXV1 ;
      private int AV26processId ;
      private int idxLst ;
      /// <summary>
      /// Id of the work item currently being acted on, taken from the selected row before each
      /// procedure call.
      /// </summary>
      private long AV43workitemId ;
      private long AV27processInstanceId ;
      private long AV17i ;
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      /// <summary>
      /// An empty prefix means a top-level page. A non-empty one is the embedded component's full
      /// prefix, which starts every posted field name and internal name.
      /// </summary>
      private String sPrefix ;
      private String sCompPrefix ;
      private String sSFPrefix ;
      private String edtavRefreshgrid_Internalname ;
      private String sDynURL ;
      private String FormProcess ;
      private String bodyStyle ;
      private String GXKey ;
      private String Grid_Grouping ;
      private String Grid_Paging ;
      private String Grid_Identifier ;
      private String Grid_Autoheight ;
      private String Grid_Forcefit ;
      private String Grid_Usetoolbar ;
      private String Grid_Addsearchfield ;
      private String Grid_Usefilters ;
      private String Grid_Filterstext ;
      private String Grid_Yestext ;
      private String Grid_Notext ;
      private String Grid_Beforetext ;
      private String Grid_Aftertext ;
      private String Grid_Ontext ;
      private String Grid_Singleselect ;
      private String Grid_Hidegroupedfield ;
      private String Grid_Enabledragdrop ;
      private String Grid_Loadingmsg ;
      private String Grid_Displayinfo ;
      private String Grid_Displaymsg ;
      private String Grid_Emptymsg ;
      private String Grid_Afterpagetext ;
      private String Grid_Beforepagetext ;
      private String Grid_Firsttext ;
      private String Grid_Lasttext ;
      private String Grid_Nexttext ;
      private String Grid_Previoustext ;
      private String Grid_Refreshtext ;
      private String Grid_Remotesort ;
      private String Grid_Defaultsortfield ;
      private String Grid_Defaultsortdirection ;
      private String Grid_Datastoreurl ;
      private String Grid_Stateid ;
      private String Grid_Loadexceptionerror ;
      private String Grid_Buttonpressedid ;
      private String GX_FocusControl ;
      private String TempTags ;
      private String edtavRefreshgrid_Jsonclick ;
      private String sXEvt ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String AV39UsrSH ;
      private String AV38UsrCod ;
      private String AV13customActionId ;
      private String AV7app ;
      private String Grid_Internalname ;
      private String GXt_char2 ;
      private String AV10param ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool Grid_Searchfieldautorefresh ;
      private bool wbLoad ;
      /// <summary>
      /// A grid reload request that survives across posts through the hidden edit. S272 sets it,
      /// and S132 clears it after reloading.
      /// </summary>
      private bool AV28refreshGrid ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool AV15dobleClick ;
      /// <summary>
      /// Must be true alongside AV28refreshGrid for S132 to reload. S292 sets it, and S272 clears
      /// it.
      /// </summary>
      private bool AV29refreshNow ;
      private bool AV22popup ;
      private bool AV8autoResize ;
      private bool GXt_boolean5 ;
      private String AV37url ;
      private IGxSession AV34session ;
      private GXWebForm Form ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Rows selected in the client grid, posted back as JSON in the vSELECTEDROWS field.
      /// </summary>
      private GXBaseCollection<SdtWFInboxData_Item> AV33selectedRows ;
      private GXWindow AV41window ;
      private SdtWFSDTAction AV5action ;
      private SdtgxuiGridColumnModel AV11columnModel ;
      private SdtgxuiGridColumnModel GXt_SdtgxuiGridColumnModel3 ;
      private SdtWFInboxData AV14data ;
      private SdtWFInboxData_Item AV32selectedRow ;
      private SdtgxuiToolbar AV36toolbar ;
      private SdtgxuiToolbar GXt_SdtgxuiToolbar4 ;
      /// <summary>
      /// Work item loaded by pwfgetworkitem for the row being processed. Every action routine reads
      /// its state, permissions and ids.
      /// </summary>
      private SdtWFSDTWorkitems_WFSDTWorkitem AV42workitem ;
   }

}

/*
 * Serves a web page that edits one property of a dynamic form element, and can also be run in code
 * through execute, which returns a JSON string. webExecute creates the controls once and then
 * calls INITWEB, which reads and checks the first URL parameter. That parameter either sends the
 * request to an ajax handler or, on a plain request, fills the four input variables in a fixed
 * order. For requests not in ajax call mode, webExecute wraps the page in the wfmasterpopup master
 * page. The render overrides write the HTML head, the opening form tag, the hidden fields that
 * carry state and grid settings, and the body wrapper. WB340 starts the body output.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;

using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.WebServices;

namespace GXflow.Programs
{
   public partial class dynformcreateupdatedynamicproperty2 : GXDataArea, IRequiresSessionState
{
      /// <summary>
      /// Reads the data store name from configuration on first use and caches it in
      /// _GXflowDataStore. When the key is absent it falls back to "Default", so the result is
      /// never null after the first read.
      /// </summary>
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Same lazy lookup for the schema name, but the fallback is the empty string. An empty value
      /// is still cached because only null triggers the lookup, so configuration is read once per
      /// instance.
      /// </summary>
      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Lazily loads the "GXflowDeclareRI" key into _GXFlowDeclareRI. The key's casing differs
      /// from the field's, and only the key string matters to Config. It defaults to empty when the
      /// key is absent.
      /// </summary>
      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Builds the qualifier that goes in front of table names. For example, schema "wf" gives
      /// "wf.", while an empty schema gives an empty prefix, which leaves names unqualified.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return String.Empty ;
            }
         }
      }

      /// <summary>
      /// Constructor for running the page on its own: it creates a fresh context and loads the data
      /// stores before resolving the "GAM" store and the configured store. GetDataStore depends on
      /// that load, so keep the order. It also marks the page as main and sets the theme.
      /// </summary>
      public dynformcreateupdatedynamicproperty2( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = (IGxDataStore)(context.GetDataStore("GAM"));
         dsDefault = (IGxDataStore)(context.GetDataStore(GXflowDataStore));
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Constructor for use inside an existing context: it reuses the caller's context, marks the
      /// page as not main, and neither loads data stores nor sets a theme. It relies on the caller
      /// having done that.
      /// </summary>
      public dynformcreateupdatedynamicproperty2( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsGAM = (IGxDataStore)(context.GetDataStore("GAM"));
         dsDefault = (IGxDataStore)(context.GetDataStore(GXflowDataStore));
      }

      public void release( )
      {
      }

      /// <summary>
      /// Entry point for code callers: it copies the three inputs into the page variables, runs the
      /// full web pipeline, and returns whatever AV34dynPropertyJSON holds after the pipeline
      /// finishes.
      /// </summary>
      public void execute( string aP0_TrnMode ,
                           string aP1_DynId ,
                           string aP2_CurrentActionParentPropertyIdIn ,
                           out string aP3_dynPropertyJSON )
      {
         this.AV106TrnMode = aP0_TrnMode;
         this.AV31DynId = aP1_DynId;
         this.AV19CurrentActionParentPropertyIdIn = aP2_CurrentActionParentPropertyIdIn;
         // Cleared first so a value left over from an earlier run on the same instance is never
         // returned.
         this.AV34dynPropertyJSON = "" ;
         executePrivate();
         aP3_dynPropertyJSON=this.AV34dynPropertyJSON;
      }

      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the combobox and checkbox controls the form binds to. webExecute calls this only
      /// while initialized is 0, and always before initialize.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavDynformelementforminheritagetype = new GXCombobox();
         cmbavCtldfdomdsp = new GXCombobox();
         dynavCtldfdomid = new GXCombobox();
         cmbavCtldfelemtype = new GXCombobox();
         cmbavCtldfelemdsp = new GXCombobox();
         chkavCtldfelemforcesuggsel = new GXCheckbox();
         chkavCtldfelemallowins = new GXCheckbox();
         chkavCtldfelemallowupd = new GXCheckbox();
         chkavCtldfelemallowdlt = new GXCheckbox();
         chkavCtldfelemdatesel = new GXCheckbox();
         chkavCtldfelemhaspmpt = new GXCheckbox();
         cmbavCtlelementoesflotante = new GXCombobox();
         chkavCtlelementovisible = new GXCheckbox();
         chkavCtlelementovisibleinprt = new GXCheckbox();
         chkavCtlelementoprtaddrows = new GXCheckbox();
         chkavCtlelementocolapsable = new GXCheckbox();
         chkavCtldfelemshwnbr = new GXCheckbox();
         cmbavCtldfelembtnpos = new GXCombobox();
         cmbavPopupelementorulefuncion = new GXCombobox();
         chkavHasnew = new GXCheckbox();
      }

      /// <summary>
      /// Parses the request parameters once per request, guarded by nGotPars. Each recognised ajax
      /// marker is checked with IsValidAjaxCall; a failure sets GxWebError to 1 and returns early,
      /// and webExecute then skips the response output.
      /// </summary>
      protected void INITWEB( )
      {
         context.SetDefaultTheme("gxflow_default");
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The raw parameter is kept before decryption because the plain-request branch below
            // restores it and uses it as the transaction mode.
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // A "dyncall" request passes the next parameter to dyncall and ends INITWEB without
            // reading any page parameters.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_CTLDFDOMID") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               GXDLVCTLDFDOMID342( ) ;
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
               // Plain requests are validated with false and then get the undecrypted first
               // parameter back.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Positional parameters are read only on a direct, non-ajax request. Given the query
            // "M,D,P,J", TrnMode becomes M. Unless M is "viewer", DynId,
            // CurrentActionParentPropertyIdIn and dynPropertyJSON then become D, P and J, in the
            // same order GetSelfLink writes them.
            if ( ( ! entryPointCalled ) && ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) ) )
            {
               AV106TrnMode = gxfirstwebparm;
               // Each value read is echoed into the ajax response so the client-side copy of the
               // variable matches the server.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV106TrnMode", AV106TrnMode);
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV31DynId = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31DynId", AV31DynId);
                  AV19CurrentActionParentPropertyIdIn = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19CurrentActionParentPropertyIdIn", AV19CurrentActionParentPropertyIdIn);
                  AV34dynPropertyJSON = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34dynPropertyJSON", AV34dynPropertyJSON);
               }
            }
         }
         // Without client local storage, the current URL is pushed onto the context's URL stack.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Request pipeline: first-time setup, then parameter parsing, then master-page rendering for
      /// requests not in ajax call mode. cleanup runs at the end on every path, including after
      /// INITWEB has flagged an error.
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
            // The master page is given this data area before its own webExecute runs, so it
            // renders this page's content inside the popup layout.
            MasterPageObj = new GXflow.Programs.wfmasterpopup(context);
            ((GXMasterPage)MasterPageObj).setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // Only an ajax request with no error gets a direct response: the JSON payload, or,
            // when a redirect is pending, headers plus a redirect to context.wjLoc followed by the
            // queued ajax commands.
            if ( ( GxWebError == 0 ) && ( context.isAjaxRequest( ) ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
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
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Runs PA342, and runs START342 only outside ajax call mode and when no error is flagged. It
      /// returns 1 in ajax call mode and 0 otherwise, recomputing gxajaxcallmode as it does so.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA342( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START342( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the title, an optional BASE tag, the styles and scripts, then opens the body and
      /// the MAINFORM form.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE tag is written only when sDynURL is non-empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Master styles are skipped when the page is wrapped (nGXWrapped is 1).
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         // The build number is added as a query string, so a new build makes browsers fetch the
         // script again.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 109402));
         context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 109402));
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 109402));
         context.AddJavascriptSource("gxcfg.js", "?2016122123591337");
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "");
         context.AddJavascriptSource("gxflowui/gxui-all.js", "");
         context.AddJavascriptSource("gxflowui/gxui-all.js", "");
         context.AddJavascriptSource("gxflowui/gxui-all.js", "");
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body") ;
         // Body colours come from the form. When nGXWrapped is 0 the body also starts fully
         // transparent.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += ";-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when Form.Background is non-blank after
         // right-trimming.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this same page with the four variables, each right-trimmed and
         // URL-encoded, joined by commas. This is the same format as GetSelfLink and the format
         // INITWEB reads.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+formatLink("dynformcreateupdatedynamicproperty2.aspx")+"?"+UrlEncode(StringUtil.RTrim(AV106TrnMode)) + "," + UrlEncode(StringUtil.RTrim(AV31DynId)) + "," + UrlEncode(StringUtil.RTrim(AV19CurrentActionParentPropertyIdIn)) + "," + UrlEncode(StringUtil.RTrim(AV34dynPropertyJSON))+ "\">") ;
         // Empty hidden fields that carry the name, grid and row of the event that is fired on
         // post back.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, "FORM", "Class", "Form");
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Emits page state before closing the form. Each structured variable is sent as an ajax
      /// attribute on ajax requests and as a hidden structured field otherwise. After them come the
      /// hidden scalar fields, the grid and tab settings, the locale script and the framework
      /// state.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "Elementoformulario", AV35ElementoFormulario);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( "Elementoformulario", AV35ElementoFormulario);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vTOOLBARFILTERS", AV104toolbarFilters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( "vTOOLBARFILTERS", AV104toolbarFilters);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSELECTEDROWSFILTERS", AV101selectedRowsFilters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( "vSELECTEDROWSFILTERS", AV101selectedRowsFilters);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vCOLUMNMODELFILTERS", AV10columnModelFilters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( "vCOLUMNMODELFILTERS", AV10columnModelFilters);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vDATAFILTERS", AV21dataFilters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( "vDATAFILTERS", AV21dataFilters);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vTOOLBARRULES", AV105toolbarRules);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( "vTOOLBARRULES", AV105toolbarRules);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSELECTEDROWSRULES", AV102selectedRowsRules);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( "vSELECTEDROWSRULES", AV102selectedRowsRules);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vCOLUMNMODELRULES", AV11columnModelRules);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( "vCOLUMNMODELRULES", AV11columnModelRules);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vDATARULES", AV24dataRules);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( "vDATARULES", AV24dataRules);
         }
         // TrnMode and the parent property id each go out twice: as plain hidden values and as a
         // signed token computed from the same value under a gxhash_ name.
         GxWebStd.gx_hidden_field( context, "vTRNMODE", StringUtil.RTrim( AV106TrnMode));
         GxWebStd.gx_hidden_field( context, "vCURRENTACTIONPARENTPROPERTYIDIN", StringUtil.RTrim( AV19CurrentActionParentPropertyIdIn));
         GxWebStd.gx_hidden_field( context, "gxhash_vTRNMODE", GetSecureSignedToken( "", AV106TrnMode.ToString()));
         GxWebStd.gx_hidden_field( context, "gxhash_vCURRENTACTIONPARENTPROPERTYIDIN", GetSecureSignedToken( "", AV19CurrentActionParentPropertyIdIn.ToString()));
         // Property fields for the filters grid, then a matching set for the rules grid. Each is
         // right-trimmed before being written.
         GxWebStd.gx_hidden_field( context, "GRIDFILTERS_Cls", StringUtil.RTrim( Gridfilters_Cls));
         GxWebStd.gx_hidden_field( context, "GRIDFILTERS_Frame", StringUtil.RTrim( Gridfilters_Frame));
         GxWebStd.gx_hidden_field( context, "GRIDFILTERS_Grouping", StringUtil.RTrim( Gridfilters_Grouping));
         GxWebStd.gx_hidden_field( context, "GRIDFILTERS_Paging", StringUtil.RTrim( Gridfilters_Paging));
         GxWebStd.gx_hidden_field( context, "GRIDFILTERS_Identifier", StringUtil.RTrim( Gridfilters_Identifier));
         GxWebStd.gx_hidden_field( context, "GRIDFILTERS_Stateful", StringUtil.RTrim( Gridfilters_Stateful));
         GxWebStd.gx_hidden_field( context, "GRIDFILTERS_Autowidth", StringUtil.RTrim( Gridfilters_Autowidth));
         GxWebStd.gx_hidden_field( context, "GRIDFILTERS_Autoheight", StringUtil.RTrim( Gridfilters_Autoheight));
         GxWebStd.gx_hidden_field( context, "GRIDFILTERS_Forcefit", StringUtil.RTrim( Gridfilters_Forcefit));
         GxWebStd.gx_hidden_field( context, "GRIDFILTERS_Usetoolbar", StringUtil.RTrim( Gridfilters_Usetoolbar));
         GxWebStd.gx_hidden_field( context, "GRIDFILTERS_Hidegroupedfield", StringUtil.RTrim( Gridfilters_Hidegroupedfield));
         GxWebStd.gx_hidden_field( context, "GRIDFILTERS_Loadingmsg", StringUtil.RTrim( Gridfilters_Loadingmsg));
         GxWebStd.gx_hidden_field( context, "GRIDFILTERS_Displaymsg", StringUtil.RTrim( Gridfilters_Displaymsg));
         GxWebStd.gx_hidden_field( context, "GRIDFILTERS_Emptymsg", StringUtil.RTrim( Gridfilters_Emptymsg));
         GxWebStd.gx_hidden_field( context, "GRIDFILTERS_Afterpagetext", StringUtil.RTrim( Gridfilters_Afterpagetext));
         GxWebStd.gx_hidden_field( context, "GRIDFILTERS_Beforepagetext", StringUtil.RTrim( Gridfilters_Beforepagetext));
         GxWebStd.gx_hidden_field( context, "GRIDFILTERS_Firsttext", StringUtil.RTrim( Gridfilters_Firsttext));
         GxWebStd.gx_hidden_field( context, "GRIDFILTERS_Lasttext", StringUtil.RTrim( Gridfilters_Lasttext));
         GxWebStd.gx_hidden_field( context, "GRIDFILTERS_Nexttext", StringUtil.RTrim( Gridfilters_Nexttext));
         GxWebStd.gx_hidden_field( context, "GRIDFILTERS_Previoustext", StringUtil.RTrim( Gridfilters_Previoustext));
         GxWebStd.gx_hidden_field( context, "GRIDFILTERS_Refreshtext", StringUtil.RTrim( Gridfilters_Refreshtext));
         GxWebStd.gx_hidden_field( context, "GRIDFILTERS_Remotesort", StringUtil.RTrim( Gridfilters_Remotesort));
         GxWebStd.gx_hidden_field( context, "GRIDRULES_Cls", StringUtil.RTrim( Gridrules_Cls));
         GxWebStd.gx_hidden_field( context, "GRIDRULES_Frame", StringUtil.RTrim( Gridrules_Frame));
         GxWebStd.gx_hidden_field( context, "GRIDRULES_Grouping", StringUtil.RTrim( Gridrules_Grouping));
         GxWebStd.gx_hidden_field( context, "GRIDRULES_Paging", StringUtil.RTrim( Gridrules_Paging));
         GxWebStd.gx_hidden_field( context, "GRIDRULES_Identifier", StringUtil.RTrim( Gridrules_Identifier));
         GxWebStd.gx_hidden_field( context, "GRIDRULES_Stateful", StringUtil.RTrim( Gridrules_Stateful));
         GxWebStd.gx_hidden_field( context, "GRIDRULES_Autowidth", StringUtil.RTrim( Gridrules_Autowidth));
         GxWebStd.gx_hidden_field( context, "GRIDRULES_Autoheight", StringUtil.RTrim( Gridrules_Autoheight));
         GxWebStd.gx_hidden_field( context, "GRIDRULES_Forcefit", StringUtil.RTrim( Gridrules_Forcefit));
         GxWebStd.gx_hidden_field( context, "GRIDRULES_Usetoolbar", StringUtil.RTrim( Gridrules_Usetoolbar));
         GxWebStd.gx_hidden_field( context, "GRIDRULES_Hidegroupedfield", StringUtil.RTrim( Gridrules_Hidegroupedfield));
         GxWebStd.gx_hidden_field( context, "GRIDRULES_Loadingmsg", StringUtil.RTrim( Gridrules_Loadingmsg));
         GxWebStd.gx_hidden_field( context, "GRIDRULES_Displaymsg", StringUtil.RTrim( Gridrules_Displaymsg));
         GxWebStd.gx_hidden_field( context, "GRIDRULES_Emptymsg", StringUtil.RTrim( Gridrules_Emptymsg));
         GxWebStd.gx_hidden_field( context, "GRIDRULES_Afterpagetext", StringUtil.RTrim( Gridrules_Afterpagetext));
         GxWebStd.gx_hidden_field( context, "GRIDRULES_Beforepagetext", StringUtil.RTrim( Gridrules_Beforepagetext));
         GxWebStd.gx_hidden_field( context, "GRIDRULES_Firsttext", StringUtil.RTrim( Gridrules_Firsttext));
         GxWebStd.gx_hidden_field( context, "GRIDRULES_Lasttext", StringUtil.RTrim( Gridrules_Lasttext));
         GxWebStd.gx_hidden_field( context, "GRIDRULES_Nexttext", StringUtil.RTrim( Gridrules_Nexttext));
         GxWebStd.gx_hidden_field( context, "GRIDRULES_Previoustext", StringUtil.RTrim( Gridrules_Previoustext));
         GxWebStd.gx_hidden_field( context, "GRIDRULES_Refreshtext", StringUtil.RTrim( Gridrules_Refreshtext));
         GxWebStd.gx_hidden_field( context, "GRIDRULES_Remotesort", StringUtil.RTrim( Gridrules_Remotesort));
         // Tab panel sizes are written as whole numbers of up to 9 digits with no decimals,
         // left-trimmed.
         GxWebStd.gx_hidden_field( context, "TABPANEL_Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(Tabpanel_Width), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TABPANEL_Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(Tabpanel_Height), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TABPANEL_Autowidth", StringUtil.RTrim( Tabpanel_Autowidth));
         GxWebStd.gx_hidden_field( context, "TABPANEL_Autoheight", StringUtil.RTrim( Tabpanel_Autoheight));
         GxWebStd.gx_hidden_field( context, "TABPANEL_Designtimetabs", StringUtil.RTrim( Tabpanel_Designtimetabs));
         GxWebStd.gx_hidden_field( context, "GRIDFILTERS_Buttonpressedid", StringUtil.RTrim( Gridfilters_Buttonpressedid));
         GxWebStd.gx_hidden_field( context, "GRIDRULES_Buttonpressedid", StringUtil.RTrim( Gridrules_Buttonpressedid));
         context.WriteHtmlText( "<script type=\"text/javascript\">") ;
         context.WriteHtmlText( "gx.setLanguageCode(\""+context.GetLanguageProperty( "code")+"\");") ;
         // The language code is always sent, but date, time, number and time-zone settings are
         // sent only on requests that are not SPA requests.
         if ( ! context.isSpaRequest( )  )
         {
            context.WriteHtmlText( "gx.setDateFormat(\""+context.GetLanguageProperty( "date_fmt")+"\");") ;
            context.WriteHtmlText( "gx.setTimeFormat("+context.GetLanguageProperty( "time_fmt")+");") ;
            context.WriteHtmlText( "gx.setCenturyFirstYear("+StringUtil.Trim( StringUtil.Str( (decimal)(40), 4, 0))+");") ;
            context.WriteHtmlText( "gx.setDecimalPoint(\""+context.GetLanguageProperty( "decimal_point")+"\");") ;
            context.WriteHtmlText( "gx.setThousandSeparator(\""+context.GetLanguageProperty( "thousand_sep")+"\");") ;
            context.WriteHtmlText( "gx.StorageTimeZone = "+""+StringUtil.Trim( StringUtil.Str( (decimal)(1), 4, 0))+";") ;
         }
         context.WriteHtmlText( "</script>") ;
         // The focus control, encryption key, component objects, server commands and state must be
         // written before the form closes. The scripts are included only after the form closes.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Writes the body wrapper only outside ajax call mode and when no error is flagged. The
      /// class is "gx-ct-body " followed by the form class and "-fx". For example, an empty
      /// Form.Class gives "gx-ct-body Form-fx". WE342 supplies the content.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE342( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Event dispatch is handed entirely to EVT342.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT342( ) ;
      }

      /// <summary>
      /// Returns true, which matches the data-HasEnter attribute written on the body tag.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Same URL and parameter order as the form action, so links to this page pass the current
      /// four values back.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("dynformcreateupdatedynamicproperty2.aspx")+"?"+UrlEncode(StringUtil.RTrim(AV106TrnMode)) + "," + UrlEncode(StringUtil.RTrim(AV31DynId)) + "," + UrlEncode(StringUtil.RTrim(AV19CurrentActionParentPropertyIdIn)) + "," + UrlEncode(StringUtil.RTrim(AV34dynPropertyJSON)) ;
      }

      public override String GetPgmname( )
      {
         return "DynFormCreateUpdateDynamicProperty2" ;
      }

      public override String GetPgmdesc( )
      {
         // The description is looked up as a localized message by key, with an empty default.
         return context.GetMessage( "GXWF_EDIT_FORM_ELEMENT", "") ;
      }

      /// <summary>
      /// Starts the body output and turns output off for ajax requests. On the first pass (wbLoad
      /// false) a wrapped page renders its own headers and opening form tag, then the message list,
      /// before drawing the main table with true. Later passes draw the table with false.
      /// </summary>
      protected void WB340( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            context.WriteHtmlText( "<p></p>") ;
            context.WriteHtmlText( "<p>") ;
            wb_table1_4_342( true) ;
         }
         else
         {
            wb_table1_4_342( false) ;
         }
      }
   }
}

/*
 * Renders and drives a process analysis screen for workflow statistics. It shows a filter bar with
 * a process combo, From and To date edits and a refresh button. Below the filters are several
 * query-viewer chart containers and an embedded child component in slot W0104. A request enters
 * through webExecute, getresponse or the component* overrides: INITWEB classifies the call,
 * PrepareAjaxSession sets up the session key and controls once, and StartAndHandleEvents runs
 * START112 and then HandleWebEvents. STRUP110 runs OnStart once per instance and, on a POST, reads
 * back every variable and property that RenderHtmlCloseForm112 wrote into hidden fields, so state
 * round-trips through the form. RenderResponse then rebuilds the chart inputs in OnRefresh and
 * writes the markup through the nested wb_table* methods, with sPrefix separating top-level page
 * behavior (empty) from embedded component behavior.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Resources;
using System.Net;
using GeneXus.WebControls;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GXflow.Programs {
   /// <summary>
   /// Object wfprocessanalysis
   /// </summary>
   public class wfprocessanalysis : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone construction. It builds its own context, loads the data stores and fetches the
      /// GAM store and the store named by GXflowDataStore. It sets IsMain so that cleanup later
      /// closes this context's connections, because no host owns them.
      /// </summary>
      public wfprocessanalysis( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         // The default theme is applied only when no component prefix is set; an embedded instance
         // skips it.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("gxflow_default");
         }
      }

      /// <summary>
      /// Embedded construction reuses the caller's context. IsMain stays false, so cleanup leaves
      /// that shared context's connections open for the host that created it.
      /// </summary>
      public wfprocessanalysis( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Does nothing. Output flushing and connection closing happen in cleanup instead.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Public entry point that runs the object as a web request through executePrivate and
      /// webExecute.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         // isStatic is cleared before the full web pipeline runs.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Stores the prefix that every control name and hidden field is built from.
      /// init_default_properties must run afterwards for the internal names to pick up the new
      /// prefix.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      /// <summary>
      /// Creates the process combo and the min/max checkbox objects. PrepareAjaxSession and the
      /// render methods configure and draw them, so this must run before either; webExecute and
      /// setparameters both call it ahead of initialize.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavProcessguid = new GXCombobox();
         chkavMinmax = new GXCheckbox();
      }

      /// <summary>
      /// Classifies the incoming request from the first URL parameter. Only the top-level page
      /// (empty prefix) that has not yet received parameters (nGotPars is 0) parses them.
      /// getresponse sets nGotPars to 1, so wrapped rendering never re-reads the URL here.
      /// </summary>
      protected void INITWEB( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("gxflow_default");
         }
         initialize_properties( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               // The raw parameter is kept in gxfirstwebparm_bkp because DecryptAjaxCall replaces
               // it. The final else branch restores the raw value when the request turns out to be
               // none of the ajax modes.
               gxfirstwebparm = GetNextPar( );
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               // "dyncall" hands the next parameter to dyncall and ends INITWEB. An invalid ajax
               // call sets GxWebError to 1, which makes webExecute skip event handling and the
               // JSON response.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  dyncall( GetNextPar( ));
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
                  // nDynComponent must be 1 before the later checks in webExecute. When it is
                  // still 0 outside ajax call mode, webExecute throws after the events have run.
                  nDynComponent = 1;
                  sCompPrefix = GetNextPar( );
                  sSFPrefix = GetNextPar( );
                  // setjustcreated marks the instance as new, so GetJustCreated makes START112,
                  // STRUP110 and HandleWebEvents skip the POST-only state restore and event
                  // dispatch for this first draw.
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
            }
         }
         // When the context reports no local storage support, the top-level page pushes the
         // current URL onto the context.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Main pipeline for a direct request. It creates the controls on first use, classifies the
      /// request, prepares the session and runs start and event handling. It then sends the ajax
      /// JSON or the redirect, and cleanup runs at the end on every path that reaches it.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // Everything below is skipped in ajax call mode, because the dyncall branch of INITWEB
         // has already answered that request.
         if ( ! isAjaxCallMode( ) )
         {
            // Only the top-level page validates single-page-application requests; embedded
            // instances skip it.
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               ValidateSpaRequest();
            }
            // PrepareAjaxSession must come before events, because it sets the session key, names
            // the combo and checkbox controls, and loads the prefixed properties of an embedded
            // instance.
            PrepareAjaxSession( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               // Today's date is captured before the events run, so OnStart can derive the default
               // 30-day window from it.
               Gx_date = DateTimeUtil.Today( context) ;
               context.Gx_err = 0 ;
               StartAndHandleEvents( ) ;
               // Outside ajax call mode this object may only run as a dynamic component. A direct
               // page request that leaves nDynComponent at 0 ends with a WebException once its
               // events have run.
               if ( ! isAjaxCallMode( ) )
               {
                  if ( nDynComponent == 0 )
                  {
                     throw new System.Net.WebException("WebComponent is not allowed to run");
                  }
               }
            }
            // For an ajax request without error, output is re-enabled. The JSON response is
            // appended unless a redirect is pending; in that case headers are rendered, the
            // redirect goes to context.wjLoc, and the queued ajax commands are dispatched.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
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
      /// Writes the HTML head metadata from Form.Meta and Form.Metaequiv. Only the top-level page
      /// calls it, from RenderBody and from the redirect path in webExecute.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false) ;
      }

      /// <summary>
      /// Opens the page or component shell. The top-level page writes the localized title, a BASE
      /// element when getresponse supplied a dynamic URL, and the style sheets, then opens the body
      /// and the MAINFORM element. An embedded instance writes only a wrapping div.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( context.GetMessage( "Process Analysis", "")) ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         // Client scripts are registered in order: the core framework scripts and calendar first,
         // then the Ext adapter, the gxui bundle and the QueryViewer and chart scripts that the
         // panels and charts on this screen use.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 109402));
         context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 109402));
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 109402));
         context.AddJavascriptSource("gxcfg.js", "?2016122123455523");
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 109402));
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 109402));
         // The calendar locale file is picked from the first two characters of the culture
         // property, using 1-based Substring. A culture of "es-UY" gives calendar-es.js.
         context.AddJavascriptSource("calendar-"+StringUtil.Substring( context.GetLanguageProperty( "culture"), 1, 2)+".js", "?"+context.GetBuildNumber( 109402));
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "");
         context.AddJavascriptSource("gxflowui/gxui-all.js", "");
         context.AddJavascriptSource("gxflowui/gxui-all.js", "");
         context.AddJavascriptSource("gxflowui/gxui-all.js", "");
         context.AddJavascriptSource("QueryViewer/QueryViewerCommon.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-3d.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-more.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/modules/funnel.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/modules/solid-gauge.js", "");
         context.AddJavascriptSource("QueryViewer/oatPivot/gxpivotjs.js", "");
         context.AddJavascriptSource("QueryViewer/QueryViewerRender.js", "");
         context.AddJavascriptSource("QueryViewer/QueryViewerCommon.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-3d.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-more.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/modules/funnel.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/modules/solid-gauge.js", "");
         context.AddJavascriptSource("QueryViewer/oatPivot/gxpivotjs.js", "");
         context.AddJavascriptSource("QueryViewer/QueryViewerRender.js", "");
         context.AddJavascriptSource("gxflowui/gxui-all.js", "");
         context.AddJavascriptSource("QueryViewer/QueryViewerCommon.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-3d.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-more.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/modules/funnel.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/modules/solid-gauge.js", "");
         context.AddJavascriptSource("QueryViewer/oatPivot/gxpivotjs.js", "");
         context.AddJavascriptSource("QueryViewer/QueryViewerRender.js", "");
         context.AddJavascriptSource("QueryViewer/QueryViewerCommon.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-3d.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-more.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/modules/funnel.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/modules/solid-gauge.js", "");
         context.AddJavascriptSource("QueryViewer/oatPivot/gxpivotjs.js", "");
         context.AddJavascriptSource("QueryViewer/QueryViewerRender.js", "");
         context.AddJavascriptSource("gxflowui/gxui-all.js", "");
         context.AddJavascriptSource("QueryViewer/QueryViewerCommon.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-3d.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-more.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/modules/funnel.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/modules/solid-gauge.js", "");
         context.AddJavascriptSource("QueryViewer/oatPivot/gxpivotjs.js", "");
         context.AddJavascriptSource("QueryViewer/QueryViewerRender.js", "");
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // Past this point the head is closed. FormProcess enables the Enter key on the body,
            // and the body and form are written directly.
            context.CloseHtmlHeader();
            FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
            context.WriteHtmlText( "<body") ;
            bodyStyle = "";
            // nGXWrapped is 0 for a direct page, so the body starts with zero opacity. getresponse
            // sets it to 1, which leaves the style empty.
            if ( nGXWrapped == 0 )
            {
               bodyStyle += ";-moz-opacity:0;opacity:0;";
            }
            context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
            context.WriteHtmlText( FormProcess+">") ;
            context.skipLines(1);
            // The form posts back to wfprocessanalysis.aspx. The three hidden fields carry the
            // event name, grid id and row id that HandleWebEvents reads on the next POST.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+formatLink("wfprocessanalysis.aspx")+"\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            // The form's Class property is also sent through the ajax context so that client and
            // server agree on it.
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, "FORM", "Class", "Form");
         }
         else
         {
            context.WriteHtmlText( "<div") ;
            // The component body class falls back to "Form" when Form.Class is blank. A blank
            // class gives "gxwebcomponent-body Form-fx", and a class "Main" gives
            // "gxwebcomponent-body Main-fx".
            GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            // toggleJsOutput records whether JavaScript output is enabled at the moment the
            // component body opens.
            toggleJsOutput = isJsOutputEnabled( );
         }
      }

      /// <summary>
      /// Closes the form and serializes state. Each structured variable goes to the client as an
      /// ajax attribute on ajax requests, or as a hidden field otherwise. STRUP110 reads the same
      /// prefix plus v-name fields back on the next POST, so renaming one side breaks the round
      /// trip.
      /// </summary>
      protected void RenderHtmlCloseForm112( )
      {
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUITOOLBAR", AV28gxuiToolbar);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( sPrefix+"vGXUITOOLBAR", AV28gxuiToolbar);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPROCESSACTIVITYAXES", AV39processActivityAxes);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( sPrefix+"vPROCESSACTIVITYAXES", AV39processActivityAxes);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPROCESSACTIVITYPARAMETERS", AV41processActivityParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( sPrefix+"vPROCESSACTIVITYPARAMETERS", AV41processActivityParameters);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vDRAGANDDROPDATA", AV21DragAndDropData);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( sPrefix+"vDRAGANDDROPDATA", AV21DragAndDropData);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vITEMEXPANDDATA", AV32ItemExpandData);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( sPrefix+"vITEMEXPANDDATA", AV32ItemExpandData);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vITEMCOLLAPSEDATA", AV30ItemCollapseData);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( sPrefix+"vITEMCOLLAPSEDATA", AV30ItemCollapseData);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vFILTERCHANGEDDATA", AV24FilterChangedData);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( sPrefix+"vFILTERCHANGEDDATA", AV24FilterChangedData);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vITEMCLICKDATA", AV29ItemClickData);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( sPrefix+"vITEMCLICKDATA", AV29ItemClickData);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vITEMDOUBLECLICKDATA", AV31ItemDoubleClickData);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( sPrefix+"vITEMDOUBLECLICKDATA", AV31ItemDoubleClickData);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPROCESSINSTANCETRENDAXES", AV47processInstanceTrendAxes);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( sPrefix+"vPROCESSINSTANCETRENDAXES", AV47processInstanceTrendAxes);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPROCESSINSTANCETRENDPARAMETERS", AV48processInstanceTrendParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( sPrefix+"vPROCESSINSTANCETRENDPARAMETERS", AV48processInstanceTrendParameters);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAXES", AV9Axes);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( sPrefix+"vAXES", AV9Axes);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPARAMETERS", AV38Parameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( sPrefix+"vPARAMETERS", AV38Parameters);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPROCESSDURATIONAXES", AV60processDurationAxes);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( sPrefix+"vPROCESSDURATIONAXES", AV60processDurationAxes);
         }
         // Chart and panel properties are written as hidden fields named prefix plus
         // CONTROL_Property, and STRUP110 reads each one back under the same name. String values
         // are right-trimmed before writing.
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL6_Autoheight", StringUtil.RTrim( Gxui_panel6_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSACTIVITY_Width", StringUtil.RTrim( Processactivity_Width));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSACTIVITY_Height", StringUtil.RTrim( Processactivity_Height));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSACTIVITY_Type", StringUtil.RTrim( Processactivity_Type));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSACTIVITY_Objectname", StringUtil.RTrim( Processactivity_Objectname));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSACTIVITY_Charttype", StringUtil.RTrim( Processactivity_Charttype));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSACTIVITY_Xaxislabels", StringUtil.RTrim( Processactivity_Xaxislabels));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSINSTANCETREND_Width", StringUtil.RTrim( Processinstancetrend_Width));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSINSTANCETREND_Height", StringUtil.RTrim( Processinstancetrend_Height));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSINSTANCETREND_Type", StringUtil.RTrim( Processinstancetrend_Type));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSINSTANCETREND_Objectname", StringUtil.RTrim( Processinstancetrend_Objectname));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSINSTANCETREND_Charttype", StringUtil.RTrim( Processinstancetrend_Charttype));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSINSTANCETREND_Xaxistitle", StringUtil.RTrim( Processinstancetrend_Xaxistitle));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSINSTANCETREND_Yaxistitle", StringUtil.RTrim( Processinstancetrend_Yaxistitle));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Draggable", StringUtil.RTrim( Gxui_panel1_Draggable));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Title", StringUtil.RTrim( Gxui_panel1_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Frame", StringUtil.RTrim( Gxui_panel1_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Autoheight", StringUtil.RTrim( Gxui_panel1_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSSTATUS_Width", StringUtil.RTrim( Processstatus_Width));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSSTATUS_Height", StringUtil.RTrim( Processstatus_Height));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSSTATUS_Type", StringUtil.RTrim( Processstatus_Type));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSSTATUS_Objectname", StringUtil.RTrim( Processstatus_Objectname));
         // Integer properties are written with no decimals and left-trimmed, so a font size of 9
         // becomes "9" rather than a space-padded nine-character field. STRUP110 parses them back
         // with the locale's separators.
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSSTATUS_Fontsize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Processstatus_Fontsize), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSSTATUS_Fontcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(Processstatus_Fontcolor), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSSTATUS_Charttype", StringUtil.RTrim( Processstatus_Charttype));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSDURATION_Width", StringUtil.RTrim( Processduration_Width));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSDURATION_Height", StringUtil.RTrim( Processduration_Height));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSDURATION_Type", StringUtil.RTrim( Processduration_Type));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSDURATION_Objectname", StringUtil.RTrim( Processduration_Objectname));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSDURATION_Charttype", StringUtil.RTrim( Processduration_Charttype));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSDURATION_Xaxislabels", StringUtil.RTrim( Processduration_Xaxislabels));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSDURATION_Xaxistitle", StringUtil.RTrim( Processduration_Xaxistitle));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSDURATION_Yaxistitle", StringUtil.RTrim( Processduration_Yaxistitle));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL3_Draggable", StringUtil.RTrim( Gxui_panel3_Draggable));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL3_Title", StringUtil.RTrim( Gxui_panel3_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL3_Frame", StringUtil.RTrim( Gxui_panel3_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL3_Autoheight", StringUtil.RTrim( Gxui_panel3_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSCREATIONRANKING_Width", StringUtil.RTrim( Processcreationranking_Width));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSCREATIONRANKING_Height", StringUtil.RTrim( Processcreationranking_Height));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSCREATIONRANKING_Type", StringUtil.RTrim( Processcreationranking_Type));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSCREATIONRANKING_Objectname", StringUtil.RTrim( Processcreationranking_Objectname));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSCREATIONRANKING_Charttype", StringUtil.RTrim( Processcreationranking_Charttype));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSCREATIONRANKING_Xaxistitle", StringUtil.RTrim( Processcreationranking_Xaxistitle));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROCESSCREATIONRANKING_Yaxistitle", StringUtil.RTrim( Processcreationranking_Yaxistitle));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL4_Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_panel4_Width), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL4_Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_panel4_Height), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL4_Draggable", StringUtil.RTrim( Gxui_panel4_Draggable));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL4_Title", StringUtil.RTrim( Gxui_panel4_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL4_Frame", StringUtil.RTrim( Gxui_panel4_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL4_Autowidth", StringUtil.RTrim( Gxui_panel4_Autowidth));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL4_Autoheight", StringUtil.RTrim( Gxui_panel4_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL5_Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_panel5_Height), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL5_Title", StringUtil.RTrim( Gxui_panel5_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL5_Frame", StringUtil.RTrim( Gxui_panel5_Frame));
         // An embedded component that answers an ajax request registers its own client script
         // here, because the include_jscripts call below runs only for the top-level page.
         if ( ( StringUtil.Len( sPrefix) != 0 ) && context.isAjaxRequest( ) )
         {
            context.AddJavascriptSource("wfprocessanalysis.js", "?2016122123455673");
         }
         // Sends the id of the control that should take focus. PrepareAjaxSession and the LSCR
         // event point it at the process combo, and STRUP110 points it at an invalid date edit.
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         // The top-level page finishes with the encryption key, component objects, server commands
         // and state. It then closes the form, includes its own scripts and the child's, and
         // closes body and html. An embedded instance sends its component state and closes its
         // wrapping div.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            context.WriteHtmlTextNl( "</form>") ;
            include_jscripts( ) ;
            // initialize sets WebComp_Wcprocesses to a GXNullWebComponent, so this test only
            // guards against an explicit null.
            if ( WebComp_Wcprocesses != null )
            {
               WebComp_Wcprocesses.componentjscripts();
            }
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
         else
         {
            SendWebComponentState();
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Fixed program name of this object.
      /// </summary>
      public override string GetPgmname( )
      {
         return "WFProcessAnalysis" ;
      }

      /// <summary>
      /// Description resolved through the message lookup, so it follows the current language.
      /// </summary>
      public override string GetPgmdesc( )
      {
         return context.GetMessage( "Process Analysis", "") ;
      }

      /// <summary>
      /// Writes the body once. wbLoad guards the markup, so a later call only walks the table chain
      /// with wbgen false, which writes nothing and sets wbLoad again. For ajax requests, output is
      /// disabled before rendering starts.
      /// </summary>
      protected void RenderBody( )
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
            // An embedded instance records its program in the _CMPPGM hidden field and registers
            // its scripts here, since the top-level include_jscripts path is not taken for it.
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "wfprocessanalysis.aspx");
               context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "");
               context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "");
               context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "");
               context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "");
               context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "");
               context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "");
               context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "");
               context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "");
               context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "");
               context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "");
               context.AddJavascriptSource("gxflowui/gxui-all.js", "");
               context.AddJavascriptSource("gxflowui/gxui-all.js", "");
               context.AddJavascriptSource("gxflowui/gxui-all.js", "");
               context.AddJavascriptSource("QueryViewer/QueryViewerCommon.js", "");
               context.AddJavascriptSource("QueryViewer/highcharts/highcharts.js", "");
               context.AddJavascriptSource("QueryViewer/highcharts/highcharts-3d.js", "");
               context.AddJavascriptSource("QueryViewer/highcharts/highcharts-more.js", "");
               context.AddJavascriptSource("QueryViewer/highcharts/modules/funnel.js", "");
               context.AddJavascriptSource("QueryViewer/highcharts/modules/solid-gauge.js", "");
               context.AddJavascriptSource("QueryViewer/oatPivot/gxpivotjs.js", "");
               context.AddJavascriptSource("QueryViewer/QueryViewerRender.js", "");
               context.AddJavascriptSource("QueryViewer/QueryViewerCommon.js", "");
               context.AddJavascriptSource("QueryViewer/highcharts/highcharts.js", "");
               context.AddJavascriptSource("QueryViewer/highcharts/highcharts-3d.js", "");
               context.AddJavascriptSource("QueryViewer/highcharts/highcharts-more.js", "");
               context.AddJavascriptSource("QueryViewer/highcharts/modules/funnel.js", "");
               context.AddJavascriptSource("QueryViewer/highcharts/modules/solid-gauge.js", "");
               context.AddJavascriptSource("QueryViewer/oatPivot/gxpivotjs.js", "");
               context.AddJavascriptSource("QueryViewer/QueryViewerRender.js", "");
               context.AddJavascriptSource("gxflowui/gxui-all.js", "");
               context.AddJavascriptSource("QueryViewer/QueryViewerCommon.js", "");
               context.AddJavascriptSource("QueryViewer/highcharts/highcharts.js", "");
               context.AddJavascriptSource("QueryViewer/highcharts/highcharts-3d.js", "");
               context.AddJavascriptSource("QueryViewer/highcharts/highcharts-more.js", "");
               context.AddJavascriptSource("QueryViewer/highcharts/modules/funnel.js", "");
               context.AddJavascriptSource("QueryViewer/highcharts/modules/solid-gauge.js", "");
               context.AddJavascriptSource("QueryViewer/oatPivot/gxpivotjs.js", "");
               context.AddJavascriptSource("QueryViewer/QueryViewerRender.js", "");
               context.AddJavascriptSource("QueryViewer/QueryViewerCommon.js", "");
               context.AddJavascriptSource("QueryViewer/highcharts/highcharts.js", "");
               context.AddJavascriptSource("QueryViewer/highcharts/highcharts-3d.js", "");
               context.AddJavascriptSource("QueryViewer/highcharts/highcharts-more.js", "");
               context.AddJavascriptSource("QueryViewer/highcharts/modules/funnel.js", "");
               context.AddJavascriptSource("QueryViewer/highcharts/modules/solid-gauge.js", "");
               context.AddJavascriptSource("QueryViewer/oatPivot/gxpivotjs.js", "");
               context.AddJavascriptSource("QueryViewer/QueryViewerRender.js", "");
               context.AddJavascriptSource("gxflowui/gxui-all.js", "");
               context.AddJavascriptSource("QueryViewer/QueryViewerCommon.js", "");
               context.AddJavascriptSource("QueryViewer/highcharts/highcharts.js", "");
               context.AddJavascriptSource("QueryViewer/highcharts/highcharts-3d.js", "");
               context.AddJavascriptSource("QueryViewer/highcharts/highcharts-more.js", "");
               context.AddJavascriptSource("QueryViewer/highcharts/modules/funnel.js", "");
               context.AddJavascriptSource("QueryViewer/highcharts/modules/solid-gauge.js", "");
               context.AddJavascriptSource("QueryViewer/oatPivot/gxpivotjs.js", "");
               context.AddJavascriptSource("QueryViewer/QueryViewerRender.js", "");
            }
            // Writes the message list, then the outer GXUI_PANEL5 container and its hidden body
            // div. wb_table1_4_112e closes that div at the end of the table chain.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_PANEL5Container\"></div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_PANEL5ContainerBody\" style=\"display:none;\">") ;
            /*  Div Control */
            wb_table1_4_112( true) ;
         }
         else
         {
            wb_table1_4_112( false) ;
         }
      }

      /// <summary>
      /// End of the whole table chain. It closes the GXUI_PANEL5 body div opened in RenderBody and
      /// sets wbLoad, so RenderBody does not write the layout twice.
      /// </summary>
      protected void wb_table1_4_112e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
         }
         wbLoad = true ;
      }

      /// <summary>
      /// Resets the per-request render flags. For the top-level page it also adds meta items on
      /// non-SPA requests and clears the redirect location, the user-return flag and the handled
      /// flag. STRUP110 runs here only for the top-level page or for a component being drawn (nDraw
      /// 1), and only once per instance.
      /// </summary>
      protected void START112( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.isSpaRequest( ) )
            {
               ((GXWebListControl)(Form.Meta)).addItem("generator", "GeneXus C# 15_0_2-109402", 0) ;
               ((GXWebListControl)(Form.Meta)).addItem("description", context.GetMessage( "Process Analysis", ""), 0) ;
            }
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               sXEvt = cgiGet( "_EventName");
               if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
               {
                  // On a POST of an existing instance, the child component named in hidden field
                  // W0104 is recreated when none is loaded yet and the posted name is non-blank.
                  // It is initialized, named "OldWcprocesses" and its state is restored under
                  // prefix plus W0104.
                  OldWcprocesses = cgiGet( sPrefix+"W0104");
                  if ( ( StringUtil.Len( StringUtil.RTrim( WebComp_Wcprocesses_Component)) == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWcprocesses)) )
                  {
                     WebComp_Wcprocesses = getWebComponent(GetType(), "GXflow.Programs", OldWcprocesses, new Object[] {context} );
                     WebComp_Wcprocesses.ComponentInit();
                     WebComp_Wcprocesses.Name = "OldWcprocesses";
                     WebComp_Wcprocesses_Component = OldWcprocesses;
                     WebComp_Wcprocesses.componentrestorestate(sPrefix+"W0104", "");
                  }
               }
            }
         }
         wbErr = false;
         // nDraw is 1 only after WCStart. componentprocess sets it to 0, leaving STRUP110 to the
         // event branches in HandleWebEvents.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP110 ();
            }
         }
      }

      /// <summary>
      /// Start must come before event handling, because STRUP110, reached through START112, loads
      /// the posted values that the handlers read.
      /// </summary>
      protected void StartAndHandleEvents( )
      {
         START112( ) ;
         HandleWebEvents( ) ;
      }

      /// <summary>
      /// Dispatches the posted event. It acts only on a POST of an existing instance, and for an
      /// embedded instance only when the event name contains its prefix. Nothing runs when a
      /// redirect or user return is pending, when STRUP110 flagged an input error, or when another
      /// handler already set wbHandled.
      /// </summary>
      protected void HandleWebEvents( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               if ( context.wbHandled == 0 )
               {
                  // Only the top-level page reads the event fields from the request. An embedded
                  // instance uses the sEvt that componentprocess assigned.
                  if ( StringUtil.Len( sPrefix) == 0 )
                  {
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                  }
                  // The first character selects the event kind. For "E" events the remaining name
                  // must end with a period, which is stripped. On the top-level page the refresh
                  // button posts "EENTER.", giving "ENTER", and the combo posts
                  // "EVPROCESSGUID.CLICK.", giving "VPROCESSGUID.CLICK".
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
                           // Every branch follows the same pattern. An embedded instance that has
                           // not started runs STRUP110 first, wbHandled marks the event as
                           // consumed, and the handler runs only when no input error was found.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP110 ();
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
                           else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP110 ();
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    // START runs OnStart again on demand, reloading the process
                                    // list and resetting the date window to the last 30 days.
                                    OnStart ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VPROCESSGUID.CLICK") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP110 ();
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    OnProcessGuidClick ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VMINMAX.CLICK") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP110 ();
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    OnMinMaxClick ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP110 ();
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    // Rfr0gs is cleared just before it is tested, so OnEnter
                                    // always runs in this branch. RenderResponse sets it to true
                                    // later, before calling Refresh.
                                    if ( ! wbErr )
                                    {
                                       Rfr0gs = false;
                                       if ( ! Rfr0gs )
                                       {
                                          OnEnter ();
                                       }
                                       dynload_actions( ) ;
                                    }
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP110 ();
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    OnRefresh ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP110 ();
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    OnLoad ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP110 ();
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    // LSCR moves focus to the process combo and reports the change
                                    // through the ajax context.
                                    GX_FocusControl = cmbavProcessguid_Internalname;
                                    context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                 }
                              }
                              dynload_actions( ) ;
                           }
                        }
                     }
                     else if ( StringUtil.StrCmp(sEvtType, "W") == 0 )
                     {
                        sEvtType = StringUtil.Left( sEvt, 4);
                        sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        nCmpId = (short)(NumberUtil.Val( sEvtType, "."));
                        if ( nCmpId == 104 )
                        {
                           OldWcprocesses = cgiGet( sPrefix+"W0104");
                           // When the posted component name is empty or differs from the loaded
                           // one, a new child is created from the posted name before the event is
                           // forwarded.
                           if ( ( StringUtil.Len( OldWcprocesses) == 0 ) || ( StringUtil.StrCmp(OldWcprocesses, WebComp_Wcprocesses_Component) != 0 ) )
                           {
                              WebComp_Wcprocesses = getWebComponent(GetType(), "GXflow.Programs", OldWcprocesses, new Object[] {context} );
                              WebComp_Wcprocesses.ComponentInit();
                              WebComp_Wcprocesses.Name = "OldWcprocesses";
                              WebComp_Wcprocesses_Component = OldWcprocesses;
                           }
                           // The child handles the event under prefix plus W0104, and the loaded
                           // name then follows the posted one.
                           WebComp_Wcprocesses.componentprocess(sPrefix+"W0104", "", sEvt);
                           WebComp_Wcprocesses_Component = OldWcprocesses;
                        }
                     }
                     // The event is marked handled even when its name matched none of the
                     // branches.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Builds the response unless a redirect is pending. Refresh recomputes the chart inputs and
      /// renders the body, and the form is closed only if the refresh did not itself request a
      /// redirect.
      /// </summary>
      protected void RenderResponse( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs tells later code that this pass comes from a refresh rather than from the
            // ENTER branch, which clears it.
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm112( ) ;
            }
         }
      }

      /// <summary>
      /// Runs once per instance, guarded by nDonePA. An embedded instance loads its prefixed
      /// properties here. The top-level page creates the GX_SESSION_ID cookie when it is absent,
      /// holding the encryption key encrypted with the server key.
      /// </summary>
      protected void PrepareAjaxSession( )
      {
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", GeneXus.Encryption.Crypto.Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
               }
            }
            // GXKey is decrypted from the session cookie with the server key, so it holds the key
            // that the cookie carries.
            GXKey = GeneXus.Encryption.Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            cmbavProcessguid.Name = "vPROCESSGUID";
            cmbavProcessguid.WebTags = "";
            // When the combo already has items, the selected GUID is replaced by getValidValue so
            // it matches an available entry. With no items the value is left unchanged.
            if ( ( cmbavProcessguid.ItemCount > 0 ) )
            {
               AV61processGUID = cmbavProcessguid.getValidValue(AV61processGUID);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV61processGUID", AV61processGUID);
            }
            chkavMinmax.Name = "vMINMAX";
            chkavMinmax.WebTags = "";
            chkavMinmax.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavMinmax_Internalname, "TitleCaption", chkavMinmax.Caption);
            chkavMinmax.CheckedValue = "false";
            // On full page loads the process combo gets the initial focus. Ajax requests leave
            // GX_FocusControl as it is here.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = cmbavProcessguid_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Public refresh entry. RenderResponse calls it after setting Rfr0gs.
      /// </summary>
      public void Refresh( )
      {
         RefreshAndRender( ) ;
      }

      /// <summary>
      /// Stand-alone formulas: today's date and a cleared error code, the same values STRUP110 sets
      /// before OnStart.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context) ;
         context.Gx_err = 0 ;
      }

      /// <summary>
      /// The order matters. OnRefresh rebuilds the chart parameters and axes, the child component
      /// is started, then OnLoad and RenderBody write the page. Each later step is skipped when a
      /// redirect or user return is pending.
      /// </summary>
      protected void RefreshAndRender( )
      {
         OnRefresh ();
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            WebComp_Wcprocesses.componentstart();
         }
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            OnLoad ();
            RenderBody ();
         }
      }

      /// <summary>
      /// Start routine plus state restore, run once per instance (nDoneStart). OnStart runs between
      /// the wbGlbDoneStart flags. Then, on a POST of an existing instance, the posted values
      /// overwrite what OnStart set, so a user's date range wins over the 30-day default.
      /// </summary>
      protected void STRUP110( )
      {
         /* Before Start, stand alone formulas. */
         Gx_date = DateTimeUtil.Today( context) ;
         context.Gx_err = 0 ;
         context.wbGlbDoneStart = 0;
         // wbGlbDoneStart stays 0 while OnStart runs. componentprepare reads that context-wide
         // flag to decide whether parameters still need reading.
         OnStart ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         /* Read saved values. */
         sXEvt = cgiGet( "_EventName");
         // On a GET or for a freshly created instance, OnStart's values stand and only the empty
         // dynload_actions runs.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            /* Read saved SDTs. */
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUITOOLBAR"), AV28gxuiToolbar);
            // The field names here mirror those written by RenderHtmlCloseForm112. Each read
            // receives the existing object, so the variable keeps the same instance and the posted
            // state is loaded into it.
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPROCESSACTIVITYAXES"), AV39processActivityAxes);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPROCESSACTIVITYPARAMETERS"), AV41processActivityParameters);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vDRAGANDDROPDATA"), AV21DragAndDropData);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vITEMEXPANDDATA"), AV32ItemExpandData);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vITEMCOLLAPSEDATA"), AV30ItemCollapseData);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vFILTERCHANGEDDATA"), AV24FilterChangedData);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vITEMCLICKDATA"), AV29ItemClickData);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vITEMDOUBLECLICKDATA"), AV31ItemDoubleClickData);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPROCESSINSTANCETRENDAXES"), AV47processInstanceTrendAxes);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPROCESSINSTANCETRENDPARAMETERS"), AV48processInstanceTrendParameters);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAXES"), AV9Axes);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPARAMETERS"), AV38Parameters);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPROCESSDURATIONAXES"), AV60processDurationAxes);
            /* Read variables values. */
            cmbavProcessguid.CurrentValue = cgiGet( cmbavProcessguid_Internalname);
            // The posted combo value becomes both the combo's current value and AV61processGUID,
            // which OnRefresh passes to the charts as the processGUID parameter.
            AV61processGUID = cgiGet( cmbavProcessguid_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV61processGUID", AV61processGUID);
            // Dates are checked against the language's date format. An unparsable From date adds a
            // GXM_faildate message, focuses the From edit, sets wbErr so that no event handler
            // runs, and falls back to DateTime.MinValue.
            if ( context.localUtil.VCDate( cgiGet( edtavFrom_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")))) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {context.GetMessage( "from", "")}), 1, "vFROM");
               GX_FocusControl = edtavFrom_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV26from = DateTime.MinValue;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV26from", context.localUtil.Format(AV26from, "99/99/99"));
            }
            else
            {
               AV26from = context.localUtil.CToD( cgiGet( edtavFrom_Internalname), DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV26from", context.localUtil.Format(AV26from, "99/99/99"));
            }
            // The To date follows the same rule as From: message, focus on the To edit, wbErr and
            // DateTime.MinValue when it cannot be parsed.
            if ( context.localUtil.VCDate( cgiGet( edtavTo_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")))) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {context.GetMessage( "to", "")}), 1, "vTO");
               GX_FocusControl = edtavTo_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV55to = DateTime.MinValue;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55to", context.localUtil.Format(AV55to, "99/99/99"));
            }
            else
            {
               AV55to = context.localUtil.CToD( cgiGet( edtavTo_Internalname), DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55to", context.localUtil.Format(AV55to, "99/99/99"));
            }
            // The checkbox's posted text is converted by StrToBool. OnRefresh uses the result to
            // choose the duration chart's query object.
            AV33minMax = StringUtil.StrToBool( cgiGet( chkavMinmax_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV33minMax", AV33minMax);
            /* Read hidden variables. */
            OldWcprocesses = cgiGet( sPrefix+"W0104");
            // Same child restore as in START112, covering the case where this path reaches the
            // W0104 field first.
            if ( ( StringUtil.Len( StringUtil.RTrim( WebComp_Wcprocesses_Component)) == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWcprocesses)) )
            {
               WebComp_Wcprocesses = getWebComponent(GetType(), "GXflow.Programs", OldWcprocesses, new Object[] {context} );
               WebComp_Wcprocesses.ComponentInit();
               WebComp_Wcprocesses.Name = "OldWcprocesses";
               WebComp_Wcprocesses_Component = OldWcprocesses;
               WebComp_Wcprocesses.componentrestorestate(sPrefix+"W0104", "");
            }
            // Chart and panel properties come back from the hidden fields written by
            // RenderHtmlCloseForm112, so values set during the previous request carry over to this
            // one.
            Gxui_panel6_Autoheight = cgiGet( sPrefix+"GXUI_PANEL6_Autoheight");
            Processactivity_Width = cgiGet( sPrefix+"PROCESSACTIVITY_Width");
            Processactivity_Height = cgiGet( sPrefix+"PROCESSACTIVITY_Height");
            Processactivity_Type = cgiGet( sPrefix+"PROCESSACTIVITY_Type");
            Processactivity_Objectname = cgiGet( sPrefix+"PROCESSACTIVITY_Objectname");
            Processactivity_Charttype = cgiGet( sPrefix+"PROCESSACTIVITY_Charttype");
            Processactivity_Xaxislabels = cgiGet( sPrefix+"PROCESSACTIVITY_Xaxislabels");
            Processinstancetrend_Width = cgiGet( sPrefix+"PROCESSINSTANCETREND_Width");
            Processinstancetrend_Height = cgiGet( sPrefix+"PROCESSINSTANCETREND_Height");
            Processinstancetrend_Type = cgiGet( sPrefix+"PROCESSINSTANCETREND_Type");
            Processinstancetrend_Objectname = cgiGet( sPrefix+"PROCESSINSTANCETREND_Objectname");
            Processinstancetrend_Charttype = cgiGet( sPrefix+"PROCESSINSTANCETREND_Charttype");
            Processinstancetrend_Xaxistitle = cgiGet( sPrefix+"PROCESSINSTANCETREND_Xaxistitle");
            Processinstancetrend_Yaxistitle = cgiGet( sPrefix+"PROCESSINSTANCETREND_Yaxistitle");
            Gxui_panel1_Draggable = cgiGet( sPrefix+"GXUI_PANEL1_Draggable");
            Gxui_panel1_Title = cgiGet( sPrefix+"GXUI_PANEL1_Title");
            Gxui_panel1_Frame = cgiGet( sPrefix+"GXUI_PANEL1_Frame");
            Gxui_panel1_Autoheight = cgiGet( sPrefix+"GXUI_PANEL1_Autoheight");
            Processstatus_Width = cgiGet( sPrefix+"PROCESSSTATUS_Width");
            Processstatus_Height = cgiGet( sPrefix+"PROCESSSTATUS_Height");
            Processstatus_Type = cgiGet( sPrefix+"PROCESSSTATUS_Type");
            Processstatus_Objectname = cgiGet( sPrefix+"PROCESSSTATUS_Objectname");
            // Numeric properties are parsed with the language's decimal point and thousand
            // separator, then cast to int, which drops any fraction: a parsed 9.7 becomes 9.
            Processstatus_Fontsize = (int)(context.localUtil.CToN( cgiGet( sPrefix+"PROCESSSTATUS_Fontsize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Processstatus_Fontcolor = (int)(context.localUtil.CToN( cgiGet( sPrefix+"PROCESSSTATUS_Fontcolor"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Processstatus_Charttype = cgiGet( sPrefix+"PROCESSSTATUS_Charttype");
            Processduration_Width = cgiGet( sPrefix+"PROCESSDURATION_Width");
            Processduration_Height = cgiGet( sPrefix+"PROCESSDURATION_Height");
            Processduration_Type = cgiGet( sPrefix+"PROCESSDURATION_Type");
            Processduration_Objectname = cgiGet( sPrefix+"PROCESSDURATION_Objectname");
            Processduration_Charttype = cgiGet( sPrefix+"PROCESSDURATION_Charttype");
            Processduration_Xaxislabels = cgiGet( sPrefix+"PROCESSDURATION_Xaxislabels");
            Processduration_Xaxistitle = cgiGet( sPrefix+"PROCESSDURATION_Xaxistitle");
            Processduration_Yaxistitle = cgiGet( sPrefix+"PROCESSDURATION_Yaxistitle");
            Gxui_panel3_Draggable = cgiGet( sPrefix+"GXUI_PANEL3_Draggable");
            Gxui_panel3_Title = cgiGet( sPrefix+"GXUI_PANEL3_Title");
            Gxui_panel3_Frame = cgiGet( sPrefix+"GXUI_PANEL3_Frame");
            Gxui_panel3_Autoheight = cgiGet( sPrefix+"GXUI_PANEL3_Autoheight");
            Processcreationranking_Width = cgiGet( sPrefix+"PROCESSCREATIONRANKING_Width");
            Processcreationranking_Height = cgiGet( sPrefix+"PROCESSCREATIONRANKING_Height");
            Processcreationranking_Type = cgiGet( sPrefix+"PROCESSCREATIONRANKING_Type");
            Processcreationranking_Objectname = cgiGet( sPrefix+"PROCESSCREATIONRANKING_Objectname");
            Processcreationranking_Charttype = cgiGet( sPrefix+"PROCESSCREATIONRANKING_Charttype");
            Processcreationranking_Xaxistitle = cgiGet( sPrefix+"PROCESSCREATIONRANKING_Xaxistitle");
            Processcreationranking_Yaxistitle = cgiGet( sPrefix+"PROCESSCREATIONRANKING_Yaxistitle");
            Gxui_panel4_Width = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_PANEL4_Width"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_panel4_Height = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_PANEL4_Height"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_panel4_Draggable = cgiGet( sPrefix+"GXUI_PANEL4_Draggable");
            Gxui_panel4_Title = cgiGet( sPrefix+"GXUI_PANEL4_Title");
            Gxui_panel4_Frame = cgiGet( sPrefix+"GXUI_PANEL4_Frame");
            Gxui_panel4_Autowidth = cgiGet( sPrefix+"GXUI_PANEL4_Autowidth");
            Gxui_panel4_Autoheight = cgiGet( sPrefix+"GXUI_PANEL4_Autoheight");
            Gxui_panel5_Height = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_PANEL5_Height"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_panel5_Title = cgiGet( sPrefix+"GXUI_PANEL5_Title");
            Gxui_panel5_Frame = cgiGet( sPrefix+"GXUI_PANEL5_Frame");
            // GXKey is derived from the session cookie again once the restore is done, in the same
            // way as PrepareAjaxSession.
            GXKey = GeneXus.Encryption.Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start routine. The returnInSub check lets a subroutine end it early.
      /// </summary>
      protected void GXStart( )
      {
         OnStart ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine. It reads the user's session handle and code, fills the process combo, sets
      /// the default window to the 30 days ending today, and localizes the axis titles of the
      /// trend, duration and ranking charts.
      /// </summary>
      protected void OnStart( )
      {
         /* Start Routine */
         AV57UsrSH = AV53Session.Get("GXflowUsrSH");
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV57UsrSH", AV57UsrSH);
         AV56UsrCod = AV53Session.Get("GXFlowUsrCod");
         // LoadProcessDefinitions passes AV57UsrSH to the listing call, so the session read must
         // come first.
         LoadProcessDefinitions ();
         if (returnInSub) return;
         // The window ends today and starts 30 days earlier: if today is day 45 of the year, From
         // is day 15.
         AV26from = DateTimeUtil.DAdd( Gx_date, -30);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV26from", context.localUtil.Format(AV26from, "99/99/99"));
         AV55to = Gx_date;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55to", context.localUtil.Format(AV55to, "99/99/99"));
         // The hard-coded "Date" and "Quantity" defaults from initialize_properties are replaced
         // by localized messages and pushed to the chart control.
         Processinstancetrend_Xaxistitle = context.GetMessage( "GXWF_DATE", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Processinstancetrend_Internalname, "XAxisTitle", Processinstancetrend_Xaxistitle);
         Processinstancetrend_Yaxistitle = context.GetMessage( "GXWF_QUANTITY", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Processinstancetrend_Internalname, "YAxisTitle", Processinstancetrend_Yaxistitle);
         Processduration_Xaxistitle = context.GetMessage( "GXWF_PROCESS", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Processduration_Internalname, "XAxisTitle", Processduration_Xaxistitle);
         // The duration axis title is built from two messages, giving for example "Duration
         // (Minutes)" when the keys resolve to "Duration" and "Minutes".
         Processduration_Yaxistitle = context.GetMessage( "GXWF_DURATION", "")+" ("+context.GetMessage( "GXWF_MINUTES", "")+")";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Processduration_Internalname, "YAxisTitle", Processduration_Yaxistitle);
         Processcreationranking_Xaxistitle = context.GetMessage( "GXWF_PROCESS", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Processcreationranking_Internalname, "XAxisTitle", Processcreationranking_Xaxistitle);
         Processcreationranking_Yaxistitle = context.GetMessage( "GXWF_QUANTITY", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Processcreationranking_Internalname, "YAxisTitle", Processcreationranking_Yaxistitle);
      }

      /// <summary>
      /// Combo click handler; it only runs pwfdummy. In the getresponse and componentdraw paths,
      /// RenderResponse calls Refresh after event handling, and that is where OnRefresh picks up
      /// the new GUID.
      /// </summary>
      protected void OnProcessGuidClick( )
      {
         /* Processguid_Click Routine */
         new pwfdummy(context ).execute( ) ;
      }

      /// <summary>
      /// Min/max click handler; like the combo handler it only runs pwfdummy. The new AV33minMax
      /// value takes effect when OnRefresh selects the duration query.
      /// </summary>
      protected void OnMinMaxClick( )
      {
         /* Minmax_Click Routine */
         new pwfdummy(context ).execute( ) ;
      }

      /// <summary>
      /// Public wrapper for the Enter event, with the same early-exit check as GXStart.
      /// </summary>
      public void GXEnter( )
      {
         OnEnter ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter routine, fired by the refresh button. It only runs pwfdummy, and the charts are
      /// recomputed by the OnRefresh that follows.
      /// </summary>
      protected void OnEnter( )
      {
         /* Enter Routine */
         new pwfdummy(context ).execute( ) ;
      }

      /// <summary>
      /// Rebuilds the query-viewer inputs from the current filters. AV38Parameters gets date-time
      /// bounds and an "active" flag, the activity and trend lists get date-only bounds, and all
      /// three get processGUID. The duration query follows the min/max checkbox, and data axes for
      /// the process states are appended.
      /// </summary>
      protected void OnRefresh( )
      {
         /* Refresh Routine */
         AV38Parameters.Clear();
         // The parameter lists are emptied first, so consecutive refreshes do not accumulate
         // parameters.
         AV41processActivityParameters.Clear();
         AV48processInstanceTrendParameters.Clear();
         // Each parameter starts as a new object. After it is placed in one list, AV37Parameter is
         // replaced rather than edited, and the other lists receive Clone() results instead of the
         // same instance.
         AV37Parameter = new SdtQueryViewerParameters_Parameter(context);
         AV37Parameter.gxTpr_Name = "processGUID";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV37Parameter", AV37Parameter);
         AV37Parameter.gxTpr_Value = AV61processGUID;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV37Parameter", AV37Parameter);
         AV38Parameters.Add(AV37Parameter, 0);
         AV41processActivityParameters.Add((SdtQueryViewerParameters_Parameter)AV37Parameter.Clone(), 1);
         AV48processInstanceTrendParameters.Add((SdtQueryViewerParameters_Parameter)AV37Parameter.Clone(), 0);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV61processGUID)) )
         {
            AV38Parameters.Add(AV37Parameter, 0);
         }
         AV37Parameter = new SdtQueryViewerParameters_Parameter(context);
         AV37Parameter.gxTpr_Name = "parmFrom";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV37Parameter", AV37Parameter);
         // Lower bound for AV38Parameters: the From date with its time reset to midnight,
         // formatted as date-time in the language's date order, with a 12-hour clock only when
         // time_fmt is "12".
         AV58tfrom = DateTimeUtil.ResetTime( AV26from ) ;
         AV37Parameter.gxTpr_Value = context.localUtil.TToC( AV58tfrom, 8, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " ");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV37Parameter", AV37Parameter);
         AV38Parameters.Add(AV37Parameter, 0);
         AV37Parameter = new SdtQueryViewerParameters_Parameter(context);
         AV37Parameter.gxTpr_Name = "parmFrom";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV37Parameter", AV37Parameter);
         // The second parmFrom uses date-only text in the language's date format with "/"
         // separators, and goes to the activity and trend chart lists.
         AV37Parameter.gxTpr_Value = context.localUtil.DToC( AV26from, (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), "/");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV37Parameter", AV37Parameter);
         AV41processActivityParameters.Add((SdtQueryViewerParameters_Parameter)AV37Parameter.Clone(), 0);
         AV48processInstanceTrendParameters.Add((SdtQueryViewerParameters_Parameter)AV37Parameter.Clone(), 0);
         AV37Parameter = new SdtQueryViewerParameters_Parameter(context);
         AV37Parameter.gxTpr_Name = "parmTo";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV37Parameter", AV37Parameter);
         // The upper bound is midnight of the day after To, so the whole To day falls inside the
         // range: a To of day 10 gives day 11 at 00:00.
         AV19date = DateTimeUtil.DAdd( AV55to, 1);
         AV59tto = DateTimeUtil.ResetTime( AV19date ) ;
         AV37Parameter.gxTpr_Value = context.localUtil.TToC( AV59tto, 8, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " ");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV37Parameter", AV37Parameter);
         AV38Parameters.Add(AV37Parameter, 0);
         AV37Parameter = new SdtQueryViewerParameters_Parameter(context);
         AV37Parameter.gxTpr_Name = "parmTo";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV37Parameter", AV37Parameter);
         // The date-only parmTo uses To itself, with no added day, for the activity and trend
         // charts.
         AV37Parameter.gxTpr_Value = context.localUtil.DToC( AV55to, (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), "/");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV37Parameter", AV37Parameter);
         AV41processActivityParameters.Add(AV37Parameter, 0);
         AV48processInstanceTrendParameters.Add((SdtQueryViewerParameters_Parameter)AV37Parameter.Clone(), 0);
         // The checkbox switches the duration chart between the WFProcessDurationMinMax and
         // WFProcessDuration query objects, and the chosen name is pushed to the client.
         if ( AV33minMax )
         {
            Processduration_Objectname = "WFProcessDurationMinMax";
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Processduration_Internalname, "ObjectName", Processduration_Objectname);
         }
         else
         {
            Processduration_Objectname = "WFProcessDuration";
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Processduration_Internalname, "ObjectName", Processduration_Objectname);
         }
         // "active" is sent only in AV38Parameters, with the text "False".
         AV37Parameter = new SdtQueryViewerParameters_Parameter(context);
         AV37Parameter.gxTpr_Name = "active";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV37Parameter", AV37Parameter);
         AV37Parameter.gxTpr_Value = "False";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV37Parameter", AV37Parameter);
         AV38Parameters.Add(AV37Parameter, 0);
         // Each axis is a data series whose title and inline style are both resolved through
         // GetMessage.
         AV10Axis = new SdtQueryViewerAxes_Axis(context);
         AV10Axis.gxTpr_Name = "Opened";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10Axis", AV10Axis);
         AV10Axis.gxTpr_Title = context.GetMessage( "GXWF_OPENED_PROCESSES", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10Axis", AV10Axis);
         AV10Axis.gxTpr_Format.gxTpr_Style = context.GetMessage( "color:#AFD8F8", "");
         AV10Axis.gxTpr_Type = "Data";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10Axis", AV10Axis);
         // Opened, Closed and Aborted axes go to both the activity and the trend axis lists, and
         // Active goes only to the trend list. Each axis object is added to two lists without
         // being cloned.
         AV39processActivityAxes.Add(AV10Axis, 0);
         AV47processInstanceTrendAxes.Add(AV10Axis, 0);
         AV10Axis = new SdtQueryViewerAxes_Axis(context);
         AV10Axis.gxTpr_Name = "Closed";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10Axis", AV10Axis);
         AV10Axis.gxTpr_Title = context.GetMessage( "GXWF_CLOSED_PROCESSES", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10Axis", AV10Axis);
         AV10Axis.gxTpr_Format.gxTpr_Style = context.GetMessage( "color:#8BBA00", "");
         AV10Axis.gxTpr_Type = "Data";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10Axis", AV10Axis);
         AV39processActivityAxes.Add(AV10Axis, 0);
         AV47processInstanceTrendAxes.Add(AV10Axis, 0);
         AV10Axis = new SdtQueryViewerAxes_Axis(context);
         AV10Axis.gxTpr_Name = "Aborted";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10Axis", AV10Axis);
         AV10Axis.gxTpr_Title = context.GetMessage( "GXWF_ABORTED_PROCESSES", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10Axis", AV10Axis);
         AV10Axis.gxTpr_Format.gxTpr_Style = context.GetMessage( "color:#DC143C", "");
         AV10Axis.gxTpr_Type = "Data";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10Axis", AV10Axis);
         AV39processActivityAxes.Add(AV10Axis, 0);
         AV47processInstanceTrendAxes.Add(AV10Axis, 0);
         AV10Axis = new SdtQueryViewerAxes_Axis(context);
         AV10Axis.gxTpr_Name = "Active";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10Axis", AV10Axis);
         AV10Axis.gxTpr_Title = context.GetMessage( "GXWF_ACTIVE_PROCESSES", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10Axis", AV10Axis);
         AV10Axis.gxTpr_Format.gxTpr_Style = context.GetMessage( "color:#FFD700", "");
         AV10Axis.gxTpr_Type = "Data";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10Axis", AV10Axis);
         AV47processInstanceTrendAxes.Add(AV10Axis, 0);
      }

      /// <summary>
      /// Fills the process combo with definitions whose state is "enabled", listed for the session
      /// handle AV57UsrSH. The combo starts with an empty-valued "select" entry, followed by one
      /// entry per definition with its GUID as value and its description as text, so three
      /// definitions give four items.
      /// </summary>
      protected void LoadProcessDefinitions( )
      {
         /* 'WF_INIT' Routine */
         AV23filter.gxTpr_State = "enabled";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23filter", AV23filter);
         new pwflistprocessdefinitions(context ).execute(  AV57UsrSH,  AV23filter,  AV36order, out  AV45processDefinitions, out  AV17count, out  AV22error) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV57UsrSH", AV57UsrSH);
         // Existing items are removed first, so repeated calls from OnStart do not duplicate
         // entries.
         cmbavProcessguid.removeAllItems();
         cmbavProcessguid.addItem("", context.GetMessage( "GXWF_SELECT", ""), 0);
         // The result is walked 1-based, from 1 to Count inclusive.
         AV65GXV1 = 1;
         while ( AV65GXV1 <= AV45processDefinitions.Count )
         {
            AV44processDefinition = ((SdtWFSDTProcessDefinitions_WFSDTProcessDefinition)AV45processDefinitions.Item(AV65GXV1));
            cmbavProcessguid.addItem(AV44processDefinition.gxTpr_Guid, AV44processDefinition.gxTpr_Description, 0);
            AV65GXV1 = (int)(AV65GXV1+1);
         }
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Load routine. It is empty, but RefreshAndRender still calls it before RenderBody.
      /// </summary>
      protected void OnLoad( )
      {
         /* Load Routine */
      }

      /// <summary>
      /// Outermost layout table at 100% width. Each wb_tableN method opens its table and hands off,
      /// and the matching method ending in e closes it. The calls therefore run in document order:
      /// filters (tables 2, 7, 8), activity charts (3), status and duration (4, 6), ranking (5),
      /// then the child slot. With wbgen false the chain writes nothing and ends in
      /// wb_table1_4_112e.
      /// </summary>
      protected void wb_table1_4_112( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // The width comes from 100 formatted with no decimals and left-trimmed, giving "
            // width: 100%;".
            sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0)) + "%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_PANEL6Container\"></div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_PANEL6ContainerBody\" style=\"display:none;\">") ;
            wb_table2_9_112( true) ;
         }
         else
         {
            wb_table2_9_112( false) ;
         }
      }

      /// <summary>
      /// Closes the filter panel cell and opens the GXUI_PANEL1 row that holds the activity and
      /// instance trend charts.
      /// </summary>
      protected void wb_table2_9_112e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_PANEL1Container\"></div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_PANEL1ContainerBody\" style=\"display:none;\">") ;
            wb_table3_37_112( true) ;
         }
         else
         {
            wb_table3_37_112( false) ;
         }
      }

      /// <summary>
      /// Closes the activity row and opens the GXUI_PANEL3 row for the status and duration charts,
      /// wrapped in a paragraph that wb_table4_60_112e closes.
      /// </summary>
      protected void wb_table3_37_112e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_PANEL3Container\"></div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_PANEL3ContainerBody\" style=\"display:none;\">") ;
            context.WriteHtmlText( "<p>") ;
            wb_table4_60_112( true) ;
         }
         else
         {
            wb_table4_60_112( false) ;
         }
      }

      /// <summary>
      /// Closes the status and duration row and opens the GXUI_PANEL4 row, 376px high, for the
      /// creation ranking chart.
      /// </summary>
      protected void wb_table4_60_112e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</p>") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:376px")+"\">") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_PANEL4Container\"></div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_PANEL4ContainerBody\" style=\"display:none;\">") ;
            wb_table5_93_112( true) ;
         }
         else
         {
            wb_table5_93_112( false) ;
         }
      }

      /// <summary>
      /// Final row: the child component slot W0104. Its current component name goes into a hidden
      /// field so START112 and STRUP110 can recreate it on a POST, and the child is drawn inside
      /// the gxHTMLWrpW0104 div.
      /// </summary>
      protected void wb_table5_93_112e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:34px")+"\">") ;
            GxWebStd.gx_hidden_field( context, sPrefix+"W0104", StringUtil.RTrim( WebComp_Wcprocesses_Component));
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent");
            context.WriteHtmlText( " id=\""+sPrefix+"gxHTMLWrpW0104\""+"") ;
            context.WriteHtmlText( ">") ;
            // The draw is wrapped in an ajax component block only when the loaded name differs
            // from the posted one, compared case-insensitively, as after a "W" event swapped the
            // child.
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcprocesses), StringUtil.Lower( WebComp_Wcprocesses_Component)) != 0 )
            {
               context.httpAjaxContext.ajax_rspStartCmp(sPrefix+"gxHTMLWrpW0104");
            }
            WebComp_Wcprocesses.componentdraw();
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcprocesses), StringUtil.Lower( WebComp_Wcprocesses_Component)) != 0 )
            {
               context.httpAjaxContext.ajax_rspEndCmp();
            }
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            // Closes the outer table and continues to wb_table1_4_112e, which ends the chain.
            wb_table1_4_112e( true) ;
         }
         else
         {
            wb_table1_4_112e( false) ;
         }
      }

      /// <summary>
      /// Ranking table: a 20px spacer row, the PROCESSCREATIONRANKING chart container 332px high,
      /// and its description label.
      /// </summary>
      protected void wb_table5_93_112( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable13_Internalname, tblTable13_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:20px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:332px")+"\">") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"PROCESSCREATIONRANKINGContainer\"></div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='ReportDescriptionBackground'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:18px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, context.GetMessage( "GXWF_PROCESS_RANKING_DSC", ""), "", "", lblTextblock9_Jsonclick, "'"+sPrefix+"',false,''", "", "ReportDescription", 0, "", 1, 1, 0, "HLP_WFProcessAnalysis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table5_93_112e( true) ;
         }
         else
         {
            wb_table5_93_112e( false) ;
         }
      }

      /// <summary>
      /// Status and duration table in three columns. It holds the titles, the PROCESSSTATUS and
      /// PROCESSDURATION containers separated by an empty cell, and a row whose last cell contains
      /// the min/max table.
      /// </summary>
      protected void wb_table4_60_112( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "Table", 0, "", "", 5, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td align=\"center\"  style=\""+CSSHelper.Prettify( "vertical-align:bottom;height:30px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbprocessactivity2_Internalname, context.GetMessage( "GXWF_PROCESS_STATUS_TITLE", ""), "", "", lblTxbprocessactivity2_Jsonclick, "'"+sPrefix+"',false,''", "", "Label", 0, "", 1, 1, 0, "HLP_WFProcessAnalysis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='ReportSeparator'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td align=\"center\"  style=\""+CSSHelper.Prettify( "vertical-align:bottom")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbprocessactivity3_Internalname, context.GetMessage( "GXWF_PROCESS_DURATION_TITLE", ""), "", "", lblTxbprocessactivity3_Jsonclick, "'"+sPrefix+"',false,''", "", "Label", 0, "", 1, 1, 0, "HLP_WFProcessAnalysis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:302px")+"\">") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"PROCESSSTATUSContainer\"></div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"PROCESSDURATIONContainer\"></div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table6_77_112( true) ;
         }
         else
         {
            wb_table6_77_112( false) ;
         }
      }

      /// <summary>
      /// Finishes the min/max row and adds the description labels under the two charts, 300px and
      /// 600px wide.
      /// </summary>
      protected void wb_table6_77_112e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='ReportDescriptionBackground'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:300px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, context.GetMessage( "GXWF_PROCESS_STATUS_DSC", ""), "", "", lblTextblock4_Jsonclick, "'"+sPrefix+"',false,''", "", "ReportDescription", 0, "", 1, 1, 0, "HLP_WFProcessAnalysis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td bgcolor=\"#FFFFFF\" >") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:600px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, context.GetMessage( "GXWF_PROCESS_DURATION_DSC", ""), "", "", lblTextblock12_Jsonclick, "'"+sPrefix+"',false,''", "", "ReportDescription", 0, "", 1, 1, 0, "HLP_WFProcessAnalysis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table4_60_112e( true) ;
         }
         else
         {
            wb_table4_60_112e( false) ;
         }
      }

      /// <summary>
      /// Min/max table: the checkbox bound to AV33minMax next to its localized label, centered in
      /// its cell.
      /// </summary>
      protected void wb_table6_77_112( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "center", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 80,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavMinmax_Internalname, StringUtil.BoolToStr( AV33minMax), "", "", 1, 1, "true", "", StyleString, ClassString, "", TempTags+" onblur=\";gx.evt.onblur(this,80);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, context.GetMessage( "GXWF_MIN/MAX", ""), "", "", lblTextblock2_Jsonclick, "'"+sPrefix+"',false,''", "", "Label", 0, "", 1, 1, 0, "HLP_WFProcessAnalysis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table6_77_112e( true) ;
         }
         else
         {
            wb_table6_77_112e( false) ;
         }
      }

      /// <summary>
      /// Activity table: the titles, the PROCESSACTIVITY and PROCESSINSTANCETREND chart containers,
      /// and their description labels.
      /// </summary>
      protected void wb_table3_37_112( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 5, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td align=\"center\"  style=\""+CSSHelper.Prettify( "vertical-align:bottom;height:30px;width:312px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbprocessactivity_Internalname, context.GetMessage( "GXWF_PROCESS_ACTIVITY_TITLE", ""), "", "", lblTxbprocessactivity_Jsonclick, "'"+sPrefix+"',false,''", "", "Label", 0, "", 1, 1, 0, "HLP_WFProcessAnalysis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:20px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td align=\"center\"  style=\""+CSSHelper.Prettify( "vertical-align:bottom;height:30px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbuserrankingtitle2_Internalname, context.GetMessage( "GXWF_PROCESS_ACTIVITY_TREND_TITLE", ""), "", "", lblTxbuserrankingtitle2_Jsonclick, "'"+sPrefix+"',false,''", "", "Label", 0, "", 1, 1, 0, "HLP_WFProcessAnalysis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"PROCESSACTIVITYContainer\"></div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"PROCESSINSTANCETRENDContainer\"></div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='ReportDescriptionBackground'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:300px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, context.GetMessage( "GXWF_PROCESS_ACTIVITY_DSC", ""), "", "", lblTextblock10_Jsonclick, "'"+sPrefix+"',false,''", "", "ReportDescription", 0, "", 1, 1, 0, "HLP_WFProcessAnalysis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td bgcolor=\"#FFFFFF\" >") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:600px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, context.GetMessage( "GXWF_ACTIVE_INSTANCE_TREND_DSC", ""), "", "", lblTextblock11_Jsonclick, "'"+sPrefix+"',false,''", "", "ReportDescription", 0, "", 1, 1, 0, "HLP_WFProcessAnalysis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table3_37_112e( true) ;
         }
         else
         {
            wb_table3_37_112e( false) ;
         }
      }

      /// <summary>
      /// Filter table with class TableFilters; each row spans six columns.
      /// </summary>
      protected void wb_table2_9_112( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "TableFilters", 0, "", "", 5, 5, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td colspan=\"6\" >") ;
            wb_table7_12_112( true) ;
         }
         else
         {
            wb_table7_12_112( false) ;
         }
      }

      /// <summary>
      /// Closes the process row and opens the date range row.
      /// </summary>
      protected void wb_table7_12_112e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td colspan=\"6\" >") ;
            wb_table8_20_112( true) ;
         }
         else
         {
            wb_table8_20_112( false) ;
         }
      }

      /// <summary>
      /// Closes the date row, adds the refresh button that posts the ENTER event (prefixed for an
      /// embedded instance), and closes the filter table.
      /// </summary>
      protected void wb_table8_20_112e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td align=\"center\" colspan=\"6\" >") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 32,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "", context.GetMessage( "GXWF_REFRESH", ""), bttButton1_Jsonclick, 5, context.GetMessage( "GXWF_REFRESH", ""), "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_WFProcessAnalysis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table2_9_112e( true) ;
         }
         else
         {
            wb_table2_9_112e( false) ;
         }
      }

      /// <summary>
      /// Date range table. It holds the From and To edits with the "99/99/99" picture and
      /// client-side date checks on blur using the language's date and time formats, each with a
      /// date picker image beside it.
      /// </summary>
      protected void wb_table8_20_112( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 5, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:80px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, context.GetMessage( "GXWF_FROM", ""), "", "", lblTextblock7_Jsonclick, "'"+sPrefix+"',false,''", "", "Label", 0, "", 1, 1, 0, "HLP_WFProcessAnalysis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 25,'"+sPrefix+"',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavFrom_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtavFrom_Internalname, context.localUtil.Format(AV26from, "99/99/99"), context.localUtil.Format( AV26from, "99/99/99"), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.date.valid_date(this, 8,'"+context.GetLanguageProperty( "date_fmt")+"',0,"+context.GetLanguageProperty( "time_fmt")+",'"+context.GetLanguageProperty( "code")+"',false,0);;gx.evt.onblur(this,25);\"", "'"+sPrefix+"',false,''", "", "", "", "", edtavFrom_Jsonclick, 0, "Edit", "", "", "", 1, 1, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_WFProcessAnalysis.htm");
            GxWebStd.gx_bitmap( context, edtavFrom_Internalname+"_dp_trigger", context.GetImagePath( "acdbbb0d-766f-4f95-893d-740dec6c892e", "GXflow", context.GetTheme( )), "", "", "", "", 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", 1, false, false, "", "HLP_WFProcessAnalysis.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td align=\"center\"  style=\""+CSSHelper.Prettify( "width:40px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock13_Internalname, context.GetMessage( "GXWF_TO", ""), "", "", lblTextblock13_Jsonclick, "'"+sPrefix+"',false,''", "", "Label", 0, "", 1, 1, 0, "HLP_WFProcessAnalysis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 29,'"+sPrefix+"',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavTo_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtavTo_Internalname, context.localUtil.Format(AV55to, "99/99/99"), context.localUtil.Format( AV55to, "99/99/99"), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.date.valid_date(this, 8,'"+context.GetLanguageProperty( "date_fmt")+"',0,"+context.GetLanguageProperty( "time_fmt")+",'"+context.GetLanguageProperty( "code")+"',false,0);;gx.evt.onblur(this,29);\"", "'"+sPrefix+"',false,''", "", "", "", "", edtavTo_Jsonclick, 0, "Edit", "", "", "", 1, 1, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_WFProcessAnalysis.htm");
            GxWebStd.gx_bitmap( context, edtavTo_Internalname+"_dp_trigger", context.GetImagePath( "acdbbb0d-766f-4f95-893d-740dec6c892e", "GXflow", context.GetTheme( )), "", "", "", "", 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", 1, false, false, "", "HLP_WFProcessAnalysis.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table8_20_112e( true) ;
         }
         else
         {
            wb_table8_20_112e( false) ;
         }
      }

      /// <summary>
      /// Process table: the combo bound to AV61processGUID posts VPROCESSGUID.CLICK when clicked.
      /// </summary>
      protected void wb_table7_12_112( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable12_Internalname, tblTable12_Internalname, "", "Table", 0, "", "", 5, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:79px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, context.GetMessage( "GXWF_PROCESS", ""), "", "", lblTextblock8_Jsonclick, "'"+sPrefix+"',false,''", "", "Label", 0, "", 1, 1, 0, "HLP_WFProcessAnalysis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:38px")+"\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'"+sPrefix+"',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavProcessguid, cmbavProcessguid_Internalname, StringUtil.RTrim( AV61processGUID), 1, cmbavProcessguid_Jsonclick, 5, "'"+sPrefix+"',false,'"+sPrefix+"EVPROCESSGUID.CLICK.'", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Edit", "", TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(this,17);\"", "", true, "HLP_WFProcessAnalysis.htm");
            // After drawing, the combo's current value and item list are pushed to the client, so
            // an ajax refresh shows the list rebuilt by LoadProcessDefinitions.
            cmbavProcessguid.CurrentValue = StringUtil.RTrim( AV61processGUID);
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavProcessguid_Internalname, "Values", (String)(cmbavProcessguid.ToJavascriptSource()));
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table7_12_112e( true) ;
         }
         else
         {
            wb_table7_12_112e( false) ;
         }
      }

      /// <summary>
      /// The parameters are ignored; only the controls and fields are created.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Wrapped rendering entry. It swaps in the component's local message list, records the
      /// dynamic URL, and marks the parameters as received and the output as wrapped. It then runs
      /// session preparation, start and events, and the response. The local messages are saved
      /// under the prefix before the host's list is restored, and the markup goes out through the
      /// context, not through the returned string.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("gxflow_default");
         }
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PrepareAjaxSession( ) ;
         StartAndHandleEvents( ) ;
         RenderResponse( ) ;
         cleanup();
         context.SetWrapped(false);
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( String sGXDynURL )
      {
      }

      public override void componentbind( Object[] obj )
      {
      }

      /// <summary>
      /// Restores an embedded instance. Its prefix is the parent prefix plus the subfile prefix, so
      /// "W0104" plus an empty subfile prefix gives "W0104".
      /// </summary>
      public override void componentrestorestate( String sPPrefix ,
                                                  String sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         PrepareAjaxSession( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Prepares an embedded instance from obj[0] and obj[1], used as component and subfile
      /// prefixes, and registers it under that prefix. A new instance that is not dynamic runs
      /// INITWEB; otherwise only the control names are recomputed for the prefix.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (String)getParm(obj,0);
         sSFPrefix = (String)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "wfprocessanalysis");
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
         }
         PrepareAjaxSession( ) ;
         // Parameters are read only on a POST of an existing instance while the host's start has
         // not completed, that is while wbGlbDoneStart is 0.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
      }

      protected void WCParametersGet( )
      {
      }

      /// <summary>
      /// Handles an event for an embedded instance. It sets the prefix, swaps in the local message
      /// list, runs INITWEB and session preparation, then dispatches sCompEvt through
      /// StartAndHandleEvents. nDraw is 0, so the event branch runs STRUP110 rather than START112.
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
         PrepareAjaxSession( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         StartAndHandleEvents( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Starts the embedded instance only once; STRUP110 sets nDoneStart.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// nDraw 1 lets START112 run STRUP110. The events run against the local message list, which
      /// is saved under the prefix before the host's list is restored.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         StartAndHandleEvents( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      protected void WCParametersSet( )
      {
      }

      /// <summary>
      /// Draws the embedded instance, starting it first if needed, and renders with the local
      /// message list in place.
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
         RenderResponse( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Reads a posted variable by name. A leading "&amp;" is dropped and the rest is upper-cased,
      /// so "&amp;from" reads prefix plus "vFROM".
      /// </summary>
      public override String getstring( String sGXControl )
      {
         String sCtrlName;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrlName = sGXControl;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName)) ;
      }

      /// <summary>
      /// Adds this object's scripts, then the child component's.
      /// </summary>
      public override void componentjscripts( )
      {
         include_jscripts( ) ;
         if ( WebComp_Wcprocesses != null )
         {
            WebComp_Wcprocesses.componentjscripts();
         }
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      /// <summary>
      /// Registers the style sheets and the theme's GXflow sheet and asks the child for its themes.
      /// It then adds every script listed in Form.Jscriptsrc, walked 1-based, with a fixed query
      /// suffix.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("Shared/gxflow_ext/resources/css/ext-all.css", "?10134255");
         AddStyleSheetFile("Shared/gxflow_ext/resources/css/ext-all.css", "?10134255");
         AddStyleSheetFile("Shared/gxflow_ext/resources/css/ext-all.css", "?10134255");
         AddStyleSheetFile("Shared/gxflow_ext/resources/css/ext-all.css", "?10134255");
         AddStyleSheetFile("Shared/gxflow_ext/resources/css/ext-all.css", "?10134255");
         AddStyleSheetFile("QueryViewer/QueryViewer.css", "");
         AddStyleSheetFile("QueryViewer/QueryViewer.css", "");
         AddStyleSheetFile("QueryViewer/QueryViewer.css", "");
         AddStyleSheetFile("QueryViewer/QueryViewer.css", "");
         AddStyleSheetFile("QueryViewer/QueryViewer.css", "");
         AddStyleSheetFile("calendar-system.css", "?1014360");
         AddThemeStyleSheetFile("GXflow", context.GetTheme( )+".css", "");
         if ( WebComp_Wcprocesses != null )
         {
            WebComp_Wcprocesses.componentthemes();
         }
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?201612212346364");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Registers this object's own client script first, then the libraries that its panels and
      /// charts use.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("wfprocessanalysis.js", "?201612212346365");
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "");
         context.AddJavascriptSource("gxflowui/gxui-all.js", "");
         context.AddJavascriptSource("gxflowui/gxui-all.js", "");
         context.AddJavascriptSource("gxflowui/gxui-all.js", "");
         context.AddJavascriptSource("QueryViewer/QueryViewerCommon.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-3d.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-more.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/modules/funnel.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/modules/solid-gauge.js", "");
         context.AddJavascriptSource("QueryViewer/oatPivot/gxpivotjs.js", "");
         context.AddJavascriptSource("QueryViewer/QueryViewerRender.js", "");
         context.AddJavascriptSource("QueryViewer/QueryViewerCommon.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-3d.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-more.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/modules/funnel.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/modules/solid-gauge.js", "");
         context.AddJavascriptSource("QueryViewer/oatPivot/gxpivotjs.js", "");
         context.AddJavascriptSource("QueryViewer/QueryViewerRender.js", "");
         context.AddJavascriptSource("gxflowui/gxui-all.js", "");
         context.AddJavascriptSource("QueryViewer/QueryViewerCommon.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-3d.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-more.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/modules/funnel.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/modules/solid-gauge.js", "");
         context.AddJavascriptSource("QueryViewer/oatPivot/gxpivotjs.js", "");
         context.AddJavascriptSource("QueryViewer/QueryViewerRender.js", "");
         context.AddJavascriptSource("QueryViewer/QueryViewerCommon.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-3d.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-more.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/modules/funnel.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/modules/solid-gauge.js", "");
         context.AddJavascriptSource("QueryViewer/oatPivot/gxpivotjs.js", "");
         context.AddJavascriptSource("QueryViewer/QueryViewerRender.js", "");
         context.AddJavascriptSource("gxflowui/gxui-all.js", "");
         context.AddJavascriptSource("QueryViewer/QueryViewerCommon.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-3d.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-more.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/modules/funnel.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/modules/solid-gauge.js", "");
         context.AddJavascriptSource("QueryViewer/oatPivot/gxpivotjs.js", "");
         context.AddJavascriptSource("QueryViewer/QueryViewerRender.js", "");
      }

      /// <summary>
      /// Builds every control id as prefix plus a fixed name, so prefix "W0104" gives "W0104vFROM"
      /// for the From edit. It must run again whenever sPrefix changes, which componentprepare and
      /// initialize_properties both do.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblock8_Internalname = sPrefix+"TEXTBLOCK8";
         cmbavProcessguid_Internalname = sPrefix+"vPROCESSGUID";
         tblTable12_Internalname = sPrefix+"TABLE12";
         lblTextblock7_Internalname = sPrefix+"TEXTBLOCK7";
         edtavFrom_Internalname = sPrefix+"vFROM";
         lblTextblock13_Internalname = sPrefix+"TEXTBLOCK13";
         edtavTo_Internalname = sPrefix+"vTO";
         tblTable6_Internalname = sPrefix+"TABLE6";
         bttButton1_Internalname = sPrefix+"BUTTON1";
         tblTable3_Internalname = sPrefix+"TABLE3";
         Gxui_panel6_Internalname = sPrefix+"GXUI_PANEL6";
         lblTxbprocessactivity_Internalname = sPrefix+"TXBPROCESSACTIVITY";
         lblTxbuserrankingtitle2_Internalname = sPrefix+"TXBUSERRANKINGTITLE2";
         Processactivity_Internalname = sPrefix+"PROCESSACTIVITY";
         Processinstancetrend_Internalname = sPrefix+"PROCESSINSTANCETREND";
         lblTextblock10_Internalname = sPrefix+"TEXTBLOCK10";
         lblTextblock11_Internalname = sPrefix+"TEXTBLOCK11";
         tblTable4_Internalname = sPrefix+"TABLE4";
         Gxui_panel1_Internalname = sPrefix+"GXUI_PANEL1";
         lblTxbprocessactivity2_Internalname = sPrefix+"TXBPROCESSACTIVITY2";
         lblTxbprocessactivity3_Internalname = sPrefix+"TXBPROCESSACTIVITY3";
         Processstatus_Internalname = sPrefix+"PROCESSSTATUS";
         Processduration_Internalname = sPrefix+"PROCESSDURATION";
         chkavMinmax_Internalname = sPrefix+"vMINMAX";
         lblTextblock2_Internalname = sPrefix+"TEXTBLOCK2";
         tblTable2_Internalname = sPrefix+"TABLE2";
         lblTextblock4_Internalname = sPrefix+"TEXTBLOCK4";
         lblTextblock12_Internalname = sPrefix+"TEXTBLOCK12";
         tblTable7_Internalname = sPrefix+"TABLE7";
         Gxui_panel3_Internalname = sPrefix+"GXUI_PANEL3";
         Processcreationranking_Internalname = sPrefix+"PROCESSCREATIONRANKING";
         lblTextblock9_Internalname = sPrefix+"TEXTBLOCK9";
         tblTable13_Internalname = sPrefix+"TABLE13";
         Gxui_panel4_Internalname = sPrefix+"GXUI_PANEL4";
         tblTable1_Internalname = sPrefix+"TABLE1";
         Gxui_panel5_Internalname = sPrefix+"GXUI_PANEL5";
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// Default control properties: panel frames, titles and sizes, and each chart's query object,
      /// chart type and size. STRUP110 overwrites them from hidden fields on a POST, and OnStart
      /// and OnRefresh change titles and the duration query.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         cmbavProcessguid_Jsonclick = "";
         edtavTo_Jsonclick = "";
         edtavFrom_Jsonclick = "";
         chkavMinmax.Caption = "";
         Gxui_panel5_Frame = "true";
         Gxui_panel5_Title = context.GetMessage( "GXWF_PROCESS_ANALYSIS", "");
         // GXUI_PANEL5 is 900 high, while GXUI_PANEL4 starts at 100 by 100 with auto width and
         // height enabled.
         Gxui_panel5_Height = 900;
         Gxui_panel4_Autoheight = "true";
         Gxui_panel4_Autowidth = "true";
         Gxui_panel4_Frame = "true";
         Gxui_panel4_Title = context.GetMessage( "GXWF_PROCESS_RANKING", "");
         Gxui_panel4_Draggable = "true";
         Gxui_panel4_Height = 100;
         Gxui_panel4_Width = 100;
         Processcreationranking_Yaxistitle = "";
         Processcreationranking_Xaxistitle = "";
         Processcreationranking_Charttype = "Column";
         Processcreationranking_Objectname = "WFProcessCreationRanking";
         Processcreationranking_Type = "Chart";
         Processcreationranking_Height = "300px";
         Processcreationranking_Width = "900px";
         Gxui_panel3_Autoheight = "true";
         Gxui_panel3_Frame = "true";
         Gxui_panel3_Title = context.GetMessage( "GXWF_CYCLE_TIME", "");
         Gxui_panel3_Draggable = "true";
         Processduration_Yaxistitle = "";
         Processduration_Xaxistitle = "";
         Processduration_Xaxislabels = "Horizontally";
         Processduration_Charttype = "Column";
         Processduration_Objectname = "WFProcessDuration";
         Processduration_Type = "Chart";
         Processduration_Height = "300px";
         Processduration_Width = "600px";
         Processstatus_Charttype = "Pie";
         Processstatus_Fontcolor = 128;
         Processstatus_Fontsize = 9;
         Processstatus_Objectname = "WFProcessDeadlineStatus";
         Processstatus_Type = "Chart";
         Processstatus_Height = "300px";
         Processstatus_Width = "300px";
         Gxui_panel1_Autoheight = "true";
         Gxui_panel1_Frame = "true";
         Gxui_panel1_Title = context.GetMessage( "GXWF_PROCESS_ACTIVITY", "");
         Gxui_panel1_Draggable = "true";
         Processinstancetrend_Yaxistitle = "Quantity";
         Processinstancetrend_Xaxistitle = "Date";
         Processinstancetrend_Charttype = "Timeline";
         Processinstancetrend_Objectname = "WFSTProcessInstanceTrend";
         Processinstancetrend_Type = "Chart";
         Processinstancetrend_Height = "300";
         Processinstancetrend_Width = "600";
         Processactivity_Xaxislabels = "Horizontally";
         Processactivity_Charttype = "Column";
         Processactivity_Objectname = "WFSTProcessActivity";
         Processactivity_Type = "Chart";
         Processactivity_Height = "300px";
         Processactivity_Width = "300px";
         Gxui_panel6_Autoheight = "true";
      }

      /// <summary>
      /// Single-page-application navigation is not supported for this object.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      public override void InitializeDynEvents( )
      {
      }

      /// <summary>
      /// Flushes output and closes cursors. Connections are closed only when this instance owns its
      /// context (IsMain), so an embedded instance leaves its host's connections open.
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
      /// Resets every field and creates fresh collections, message lists and the form. It also sets
      /// today's date and clears the error code.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         Gx_date = DateTime.MinValue;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         AV28gxuiToolbar = new SdtgxuiToolbar(context);
         AV39processActivityAxes = new GXBaseCollection<SdtQueryViewerAxes_Axis>( context, "QueryViewerAxes.Axis", "GXflow");
         AV41processActivityParameters = new GXBaseCollection<SdtQueryViewerParameters_Parameter>( context, "QueryViewerParameters.Parameter", "GXflow");
         AV21DragAndDropData = new SdtQueryViewerDragAndDropData(context);
         AV32ItemExpandData = new SdtQueryViewerItemExpandData(context);
         AV30ItemCollapseData = new SdtQueryViewerItemCollapseData(context);
         AV24FilterChangedData = new SdtQueryViewerFilterChangedData(context);
         AV29ItemClickData = new SdtQueryViewerItemClickData(context);
         AV31ItemDoubleClickData = new SdtQueryViewerItemDoubleClickData(context);
         AV47processInstanceTrendAxes = new GXBaseCollection<SdtQueryViewerAxes_Axis>( context, "QueryViewerAxes.Axis", "GXflow");
         AV48processInstanceTrendParameters = new GXBaseCollection<SdtQueryViewerParameters_Parameter>( context, "QueryViewerParameters.Parameter", "GXflow");
         AV9Axes = new GXBaseCollection<SdtQueryViewerAxes_Axis>( context, "QueryViewerAxes.Axis", "GXflow");
         AV38Parameters = new GXBaseCollection<SdtQueryViewerParameters_Parameter>( context, "QueryViewerParameters.Parameter", "GXflow");
         AV60processDurationAxes = new GXBaseCollection<SdtQueryViewerAxes_Axis>( context, "QueryViewerAxes.Axis", "GXflow");
         GX_FocusControl = "";
         Form = new GXWebForm();
         sXEvt = "";
         OldWcprocesses = "";
         WebComp_Wcprocesses_Component = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXKey = "";
         AV61processGUID = "";
         AV26from = DateTime.MinValue;
         AV55to = DateTime.MinValue;
         AV57UsrSH = "";
         // The session comes from the context, and OnStart reads the user handle and code from it.
         AV53Session = context.GetSession();
         AV56UsrCod = "";
         AV37Parameter = new SdtQueryViewerParameters_Parameter(context);
         AV58tfrom = (DateTime)(DateTime.MinValue);
         AV19date = DateTime.MinValue;
         AV59tto = (DateTime)(DateTime.MinValue);
         AV10Axis = new SdtQueryViewerAxes_Axis(context);
         AV23filter = new SdtWFSDTFilter(context);
         AV36order = "";
         AV45processDefinitions = new GXBaseCollection<SdtWFSDTProcessDefinitions_WFSDTProcessDefinition>( context, "WFSDTProcessDefinitions.WFSDTProcessDefinition", "GXflow");
         AV44processDefinition = new SdtWFSDTProcessDefinitions_WFSDTProcessDefinition(context);
         sStyleString = "";
         lblTextblock9_Jsonclick = "";
         lblTxbprocessactivity2_Jsonclick = "";
         lblTxbprocessactivity3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         lblTextblock2_Jsonclick = "";
         lblTxbprocessactivity_Jsonclick = "";
         lblTxbuserrankingtitle2_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         bttButton1_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The child slot starts as a GXNullWebComponent, so RefreshAndRender and
         // wb_table5_93_112e have an object to call before a real child is restored from W0104.
         WebComp_Wcprocesses = new GeneXus.Http.GXNullWebComponent();
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0 ;
      }

      /// <summary>
      /// Data store name read once from the configuration key GXflowDataStore and cached in a
      /// static field shared by all instances. It falls back to "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default" ;
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Schema name from the GXflowDBSchema key, cached the same way and empty when the key is
      /// absent.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "" ;
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Same lazy lookup for the GXflowDeclareRI key, empty when it is absent.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "" ;
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Schema name followed by a period, so "wf" gives "wf.", or nothing when no schema is
      /// configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Static caches; null means the configuration has not been read yet.
      /// </summary>
      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
      /// <summary>
      /// Set to 1 by getresponse so INITWEB does not parse URL parameters again.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Nonzero after an invalid ajax call; webExecute then skips events and response output.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// 1 when running as a dynamic component, which stops webExecute from throwing after the
      /// events.
      /// </summary>
      private short nDynComponent ;
      private short initialized ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// 1 when started through WCStart, which lets START112 run STRUP110 for an embedded instance.
      /// </summary>
      private short nDraw ;
      /// <summary>
      /// 1 once STRUP110 has run; guards the start routine against repeating.
      /// </summary>
      private short nDoneStart ;
      private short nCmpId ;
      /// <summary>
      /// 1 once PrepareAjaxSession has run for this instance.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      private short AV22error ;
      /// <summary>
      /// 1 in wrapped rendering, which drops the initial body opacity style.
      /// </summary>
      private short nGXWrapped ;
      private int Processstatus_Fontsize ;
      private int Processstatus_Fontcolor ;
      private int Gxui_panel4_Width ;
      private int Gxui_panel4_Height ;
      private int Gxui_panel5_Height ;
      /// <summary>
      /// 1-based loop index over the process definitions.
      /// </summary>
      private int AV65GXV1 ;
      private int idxLst ;
      private long AV17count ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Prefix for all control names and hidden fields; empty for the top-level page.
      /// </summary>
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string Gxui_panel6_Autoheight ;
      private string Processactivity_Width ;
      private string Processactivity_Height ;
      private string Processactivity_Type ;
      private string Processactivity_Objectname ;
      private string Processactivity_Charttype ;
      private string Processactivity_Xaxislabels ;
      private string Processinstancetrend_Width ;
      private string Processinstancetrend_Height ;
      private string Processinstancetrend_Type ;
      private string Processinstancetrend_Objectname ;
      private string Processinstancetrend_Charttype ;
      private string Processinstancetrend_Xaxistitle ;
      private string Processinstancetrend_Yaxistitle ;
      private string Gxui_panel1_Draggable ;
      private string Gxui_panel1_Title ;
      private string Gxui_panel1_Frame ;
      private string Gxui_panel1_Autoheight ;
      private string Processstatus_Width ;
      private string Processstatus_Height ;
      private string Processstatus_Type ;
      private string Processstatus_Objectname ;
      private string Processstatus_Charttype ;
      private string Processduration_Width ;
      private string Processduration_Height ;
      private string Processduration_Type ;
      private string Processduration_Objectname ;
      private string Processduration_Charttype ;
      private string Processduration_Xaxislabels ;
      private string Processduration_Xaxistitle ;
      private string Processduration_Yaxistitle ;
      private string Gxui_panel3_Draggable ;
      private string Gxui_panel3_Title ;
      private string Gxui_panel3_Frame ;
      private string Gxui_panel3_Autoheight ;
      private string Processcreationranking_Width ;
      private string Processcreationranking_Height ;
      private string Processcreationranking_Type ;
      private string Processcreationranking_Objectname ;
      private string Processcreationranking_Charttype ;
      private string Processcreationranking_Xaxistitle ;
      private string Processcreationranking_Yaxistitle ;
      private string Gxui_panel4_Draggable ;
      private string Gxui_panel4_Title ;
      private string Gxui_panel4_Frame ;
      private string Gxui_panel4_Autowidth ;
      private string Gxui_panel4_Autoheight ;
      private string Gxui_panel5_Title ;
      private string Gxui_panel5_Frame ;
      private string GX_FocusControl ;
      private string sXEvt ;
      /// <summary>
      /// Child component name posted in hidden field W0104.
      /// </summary>
      private string OldWcprocesses ;
      /// <summary>
      /// Name of the child component currently loaded into the W0104 slot.
      /// </summary>
      private string WebComp_Wcprocesses_Component ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string cmbavProcessguid_Internalname ;
      private string GXKey ;
      /// <summary>
      /// Selected process GUID, sent to the charts as processGUID.
      /// </summary>
      private string AV61processGUID ;
      private string chkavMinmax_Internalname ;
      private string edtavFrom_Internalname ;
      private string edtavTo_Internalname ;
      private string AV57UsrSH ;
      private string AV56UsrCod ;
      private string Processinstancetrend_Internalname ;
      private string Processduration_Internalname ;
      private string Processcreationranking_Internalname ;
      private string AV36order ;
      private string sStyleString ;
      private string tblTable1_Internalname ;
      private string tblTable13_Internalname ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string tblTable7_Internalname ;
      private string lblTxbprocessactivity2_Internalname ;
      private string lblTxbprocessactivity2_Jsonclick ;
      private string lblTxbprocessactivity3_Internalname ;
      private string lblTxbprocessactivity3_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string tblTable2_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string tblTable4_Internalname ;
      private string lblTxbprocessactivity_Internalname ;
      private string lblTxbprocessactivity_Jsonclick ;
      private string lblTxbuserrankingtitle2_Internalname ;
      private string lblTxbuserrankingtitle2_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string tblTable3_Internalname ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string tblTable6_Internalname ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string edtavFrom_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string edtavTo_Jsonclick ;
      private string tblTable12_Internalname ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string cmbavProcessguid_Jsonclick ;
      private string Gxui_panel6_Internalname ;
      private string Processactivity_Internalname ;
      private string Gxui_panel1_Internalname ;
      private string Processstatus_Internalname ;
      private string Gxui_panel3_Internalname ;
      private string Gxui_panel4_Internalname ;
      private string Gxui_panel5_Internalname ;
      /// <summary>
      /// Midnight of From, the date-time lower bound.
      /// </summary>
      private DateTime AV58tfrom ;
      /// <summary>
      /// Midnight of the day after To, the date-time upper bound.
      /// </summary>
      private DateTime AV59tto ;
      private DateTime Gx_date ;
      /// <summary>
      /// From date; defaults to today minus 30 days.
      /// </summary>
      private DateTime AV26from ;
      /// <summary>
      /// To date; defaults to today.
      /// </summary>
      private DateTime AV55to ;
      /// <summary>
      /// To plus one day, from which the upper bound is taken.
      /// </summary>
      private DateTime AV19date ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// True once the body markup has been written.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// Set before Refresh in RenderResponse; cleared in the ENTER branch.
      /// </summary>
      private bool Rfr0gs ;
      /// <summary>
      /// Set when a posted date is invalid; blocks the event handlers.
      /// </summary>
      private bool wbErr ;
      /// <summary>
      /// Min/max checkbox value; selects the duration query object.
      /// </summary>
      private bool AV33minMax ;
      private bool returnInSub ;
      private GXWebComponent WebComp_Wcprocesses ;
      private GXWebForm Form ;
      private IGxSession AV53Session ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavProcessguid ;
      private GXCheckbox chkavMinmax ;
      /// <summary>
      /// Host message list kept aside while LclMsgLst is active.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private SdtgxuiToolbar AV28gxuiToolbar ;
      private GXBaseCollection<SdtQueryViewerAxes_Axis> AV39processActivityAxes ;
      private GXBaseCollection<SdtQueryViewerParameters_Parameter> AV41processActivityParameters ;
      private SdtQueryViewerDragAndDropData AV21DragAndDropData ;
      private SdtQueryViewerItemExpandData AV32ItemExpandData ;
      private SdtQueryViewerItemCollapseData AV30ItemCollapseData ;
      private SdtQueryViewerFilterChangedData AV24FilterChangedData ;
      private SdtQueryViewerItemClickData AV29ItemClickData ;
      private SdtQueryViewerItemDoubleClickData AV31ItemDoubleClickData ;
      private GXBaseCollection<SdtQueryViewerAxes_Axis> AV47processInstanceTrendAxes ;
      private GXBaseCollection<SdtQueryViewerParameters_Parameter> AV48processInstanceTrendParameters ;
      private GXBaseCollection<SdtQueryViewerAxes_Axis> AV9Axes ;
      private GXBaseCollection<SdtQueryViewerAxes_Axis> AV60processDurationAxes ;
      /// <summary>
      /// General parameter list with date-time bounds and the active flag.
      /// </summary>
      private GXBaseCollection<SdtQueryViewerParameters_Parameter> AV38Parameters ;
      private SdtQueryViewerParameters_Parameter AV37Parameter ;
      private SdtQueryViewerAxes_Axis AV10Axis ;
      private SdtWFSDTFilter AV23filter ;
      private GXBaseCollection<SdtWFSDTProcessDefinitions_WFSDTProcessDefinition> AV45processDefinitions ;
      private SdtWFSDTProcessDefinitions_WFSDTProcessDefinition AV44processDefinition ;
   }

}

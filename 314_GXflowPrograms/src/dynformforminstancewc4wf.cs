/*
 * Serves a web component that shows the dynamic form instance attached to a workflow work item and
 * handles the form's save, action and print events. Its start routine loads the workflow context
 * from the process definition, process instance and work item ids, then reads the work item
 * attribute "WFDynFormInstId" to find the form instance and picks a transaction mode from the
 * application action. Its refresh routine reads the instance row, checks authorization and builds
 * the property tree that the client-side form control draws. Events from the client look up a
 * matching form action row and then run the program it names, redirect to it, or fall back to
 * built-in save, delete or print procedures. Parameters arrive through the URL, component prepare
 * calls or hidden fields, and "wcpO" copies of them detect a parameter change between posts. The
 * helper class at the end defines the ten read cursors and copies each fetched row into the
 * one-element buffers the component reads.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Configuration;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Web.SessionState;
using GeneXus.WebControls;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs {
   public class dynformforminstancewc4wf : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the "GXflowDataStore" configuration key on first use and caches it in a static
      /// field, so every instance in the process shares one lookup; when the key is absent the name
      /// "Default" is used. Both constructors pass this name to GetDataStore.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Same lazy, static caching as the data store name, for the "GXflowDBSchema" key; a missing
      /// key yields an empty string, which makes GXflowDBSchemaPrefix return an empty prefix.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Lazily cached value of the "GXflowDeclareRI" configuration key, empty when the key is not
      /// configured; it follows the same null-then-read pattern as the two properties above.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Builds a schema qualifier for table names from GXflowDBSchema: a schema "wf" gives "wf.",
      /// while an empty schema gives an empty string so unqualified names stay unchanged.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return String.Empty ;
         }
      }

      /// <summary>
      /// Constructor for use as a stand-alone page: it creates its own context, loads the
      /// configured data stores and sets IsMain, which later makes cleanup close the context's
      /// connections. The default theme is set here when no component prefix is present.
      /// </summary>
      public dynformforminstancewc4wf( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("gxflow_default");
         }
      }

      /// <summary>
      /// Constructor for use inside a caller's request: it shares the caller's context and leaves
      /// IsMain false, so cleanup does not close connections the caller still owns.
      /// </summary>
      public dynformforminstancewc4wf( IGxContext context )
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
      /// Entry point for callers that pass the six parameters directly; their order (WFCalled,
      /// action, platform, definition id, instance id, work item id) is the same order the form
      /// action URL writes and INITWEB reads back.
      /// </summary>
      public void execute( bool aP0_WFCalled ,
                           string aP1_WorkflowApplicationAction ,
                           string aP2_WorkflowApplicationPlatform ,
                           short aP3_processDefinitionId ,
                           long aP4_processInstanceId ,
                           long aP5_workitemId )
      {
         this.AV31WFCalled = aP0_WFCalled;
         this.AV34WorkflowApplicationAction = aP1_WorkflowApplicationAction;
         this.AV36WorkflowApplicationPlatform = aP2_WorkflowApplicationPlatform;
         this.AV20processDefinitionId = aP3_processDefinitionId;
         this.AV21processInstanceId = aP4_processInstanceId;
         this.AV42workitemId = aP5_workitemId;
         executePrivate();
      }

      /// <summary>
      /// Marks the object as non-static and runs the full request pipeline in webExecute.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The prefix is prepended to every control, hidden field and ajax attribute name, which
      /// keeps the names of several instances of this component on one page apart.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      /// <summary>
      /// The combo box and checkbox objects must exist before PA1S2 fills their items and before
      /// initialize_properties sets their visibility and caption.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavTrnmode = new GXCombobox();
         chkavFormvisible = new GXCheckbox();
      }

      /// <summary>
      /// Reads the request's positional parameters when running as a top-level page (empty prefix)
      /// whose parameters were not already supplied (nGotPars is 0). The first parameter selects
      /// the mode: "dyncall" delegates the call, "dyncomponent" builds and draws the component,
      /// "gxajaxEvt" and "gxfullajaxEvt" mark ajax event posts, and anything else is an ordinary
      /// page request.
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
               // The first parameter may arrive encrypted; the raw value is kept so an ordinary
               // request can restore it after the decryption attempt has replaced it.
               gxfirstwebparm = GetNextPar( );
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               // A dynamic call hands the rest of the request to dyncall and returns without any
               // page processing.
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
               // The client asks for this component to be created on the fly: the component prefix
               // and subfile prefix come first, then the six parameters in execute order, and the
               // component is prepared, started and drawn inside an ajax component response.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  nDynComponent = 1;
                  sCompPrefix = GetNextPar( );
                  sSFPrefix = GetNextPar( );
                  // Each parsed value is echoed with ajax_rsp_assign_attri so the client-side copy
                  // of the variable holds the same value as the server.
                  AV31WFCalled = BooleanUtil.Val( GetNextPar( ));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV31WFCalled", AV31WFCalled);
                  AV34WorkflowApplicationAction = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV34WorkflowApplicationAction", AV34WorkflowApplicationAction);
                  AV36WorkflowApplicationPlatform = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36WorkflowApplicationPlatform", AV36WorkflowApplicationPlatform);
                  // NumberUtil.Val parses with "." as the decimal point before the cast to short;
                  // for example "12" becomes 12.
                  AV20processDefinitionId = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV20processDefinitionId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20processDefinitionId), 4, 0)));
                  AV21processInstanceId = (long)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV21processInstanceId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21processInstanceId), 10, 0)));
                  AV42workitemId = (long)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV42workitemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42workitemId), 10, 0)));
                  // Marks the component as just created so the later start step does not try to
                  // read posted hidden fields that this request does not carry.
                  setjustcreated();
                  componentprepare(new Object[] {(String)sCompPrefix,(String)sSFPrefix,AV31WFCalled,(String)AV34WorkflowApplicationAction,(String)AV36WorkflowApplicationPlatform,AV20processDefinitionId,AV21processInstanceId,AV42workitemId});
                  componentstart();
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
                  return  ;
               }
               // For an ajax event post the marker is followed by the real first parameter, which
               // is read next.
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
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
                  // Full ajax event posts go through the same validity check but keep the current
                  // call mode.
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = GetNextPar( );
               }
               else
               {
                  // An ordinary request is validated with the non-ajax flag and then gets back its
                  // first parameter as it came in, because that value was a parameter and not a
                  // mode marker.
                  if ( ! IsValidAjaxCall( false) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
               // URL parameters are parsed on plain page loads only; in the ajax modes the values
               // come back from posted hidden fields in STRUP1S0 and WCParametersGet instead.
               if ( ! entryPointCalled && ! isAjaxCallMode() && ! isFullAjaxMode() )
               {
                  // The first positional value is the WFCalled flag; for a URL ending in
                  // "?true,E,WEB,3,120,455" the parsing gives WFCalled from "true", action "E",
                  // platform "WEB", definition 3, instance 120 and work item 455.
                  AV31WFCalled = BooleanUtil.Val( gxfirstwebparm);
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV31WFCalled", AV31WFCalled);
                  // When the first value is "viewer", the remaining five parameters are not read
                  // and keep the values they already had.
                  if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                  {
                     AV34WorkflowApplicationAction = GetNextPar( );
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV34WorkflowApplicationAction", AV34WorkflowApplicationAction);
                     AV36WorkflowApplicationPlatform = GetNextPar( );
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36WorkflowApplicationPlatform", AV36WorkflowApplicationPlatform);
                     AV20processDefinitionId = (short)(NumberUtil.Val( GetNextPar( ), "."));
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV20processDefinitionId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20processDefinitionId), 4, 0)));
                     AV21processInstanceId = (long)(NumberUtil.Val( GetNextPar( ), "."));
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV21processInstanceId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21processInstanceId), 10, 0)));
                     AV42workitemId = (long)(NumberUtil.Val( GetNextPar( ), "."));
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV42workitemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42workitemId), 10, 0)));
                  }
               }
            }
         }
         // Without client local storage support the current URL is pushed onto the context's URL
         // stack.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Main request pipeline: objects and defaults are created, INITWEB parses the request, PA1S2
      /// prepares controls, WS1S2 runs start and dispatches the posted event, and WE1S2 refreshes
      /// and renders. An ajax request then gets either the JSON of assigned values or a redirect,
      /// and cleanup ends the request.
      /// </summary>
      public override void webExecute( )
      {
         // Creates the controls and default field values before INITWEB stores parsed parameters
         // into them.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // A "dyncall" request already produced its whole response inside INITWEB, so the page
         // stages are skipped for it.
         if ( ! isAjaxCallMode( ) )
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               ValidateSpaRequest();
            }
            // PA1S2 must run before WS1S2 because it fills the combo box items that the start and
            // render stages use.
            PA1S2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               context.Gx_err = 0;
               WS1S2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  // When INITWEB served a "dyncomponent" request, componentdraw has already
                  // rendered the closing part, so WE1S2 is not run a second time.
                  if ( nDynComponent == 0 )
                  {
                     WE1S2( ) ;
                  }
               }
            }
            // Ajax responses are finished here: if no event set a redirect location (wjLoc), the
            // collected assignments go back as JSON; otherwise headers are rendered and a redirect
            // command is dispatched.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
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
         // cleanup flushes buffered output and closes connections when this object owns the
         // context (IsMain).
         cleanup();
      }

      /// <summary>
      /// Writes the HTML head metadata collected in Form.Meta and Form.Metaequiv.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
      }

      /// <summary>
      /// Writes the opening markup: as a top-level page it emits the title, optional base URL,
      /// styles, body tag and MAINFORM with the hidden event fields; as a component it emits a div
      /// carrying the form class with the "-fx" suffix.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( context.GetMessage( "Dynamic Form", "")) ;
            context.WriteHtmlTextNl( "</title>") ;
            // sDynURL is set by getresponse when the output is rendered wrapped for a caller; it
            // becomes the base href.
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         // The client libraries for the dynamic form are registered in both page and component
         // mode, since the form user control depends on them.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 115824));
         context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 115824));
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 115824));
         context.AddJavascriptSource("gxcfg.js", "?2017725024619");
         context.AddJavascriptSource("DynamicForm/BaseLibraries/InputEx/inputex-3.1.0/lib/yui_3.10.0/yui/yui.js", "");
         context.AddJavascriptSource("DynamicForm/BaseLibraries/InputEx/inputex-3.1.0/loader.js", "");
         context.AddJavascriptSource("DynamicForm/ajaxupload.js", "");
         context.AddJavascriptSource("DynamicForm/dynamicForm-min-debug.js", "");
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
            context.WriteHtmlText( "<body") ;
            bodyStyle = "";
            // When the page is not wrapped (nGXWrapped 0) the body starts with opacity 0;
            // getresponse sets nGXWrapped to 1, so wrapped output skips this style.
            if ( nGXWrapped == 0 )
            {
               bodyStyle += ";-moz-opacity:0;opacity:0;";
            }
            context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
            context.WriteHtmlText( FormProcess+">") ;
            context.skipLines(1);
            // The form posts back to this same page with the six parameters URL-encoded and
            // comma-separated in execute order, e.g. instance 120 and work item 455 make the query
            // end in ",120,455", so INITWEB can rebuild the state on a later request.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+formatLink("dynformforminstancewc4wf.aspx")+"?"+UrlEncode(StringUtil.BoolToStr(AV31WFCalled)) + "," + UrlEncode(StringUtil.RTrim(AV34WorkflowApplicationAction)) + "," + UrlEncode(StringUtil.RTrim(AV36WorkflowApplicationPlatform)) + "," + UrlEncode("" +AV20processDefinitionId) + "," + UrlEncode("" +AV21processInstanceId) + "," + UrlEncode("" +AV42workitemId)+"\">") ;
            // These three hidden fields carry the event name, grid id and row id that EVT1S2 reads
            // on the next post.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
         else
         {
            context.WriteHtmlText( "<div") ;
            // A component uses the class from Form.Class, or "Form" when it is blank, with "-fx"
            // appended.
            GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            toggleJsOutput = isJsOutputEnabled( );
         }
         if ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 )
         {
         }
      }

      /// <summary>
      /// Writes every value that must survive the round trip to the browser: the dynForm structure,
      /// the "wcpO" parameter copies, the current parameters and the form control's properties.
      /// STRUP1S0 and componentprepare read the same names back, so the names here and there must
      /// stay identical.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // In an ajax request the structure travels as an attribute assignment in the JSON reply;
         // on a full page it is written as a hidden field.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vDYNFORM", AV9dynForm);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDYNFORM", AV9dynForm);
         }
         // The "wcpO" fields hold the parameter values of the last render; componentprepare
         // compares them with incoming values and treats a difference as a new component.
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"wcpOAV31WFCalled", wcpOAV31WFCalled);
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV34WorkflowApplicationAction", StringUtil.RTrim( wcpOAV34WorkflowApplicationAction));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV36WorkflowApplicationPlatform", StringUtil.RTrim( wcpOAV36WorkflowApplicationPlatform));
         // Numbers are formatted with NToC at width 4 or 10 using the language decimal point, and
         // LTrim removes the padding, e.g. definition id 3 is written as "3".
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV20processDefinitionId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV20processDefinitionId), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV21processInstanceId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV21processInstanceId), 10, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV42workitemId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV42workitemId), 10, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vWFCALLED", AV31WFCalled);
         GxWebStd.gx_hidden_field( context, sPrefix+"vWORKFLOWAPPLICATIONACTION", StringUtil.RTrim( AV34WorkflowApplicationAction));
         GxWebStd.gx_hidden_field( context, sPrefix+"vWORKFLOWAPPLICATIONPLATFORM", StringUtil.RTrim( AV36WorkflowApplicationPlatform));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPROCESSDEFINITIONID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20processDefinitionId), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPROCESSINSTANCEID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21processInstanceId), 10, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vWORKITEMID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV42workitemId), 10, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // Width, height, current action type, form HTML and PDF size are the form control's
         // properties; the last four are read back in STRUP1S0 and consumed by the save, action
         // and print handlers.
         GxWebStd.gx_hidden_field( context, sPrefix+"DYNFORM_Width", StringUtil.RTrim( Dynform_Width));
         GxWebStd.gx_hidden_field( context, sPrefix+"DYNFORM_Height", StringUtil.RTrim( Dynform_Height));
         GxWebStd.gx_hidden_field( context, sPrefix+"DYNFORM_Currentactiontype", StringUtil.RTrim( Dynform_Currentactiontype));
         GxWebStd.gx_hidden_field( context, sPrefix+"DYNFORM_Formhtml", StringUtil.RTrim( Dynform_Formhtml));
         GxWebStd.gx_hidden_field( context, sPrefix+"DYNFORM_Pdfheight", StringUtil.RTrim( Dynform_Pdfheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"DYNFORM_Pdfwidth", StringUtil.RTrim( Dynform_Pdfwidth));
         // GXKey is recomputed by decrypting the session cookie with the server key, matching the
         // cookie created in PA1S2.
         GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Closes the page or component: hidden state first, then a script that sets the client's
      /// language, and (outside single-page requests) date, time, number and time zone formats,
      /// then focus and styles. A top-level page then sends the encryption key, component objects,
      /// server commands and state and closes the form, body and html tags; a component closes its
      /// div.
      /// </summary>
      protected void RenderHtmlCloseForm1S2( )
      {
         SendCloseFormHiddens( ) ;
         context.WriteHtmlText( "<script type=\"text/javascript\">") ;
         context.WriteHtmlText( "gx.setLanguageCode(\""+context.GetLanguageProperty( "code")+"\");") ;
         if ( ! context.isSpaRequest( ) )
         {
            context.WriteHtmlText( "gx.setDateFormat(\""+context.GetLanguageProperty( "date_fmt")+"\");") ;
            context.WriteHtmlText( "gx.setTimeFormat("+context.GetLanguageProperty( "time_fmt")+");") ;
            context.WriteHtmlText( "gx.setCenturyFirstYear("+StringUtil.Str( (decimal)(40), 2, 0)+");") ;
            context.WriteHtmlText( "gx.setDecimalPoint(\""+context.GetLanguageProperty( "decimal_point")+"\");") ;
            context.WriteHtmlText( "gx.setThousandSeparator(\""+context.GetLanguageProperty( "thousand_sep")+"\");") ;
            context.WriteHtmlText( "gx.StorageTimeZone = "+0+";") ;
         }
         context.WriteHtmlText( "</script>") ;
         // A component drawn during an ajax request registers its own script file, because the
         // page-level include_jscripts call does not run for it.
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            if ( context.isAjaxRequest( ) )
            {
               context.AddJavascriptSource("dynformforminstancewc4wf.js", "?2017725024673");
            }
         }
         // The focus control is posted as a hidden field named with the prefix, so the client can
         // restore focus after rendering.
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
            context.WriteHtmlText( "</div>") ;
            if ( toggleJsOutput )
            {
            }
         }
      }

      /// <summary>
      /// Returns the fixed program name used to identify this object.
      /// </summary>
      public override String GetPgmname( )
      {
         return "DynFormFormInstanceWC4WF" ;
      }

      /// <summary>
      /// Returns the localized "Dynamic Form" description, which is also the page title.
      /// </summary>
      public override String GetPgmdesc( )
      {
         return context.GetMessage( "Dynamic Form", "") ;
      }

      /// <summary>
      /// Renders the component body once per render pass, guarded by wbLoad, which START1S2 resets:
      /// message list, the container div for the dynamic form control, then the mode combo,
      /// visibility checkbox, instance id edit and a text block.
      /// </summary>
      protected void WB1S0( )
      {
         // For ajax requests output is disabled, so control values reach the client only through
         // the ajax assignments made elsewhere.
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
               // The hidden "_CMPPGM" field tells the client which program serves this component
               // prefix when events are posted.
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "dynformforminstancewc4wf.aspx");
               context.AddJavascriptSource("DynamicForm/BaseLibraries/InputEx/inputex-3.1.0/lib/yui_3.10.0/yui/yui.js", "");
               context.AddJavascriptSource("DynamicForm/BaseLibraries/InputEx/inputex-3.1.0/loader.js", "");
               context.AddJavascriptSource("DynamicForm/ajaxupload.js", "");
               context.AddJavascriptSource("DynamicForm/dynamicForm-min-debug.js", "");
            }
            context.WriteHtmlText( "<p>") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
            // The container id is the prefix plus "DYNFORMContainer"; E151S2 calls the "Reload"
            // method on this same name, so the two must match.
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"DYNFORMContainer\"></div>") ;
            // The numbers 5, 6 and 7 passed to the focus and blur handlers identify the combo,
            // checkbox and edit control and must match the indices in the blur calls of the same
            // controls.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 5,'"+sPrefix+"',false,'',0)\"";
            // The combo shows AV26TrnMode, chosen from the four modes PA1S2 adds; E141S2 hides it,
            // so it works as a carrier for the mode rather than as visible input.
            GxWebStd.gx_combobox_ctrl1( context, cmbavTrnmode, cmbavTrnmode_Internalname, StringUtil.RTrim( AV26TrnMode), 1, cmbavTrnmode_Jsonclick, 0, "'"+sPrefix+"',false,''", "char", "", cmbavTrnmode.Visible, 1, 0, (short)(0), 0, "em", 0, "", "", "Attribute", "", TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(this,5);\"", "", true, "HLP_DynFormFormInstanceWC4WF.htm");
            cmbavTrnmode.CurrentValue = StringUtil.RTrim( AV26TrnMode);
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavTrnmode_Internalname, "Values", cmbavTrnmode.ToJavascriptSource());
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 6,'"+sPrefix+"',false,'',0)\"";
            ClassString="Attribute";
            StyleString="";
            // The checkbox posts "true" when checked; its click handler toggles between "true" and
            // "false" and fires the change event.
            GxWebStd.gx_checkbox_ctrl( context, chkavFormvisible_Internalname, StringUtil.BoolToStr( AV16FormVisible), "", "", chkavFormvisible.Visible, 1, "true", "", StyleString, ClassString, "", TempTags+" onclick=\"gx.fn.checkboxClick(6, this, 'true', 'false');gx.evt.onchange(this);\" "+" onblur=\";gx.evt.onblur(this,6);\"");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 7,'"+sPrefix+"',false,'',0)\"";
            // The edit shows the instance id with the picture "ZZZZZZZZZ9", up to ten digits with
            // leading zeros suppressed, e.g. 120 is shown as "120"; on blur the client checks the
            // value is an integer.
            GxWebStd.gx_single_line_edit( context, edtavDynformforminstid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11DynFormFormInstId), 10, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV11DynFormFormInstId), "ZZZZZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);;gx.evt.onblur(this,7);\"", "'"+sPrefix+"',false,''", "", "", "", "", edtavDynformforminstid_Jsonclick, 0, "Attribute", "", "", "", edtavDynformforminstid_Visible, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "HLP_DynFormFormInstanceWC4WF.htm");
            context.WriteHtmlText( "</p>") ;
            context.WriteHtmlText( "<p>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, lblTextblock1_Caption, "", "", lblTextblock1_Jsonclick, "'"+sPrefix+"',false,''", "", "TextBlock", 0, "", lblTextblock1_Visible, 1, 0, "HLP_DynFormFormInstanceWC4WF.htm");
            context.WriteHtmlText( "</p>") ;
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags and, for a top-level page, clears any redirect, user return and
      /// handled-event state so nothing from an earlier cycle carries over; STRUP1S0 then runs once
      /// (nDoneStart guard) for a top-level page or a component being drawn.
      /// </summary>
      protected void START1S2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.isSpaRequest( ) )
            {
               // Meta tags are added for full, non-single-page loads of the top-level page.
               Form.Meta.addItem("generator", "GeneXus C# 10_3_15-115824", 0) ;
               Form.Meta.addItem("description", context.GetMessage( "Dynamic Form", ""), 0) ;
            }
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
         // A component processing an event (nDraw 0) defers STRUP1S0 to the event branch in
         // EVT1S2, which starts it before running the handler.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP1S0 ();
            }
         }
      }

      /// <summary>
      /// Start must precede event dispatch because start loads the posted values that the event
      /// handlers read.
      /// </summary>
      protected void WS1S2( )
      {
         START1S2( ) ;
         EVT1S2( ) ;
      }

      /// <summary>
      /// Decodes and dispatches the posted event. The event name starts with a type letter; for "E"
      /// events a trailing "." is removed, e.g. "EDYNFORM.ONSAVE." loses its first letter to give
      /// "DYNFORM.ONSAVE." and then its dot to give "DYNFORM.ONSAVE", which runs E111S2.
      /// </summary>
      protected void EVT1S2( )
      {
         sXEvt = cgiGet( "_EventName");
         // Events are handled for POST requests that are not just created, and for a component
         // only when the event name contains this component's prefix, so events meant for another
         // instance are ignored.
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! ( ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) ) )
         {
            // No handler runs when a redirect is already pending, a user return was requested, or
            // STRUP1S0 flagged invalid input.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               if ( context.wbHandled == 0 )
               {
                  // A top-level page reads the event name from the posted field; for a component,
                  // componentprocess has already set sEvt from the caller's event.
                  if ( StringUtil.Len( sPrefix) == 0 )
                  {
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                  }
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // The first character is the event type and is removed from the name before
                     // matching.
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // Every branch follows the same pattern: start the component if it has
                           // not started, then, if no redirect or return is pending and no input
                           // error was flagged, mark the event handled and run its routine.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP1S0 ();
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "DYNFORM.ONSAVE") == 0 )
                           {
                              // Form save event from the client control; handled by E111S2.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP1S0 ();
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    E111S2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "DYNFORM.ONACTION") == 0 )
                           {
                              // Generic form action event; handled by E121S2.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP1S0 ();
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    E121S2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "DYNFORM.ONPRINT") == 0 )
                           {
                              // Print event; handled by E131S2.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP1S0 ();
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    E131S2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                           {
                              // Explicit start event runs the start routine E141S2 again.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP1S0 ();
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    E141S2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              // Refresh event runs the refresh routine E151S2 directly.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP1S0 ();
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    E151S2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              // Load event runs E161S2.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP1S0 ();
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    E161S2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              // The enter event has no routine of its own here; it resets the
                              // refresh flag and returns.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP1S0 ();
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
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
                              // The LSCR event moves focus back to the mode combo.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP1S0 ();
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    GX_FocusControl = cmbavTrnmode_Internalname;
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
                     // The event is marked handled even when its name matched no branch.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Finishes the cycle when no redirect is pending: refresh (which runs the refresh routine
      /// and renders the body) and then the closing markup; if the refresh itself set a redirect,
      /// the closing markup is skipped.
      /// </summary>
      protected void WE1S2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm1S2( ) ;
            }
         }
      }

      /// <summary>
      /// One-time control preparation per object (nDonePA guard): session cookie and GXKey, combo
      /// items, checkbox setup and the initial focus.
      /// </summary>
      protected void PA1S2( )
      {
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               // When the browser has no "GX_SESSION_ID" cookie, one is created from the
               // encryption key encrypted with the server key; the next statement decrypts it back
               // into GXKey.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie("GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(0));
               }
            }
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            if ( StringUtil.Len( sPrefix) == 0 )
            {
            }
            cmbavTrnmode.Name = "vTRNMODE";
            cmbavTrnmode.WebTags = "";
            // The combo lists four modes; E141S2 chooses between "UPD" and "DSP" from the workflow
            // action.
            cmbavTrnmode.addItem("INS", context.GetMessage( "Insert", ""), 0);
            cmbavTrnmode.addItem("UPD", context.GetMessage( "Update", ""), 0);
            cmbavTrnmode.addItem("DLT", context.GetMessage( "Delete", ""), 0);
            cmbavTrnmode.addItem("DSP", context.GetMessage( "Display", ""), 0);
            // getValidValue checks AV26TrnMode against the four item codes before the value is
            // echoed to the client.
            if ( cmbavTrnmode.ItemCount > 0 )
            {
               AV26TrnMode = cmbavTrnmode.getValidValue(AV26TrnMode);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV26TrnMode", AV26TrnMode);
            }
            chkavFormvisible.Name = "vFORMVISIBLE";
            chkavFormvisible.WebTags = "";
            chkavFormvisible.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavFormvisible_Internalname, "TitleCaption", chkavFormvisible.Caption);
            // The checkbox uses "false" as its checked value.
            chkavFormvisible.CheckedValue = "false";
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( toggleJsOutput )
               {
               }
            }
            // Initial focus on the mode combo is set for full page loads, not for ajax requests.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = cmbavTrnmode_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            // Marks preparation done so later calls in the same object skip it.
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Re-checks AV26TrnMode against the combo items before rendering, so the combo is drawn with
      /// one of its listed codes.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavTrnmode.ItemCount > 0 )
         {
            AV26TrnMode = cmbavTrnmode.getValidValue(AV26TrnMode);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV26TrnMode", AV26TrnMode);
         }
      }

      /// <summary>
      /// Public refresh: runs RF1S2, which executes the refresh routine and renders the body.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF1S2( ) ;
      }

      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Runs the refresh routine E151S2 first, because the render in WB1S0 draws the values it
      /// sets; when E151S2 leaves a redirect or a user return, the load routine and the render are
      /// skipped.
      /// </summary>
      protected void RF1S2( )
      {
         E151S2 ();
         fix_multi_value_controls( ) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            E161S2 ();
            WB1S0( ) ;
         }
      }

      /// <summary>
      /// Runs the start routine and then, on a real POST, reads the posted values back into fields;
      /// on a GET or a just-created component there is nothing posted, so only the start routine's
      /// values apply.
      /// </summary>
      protected void STRUP1S0( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         // wbGlbDoneStart is 0 while E141S2 runs and 1 afterwards; componentprepare tests this
         // flag to decide whether parameters come from hidden fields or from its argument array.
         context.wbGlbDoneStart = 0;
         E141S2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         /* Read Web page. */
         sXEvt = cgiGet( "_EventName");
         // Posted values are read after E141S2, so they override what the start routine just set,
         // e.g. the instance id and mode.
         if ( ! ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
         {
            // The dynForm structure written by SendCloseFormHiddens is read back from the same
            // hidden field name.
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vDYNFORM"), AV9dynForm);
            cmbavTrnmode.CurrentValue = cgiGet( cmbavTrnmode_Internalname);
            AV26TrnMode = cgiGet( cmbavTrnmode_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV26TrnMode", AV26TrnMode);
            // The checkbox text is turned into a boolean with StrToBool.
            AV16FormVisible = StringUtil.StrToBool( cgiGet( chkavFormvisible_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16FormVisible", AV16FormVisible);
            // The posted instance id must lie between 0 and 9999999999; e.g. "-5" adds the
            // bad-number message, moves focus to the edit, sets wbErr (which stops the event
            // handlers in EVT1S2) and resets the id to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavDynformforminstid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavDynformforminstid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vDYNFORMFORMINSTID");
               GX_FocusControl = edtavDynformforminstid_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV11DynFormFormInstId = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11DynFormFormInstId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11DynFormFormInstId), 10, 0)));
            }
            else
            {
               // A value in range, e.g. "120", is parsed with the language decimal point and
               // thousand separator and stored as 120.
               AV11DynFormFormInstId = (long)(context.localUtil.CToN( cgiGet( edtavDynformforminstid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11DynFormFormInstId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11DynFormFormInstId), 10, 0)));
            }
            // The "wcpO" copies from the last render are read back so changes of parameters can be
            // detected.
            wcpOAV31WFCalled = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV31WFCalled"));
            wcpOAV34WorkflowApplicationAction = cgiGet( sPrefix+"wcpOAV34WorkflowApplicationAction");
            wcpOAV36WorkflowApplicationPlatform = cgiGet( sPrefix+"wcpOAV36WorkflowApplicationPlatform");
            wcpOAV20processDefinitionId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV20processDefinitionId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            wcpOAV21processInstanceId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV21processInstanceId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            wcpOAV42workitemId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV42workitemId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // The form control's properties posted by the client; the handlers read the current
            // action type, form HTML and PDF size from these fields.
            Dynform_Width = cgiGet( sPrefix+"DYNFORM_Width");
            Dynform_Height = cgiGet( sPrefix+"DYNFORM_Height");
            Dynform_Currentactiontype = cgiGet( sPrefix+"DYNFORM_Currentactiontype");
            Dynform_Formhtml = cgiGet( sPrefix+"DYNFORM_Formhtml");
            Dynform_Pdfheight = cgiGet( sPrefix+"DYNFORM_Pdfheight");
            Dynform_Pdfwidth = cgiGet( sPrefix+"DYNFORM_Pdfwidth");
            // GXKey is refreshed from the session cookie after the posted values are read.
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            // Without posted data only the load hook runs.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start routine; returnInSub is checked afterwards.
      /// </summary>
      protected void GXStart( )
      {
         E141S2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine: loads the workflow context for the definition, instance and work item ids;
      /// takes the work item, its "WFDynFormInstId" attribute, its activity, and the activity
      /// application for the current platform and action, which is later passed to action programs.
      /// It also sets the mode and hides the helper controls.
      /// </summary>
      protected void E141S2( )
      {
         /* Start Routine */
         AV38WorkflowContext.load( AV20processDefinitionId, AV21processInstanceId, AV42workitemId);
         // The three ids are echoed to the client after the context load.
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV20processDefinitionId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20processDefinitionId), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV21processInstanceId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21processInstanceId), 10, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV42workitemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42workitemId), 10, 0)));
         AV41WorkflowWorkitem = AV38WorkflowContext.gxTpr_Workitem;
         // The work item attribute named "WFDynFormInstId" holds the form instance id as text.
         AV37WorkflowAttribute = AV41WorkflowWorkitem.getattributebyname("WFDynFormInstId");
         AV32WorkflowActivity = AV41WorkflowWorkitem.gxTpr_Activity;
         // The application matching the platform and action parameters is stored for the action
         // programs invoked by the event handlers.
         AV33WorkflowActivityApplication = AV32WorkflowActivity.getapplicationbyplatformandaction(AV36WorkflowApplicationPlatform, AV34WorkflowApplicationAction);
         // The attribute text is parsed with "." as decimal point, e.g. "120" gives instance 120;
         // a value of 0 makes E151S2 report an error loading the form.
         AV11DynFormFormInstId = (long)(NumberUtil.Val( AV37WorkflowAttribute.gxTpr_Value, "."));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11DynFormFormInstId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11DynFormFormInstId), 10, 0)));
         // Action "E" opens the form in update mode ("UPD"); "P", "C" and any other action open it
         // in display mode ("DSP").
         if ( StringUtil.StrCmp(AV34WorkflowApplicationAction, "E") == 0 )
         {
            AV26TrnMode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV26TrnMode", AV26TrnMode);
         }
         else if ( StringUtil.StrCmp(AV34WorkflowApplicationAction, "P") == 0 )
         {
            AV26TrnMode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV26TrnMode", AV26TrnMode);
         }
         else if ( StringUtil.StrCmp(AV34WorkflowApplicationAction, "C") == 0 )
         {
            AV26TrnMode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV26TrnMode", AV26TrnMode);
         }
         else
         {
            AV26TrnMode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV26TrnMode", AV26TrnMode);
         }
         // The mode combo, instance id edit and visibility checkbox are hidden; they carry state
         // between requests but are not shown to the user.
         cmbavTrnmode.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavTrnmode_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavTrnmode.Visible), 5, 0)));
         edtavDynformforminstid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavDynformforminstid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDynformforminstid_Visible), 5, 0)));
         chkavFormvisible.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavFormvisible_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavFormvisible.Visible), 5, 0)));
         // AV16FormVisible starts false so the next refresh reloads the form control and hides the
         // placeholder text block.
         AV16FormVisible = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16FormVisible", AV16FormVisible);
      }

      /// <summary>
      /// Refresh routine: shows and clears queued session messages, reads the form instance through
      /// cursor 0, checks authorization, builds the property tree for the current mode and, when
      /// authorized, attaches it to dynForm and reloads the client control on the first pass.
      /// </summary>
      protected void E151S2( )
      {
         /* Refresh Routine */
         AV43Messages.FromXml(AV30WebSession.Get("DynFormMessages"), "");
         // Messages stored as XML under the session key "DynFormMessages" are added to the message
         // list by S112, then removed from the session so they are shown once.
         if ( AV43Messages.Count > 0 )
         {
            S112 ();
            if (returnInSub) return;
         }
         AV30WebSession.Remove("DynFormMessages");
         // With instance id 0 an error message is added and no cursor is opened; AV18IsAuthorized
         // is left unchanged in this case.
         if ( AV11DynFormFormInstId == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "Error loading dynamic form", ""));
         }
         else
         {
            // AV47GXLvl39 records whether the instance query returned a row: 0 before the loop, 1
            // once a row is read.
            AV47GXLvl39 = 0;
            /* Using cursor H001S2 */
            pr_default.execute(0, new Object[] {AV11DynFormFormInstId});
            // The loop runs until status 101 and, because of the break at its end, processes at
            // most one row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A126DFFormInstId = H001S2_A126DFFormInstId[0];
               A150DFFormInstFormId = H001S2_A150DFFormInstFormId[0];
               A152DFFormInstFormVer = H001S2_A152DFFormInstFormVer[0];
               A148DFFormPrefix = H001S2_A148DFFormPrefix[0];
               n148DFFormPrefix = H001S2_n148DFFormPrefix[0];
               A148DFFormPrefix = H001S2_A148DFFormPrefix[0];
               n148DFFormPrefix = H001S2_n148DFFormPrefix[0];
               AV47GXLvl39 = 1;
               // Restriction filters carry type 1 plus the instance's form id and version; the
               // authorization procedure receives them.
               AV12DynFormRestrictionFilters.gxTpr_Dynformrestrictiontype = 1;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV12DynFormRestrictionFilters", AV12DynFormRestrictionFilters);
               AV12DynFormRestrictionFilters.gxTpr_Dfformid = A150DFFormInstFormId;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV12DynFormRestrictionFilters", AV12DynFormRestrictionFilters);
               AV12DynFormRestrictionFilters.gxTpr_Dfformver = A152DFFormInstFormVer;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV12DynFormRestrictionFilters", AV12DynFormRestrictionFilters);
               // The authorization result comes back through an out parameter via the GXt_boolean1
               // temporary and is copied into AV18IsAuthorized.
               GXt_boolean1 = AV18IsAuthorized;
               new dynformisauthorized(context ).execute(  false,  AV31WFCalled,  A148DFFormPrefix,  "",  AV12DynFormRestrictionFilters, out  GXt_boolean1) ;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV31WFCalled", AV31WFCalled);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A148DFFormPrefix", A148DFFormPrefix);
               AV18IsAuthorized = GXt_boolean1;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV18IsAuthorized", AV18IsAuthorized);
               // Only an authorized user gets a property tree for this instance, built from the
               // mode, instance id, form id and form version.
               if ( AV18IsAuthorized )
               {
                  GXt_SdtDynProperty2 = AV14dynProperty;
                  new dynformgetforminstance(context ).execute(  AV31WFCalled,  AV26TrnMode,  AV11DynFormFormInstId,  A150DFFormInstFormId,  A152DFFormInstFormVer, out  GXt_SdtDynProperty2) ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV31WFCalled", AV31WFCalled);
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV26TrnMode", AV26TrnMode);
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11DynFormFormInstId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11DynFormFormInstId), 10, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A150DFFormInstFormId", StringUtil.LTrim( StringUtil.Str( (decimal)(A150DFFormInstFormId), 6, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A152DFFormInstFormVer", StringUtil.LTrim( StringUtil.Str( (decimal)(A152DFFormInstFormVer), 6, 0)));
                  AV14dynProperty = GXt_SdtDynProperty2;
               }
               // Stops after the first row.
               break;
            }
            // The cursor is closed on every path out of the loop.
            pr_default.close(0);
            // When no instance row exists, a property tree is built with instance 0 and form id
            // and version -1; AV18IsAuthorized is not set on this path.
            if ( AV47GXLvl39 == 0 )
            {
               GXt_SdtDynProperty2 = AV14dynProperty;
               new dynformgetforminstance(context ).execute(  AV31WFCalled,  AV26TrnMode,  0,  -1,  -1, out  GXt_SdtDynProperty2) ;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV31WFCalled", AV31WFCalled);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV26TrnMode", AV26TrnMode);
               AV14dynProperty = GXt_SdtDynProperty2;
            }
         }
         // When authorized, the property tree becomes dynForm's DynProperty with a "Vertical"
         // layout, which is what the client control draws.
         if ( AV18IsAuthorized )
         {
            AV9dynForm.gxTpr_Dynproperty = AV14dynProperty;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV9dynForm", AV9dynForm);
            AV9dynForm.gxTpr_Layout = "Vertical";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV9dynForm", AV9dynForm);
            // For a real instance (id not 0) the element values are filled into the property tree
            // from the stored instance and the workflow context.
            if ( ! ( AV11DynFormFormInstId == 0 ) )
            {
               new dynformgetinstanceelementform(context ).execute(  AV11DynFormFormInstId,  true,  AV38WorkflowContext,  AV9dynForm.gxTpr_Dynproperty) ;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11DynFormFormInstId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11DynFormFormInstId), 10, 0)));
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV9dynForm", AV9dynForm);
            }
            // On the first refresh after start the placeholder text block is cleared and hidden,
            // the client control's "Reload" method is called, and AV16FormVisible is set true so
            // later refreshes do not reload it again.
            if ( ! AV16FormVisible )
            {
               lblTextblock1_Caption = "";
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblock1_Internalname, "Caption", lblTextblock1_Caption);
               lblTextblock1_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblock1_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblock1_Visible), 5, 0)));
               this.executeUsercontrolMethod(sPrefix, false, "DYNFORMContainer", "Reload", "", new Object[] {});
               AV16FormVisible = true;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16FormVisible", AV16FormVisible);
            }
         }
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Print event: copies the control's current action type, form HTML and PDF size into the
      /// action properties and serializes them to XML. It then reads the instance (cursor 1),
      /// confirms the form (cursor 2) and looks up form actions with the current action name
      /// (cursor 3); a matching authorized action runs its program, and with no matching action the
      /// built-in PDF print action runs if authorized.
      /// </summary>
      protected void E131S2( )
      {
         /* Dynform.onprint Routine */
         AV7CurrentActionType = Dynform_Currentactiontype;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7CurrentActionType", AV7CurrentActionType);
         AV10DynFormActionProperties.gxTpr_Formhtml = Dynform_Formhtml;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10DynFormActionProperties", AV10DynFormActionProperties);
         // The PDF sizes arrive as text and are parsed with "." as decimal point and cast to
         // short, e.g. "842" gives 842.
         AV10DynFormActionProperties.gxTpr_Pdfheight = (short)(NumberUtil.Val( Dynform_Pdfheight, "."));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10DynFormActionProperties", AV10DynFormActionProperties);
         AV10DynFormActionProperties.gxTpr_Pdfwidth = (short)(NumberUtil.Val( Dynform_Pdfwidth, "."));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10DynFormActionProperties", AV10DynFormActionProperties);
         // The action properties become the XML string passed to action programs and placed in
         // redirect URLs.
         AV17FormXML = AV10DynFormActionProperties.ToXml(false, true, "DynFormActionProperties", "DynForm");
         /* Using cursor H001S3 */
         pr_default.execute(1, new Object[] {AV11DynFormFormInstId});
         // Only the first instance row is processed; the loop ends with a break.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A152DFFormInstFormVer = H001S3_A152DFFormInstFormVer[0];
            A150DFFormInstFormId = H001S3_A150DFFormInstFormId[0];
            A148DFFormPrefix = H001S3_A148DFFormPrefix[0];
            n148DFFormPrefix = H001S3_n148DFFormPrefix[0];
            A126DFFormInstId = H001S3_A126DFFormInstId[0];
            A148DFFormPrefix = H001S3_A148DFFormPrefix[0];
            n148DFFormPrefix = H001S3_n148DFFormPrefix[0];
            // Restriction filters are rebuilt from this instance's form id and version before any
            // authorization check.
            AV12DynFormRestrictionFilters.gxTpr_Dynformrestrictiontype = 1;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV12DynFormRestrictionFilters", AV12DynFormRestrictionFilters);
            AV12DynFormRestrictionFilters.gxTpr_Dfformid = A150DFFormInstFormId;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV12DynFormRestrictionFilters", AV12DynFormRestrictionFilters);
            AV12DynFormRestrictionFilters.gxTpr_Dfformver = A152DFFormInstFormVer;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV12DynFormRestrictionFilters", AV12DynFormRestrictionFilters);
            /* Using cursor H001S4 */
            pr_default.execute(2, new Object[] {A150DFFormInstFormId, A152DFFormInstFormVer});
            // When the form row exists, AV8DFFormPrefix takes the prefix read with the instance;
            // if not, AV8DFFormPrefix keeps its previous value.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A113DFFormId = H001S4_A113DFFormId[0];
               A114DFFormVer = H001S4_A114DFFormVer[0];
               AV8DFFormPrefix = A148DFFormPrefix;
               break;
            }
            pr_default.close(2);
            // AV50GXLvl96 records whether any action row matched the current action name; 0
            // selects the built-in fallback below.
            AV50GXLvl96 = 0;
            /* Using cursor H001S5 */
            pr_default.execute(3, new Object[] {A150DFFormInstFormId, A152DFFormInstFormVer, AV7CurrentActionType});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A113DFFormId = H001S5_A113DFFormId[0];
               A114DFFormVer = H001S5_A114DFFormVer[0];
               A143DFFormActName = H001S5_A143DFFormActName[0];
               A146DFFormActType = H001S5_A146DFFormActType[0];
               A139DFFormActChkGAM = H001S5_A139DFFormActChkGAM[0];
               A144DFFormActPrgName = H001S5_A144DFFormActPrgName[0];
               A145DFFormActRetToCall = H001S5_A145DFFormActRetToCall[0];
               AV50GXLvl96 = 1;
               // Authorization uses the action row's GAM check flag, the form prefix and the
               // trimmed action name.
               if ( new dynformisauthorized(context ).executeUdp( A139DFFormActChkGAM,  AV31WFCalled,  AV8DFFormPrefix,  StringUtil.Trim( A143DFFormActName),  AV12DynFormRestrictionFilters) )
               {
                  // The program name is trimmed and lowercased; the class loader looks for
                  // "GXflow.Programs." plus this name and calls its execute method with seven
                  // arguments in a fixed order.
                  AV25toCall = StringUtil.Lower( StringUtil.Trim( A144DFFormActPrgName));
                  try
                  {
                     // The argument order is action type, instance id, dynForm, form XML,
                     // WFCalled, workflow context and activity application; the called program may
                     // replace entries in the array.
                     args = new Object[] {AV7CurrentActionType,AV11DynFormFormInstId,AV9dynForm,AV17FormXML,AV31WFCalled,AV38WorkflowContext,AV33WorkflowActivityApplication} ;
                     GeneXus.Metadata.ClassLoader.WebExecute(AV25toCall,"GXflow.Programs."+AV25toCall.ToLower().Trim(), new Object[] {context }, "execute", args);
                     // Values the program wrote back into the seven-entry array are copied into
                     // the matching fields.
                     if ( ( args != null ) && ( args.Length == 7 ) )
                     {
                        AV7CurrentActionType = (String)(args[0]) ;
                        AV11DynFormFormInstId = (long)(args[1]) ;
                        AV9dynForm = (SdtDynForm)(args[2]) ;
                        AV17FormXML = (String)(args[3]) ;
                        AV31WFCalled = (bool)(args[4]) ;
                        AV38WorkflowContext = (SdtWorkflowContext)(args[5]) ;
                        AV33WorkflowActivityApplication = (SdtWorkflowActivityApplication)(args[6]) ;
                     }
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7CurrentActionType", AV7CurrentActionType);
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11DynFormFormInstId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11DynFormFormInstId), 10, 0)));
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV31WFCalled", AV31WFCalled);
                  }
                  catch ( GeneXus.Metadata.GxClassLoaderException )
                  {
                     // When no class is found, the name is used as a page: a name not ending in
                     // ".aspx" gets the suffix, e.g. "approve" becomes "approve.aspx", while
                     // "approve.aspx" is kept. The query carries action type, instance id, form
                     // XML and WFCalled.
                     if ( ( AV25toCall.Trim().Length < 6 ) || ( AV25toCall.Substring( AV25toCall.Trim().Length-5, 5) != ".aspx" ) )
                     {
                        context.wjLoc = formatLink(AV25toCall + ".aspx") + "?" + UrlEncode(StringUtil.RTrim(AV7CurrentActionType)) + "," + UrlEncode("" +AV11DynFormFormInstId) + "," + UrlEncode(StringUtil.RTrim(AV17FormXML)) + "," + UrlEncode(StringUtil.BoolToStr(AV31WFCalled));
                     }
                     else
                     {
                        context.wjLoc = formatLink(AV25toCall) + "?" + UrlEncode(StringUtil.RTrim(AV7CurrentActionType)) + "," + UrlEncode("" +AV11DynFormFormInstId) + "," + UrlEncode(StringUtil.RTrim(AV17FormXML)) + "," + UrlEncode(StringUtil.BoolToStr(AV31WFCalled));
                     }
                  }
                  // After the program runs, messages it queued in the session stop the handler
                  // after being shown, so the user stays on the form.
                  AV43Messages.FromXml(AV30WebSession.Get("DynFormMessages"), "");
                  if ( AV43Messages.Count > 0 )
                  {
                     S112 ();
                     if ( returnInSub )
                     {
                        pr_default.close(3);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else
                  {
                     // An action marked "return to caller" ends the request by returning to the
                     // caller with no parameters and closing the cursor.
                     if ( A145DFFormActRetToCall )
                     {
                        context.setWebReturnParms(new Object[] {});
                        context.wjLocDisableFrm = 1;
                        context.nUserReturn = 1;
                        pr_default.close(3);
                        returnInSub = true;
                        if (true) return;
                     }
                     // Otherwise a link left in the session under "DynFormLink" is consumed once
                     // and becomes the redirect target.
                     AV19link = AV30WebSession.Get("DynFormLink");
                     AV30WebSession.Remove("DynFormLink");
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV19link))) )
                     {
                        context.wjLoc = formatLink(AV19link);
                        context.wjLocDisableFrm = 0;
                     }
                  }
               }
               // Reads the next matching action row.
               pr_default.readNext(3);
            }
            pr_default.close(3);
            // No action row for the current name: if authorized for that name, the built-in PDF
            // print action runs, with a fixed true as its fifth argument, and a "DynFormLink" left
            // in the session becomes the redirect.
            if ( AV50GXLvl96 == 0 )
            {
               if ( new dynformisauthorized(context ).executeUdp( false,  AV31WFCalled,  AV8DFFormPrefix,  AV7CurrentActionType,  AV12DynFormRestrictionFilters) )
               {
                  new dynformprintpdfaction(context ).execute(  AV7CurrentActionType,  AV11DynFormFormInstId,  AV9dynForm,  AV17FormXML,  true,  AV38WorkflowContext,  AV33WorkflowActivityApplication) ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7CurrentActionType", AV7CurrentActionType);
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11DynFormFormInstId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11DynFormFormInstId), 10, 0)));
                  AV19link = AV30WebSession.Get("DynFormLink");
                  AV30WebSession.Remove("DynFormLink");
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV19link))) )
                  {
                     context.wjLoc = formatLink(AV19link);
                     context.wjLocDisableFrm = 0;
                  }
               }
            }
            // Only the first instance row is processed.
            break;
         }
         // The instance cursor is closed after the loop.
         pr_default.close(1);
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Action event: follows the print handler's steps with empty HTML and zero PDF size. After a
      /// matching action program, a "WFCompleteContinueURL" in the session takes precedence for
      /// redirection; with no matching row, save-type and delete actions fall back to built-in
      /// procedures.
      /// </summary>
      protected void E121S2( )
      {
         /* Dynform.onaction Routine */
         AV7CurrentActionType = Dynform_Currentactiontype;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7CurrentActionType", AV7CurrentActionType);
         // The action properties are cleared, so the XML passed on carries no HTML and zero PDF
         // dimensions.
         AV10DynFormActionProperties.gxTpr_Formhtml = "";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10DynFormActionProperties", AV10DynFormActionProperties);
         AV10DynFormActionProperties.gxTpr_Pdfheight = 0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10DynFormActionProperties", AV10DynFormActionProperties);
         AV10DynFormActionProperties.gxTpr_Pdfwidth = 0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10DynFormActionProperties", AV10DynFormActionProperties);
         AV17FormXML = AV10DynFormActionProperties.ToXml(false, true, "DynFormActionProperties", "DynForm");
         /* Using cursor H001S6 */
         pr_default.execute(4, new Object[] {AV11DynFormFormInstId});
         // Reads the form instance through cursor 4, at most one row.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A152DFFormInstFormVer = H001S6_A152DFFormInstFormVer[0];
            A150DFFormInstFormId = H001S6_A150DFFormInstFormId[0];
            A148DFFormPrefix = H001S6_A148DFFormPrefix[0];
            n148DFFormPrefix = H001S6_n148DFFormPrefix[0];
            A126DFFormInstId = H001S6_A126DFFormInstId[0];
            A148DFFormPrefix = H001S6_A148DFFormPrefix[0];
            n148DFFormPrefix = H001S6_n148DFFormPrefix[0];
            AV12DynFormRestrictionFilters.gxTpr_Dynformrestrictiontype = 1;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV12DynFormRestrictionFilters", AV12DynFormRestrictionFilters);
            AV12DynFormRestrictionFilters.gxTpr_Dfformid = A150DFFormInstFormId;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV12DynFormRestrictionFilters", AV12DynFormRestrictionFilters);
            AV12DynFormRestrictionFilters.gxTpr_Dfformver = A152DFFormInstFormVer;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV12DynFormRestrictionFilters", AV12DynFormRestrictionFilters);
            /* Using cursor H001S7 */
            pr_default.execute(5, new Object[] {A150DFFormInstFormId, A152DFFormInstFormVer});
            // Form existence check through cursor 5; it sets AV8DFFormPrefix when the row is
            // found.
            while ( (pr_default.getStatus(5) != 101) )
            {
               A113DFFormId = H001S7_A113DFFormId[0];
               A114DFFormVer = H001S7_A114DFFormVer[0];
               AV8DFFormPrefix = A148DFFormPrefix;
               break;
            }
            pr_default.close(5);
            // AV53GXLvl160 becomes 1 when an action row named like the current action exists.
            AV53GXLvl160 = 0;
            /* Using cursor H001S8 */
            pr_default.execute(6, new Object[] {A150DFFormInstFormId, A152DFFormInstFormVer, AV7CurrentActionType});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A113DFFormId = H001S8_A113DFFormId[0];
               A114DFFormVer = H001S8_A114DFFormVer[0];
               A143DFFormActName = H001S8_A143DFFormActName[0];
               A146DFFormActType = H001S8_A146DFFormActType[0];
               A139DFFormActChkGAM = H001S8_A139DFFormActChkGAM[0];
               A144DFFormActPrgName = H001S8_A144DFFormActPrgName[0];
               A145DFFormActRetToCall = H001S8_A145DFFormActRetToCall[0];
               AV53GXLvl160 = 1;
               // The authorization check uses the action row's GAM flag and trimmed name.
               if ( new dynformisauthorized(context ).executeUdp( A139DFFormActChkGAM,  AV31WFCalled,  AV8DFFormPrefix,  StringUtil.Trim( A143DFFormActName),  AV12DynFormRestrictionFilters) )
               {
                  AV25toCall = StringUtil.Lower( StringUtil.Trim( A144DFFormActPrgName));
                  try
                  {
                     args = new Object[] {AV7CurrentActionType,AV11DynFormFormInstId,AV9dynForm,AV17FormXML,AV31WFCalled,AV38WorkflowContext,AV33WorkflowActivityApplication} ;
                     // The action program is invoked through the class loader exactly as in the
                     // print handler.
                     GeneXus.Metadata.ClassLoader.WebExecute(AV25toCall,"GXflow.Programs."+AV25toCall.ToLower().Trim(), new Object[] {context }, "execute", args);
                     if ( ( args != null ) && ( args.Length == 7 ) )
                     {
                        AV7CurrentActionType = (String)(args[0]) ;
                        AV11DynFormFormInstId = (long)(args[1]) ;
                        AV9dynForm = (SdtDynForm)(args[2]) ;
                        AV17FormXML = (String)(args[3]) ;
                        AV31WFCalled = (bool)(args[4]) ;
                        AV38WorkflowContext = (SdtWorkflowContext)(args[5]) ;
                        AV33WorkflowActivityApplication = (SdtWorkflowActivityApplication)(args[6]) ;
                     }
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7CurrentActionType", AV7CurrentActionType);
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11DynFormFormInstId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11DynFormFormInstId), 10, 0)));
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV31WFCalled", AV31WFCalled);
                  }
                  catch ( GeneXus.Metadata.GxClassLoaderException )
                  {
                     // With no class found, the program name is turned into a page URL, appending
                     // ".aspx" when missing.
                     if ( ( AV25toCall.Trim().Length < 6 ) || ( AV25toCall.Substring( AV25toCall.Trim().Length-5, 5) != ".aspx" ) )
                     {
                        context.wjLoc = formatLink(AV25toCall + ".aspx") + "?" + UrlEncode(StringUtil.RTrim(AV7CurrentActionType)) + "," + UrlEncode("" +AV11DynFormFormInstId) + "," + UrlEncode(StringUtil.RTrim(AV17FormXML)) + "," + UrlEncode(StringUtil.BoolToStr(AV31WFCalled));
                     }
                     else
                     {
                        context.wjLoc = formatLink(AV25toCall) + "?" + UrlEncode(StringUtil.RTrim(AV7CurrentActionType)) + "," + UrlEncode("" +AV11DynFormFormInstId) + "," + UrlEncode(StringUtil.RTrim(AV17FormXML)) + "," + UrlEncode(StringUtil.BoolToStr(AV31WFCalled));
                     }
                  }
                  // Queued session messages are shown and end the handler.
                  AV43Messages.FromXml(AV30WebSession.Get("DynFormMessages"), "");
                  if ( AV43Messages.Count > 0 )
                  {
                     S112 ();
                     if ( returnInSub )
                     {
                        pr_default.close(6);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else
                  {
                     // A continue URL in the session under "WFCompleteContinueURL" is consumed
                     // once and used as the redirect, before the "return to caller" and
                     // "DynFormLink" options are considered.
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV30WebSession.Get("WFCompleteContinueURL")))) )
                     {
                        AV27url = AV30WebSession.Get("WFCompleteContinueURL");
                        AV30WebSession.Remove("WFCompleteContinueURL");
                        context.wjLoc = formatLink(AV27url);
                        context.wjLocDisableFrm = 0;
                     }
                     else
                     {
                        // Return to caller with no parameters and stop.
                        if ( A145DFFormActRetToCall )
                        {
                           context.setWebReturnParms(new Object[] {});
                           context.wjLocDisableFrm = 1;
                           context.nUserReturn = 1;
                           pr_default.close(6);
                           returnInSub = true;
                           if (true) return;
                        }
                        // A "DynFormLink" in the session becomes the redirect target and is
                        // removed so it is used once.
                        AV19link = AV30WebSession.Get("DynFormLink");
                        AV30WebSession.Remove("DynFormLink");
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV19link))) )
                        {
                           context.wjLoc = formatLink(AV19link);
                           context.wjLocDisableFrm = 0;
                        }
                     }
                  }
               }
               pr_default.readNext(6);
            }
            pr_default.close(6);
            // Fallback when no action row matched the current name.
            if ( AV53GXLvl160 == 0 )
            {
               // The action name is compared with the localized texts for "Save", "SaveForm" and
               // "SaveANDComplete"; all three are authorized against the "SaveForm" action name.
               if ( ( StringUtil.StrCmp(AV7CurrentActionType, context.GetMessage( "Save", "")) == 0 ) || ( StringUtil.StrCmp(AV7CurrentActionType, context.GetMessage( "SaveForm", "")) == 0 ) || ( StringUtil.StrCmp(AV7CurrentActionType, context.GetMessage( "SaveANDComplete", "")) == 0 ) )
               {
                  if ( new dynformisauthorized(context ).executeUdp( false,  AV31WFCalled,  AV8DFFormPrefix,  context.GetMessage( "SaveForm", ""),  AV12DynFormRestrictionFilters) )
                  {
                     // The built-in save action runs with a fixed true as its fifth argument;
                     // queued messages afterwards keep the user on the form, otherwise the
                     // component returns to its caller.
                     new dynformsaveformaction(context ).execute(  AV7CurrentActionType,  AV11DynFormFormInstId,  AV9dynForm,  AV17FormXML,  true,  AV38WorkflowContext,  AV33WorkflowActivityApplication) ;
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7CurrentActionType", AV7CurrentActionType);
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11DynFormFormInstId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11DynFormFormInstId), 10, 0)));
                     AV43Messages.FromXml(AV30WebSession.Get("DynFormMessages"), "");
                     if ( AV43Messages.Count > 0 )
                     {
                        S112 ();
                        if ( returnInSub )
                        {
                           // The instance cursor (index 4) is closed before returning.
                           pr_default.close(4);
                           returnInSub = true;
                           if (true) return;
                        }
                     }
                     else
                     {
                        context.setWebReturnParms(new Object[] {});
                        context.wjLocDisableFrm = 1;
                        context.nUserReturn = 1;
                        pr_default.close(4);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(AV7CurrentActionType, context.GetMessage( "Delete", "")) == 0 )
               {
                  // A localized "Delete" action runs the built-in delete procedure when
                  // authorized; other action names without a row do nothing here.
                  if ( new dynformisauthorized(context ).executeUdp( false,  AV31WFCalled,  AV8DFFormPrefix,  context.GetMessage( "Delete", ""),  AV12DynFormRestrictionFilters) )
                  {
                     // Same handling as save: messages keep the user on the form, none returns to
                     // the caller.
                     new dynformdeleteformaction(context ).execute(  AV7CurrentActionType,  AV11DynFormFormInstId,  AV9dynForm,  AV17FormXML,  true,  AV38WorkflowContext,  AV33WorkflowActivityApplication) ;
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7CurrentActionType", AV7CurrentActionType);
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11DynFormFormInstId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11DynFormFormInstId), 10, 0)));
                     AV43Messages.FromXml(AV30WebSession.Get("DynFormMessages"), "");
                     if ( AV43Messages.Count > 0 )
                     {
                        S112 ();
                        if ( returnInSub )
                        {
                           pr_default.close(4);
                           returnInSub = true;
                           if (true) return;
                        }
                     }
                     else
                     {
                        context.setWebReturnParms(new Object[] {});
                        context.wjLocDisableFrm = 1;
                        context.nUserReturn = 1;
                        pr_default.close(4);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
               }
            }
            // Only the first instance row is processed.
            break;
         }
         // The instance cursor is closed after the loop.
         pr_default.close(4);
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Save event: same structure as the action handler, using cursors 7 to 9. A continue URL is
      /// also added to the message list before the redirect, and with no matching action row the
      /// built-in save runs if the user is authorized for the current action name.
      /// </summary>
      protected void E111S2( )
      {
         /* Dynform.onsave Routine */
         AV7CurrentActionType = Dynform_Currentactiontype;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7CurrentActionType", AV7CurrentActionType);
         // Action properties are cleared as in the action handler.
         AV10DynFormActionProperties.gxTpr_Formhtml = "";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10DynFormActionProperties", AV10DynFormActionProperties);
         AV10DynFormActionProperties.gxTpr_Pdfheight = 0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10DynFormActionProperties", AV10DynFormActionProperties);
         AV10DynFormActionProperties.gxTpr_Pdfwidth = 0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10DynFormActionProperties", AV10DynFormActionProperties);
         AV17FormXML = AV10DynFormActionProperties.ToXml(false, true, "DynFormActionProperties", "DynForm");
         /* Using cursor H001S9 */
         pr_default.execute(7, new Object[] {AV11DynFormFormInstId});
         // Reads the instance through cursor 7, at most one row.
         while ( (pr_default.getStatus(7) != 101) )
         {
            A152DFFormInstFormVer = H001S9_A152DFFormInstFormVer[0];
            A150DFFormInstFormId = H001S9_A150DFFormInstFormId[0];
            A148DFFormPrefix = H001S9_A148DFFormPrefix[0];
            n148DFFormPrefix = H001S9_n148DFFormPrefix[0];
            A126DFFormInstId = H001S9_A126DFFormInstId[0];
            A148DFFormPrefix = H001S9_A148DFFormPrefix[0];
            n148DFFormPrefix = H001S9_n148DFFormPrefix[0];
            AV12DynFormRestrictionFilters.gxTpr_Dynformrestrictiontype = 1;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV12DynFormRestrictionFilters", AV12DynFormRestrictionFilters);
            AV12DynFormRestrictionFilters.gxTpr_Dfformid = A150DFFormInstFormId;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV12DynFormRestrictionFilters", AV12DynFormRestrictionFilters);
            AV12DynFormRestrictionFilters.gxTpr_Dfformver = A152DFFormInstFormVer;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV12DynFormRestrictionFilters", AV12DynFormRestrictionFilters);
            /* Using cursor H001S10 */
            pr_default.execute(8, new Object[] {A150DFFormInstFormId, A152DFFormInstFormVer});
            // Form existence check through cursor 8.
            while ( (pr_default.getStatus(8) != 101) )
            {
               A113DFFormId = H001S10_A113DFFormId[0];
               A114DFFormVer = H001S10_A114DFFormVer[0];
               AV8DFFormPrefix = A148DFFormPrefix;
               break;
            }
            pr_default.close(8);
            // AV56GXLvl241 marks whether a matching action row was found.
            AV56GXLvl241 = 0;
            /* Using cursor H001S11 */
            pr_default.execute(9, new Object[] {A150DFFormInstFormId, A152DFFormInstFormVer, AV7CurrentActionType});
            while ( (pr_default.getStatus(9) != 101) )
            {
               A113DFFormId = H001S11_A113DFFormId[0];
               A114DFFormVer = H001S11_A114DFFormVer[0];
               A143DFFormActName = H001S11_A143DFFormActName[0];
               A146DFFormActType = H001S11_A146DFFormActType[0];
               A139DFFormActChkGAM = H001S11_A139DFFormActChkGAM[0];
               A144DFFormActPrgName = H001S11_A144DFFormActPrgName[0];
               A145DFFormActRetToCall = H001S11_A145DFFormActRetToCall[0];
               AV56GXLvl241 = 1;
               // Authorization for the matching action row.
               if ( new dynformisauthorized(context ).executeUdp( A139DFFormActChkGAM,  AV31WFCalled,  AV8DFFormPrefix,  StringUtil.Trim( A143DFFormActName),  AV12DynFormRestrictionFilters) )
               {
                  AV25toCall = StringUtil.Lower( StringUtil.Trim( A144DFFormActPrgName));
                  try
                  {
                     args = new Object[] {AV7CurrentActionType,AV11DynFormFormInstId,AV9dynForm,AV17FormXML,AV31WFCalled,AV38WorkflowContext,AV33WorkflowActivityApplication} ;
                     // Runs the action program through the class loader with the seven-entry
                     // argument array.
                     GeneXus.Metadata.ClassLoader.WebExecute(AV25toCall,"GXflow.Programs."+AV25toCall.ToLower().Trim(), new Object[] {context }, "execute", args);
                     if ( ( args != null ) && ( args.Length == 7 ) )
                     {
                        AV7CurrentActionType = (String)(args[0]) ;
                        AV11DynFormFormInstId = (long)(args[1]) ;
                        AV9dynForm = (SdtDynForm)(args[2]) ;
                        AV17FormXML = (String)(args[3]) ;
                        AV31WFCalled = (bool)(args[4]) ;
                        AV38WorkflowContext = (SdtWorkflowContext)(args[5]) ;
                        AV33WorkflowActivityApplication = (SdtWorkflowActivityApplication)(args[6]) ;
                     }
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7CurrentActionType", AV7CurrentActionType);
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11DynFormFormInstId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11DynFormFormInstId), 10, 0)));
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV31WFCalled", AV31WFCalled);
                  }
                  catch ( GeneXus.Metadata.GxClassLoaderException )
                  {
                     // Page fallback when no class is found, with ".aspx" appended when missing.
                     if ( ( AV25toCall.Trim().Length < 6 ) || ( AV25toCall.Substring( AV25toCall.Trim().Length-5, 5) != ".aspx" ) )
                     {
                        context.wjLoc = formatLink(AV25toCall + ".aspx") + "?" + UrlEncode(StringUtil.RTrim(AV7CurrentActionType)) + "," + UrlEncode("" +AV11DynFormFormInstId) + "," + UrlEncode(StringUtil.RTrim(AV17FormXML)) + "," + UrlEncode(StringUtil.BoolToStr(AV31WFCalled));
                     }
                     else
                     {
                        context.wjLoc = formatLink(AV25toCall) + "?" + UrlEncode(StringUtil.RTrim(AV7CurrentActionType)) + "," + UrlEncode("" +AV11DynFormFormInstId) + "," + UrlEncode(StringUtil.RTrim(AV17FormXML)) + "," + UrlEncode(StringUtil.BoolToStr(AV31WFCalled));
                     }
                  }
                  // Queued messages after the program stop the handler.
                  AV43Messages.FromXml(AV30WebSession.Get("DynFormMessages"), "");
                  if ( AV43Messages.Count > 0 )
                  {
                     S112 ();
                     if ( returnInSub )
                     {
                        pr_default.close(9);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else
                  {
                     // A continue URL from the session is consumed once and used as the redirect.
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV30WebSession.Get("WFCompleteContinueURL")))) )
                     {
                        AV27url = AV30WebSession.Get("WFCompleteContinueURL");
                        AV30WebSession.Remove("WFCompleteContinueURL");
                        // The continue URL is also placed in the message list before the redirect
                        // is set.
                        GX_msglist.addItem(AV27url);
                        context.wjLoc = formatLink(AV27url);
                        context.wjLocDisableFrm = 0;
                     }
                     else
                     {
                        // Return to caller with no parameters and stop.
                        if ( A145DFFormActRetToCall )
                        {
                           context.setWebReturnParms(new Object[] {});
                           context.wjLocDisableFrm = 1;
                           context.nUserReturn = 1;
                           pr_default.close(9);
                           returnInSub = true;
                           if (true) return;
                        }
                        // A "DynFormLink" from the session becomes the redirect and is removed.
                        AV19link = AV30WebSession.Get("DynFormLink");
                        AV30WebSession.Remove("DynFormLink");
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV19link))) )
                        {
                           context.wjLoc = formatLink(AV19link);
                           context.wjLocDisableFrm = 0;
                        }
                     }
                  }
               }
               pr_default.readNext(9);
            }
            pr_default.close(9);
            // No action row: the built-in save runs if the user is authorized for the current
            // action name, regardless of which name that is.
            if ( AV56GXLvl241 == 0 )
            {
               if ( new dynformisauthorized(context ).executeUdp( false,  AV31WFCalled,  AV8DFFormPrefix,  AV7CurrentActionType,  AV12DynFormRestrictionFilters) )
               {
                  // After the built-in save, queued messages are shown and keep the user on the
                  // form; with none the component returns to its caller.
                  new dynformsaveformaction(context ).execute(  AV7CurrentActionType,  AV11DynFormFormInstId,  AV9dynForm,  AV17FormXML,  true,  AV38WorkflowContext,  AV33WorkflowActivityApplication) ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7CurrentActionType", AV7CurrentActionType);
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11DynFormFormInstId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11DynFormFormInstId), 10, 0)));
                  AV43Messages.FromXml(AV30WebSession.Get("DynFormMessages"), "");
                  if ( AV43Messages.Count > 0 )
                  {
                     S112 ();
                     if ( returnInSub )
                     {
                        pr_default.close(7);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else
                  {
                     context.setWebReturnParms(new Object[] {});
                     context.wjLocDisableFrm = 1;
                     context.nUserReturn = 1;
                     pr_default.close(7);
                     returnInSub = true;
                     if (true) return;
                  }
               }
            }
            // Only the first instance row is processed.
            break;
         }
         pr_default.close(7);
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Copies the description of each message in AV43Messages into the page message list, in
      /// collection order.
      /// </summary>
      protected void S112( )
      {
         // The collection is indexed from 1, so for two messages the loop reads items 1 and 2 and
         // stops when the index reaches 3.
         AV57GXV1 = 1;
         while ( AV57GXV1 <= AV43Messages.Count )
         {
            AV44Message = ((SdtMessages_Message)AV43Messages.Item(AV57GXV1));
            GX_msglist.addItem(AV44Message.gxTpr_Description);
            AV57GXV1 = (int)(AV57GXV1+1);
         }
      }

      protected void nextLoad( )
      {
      }

      protected void E161S2( )
      {
         /* Load Routine */
      }

      /// <summary>
      /// Sets the six parameters from an object array in execute order (positions 0 to 5) after
      /// creating fresh objects and defaults.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV31WFCalled = (bool)getParm(obj,0);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV31WFCalled", AV31WFCalled);
         AV34WorkflowApplicationAction = (string)getParm(obj,1);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV34WorkflowApplicationAction", AV34WorkflowApplicationAction);
         AV36WorkflowApplicationPlatform = (string)getParm(obj,2);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36WorkflowApplicationPlatform", AV36WorkflowApplicationPlatform);
         // Convert.ToInt16 and Convert.ToInt64 throw OverflowException when a value does not fit,
         // e.g. a definition id of 40000.
         AV20processDefinitionId = Convert.ToInt16(getParm(obj,3));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV20processDefinitionId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20processDefinitionId), 4, 0)));
         AV21processInstanceId = Convert.ToInt64(getParm(obj,4));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV21processInstanceId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21processInstanceId), 10, 0)));
         AV42workitemId = Convert.ToInt64(getParm(obj,5));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV42workitemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42workitemId), 10, 0)));
      }

      /// <summary>
      /// Renders the component into the caller's output: swaps in a local message list, marks the
      /// output as wrapped, runs preparation, start and event, refresh and render, then saves the
      /// component's messages and restores the caller's list. The returned string is empty; the
      /// markup goes through the context.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("gxflow_default");
         }
         // Internal control names are set from the current prefix before preparation.
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         // The base URL written into the head by RenderHtmlOpenForm.
         sDynURL = sGXDynURL;
         // nGotPars 1 means parameters are already supplied; nGXWrapped 1 suppresses the initial
         // zero-opacity body style.
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PA1S2( ) ;
         WS1S2( ) ;
         WE1S2( ) ;
         cleanup();
         context.SetWrapped(false);
         // Messages produced while rendering are stored under the component prefix before the
         // caller's list is restored.
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Records, for each parameter, the name of the control whose value supplies it, unless the
      /// component was created from a URL. WCParametersSet writes these names as "_CTRL" fields and
      /// WCParametersGet reads values through them.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
            return  ;
         }
         sCtrlAV31WFCalled = (string)getParm(obj,0);
         sCtrlAV34WorkflowApplicationAction = (string)getParm(obj,1);
         sCtrlAV36WorkflowApplicationPlatform = (string)getParm(obj,2);
         sCtrlAV20processDefinitionId = (string)getParm(obj,3);
         sCtrlAV21processInstanceId = (string)getParm(obj,4);
         sCtrlAV42workitemId = (string)getParm(obj,5);
      }

      /// <summary>
      /// Restores the component from posted state: the prefix is the component prefix plus the
      /// subfile prefix, then controls are prepared and parameters are read from hidden fields.
      /// </summary>
      public override void componentrestorestate( String sPPrefix ,
                                                  String sPSFPrefix )
      {
         sPrefix = sPPrefix+sPSFPrefix;
         PA1S2( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Prepares the component for a render or event. The argument array is component prefix,
      /// subfile prefix, then the six parameters in execute order; the component registers itself
      /// under its prefix and takes its parameters from hidden fields or from the array.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         sPrefix = sCompPrefix+sSFPrefix;
         this.AddComponentObject(sPrefix, "dynformforminstancewc4wf");
         // INITWEB runs for a component that has not started and was not created dynamically;
         // otherwise only the internal names are rebuilt for the new prefix.
         if ( nDoneStart == 0 && nDynComponent == 0 )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
         }
         PA1S2( ) ;
         // On a POST before the global start has run, parameters come from the posted hidden
         // fields; on a GET or a just-created component they come from the argument array.
         if ( ! ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            AV31WFCalled = (bool)getParm(obj,2);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV31WFCalled", AV31WFCalled);
            AV34WorkflowApplicationAction = (string)getParm(obj,3);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV34WorkflowApplicationAction", AV34WorkflowApplicationAction);
            AV36WorkflowApplicationPlatform = (string)getParm(obj,4);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36WorkflowApplicationPlatform", AV36WorkflowApplicationPlatform);
            AV20processDefinitionId = Convert.ToInt16(getParm(obj,5));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV20processDefinitionId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20processDefinitionId), 4, 0)));
            AV21processInstanceId = Convert.ToInt64(getParm(obj,6));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV21processInstanceId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21processInstanceId), 10, 0)));
            AV42workitemId = Convert.ToInt64(getParm(obj,7));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV42workitemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42workitemId), 10, 0)));
         }
         // The previous parameter values are read from the "wcpO" hidden fields for the comparison
         // below.
         wcpOAV31WFCalled = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV31WFCalled"));
         wcpOAV34WorkflowApplicationAction = cgiGet( sPrefix+"wcpOAV34WorkflowApplicationAction");
         wcpOAV36WorkflowApplicationPlatform = cgiGet( sPrefix+"wcpOAV36WorkflowApplicationPlatform");
         wcpOAV20processDefinitionId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV20processDefinitionId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
         wcpOAV21processInstanceId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV21processInstanceId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
         wcpOAV42workitemId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV42workitemId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
         // Any difference between current and previous parameters marks the component as just
         // created, e.g. previous work item 455 and current 456, so the posted values of the old
         // work item are not read back.
         if ( ! GetJustCreated( ) && ( ( AV31WFCalled != wcpOAV31WFCalled ) || ( StringUtil.StrCmp(AV34WorkflowApplicationAction, wcpOAV34WorkflowApplicationAction) != 0 ) || ( StringUtil.StrCmp(AV36WorkflowApplicationPlatform, wcpOAV36WorkflowApplicationPlatform) != 0 ) || ( AV20processDefinitionId != wcpOAV20processDefinitionId ) || ( AV21processInstanceId != wcpOAV21processInstanceId ) || ( AV42workitemId != wcpOAV42workitemId ) ) )
         {
            setjustcreated();
         }
         // The previous-value copies are updated so SendCloseFormHiddens writes the current
         // parameters for the next comparison.
         wcpOAV31WFCalled = AV31WFCalled;
         wcpOAV34WorkflowApplicationAction = AV34WorkflowApplicationAction;
         wcpOAV36WorkflowApplicationPlatform = AV36WorkflowApplicationPlatform;
         wcpOAV20processDefinitionId = AV20processDefinitionId;
         wcpOAV21processInstanceId = AV21processInstanceId;
         wcpOAV42workitemId = AV42workitemId;
      }

      /// <summary>
      /// Reads each parameter from the posted form: when a "_CTRL" field names a bound control, the
      /// value comes from that control's posted value and is echoed to the client; otherwise it
      /// comes from the "_PARM" field written by WCParametersSet.
      /// </summary>
      protected void WCParametersGet( )
      {
         sCtrlAV31WFCalled = cgiGet( sPrefix+"AV31WFCalled_CTRL");
         if ( StringUtil.Len( sCtrlAV31WFCalled) > 0 )
         {
            AV31WFCalled = StringUtil.StrToBool( cgiGet( sCtrlAV31WFCalled));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV31WFCalled", AV31WFCalled);
         }
         else
         {
            AV31WFCalled = StringUtil.StrToBool( cgiGet( sPrefix+"AV31WFCalled_PARM"));
         }
         sCtrlAV34WorkflowApplicationAction = cgiGet( sPrefix+"AV34WorkflowApplicationAction_CTRL");
         if ( StringUtil.Len( sCtrlAV34WorkflowApplicationAction) > 0 )
         {
            AV34WorkflowApplicationAction = cgiGet( sCtrlAV34WorkflowApplicationAction);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV34WorkflowApplicationAction", AV34WorkflowApplicationAction);
         }
         else
         {
            AV34WorkflowApplicationAction = cgiGet( sPrefix+"AV34WorkflowApplicationAction_PARM");
         }
         sCtrlAV36WorkflowApplicationPlatform = cgiGet( sPrefix+"AV36WorkflowApplicationPlatform_CTRL");
         if ( StringUtil.Len( sCtrlAV36WorkflowApplicationPlatform) > 0 )
         {
            AV36WorkflowApplicationPlatform = cgiGet( sCtrlAV36WorkflowApplicationPlatform);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36WorkflowApplicationPlatform", AV36WorkflowApplicationPlatform);
         }
         else
         {
            AV36WorkflowApplicationPlatform = cgiGet( sPrefix+"AV36WorkflowApplicationPlatform_PARM");
         }
         sCtrlAV20processDefinitionId = cgiGet( sPrefix+"AV20processDefinitionId_CTRL");
         if ( StringUtil.Len( sCtrlAV20processDefinitionId) > 0 )
         {
            // Numbers read through a bound control are parsed with the language decimal point and
            // thousand separator before the cast.
            AV20processDefinitionId = (short)(context.localUtil.CToN( cgiGet( sCtrlAV20processDefinitionId), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV20processDefinitionId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20processDefinitionId), 4, 0)));
         }
         else
         {
            AV20processDefinitionId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"AV20processDefinitionId_PARM"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
         }
         sCtrlAV21processInstanceId = cgiGet( sPrefix+"AV21processInstanceId_CTRL");
         if ( StringUtil.Len( sCtrlAV21processInstanceId) > 0 )
         {
            AV21processInstanceId = (long)(context.localUtil.CToN( cgiGet( sCtrlAV21processInstanceId), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV21processInstanceId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21processInstanceId), 10, 0)));
         }
         else
         {
            AV21processInstanceId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"AV21processInstanceId_PARM"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
         }
         sCtrlAV42workitemId = cgiGet( sPrefix+"AV42workitemId_CTRL");
         if ( StringUtil.Len( sCtrlAV42workitemId) > 0 )
         {
            AV42workitemId = (long)(context.localUtil.CToN( cgiGet( sCtrlAV42workitemId), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV42workitemId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42workitemId), 10, 0)));
         }
         else
         {
            AV42workitemId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"AV42workitemId_PARM"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
         }
      }

      /// <summary>
      /// Handles an event posted to this component: sets the prefix, swaps in a local message list,
      /// parses the request, prepares controls, takes the event name from the caller, reads
      /// parameters and runs start and event dispatch, then saves messages and restores the
      /// caller's list.
      /// </summary>
      public override void componentprocess( String sPPrefix ,
                                             String sPSFPrefix ,
                                             String sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix+sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB( ) ;
         // nDraw 0 makes START1S2 skip the start step, which the event branch in EVT1S2 then runs
         // itself.
         nDraw = 0;
         PA1S2( ) ;
         // The caller's event name replaces the one normally read from the posted "_EventName"
         // field.
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS1S2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Starts the component unless its start already ran in this object.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// Runs start and event dispatch as a drawing component (nDraw 1, so START1S2 runs the start
      /// step) with a local message list that is saved under the prefix and then swapped back.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS1S2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Writes each parameter's current value as a "_PARM" hidden field and, when a control was
      /// bound in componentbind, its name as a "_CTRL" field; WCParametersGet reads both names on
      /// the next post.
      /// </summary>
      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"AV31WFCalled_PARM", StringUtil.BoolToStr( AV31WFCalled));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV31WFCalled)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV31WFCalled_CTRL", StringUtil.RTrim( sCtrlAV31WFCalled));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV34WorkflowApplicationAction_PARM", StringUtil.RTrim( AV34WorkflowApplicationAction));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV34WorkflowApplicationAction)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV34WorkflowApplicationAction_CTRL", StringUtil.RTrim( sCtrlAV34WorkflowApplicationAction));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV36WorkflowApplicationPlatform_PARM", StringUtil.RTrim( AV36WorkflowApplicationPlatform));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV36WorkflowApplicationPlatform)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV36WorkflowApplicationPlatform_CTRL", StringUtil.RTrim( sCtrlAV36WorkflowApplicationPlatform));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV20processDefinitionId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20processDefinitionId), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV20processDefinitionId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV20processDefinitionId_CTRL", StringUtil.RTrim( sCtrlAV20processDefinitionId));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV21processInstanceId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21processInstanceId), 10, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV21processInstanceId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV21processInstanceId_CTRL", StringUtil.RTrim( sCtrlAV21processInstanceId));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV42workitemId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV42workitemId), 10, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV42workitemId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV42workitemId_CTRL", StringUtil.RTrim( sCtrlAV42workitemId));
         }
      }

      /// <summary>
      /// Draws the component: starts it if needed, writes parameter hidden fields, then refreshes
      /// and closes the markup with a local message list.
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
         WE1S2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Returns a posted variable value by name: a leading "&amp;" is dropped and the name is
      /// upper-cased after the prefix and "v", e.g. prefix "W0002" and "&amp;TrnMode" read the
      /// field "W0002vTRNMODE".
      /// </summary>
      public override String getstring( String sGXControl )
      {
         String sCtrlName;
         if ( ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 ) )
         {
            sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrlName = sGXControl;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName)) ;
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
      /// Adds the theme style sheet and every script listed in Form.Jscriptsrc, which is indexed
      /// from 1.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("GXflow", context.GetTheme( )+".css", "");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2017725025669");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Registers the language-specific messages script, e.g. "messages." plus the language code
      /// plus ".js", then this component's script and the form control libraries.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages." + context.GetLanguageProperty( "code") + ".js", "?" + context.GetBuildNumber( 115824));
         context.AddJavascriptSource("dynformforminstancewc4wf.js", "?2017725025673");
         context.AddJavascriptSource("DynamicForm/BaseLibraries/InputEx/inputex-3.1.0/lib/yui_3.10.0/yui/yui.js", "");
         context.AddJavascriptSource("DynamicForm/BaseLibraries/InputEx/inputex-3.1.0/loader.js", "");
         context.AddJavascriptSource("DynamicForm/ajaxupload.js", "");
         context.AddJavascriptSource("DynamicForm/dynamicForm-min-debug.js", "");
      }

      /// <summary>
      /// Builds every internal control name from the current prefix, e.g. prefix "W0002" gives
      /// "W0002vTRNMODE"; it must run after sPrefix changes, so that rendering, reading posted
      /// values and ajax assignments use the same names.
      /// </summary>
      protected void init_default_properties( )
      {
         Dynform_Internalname = sPrefix+"DYNFORM";
         cmbavTrnmode_Internalname = sPrefix+"vTRNMODE";
         chkavFormvisible_Internalname = sPrefix+"vFORMVISIBLE";
         edtavDynformforminstid_Internalname = sPrefix+"vDYNFORMFORMINSTID";
         lblTextblock1_Internalname = sPrefix+"TEXTBLOCK1";
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// Sets default captions and visibility before E141S2 hides the helper controls, gives the
      /// form control a 100% width and height, and sets the message display mode.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         chkavFormvisible.Caption = "";
         lblTextblock1_Caption = context.GetMessage( "Text Block", "");
         lblTextblock1_Visible = 1;
         edtavDynformforminstid_Jsonclick = "";
         edtavDynformforminstid_Visible = 1;
         chkavFormvisible.Visible = 1;
         cmbavTrnmode_Jsonclick = "";
         cmbavTrnmode.Visible = 1;
         Dynform_Height = "100%";
         Dynform_Width = "100%";
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Single-page-application requests are not supported by this component.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      public override void InitializeDynEvents( )
      {
      }

      /// <summary>
      /// Flushes buffered output and closes open cursors; connections are closed by the object that
      /// created the context (IsMain).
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
      /// Gives every field its starting value, creates the one-element cursor buffers and builds
      /// the data store provider; the buffer groups follow cursor order 0 to 9.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV34WorkflowApplicationAction = "";
         wcpOAV36WorkflowApplicationPlatform = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // dynForm starts as an empty structure that STRUP1S0 can overwrite with the posted copy
         // and E151S2 fills with the property tree.
         AV9dynForm = new SdtDynForm(context);
         Dynform_Currentactiontype = "";
         Dynform_Formhtml = "";
         Dynform_Pdfheight = "";
         Dynform_Pdfwidth = "";
         GXKey = "";
         GX_FocusControl = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         AV26TrnMode = "";
         lblTextblock1_Jsonclick = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // Workflow structures start empty and are filled by E141S2.
         AV38WorkflowContext = new SdtWorkflowContext(context);
         AV41WorkflowWorkitem = new SdtWorkflowWorkitem(context);
         AV37WorkflowAttribute = new SdtWorkflowAttribute(context);
         AV32WorkflowActivity = new SdtWorkflowActivity(context);
         AV33WorkflowActivityApplication = new SdtWorkflowActivityApplication(context);
         // Collection of message items that receives the XML stored under "DynFormMessages".
         AV43Messages = new GxObjectCollection( context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
         // Session used for the "DynFormMessages", "DynFormLink" and "WFCompleteContinueURL" keys
         // exchanged with action programs.
         AV30WebSession = context.GetSession();
         scmdbuf = "";
         // Cursor buffers hold one value each; getCursor writes the current row into index 0 and
         // the handlers copy it into the matching attribute fields.
         H001S2_A126DFFormInstId = new long[1] ;
         H001S2_A150DFFormInstFormId = new int[1] ;
         H001S2_A152DFFormInstFormVer = new int[1] ;
         H001S2_A148DFFormPrefix = new string[] {""} ;
         H001S2_n148DFFormPrefix = new bool[] {false} ;
         A148DFFormPrefix = "";
         AV12DynFormRestrictionFilters = new SdtDynFormRestrictionFilters(context);
         AV14dynProperty = new SdtDynProperty(context);
         AV7CurrentActionType = "";
         AV10DynFormActionProperties = new SdtDynFormActionProperties(context);
         AV17FormXML = "";
         H001S3_A152DFFormInstFormVer = new int[1] ;
         H001S3_A150DFFormInstFormId = new int[1] ;
         H001S3_A148DFFormPrefix = new string[] {""} ;
         H001S3_n148DFFormPrefix = new bool[] {false} ;
         H001S3_A126DFFormInstId = new long[1] ;
         H001S4_A113DFFormId = new int[1] ;
         H001S4_A114DFFormVer = new int[1] ;
         AV8DFFormPrefix = "";
         H001S5_A113DFFormId = new int[1] ;
         H001S5_A114DFFormVer = new int[1] ;
         H001S5_A143DFFormActName = new string[] {""} ;
         H001S5_A146DFFormActType = new string[] {""} ;
         H001S5_A139DFFormActChkGAM = new bool[] {false} ;
         H001S5_A144DFFormActPrgName = new string[] {""} ;
         H001S5_A145DFFormActRetToCall = new bool[] {false} ;
         A143DFFormActName = "";
         A146DFFormActType = "";
         A144DFFormActPrgName = "";
         AV25toCall = "";
         AV19link = "";
         H001S6_A152DFFormInstFormVer = new int[1] ;
         H001S6_A150DFFormInstFormId = new int[1] ;
         H001S6_A148DFFormPrefix = new string[] {""} ;
         H001S6_n148DFFormPrefix = new bool[] {false} ;
         H001S6_A126DFFormInstId = new long[1] ;
         H001S7_A113DFFormId = new int[1] ;
         H001S7_A114DFFormVer = new int[1] ;
         H001S8_A113DFFormId = new int[1] ;
         H001S8_A114DFFormVer = new int[1] ;
         H001S8_A143DFFormActName = new string[] {""} ;
         H001S8_A146DFFormActType = new string[] {""} ;
         H001S8_A139DFFormActChkGAM = new bool[] {false} ;
         H001S8_A144DFFormActPrgName = new string[] {""} ;
         H001S8_A145DFFormActRetToCall = new bool[] {false} ;
         AV27url = "";
         H001S9_A152DFFormInstFormVer = new int[1] ;
         H001S9_A150DFFormInstFormId = new int[1] ;
         H001S9_A148DFFormPrefix = new string[] {""} ;
         H001S9_n148DFFormPrefix = new bool[] {false} ;
         H001S9_A126DFFormInstId = new long[1] ;
         H001S10_A113DFFormId = new int[1] ;
         H001S10_A114DFFormVer = new int[1] ;
         H001S11_A113DFFormId = new int[1] ;
         H001S11_A114DFFormVer = new int[1] ;
         H001S11_A143DFFormActName = new string[] {""} ;
         H001S11_A146DFFormActType = new string[] {""} ;
         H001S11_A139DFFormActChkGAM = new bool[] {false} ;
         H001S11_A144DFFormActPrgName = new string[] {""} ;
         H001S11_A145DFFormActRetToCall = new bool[] {false} ;
         AV44Message = new SdtMessages_Message(context);
         GXt_SdtDynProperty2 = new SdtDynProperty(context);
         sCtrlAV31WFCalled = "";
         sCtrlAV34WorkflowApplicationAction = "";
         sCtrlAV36WorkflowApplicationPlatform = "";
         sCtrlAV20processDefinitionId = "";
         sCtrlAV21processInstanceId = "";
         sCtrlAV42workitemId = "";
         // Two message lists let the component collect its messages separately and then restore
         // the caller's list.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // Each inner array lists the buffers for one cursor in the order getCursor fills them,
         // e.g. for cursor 1 the first buffer receives the form version and the fifth the instance
         // id, so the two lists must change together.
         pr_default = new DataStoreProvider(context, new dynformforminstancewc4wf__default(),
            new Object[][] {
                new Object[] {
               H001S2_A126DFFormInstId, H001S2_A150DFFormInstFormId, H001S2_A152DFFormInstFormVer, H001S2_A148DFFormPrefix, H001S2_n148DFFormPrefix
               }
               , new Object[] {
               H001S3_A152DFFormInstFormVer, H001S3_A150DFFormInstFormId, H001S3_A148DFFormPrefix, H001S3_n148DFFormPrefix, H001S3_A126DFFormInstId
               }
               , new Object[] {
               H001S4_A113DFFormId, H001S4_A114DFFormVer
               }
               , new Object[] {
               H001S5_A113DFFormId, H001S5_A114DFFormVer, H001S5_A143DFFormActName, H001S5_A146DFFormActType, H001S5_A139DFFormActChkGAM, H001S5_A144DFFormActPrgName, H001S5_A145DFFormActRetToCall
               }
               , new Object[] {
               H001S6_A152DFFormInstFormVer, H001S6_A150DFFormInstFormId, H001S6_A148DFFormPrefix, H001S6_n148DFFormPrefix, H001S6_A126DFFormInstId
               }
               , new Object[] {
               H001S7_A113DFFormId, H001S7_A114DFFormVer
               }
               , new Object[] {
               H001S8_A113DFFormId, H001S8_A114DFFormVer, H001S8_A143DFFormActName, H001S8_A146DFFormActType, H001S8_A139DFFormActChkGAM, H001S8_A144DFFormActPrgName, H001S8_A145DFFormActRetToCall
               }
               , new Object[] {
               H001S9_A152DFFormInstFormVer, H001S9_A150DFFormInstFormId, H001S9_A148DFFormPrefix, H001S9_n148DFFormPrefix, H001S9_A126DFFormInstId
               }
               , new Object[] {
               H001S10_A113DFFormId, H001S10_A114DFFormVer
               }
               , new Object[] {
               H001S11_A113DFFormId, H001S11_A114DFFormVer, H001S11_A143DFFormActName, H001S11_A146DFFormActType, H001S11_A139DFFormActChkGAM, H001S11_A144DFFormActPrgName, H001S11_A145DFFormActRetToCall
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Process definition id; short, formatted with four digits in hidden fields and ajax
      /// assignments.
      /// </summary>
      private short AV20processDefinitionId ;
      /// <summary>
      /// Definition id as of the last render, compared in componentprepare to detect a parameter
      /// change.
      /// </summary>
      private short wcpOAV20processDefinitionId ;
      private short nRcdExists_10 ;
      private short nIsMod_10 ;
      private short nRcdExists_12 ;
      private short nIsMod_12 ;
      private short nRcdExists_11 ;
      private short nIsMod_11 ;
      private short nRcdExists_7 ;
      private short nIsMod_7 ;
      private short nRcdExists_9 ;
      private short nIsMod_9 ;
      private short nRcdExists_8 ;
      private short nIsMod_8 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_6 ;
      private short nIsMod_6 ;
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      /// <summary>
      /// Nonzero when parameters were supplied by the caller, which stops INITWEB from reading them
      /// from the URL.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 when an ajax call fails validation; a nonzero value skips the event and render
      /// stages.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Set to 1 when INITWEB served a "dyncomponent" request, so webExecute does not draw the
      /// closing markup again.
      /// </summary>
      private short nDynComponent ;
      private short initialized ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// 1 while the component is being drawn (WCStart) and 0 while it processes an event
      /// (componentprocess); START1S2 decides from it whether to run the start step.
      /// </summary>
      private short nDraw ;
      /// <summary>
      /// Set to 1 by STRUP1S0 so the start routine and the reading of posted values happen once per
      /// object.
      /// </summary>
      private short nDoneStart ;
      /// <summary>
      /// Set by PA1S2 once controls are prepared.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      /// <summary>
      /// Row-found flags of the refresh, print, action and save handlers; 0 after their queries
      /// selects the fallback paths.
      /// </summary>
      private short AV47GXLvl39 ;
      private short AV50GXLvl96 ;
      private short AV53GXLvl160 ;
      private short AV56GXLvl241 ;
      /// <summary>
      /// 1 when rendering wrapped through getresponse.
      /// </summary>
      private short nGXWrapped ;
      private int edtavDynformforminstid_Visible ;
      private int lblTextblock1_Visible ;
      private int A150DFFormInstFormId ;
      private int A152DFFormInstFormVer ;
      private int A113DFFormId ;
      private int A114DFFormVer ;
      private int AV57GXV1 ;
      private int idxLst ;
      private long AV21processInstanceId ;
      private long AV42workitemId ;
      private long wcpOAV21processInstanceId ;
      private long wcpOAV42workitemId ;
      /// <summary>
      /// Form instance id; parsed from the work item attribute at start, overwritten by the posted
      /// edit value, and used as the key of the instance queries.
      /// </summary>
      private long AV11DynFormFormInstId ;
      private long A126DFFormInstId ;
      private String AV34WorkflowApplicationAction ;
      private String AV36WorkflowApplicationPlatform ;
      private String wcpOAV34WorkflowApplicationAction ;
      private String wcpOAV36WorkflowApplicationPlatform ;
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      /// <summary>
      /// Control-name prefix: component prefix plus subfile prefix, empty for a top-level page.
      /// </summary>
      private String sPrefix ;
      private String sCompPrefix ;
      private String sSFPrefix ;
      private String sDynURL ;
      private String FormProcess ;
      private String bodyStyle ;
      private String Dynform_Width ;
      private String Dynform_Height ;
      /// <summary>
      /// Name of the action the client form reports; matched against the action name column by the
      /// action queries.
      /// </summary>
      private String Dynform_Currentactiontype ;
      private String Dynform_Formhtml ;
      private String Dynform_Pdfheight ;
      private String Dynform_Pdfwidth ;
      private String GXKey ;
      private String GX_FocusControl ;
      private String ClassString ;
      private String StyleString ;
      private String TempTags ;
      private String cmbavTrnmode_Internalname ;
      /// <summary>
      /// Transaction mode code passed to the property tree builder; one of "INS", "UPD", "DLT" or
      /// "DSP".
      /// </summary>
      private String AV26TrnMode ;
      private String cmbavTrnmode_Jsonclick ;
      private String chkavFormvisible_Internalname ;
      private String edtavDynformforminstid_Internalname ;
      private String edtavDynformforminstid_Jsonclick ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Caption ;
      private String lblTextblock1_Jsonclick ;
      private String sXEvt ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String scmdbuf ;
      private String A143DFFormActName ;
      private String A146DFFormActType ;
      private String sCtrlAV31WFCalled ;
      private String sCtrlAV34WorkflowApplicationAction ;
      private String sCtrlAV36WorkflowApplicationPlatform ;
      private String sCtrlAV20processDefinitionId ;
      private String sCtrlAV21processInstanceId ;
      private String sCtrlAV42workitemId ;
      private String Dynform_Internalname ;
      /// <summary>
      /// WFCalled parameter; passed to authorization, property tree building and every action
      /// program.
      /// </summary>
      private bool AV31WFCalled ;
      private bool wcpOAV31WFCalled ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      /// <summary>
      /// False after start; the first authorized refresh reloads the client form control and sets
      /// it true.
      /// </summary>
      private bool AV16FormVisible ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set when posted input is invalid; event handlers do not run while it is true.
      /// </summary>
      private bool wbErr ;
      /// <summary>
      /// Checked after subroutine calls; the handlers set it when they end by returning to the
      /// caller.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// True when the joined form prefix column was null.
      /// </summary>
      private bool n148DFFormPrefix ;
      /// <summary>
      /// Authorization result from the refresh routine; it decides whether dynForm receives the
      /// property tree.
      /// </summary>
      private bool AV18IsAuthorized ;
      private bool GXt_boolean1 ;
      private bool A139DFFormActChkGAM ;
      private bool A145DFFormActRetToCall ;
      private String AV17FormXML ;
      private String A148DFFormPrefix ;
      private String AV7CurrentActionType ;
      /// <summary>
      /// Form prefix passed to the authorization checks in the event handlers.
      /// </summary>
      private String AV8DFFormPrefix ;
      private String A144DFFormActPrgName ;
      /// <summary>
      /// Lowercased, trimmed program name of the matched form action.
      /// </summary>
      private String AV25toCall ;
      private String AV19link ;
      private String AV27url ;
      private IGxSession AV30WebSession ;
      private GXWebForm Form ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavTrnmode ;
      private GXCheckbox chkavFormvisible ;
      /// <summary>
      /// Data store provider that runs the ten cursors defined by the helper class.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] H001S2_A126DFFormInstId ;
      private int[] H001S2_A150DFFormInstFormId ;
      private int[] H001S2_A152DFFormInstFormVer ;
      private String[] H001S2_A148DFFormPrefix ;
      private bool[] H001S2_n148DFFormPrefix ;
      private int[] H001S3_A152DFFormInstFormVer ;
      private int[] H001S3_A150DFFormInstFormId ;
      private String[] H001S3_A148DFFormPrefix ;
      private bool[] H001S3_n148DFFormPrefix ;
      private long[] H001S3_A126DFFormInstId ;
      private int[] H001S4_A113DFFormId ;
      private int[] H001S4_A114DFFormVer ;
      private int[] H001S5_A113DFFormId ;
      private int[] H001S5_A114DFFormVer ;
      private String[] H001S5_A143DFFormActName ;
      private String[] H001S5_A146DFFormActType ;
      private bool[] H001S5_A139DFFormActChkGAM ;
      private String[] H001S5_A144DFFormActPrgName ;
      private bool[] H001S5_A145DFFormActRetToCall ;
      /// <summary>
      /// Argument array shared with the class loader call; entries changed by the called program
      /// are copied back.
      /// </summary>
      private Object[] args ;
      private int[] H001S6_A152DFFormInstFormVer ;
      private int[] H001S6_A150DFFormInstFormId ;
      private String[] H001S6_A148DFFormPrefix ;
      private bool[] H001S6_n148DFFormPrefix ;
      private long[] H001S6_A126DFFormInstId ;
      private int[] H001S7_A113DFFormId ;
      private int[] H001S7_A114DFFormVer ;
      private int[] H001S8_A113DFFormId ;
      private int[] H001S8_A114DFFormVer ;
      private String[] H001S8_A143DFFormActName ;
      private String[] H001S8_A146DFFormActType ;
      private bool[] H001S8_A139DFFormActChkGAM ;
      private String[] H001S8_A144DFFormActPrgName ;
      private bool[] H001S8_A145DFFormActRetToCall ;
      private int[] H001S9_A152DFFormInstFormVer ;
      private int[] H001S9_A150DFFormInstFormId ;
      private String[] H001S9_A148DFFormPrefix ;
      private bool[] H001S9_n148DFFormPrefix ;
      private long[] H001S9_A126DFFormInstId ;
      private int[] H001S10_A113DFFormId ;
      private int[] H001S10_A114DFFormVer ;
      private int[] H001S11_A113DFFormId ;
      private int[] H001S11_A114DFFormVer ;
      private String[] H001S11_A143DFFormActName ;
      private String[] H001S11_A146DFFormActType ;
      private bool[] H001S11_A139DFFormActChkGAM ;
      private String[] H001S11_A144DFFormActPrgName ;
      private bool[] H001S11_A145DFFormActRetToCall ;
      /// <summary>
      /// BackMsgLst holds the caller's message list while LclMsgLst collects this component's
      /// messages.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Messages read from the session XML and shown by S112.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtMessages_Message ))]
      private IGxCollection AV43Messages ;
      private SdtDynProperty AV14dynProperty ;
      private SdtDynProperty GXt_SdtDynProperty2 ;
      /// <summary>
      /// Structure sent to the client form control; its DynProperty holds the property tree built
      /// during refresh.
      /// </summary>
      private SdtDynForm AV9dynForm ;
      private SdtDynFormActionProperties AV10DynFormActionProperties ;
      private SdtDynFormRestrictionFilters AV12DynFormRestrictionFilters ;
      private SdtWorkflowActivity AV32WorkflowActivity ;
      private SdtWorkflowAttribute AV37WorkflowAttribute ;
      private SdtWorkflowWorkitem AV41WorkflowWorkitem ;
      private SdtWorkflowActivityApplication AV33WorkflowActivityApplication ;
      /// <summary>
      /// Workflow context loaded at start and passed to element filling and action programs.
      /// </summary>
      private SdtWorkflowContext AV38WorkflowContext ;
      private SdtMessages_Message AV44Message ;
      /// <summary>
      /// Static caches of the configuration values, shared by all instances and filled on first
      /// use.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Supplies the ten cursor definitions and row readers used by the component's data store
   /// provider, indexed 0 to 9 in the same order as the execute calls.
   /// </summary>
   public class dynformforminstancewc4wf__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Makes sure the definitions exist before wrapping each one in a for-each cursor in index
      /// order.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
       };
    }

    /// <summary>
    /// Definitions are kept in a static array and built on first use, so later instances reuse
    /// them.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH001S2;
          // Each parameter is described by name, SQL type, size and scale; the instance id is sent
          // as a decimal of size 11 with no decimals.
          prmH001S2 = new Object[] {
          new Object[] {"AV11DynFormFormInstId",SqlDbType.Decimal,11,0}
          };
          Object[] prmH001S3;
          prmH001S3 = new Object[] {
          new Object[] {"AV11DynFormFormInstId",SqlDbType.Decimal,11,0}
          };
          Object[] prmH001S4;
          prmH001S4 = new Object[] {
          new Object[] {"A150DFFormInstFormId",SqlDbType.Int,4,0} ,
          new Object[] {"A152DFFormInstFormVer",SqlDbType.Int,4,0}
          };
          Object[] prmH001S5;
          // Action lookups take the form id, form version and the current action type as a
          // 50-character value.
          prmH001S5 = new Object[] {
          new Object[] {"A150DFFormInstFormId",SqlDbType.Int,4,0} ,
          new Object[] {"A152DFFormInstFormVer",SqlDbType.Int,4,0} ,
          new Object[] {"AV7CurrentActionType",SqlDbType.Char,50,0}
          };
          Object[] prmH001S6;
          prmH001S6 = new Object[] {
          new Object[] {"AV11DynFormFormInstId",SqlDbType.Decimal,11,0}
          };
          Object[] prmH001S7;
          prmH001S7 = new Object[] {
          new Object[] {"A150DFFormInstFormId",SqlDbType.Int,4,0} ,
          new Object[] {"A152DFFormInstFormVer",SqlDbType.Int,4,0}
          };
          Object[] prmH001S8;
          prmH001S8 = new Object[] {
          new Object[] {"A150DFFormInstFormId",SqlDbType.Int,4,0} ,
          new Object[] {"A152DFFormInstFormVer",SqlDbType.Int,4,0} ,
          new Object[] {"AV7CurrentActionType",SqlDbType.Char,50,0}
          };
          Object[] prmH001S9;
          prmH001S9 = new Object[] {
          new Object[] {"AV11DynFormFormInstId",SqlDbType.Decimal,11,0}
          };
          Object[] prmH001S10;
          prmH001S10 = new Object[] {
          new Object[] {"A150DFFormInstFormId",SqlDbType.Int,4,0} ,
          new Object[] {"A152DFFormInstFormVer",SqlDbType.Int,4,0}
          };
          Object[] prmH001S11;
          prmH001S11 = new Object[] {
          new Object[] {"A150DFFormInstFormId",SqlDbType.Int,4,0} ,
          new Object[] {"A152DFFormInstFormVer",SqlDbType.Int,4,0} ,
          new Object[] {"AV7CurrentActionType",SqlDbType.Char,50,0}
          };
          // Cursors 0, 1, 4 and 7 read one instance with its form prefix through a left join,
          // where COALESCE yields an empty prefix when no form row matches; cursors 2, 5 and 8
          // look up the form row by id and version; cursors 3, 6 and 9 find the form action by id,
          // version and name. The refresh handler uses 0, print 1 to 3, action 4 to 6 and save 7
          // to 9.
          def= new CursorDef[] {
              new CursorDef("H001S2", "SELECT T1.[DFFormInstId], T1.[DFFormInstFormId], T1.[DFFormInstFormVer], COALESCE( T2.[DFFormPrefix], '') AS DFFormPrefix FROM ([DynFormFormInstance] T1 WITH (NOLOCK) LEFT JOIN [DynFormForm] T2 WITH (NOLOCK) ON T2.[DFFormId] = T1.[DFFormInstFormId] AND T2.[DFFormVer] = T1.[DFFormInstFormVer]) WHERE T1.[DFFormInstId] = @AV11DynFormFormInstId ORDER BY T1.[DFFormInstId] ,  UPPER(T1.[DFFormInstId]) ASC" ,true, GxErrorMask.GX_NOMASK, false, this,prmH001S2,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H001S3", "SELECT T1.[DFFormInstFormVer], T1.[DFFormInstFormId], COALESCE( T2.[DFFormPrefix], '') AS DFFormPrefix, T1.[DFFormInstId] FROM ([DynFormFormInstance] T1 WITH (NOLOCK) LEFT JOIN [DynFormForm] T2 WITH (NOLOCK) ON T2.[DFFormId] = T1.[DFFormInstFormId] AND T2.[DFFormVer] = T1.[DFFormInstFormVer]) WHERE T1.[DFFormInstId] = @AV11DynFormFormInstId ORDER BY T1.[DFFormInstId] ,  UPPER(T1.[DFFormInstId]) ASC" ,true, GxErrorMask.GX_NOMASK, false, this,prmH001S3,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H001S4", "SELECT [DFFormId], [DFFormVer] FROM [DynFormForm] WITH (NOLOCK) WHERE [DFFormId] = @A150DFFormInstFormId and [DFFormVer] = @A152DFFormInstFormVer ORDER BY [DFFormId], [DFFormVer]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmH001S4,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H001S5", "SELECT [DFFormId], [DFFormVer], [DFFormActName], [DFFormActType], [DFFormActChkGAM], [DFFormActPrgName], [DFFormActRetToCall] FROM [DynFormFormAction] WITH (NOLOCK) WHERE [DFFormId] = @A150DFFormInstFormId and [DFFormVer] = @A152DFFormInstFormVer and [DFFormActName] = @AV7CurrentActionType ORDER BY [DFFormId], [DFFormVer], [DFFormActName]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmH001S5,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H001S6", "SELECT T1.[DFFormInstFormVer], T1.[DFFormInstFormId], COALESCE( T2.[DFFormPrefix], '') AS DFFormPrefix, T1.[DFFormInstId] FROM ([DynFormFormInstance] T1 WITH (NOLOCK) LEFT JOIN [DynFormForm] T2 WITH (NOLOCK) ON T2.[DFFormId] = T1.[DFFormInstFormId] AND T2.[DFFormVer] = T1.[DFFormInstFormVer]) WHERE T1.[DFFormInstId] = @AV11DynFormFormInstId ORDER BY T1.[DFFormInstId] ,  UPPER(T1.[DFFormInstId]) ASC" ,true, GxErrorMask.GX_NOMASK, false, this,prmH001S6,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H001S7", "SELECT [DFFormId], [DFFormVer] FROM [DynFormForm] WITH (NOLOCK) WHERE [DFFormId] = @A150DFFormInstFormId and [DFFormVer] = @A152DFFormInstFormVer ORDER BY [DFFormId], [DFFormVer]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmH001S7,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H001S8", "SELECT [DFFormId], [DFFormVer], [DFFormActName], [DFFormActType], [DFFormActChkGAM], [DFFormActPrgName], [DFFormActRetToCall] FROM [DynFormFormAction] WITH (NOLOCK) WHERE [DFFormId] = @A150DFFormInstFormId and [DFFormVer] = @A152DFFormInstFormVer and [DFFormActName] = @AV7CurrentActionType ORDER BY [DFFormId], [DFFormVer], [DFFormActName]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmH001S8,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H001S9", "SELECT T1.[DFFormInstFormVer], T1.[DFFormInstFormId], COALESCE( T2.[DFFormPrefix], '') AS DFFormPrefix, T1.[DFFormInstId] FROM ([DynFormFormInstance] T1 WITH (NOLOCK) LEFT JOIN [DynFormForm] T2 WITH (NOLOCK) ON T2.[DFFormId] = T1.[DFFormInstFormId] AND T2.[DFFormVer] = T1.[DFFormInstFormVer]) WHERE T1.[DFFormInstId] = @AV11DynFormFormInstId ORDER BY T1.[DFFormInstId] ,  UPPER(T1.[DFFormInstId]) ASC" ,true, GxErrorMask.GX_NOMASK, false, this,prmH001S9,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H001S10", "SELECT [DFFormId], [DFFormVer] FROM [DynFormForm] WITH (NOLOCK) WHERE [DFFormId] = @A150DFFormInstFormId and [DFFormVer] = @A152DFFormInstFormVer ORDER BY [DFFormId], [DFFormVer]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmH001S10,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H001S11", "SELECT [DFFormId], [DFFormVer], [DFFormActName], [DFFormActType], [DFFormActChkGAM], [DFFormActPrgName], [DFFormActRetToCall] FROM [DynFormFormAction] WITH (NOLOCK) WHERE [DFFormId] = @A150DFFormInstFormId and [DFFormVer] = @A152DFFormInstFormVer and [DFFormActName] = @AV7CurrentActionType ORDER BY [DFFormId], [DFFormVer], [DFFormActName]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmH001S11,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers of the given cursor: reader columns are numbered
    /// from 1, each value goes into index 0 of its buffer, and buffer positions follow the SELECT
    /// column order.
    /// </summary>
    public bool getCursor( int cursor ,
                           IFieldGetter rdr ,
                           Object[] buf )
    {
       switch ( cursor )
       {
             // Instance id, form id, form version, then the prefix read up to 100 characters with
             // its null flag.
             case 0 :
                ((long[]) buf[0])[0] = rdr.getLong(1);
                ((int[]) buf[1])[0] = rdr.getInt(2);
                ((int[]) buf[2])[0] = rdr.getInt(3);
                ((String[]) buf[3])[0] = rdr.getString(4, 100);
                ((bool[]) buf[4])[0] = rdr.wasNull(4);
                return true;
             // Form version comes before form id here, matching this query's column order; the
             // instance id is last.
             case 1 :
                ((int[]) buf[0])[0] = rdr.getInt(1);
                ((int[]) buf[1])[0] = rdr.getInt(2);
                ((String[]) buf[2])[0] = rdr.getString(3, 100);
                ((bool[]) buf[3])[0] = rdr.wasNull(3);
                ((long[]) buf[4])[0] = rdr.getLong(4);
                return true;
             // Form existence query: form id and version.
             case 2 :
                ((int[]) buf[0])[0] = rdr.getInt(1);
                ((int[]) buf[1])[0] = rdr.getInt(2);
                return true;
             // Action row: ids, 50-character name and type, GAM check flag, program name and the
             // return-to-caller flag.
             case 3 :
                ((int[]) buf[0])[0] = rdr.getInt(1);
                ((int[]) buf[1])[0] = rdr.getInt(2);
                ((String[]) buf[2])[0] = rdr.getString(3, 50);
                ((String[]) buf[3])[0] = rdr.getString(4, 50);
                ((bool[]) buf[4])[0] = rdr.getBool(5);
                ((String[]) buf[5])[0] = rdr.getString(6, 50);
                ((bool[]) buf[6])[0] = rdr.getBool(7);
                return true;
             case 4 :
                ((int[]) buf[0])[0] = rdr.getInt(1);
                ((int[]) buf[1])[0] = rdr.getInt(2);
                ((String[]) buf[2])[0] = rdr.getString(3, 100);
                ((bool[]) buf[3])[0] = rdr.wasNull(3);
                ((long[]) buf[4])[0] = rdr.getLong(4);
                return true;
             case 5 :
                ((int[]) buf[0])[0] = rdr.getInt(1);
                ((int[]) buf[1])[0] = rdr.getInt(2);
                return true;
             case 6 :
                ((int[]) buf[0])[0] = rdr.getInt(1);
                ((int[]) buf[1])[0] = rdr.getInt(2);
                ((String[]) buf[2])[0] = rdr.getString(3, 50);
                ((String[]) buf[3])[0] = rdr.getString(4, 50);
                ((bool[]) buf[4])[0] = rdr.getBool(5);
                ((String[]) buf[5])[0] = rdr.getString(6, 50);
                ((bool[]) buf[6])[0] = rdr.getBool(7);
                return true;
             case 7 :
                ((int[]) buf[0])[0] = rdr.getInt(1);
                ((int[]) buf[1])[0] = rdr.getInt(2);
                ((String[]) buf[2])[0] = rdr.getString(3, 100);
                ((bool[]) buf[3])[0] = rdr.wasNull(3);
                ((long[]) buf[4])[0] = rdr.getLong(4);
                return true;
             case 8 :
                ((int[]) buf[0])[0] = rdr.getInt(1);
                ((int[]) buf[1])[0] = rdr.getInt(2);
                return true;
             case 9 :
                ((int[]) buf[0])[0] = rdr.getInt(1);
                ((int[]) buf[1])[0] = rdr.getInt(2);
                ((String[]) buf[2])[0] = rdr.getString(3, 50);
                ((String[]) buf[3])[0] = rdr.getString(4, 50);
                ((bool[]) buf[4])[0] = rdr.getBool(5);
                ((String[]) buf[5])[0] = rdr.getString(6, 50);
                ((bool[]) buf[6])[0] = rdr.getBool(7);
                return true;
       }
       // Reports no row for cursor indices outside 0 to 9.
       return false;
    }

 }

}

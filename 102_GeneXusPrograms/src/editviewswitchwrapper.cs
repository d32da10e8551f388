using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Printer;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Http;
using GeneXus.WebControls;
using GeneXus.WebControls.ThemeClassicCS;
using GeneXus.XML;
using GeneXus.Http;
using System.Web.SessionState;
namespace GeneXus.Programs {
   /// <summary>
   /// Implements IRequiresSessionState so ASP.NET makes session state available to every request
   /// this component handles, whether it runs as a top-level request or is nested inside a host.
   /// </summary>
   public class editviewswitchwrapper : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone construction: the component owns a fresh context and loads the data stores
      /// itself. It is marked as main, so cleanup closes the context's connections when the request
      /// ends.
      /// </summary>
      public editviewswitchwrapper( )
      {
         context = new GxContext( );
         // Only this constructor loads the data stores. The context-taking constructor assumes the
         // caller's context has already done so and only looks them up.
         DataStoreUtil.LoadDataStores( context);
         dsDB2400 = context.GetDataStore("DB2400") ;
         dsDB2Common = context.GetDataStore("DB2Common") ;
         dsAS400 = context.GetDataStore("AS400") ;
         dsInformix = context.GetDataStore("Informix") ;
         dsMySQL = context.GetDataStore("MySQL") ;
         dsPostgreSQL = context.GetDataStore("PostgreSQL") ;
         dsOracle = context.GetDataStore("Oracle") ;
         dsSQLServer = context.GetDataStore("SQLServer") ;
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore("Default") ;
         // IsMain decides in cleanup whether context.CloseConnections runs; only the instance that
         // created the context should close it.
         IsMain = true;
         // The GXquery theme is applied only when no prefix has been set, meaning the instance is
         // not nested inside another component.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXquery");
         }
      }

      /// <summary>
      /// Nested construction shares the host's context. IsMain is false, so this instance's cleanup
      /// leaves the host's connections open.
      /// </summary>
      public editviewswitchwrapper( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDB2400 = context.GetDataStore("DB2400") ;
         dsDB2Common = context.GetDataStore("DB2Common") ;
         dsAS400 = context.GetDataStore("AS400") ;
         dsInformix = context.GetDataStore("Informix") ;
         dsMySQL = context.GetDataStore("MySQL") ;
         dsPostgreSQL = context.GetDataStore("PostgreSQL") ;
         dsOracle = context.GetDataStore("Oracle") ;
         dsSQLServer = context.GetDataStore("SQLServer") ;
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore("Default") ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Takes the fifteen parameters in a fixed order. The same order is used by the form action
      /// URL, the dyncomponent parsing in INITWEB and the setparameters and componentprepare
      /// arrays, so any change here must be made in all of those places.
      /// </summary>
      public void execute( bool aP0_ViewMode ,
                           string aP1_QueryName ,
                           string aP2_OutputFormatId ,
                           bool aP3_CreatedInRuntime ,
                           string aP4_QryStructureInitializationInfoJSON ,
                           string aP5_QryPreviewInitializationInfoJSON ,
                           short aP6_LastDropSectorNodeId ,
                           string aP7_OutputFormatOutputType ,
                           string aP8_OutputFormatChartType ,
                           string aP9_OutputFormatTitle ,
                           bool aP10_OutputFormatPaging ,
                           short aP11_OutputFormatPageSize ,
                           string aP12_OutputFormatXAxisLabels ,
                           bool aP13_OutputFormatShowValues ,
                           string aP14_RuntimeParametersJSON )
      {
         this.AV24ViewMode = aP0_ViewMode;
         this.AV21QueryName = aP1_QueryName;
         this.AV14OutputFormatId = aP2_OutputFormatId;
         this.AV27CreatedInRuntime = aP3_CreatedInRuntime;
         this.AV31QryStructureInitializationInfoJSON = aP4_QryStructureInitializationInfoJSON;
         this.AV29QryPreviewInitializationInfoJSON = aP5_QryPreviewInitializationInfoJSON;
         this.AV32LastDropSectorNodeId = aP6_LastDropSectorNodeId;
         this.AV15OutputFormatOutputType = aP7_OutputFormatOutputType;
         this.AV12OutputFormatChartType = aP8_OutputFormatChartType;
         this.AV19OutputFormatTitle = aP9_OutputFormatTitle;
         this.AV17OutputFormatPaging = aP10_OutputFormatPaging;
         this.AV16OutputFormatPageSize = aP11_OutputFormatPageSize;
         this.AV20OutputFormatXAxisLabels = aP12_OutputFormatXAxisLabels;
         this.AV18OutputFormatShowValues = aP13_OutputFormatShowValues;
         this.AV23RuntimeParametersJSON = aP14_RuntimeParametersJSON;
         // Runs the web pipeline on the fields just set. webExecute throws unless INITWEB finds a
         // dyncomponent call or the request is in ajax call mode.
         executePrivate();
      }

      void executePrivate( )
      {
         // Marks the run as dynamic before handing over to webExecute.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Every hidden field, internal control name and ajax assignment is keyed by sPrefix, so two
      /// instances on one page keep separate state. initialize resets sPrefix to "", so it must run
      /// before this method.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Reads URL parameters only for a top-level instance that has not yet received parameters;
      /// getresponse sets nGotPars to 1 to skip this step. The first parameter is decrypted and
      /// chooses the mode: dyncall, dyncomponent, ajax event, or a plain request.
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
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetNextPar( );
               // Keeps the raw first parameter, because the plain-request branch restores it after
               // DecryptAjaxCall has replaced it with the decoded value.
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     // GxWebError set to 1 makes webExecute skip the start and event stages and
                     // the ajax response for this request.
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
                  // nDynComponent set to 1 is what lets webExecute finish without throwing.
                  // componentprepare also checks it to skip a second INITWEB.
                  nDynComponent = 1;
                  // After the component prefix and the subfile prefix, the remaining parameters
                  // arrive in the same order as execute's arguments. Booleans are parsed with
                  // BooleanUtil.Val and the two short values with NumberUtil.Val using "." as the
                  // decimal point.
                  sCompPrefix = GetNextPar( );
                  sSFPrefix = GetNextPar( );
                  AV24ViewMode = BooleanUtil.Val( GetNextPar( ));
                  AV21QueryName = GetNextPar( );
                  AV14OutputFormatId = GetNextPar( );
                  AV27CreatedInRuntime = BooleanUtil.Val( GetNextPar( ));
                  AV31QryStructureInitializationInfoJSON = GetNextPar( );
                  AV29QryPreviewInitializationInfoJSON = GetNextPar( );
                  AV32LastDropSectorNodeId = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AV15OutputFormatOutputType = GetNextPar( );
                  AV12OutputFormatChartType = GetNextPar( );
                  AV19OutputFormatTitle = GetNextPar( );
                  AV17OutputFormatPaging = BooleanUtil.Val( GetNextPar( ));
                  AV16OutputFormatPageSize = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AV20OutputFormatXAxisLabels = GetNextPar( );
                  AV18OutputFormatShowValues = BooleanUtil.Val( GetNextPar( ));
                  AV23RuntimeParametersJSON = GetNextPar( );
                  // Marking the instance as just created makes componentprepare take the values
                  // from the array below instead of from posted hidden fields. It also makes
                  // EVT0M2 ignore any posted event.
                  setjustcreated();
                  // Array layout: index 0 is the component prefix, index 1 the subfile prefix, and
                  // indices 2 to 16 hold the fifteen parameters in execute's order.
                  // componentprepare reads them with those same indices.
                  componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,(bool)AV24ViewMode,(string)AV21QueryName,(string)AV14OutputFormatId,(bool)AV27CreatedInRuntime,(string)AV31QryStructureInitializationInfoJSON,(string)AV29QryPreviewInitializationInfoJSON,(short)AV32LastDropSectorNodeId,(string)AV15OutputFormatOutputType,(string)AV12OutputFormatChartType,(string)AV19OutputFormatTitle,(bool)AV17OutputFormatPaging,(short)AV16OutputFormatPageSize,(string)AV20OutputFormatXAxisLabels,(bool)AV18OutputFormatShowValues,(string)AV23RuntimeParametersJSON});
                  componentstart();
                  // The drawn markup is bracketed as one component section of the ajax response,
                  // keyed by this instance's prefix.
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
                  // For an ajax event, the parameter after the marker replaces gxfirstwebparm; the
                  // event itself is later dispatched by EVT0M2 from the posted fields.
                  gxfirstwebparm = GetNextPar( );
               }
               else
               {
                  // A plain request is still checked with IsValidAjaxCall(false) before the raw
                  // first parameter is restored.
                  if ( ! IsValidAjaxCall( false) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
            }
         }
      }

      /// <summary>
      /// The three security overrides are read by the base class: integrated security on, low
      /// security level, and an empty permission name.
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
            return GAMSecurityLevel.SecurityLow ;
         }
      }

      protected override String IntegratedSecurityPermissionName
      {
         get {
            return "" ;
         }
      }

      /// <summary>
      /// Request entry point. The order is: initialize fields, INITWEB, PA0M2 (session cookie and
      /// key), WS0M2 (start and events), then an ajax response when the request is ajax, and
      /// finally cleanup.
      /// </summary>
      public override void webExecute( )
      {
         // initialized is only compared here, so createObjects and initialize run at the start of
         // each webExecute call on the instance.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            PA0M2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               // The program name must be set before WS0M2, because the refresh routine passes it
               // to the trace calls.
               AV36Pgmname = "EditViewSwitchWrapper";
               context.Gx_err = 0;
               WS0M2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  // A non-ajax request that did not come through the dyncomponent branch is
                  // rejected with a WebException, so this component cannot be opened as an
                  // ordinary page.
                  if ( nDynComponent == 0 )
                  {
                     throw new System.Net.WebException("WebComponent is not allowed to run");
                  }
               }
            }
            // For ajax requests the response is one of two things: the accumulated JSON of
            // assignments and commands, or, when a handler set context.wjLoc, a redirect sent as
            // ajax commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               // An empty wjLoc means no redirect was requested, so the JSON built from the ajax
               // assignments is written to the response.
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
         // Runs on every path through webExecute, including the error returns, so the output
         // buffer is always flushed.
         cleanup();
      }

      /// <summary>
      /// Writes the HTML head meta data collected in Form.Meta and Form.Metaequiv.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
      }

      /// <summary>
      /// Only a top-level instance, one with an empty prefix, writes the title, base tag, body and
      /// form tags. A nested instance only registers the scripts it needs inside the host's page.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( context.GetMessage( "Edit View Switch Wrapper", "")) ;
            context.WriteHtmlTextNl( "</title>") ;
            // The base tag appears only when getresponse supplied a dynamic URL; relative links
            // then resolve against that URL.
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         // Smart devices get a separate set of client scripts instead of the general script used
         // by desktop pages.
         if ( ! context.isSmartDevice( ) )
         {
            context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxcfg.js", "?201492619202368");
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
         }
         context.AddJavascriptSource("ExpandForm/ExpandFormRender.js", "");
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            // Keyboard events on the body are routed to the client gx.evt handlers.
            FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"";
            context.WriteHtmlText( "<body") ;
            // The body is written with zero opacity.
            context.WriteHtmlText( " "+"class=\"Form\""+" "+" style=\"-moz-opacity:0;opacity:0;") ;
            context.WriteHtmlText( "\""+FormProcess+">") ;
            context.skipLines(1);
            // The form posts back to the same page with all fifteen parameters URL-encoded in
            // execute's order and separated by commas. Strings are right-trimmed, booleans go
            // through BoolToStr and shorts are written as plain digits, so a page size of 25
            // becomes "25".
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\"" + formatLink("editviewswitchwrapper.aspx") + "?" + UrlEncode(StringUtil.BoolToStr(AV24ViewMode)) + "," + UrlEncode(StringUtil.RTrim(AV21QueryName)) + "," + UrlEncode(StringUtil.RTrim(AV14OutputFormatId)) + "," + UrlEncode(StringUtil.BoolToStr(AV27CreatedInRuntime)) + "," + UrlEncode(StringUtil.RTrim(AV31QryStructureInitializationInfoJSON)) + "," + UrlEncode(StringUtil.RTrim(AV29QryPreviewInitializationInfoJSON)) + "," + UrlEncode(""+AV32LastDropSectorNodeId) + "," + UrlEncode(StringUtil.RTrim(AV15OutputFormatOutputType)) + "," + UrlEncode(StringUtil.RTrim(AV12OutputFormatChartType)) + "," + UrlEncode(StringUtil.RTrim(AV19OutputFormatTitle)) + "," + UrlEncode(StringUtil.BoolToStr(AV17OutputFormatPaging)) + "," + UrlEncode(""+AV16OutputFormatPageSize) + "," + UrlEncode(StringUtil.RTrim(AV20OutputFormatXAxisLabels)) + "," + UrlEncode(StringUtil.BoolToStr(AV18OutputFormatShowValues)) + "," + UrlEncode(StringUtil.RTrim(AV23RuntimeParametersJSON)) + "\">") ;
            // These hidden fields start empty; EVT0M2 reads the event name, grid id and row id
            // from them on the next POST.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
      }

      /// <summary>
      /// Writes the closing state. The wcpO* hidden fields carry this round's parameters so the
      /// next POST can compare them in componentprepare; a top-level instance then also sends the
      /// key, component objects, commands and state, and closes the form and page.
      /// </summary>
      protected void RenderHtmlCloseForm0M2( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV24ViewMode", StringUtil.BoolToStr( wcpOAV24ViewMode));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV21QueryName", StringUtil.RTrim( wcpOAV21QueryName));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV14OutputFormatId", StringUtil.RTrim( wcpOAV14OutputFormatId));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV27CreatedInRuntime", StringUtil.BoolToStr( wcpOAV27CreatedInRuntime));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV31QryStructureInitializationInfoJSON", StringUtil.RTrim( wcpOAV31QryStructureInitializationInfoJSON));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV29QryPreviewInitializationInfoJSON", StringUtil.RTrim( wcpOAV29QryPreviewInitializationInfoJSON));
         // Short values are formatted with NToC to width 4 and 0 decimals using the language
         // decimal point, then left-trimmed, so 7 becomes "   7" and then "7". STRUP0M0 and
         // componentprepare parse the value back with CToN.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV32LastDropSectorNodeId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV32LastDropSectorNodeId), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV15OutputFormatOutputType", StringUtil.RTrim( wcpOAV15OutputFormatOutputType));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV12OutputFormatChartType", StringUtil.RTrim( wcpOAV12OutputFormatChartType));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV19OutputFormatTitle", StringUtil.RTrim( wcpOAV19OutputFormatTitle));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV17OutputFormatPaging", StringUtil.BoolToStr( wcpOAV17OutputFormatPaging));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV16OutputFormatPageSize", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV16OutputFormatPageSize), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV20OutputFormatXAxisLabels", StringUtil.RTrim( wcpOAV20OutputFormatXAxisLabels));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV18OutputFormatShowValues", StringUtil.BoolToStr( wcpOAV18OutputFormatShowValues));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV23RuntimeParametersJSON", StringUtil.RTrim( wcpOAV23RuntimeParametersJSON));
         // A nested instance answering an ajax request adds its own script, since only the parts
         // drawn in this response reach the client.
         if ( StringUtil.Len( sPrefix) != 0 && context.isAjaxRequest( ) )
         {
            context.AddJavascriptSource("editviewswitchwrapper.js", "?201492619202373");
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // These four calls are made only by a top-level instance; nested instances rely on the
            // host page to emit them once.
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            context.WriteHtmlTextNl( "</form>") ;
            include_jscripts( ) ;
            // Lets the inner component add its scripts after this form closes.
            if ( (object)(WebComp_Webcompeditview) != null )
            {
               WebComp_Webcompeditview.componentjscripts();
            }
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
      }

      /// <summary>
      /// Draws the visible body once per cycle, guarded by wbLoad. It writes the message list, the
      /// ExpandForm container divs, the W0004 hidden field naming the inner component, and the
      /// wrapper div in which the inner component draws itself.
      /// </summary>
      protected void WB0M0( )
      {
         // During an ajax request direct output is switched off before any markup is produced.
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
            // A nested instance records which program answers its events through the _CMPPGM
            // hidden field.
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "editviewswitchwrapper.aspx");
               context.AddJavascriptSource("ExpandForm/ExpandFormRender.js", "");
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"EXPANDFORM1Container\"></div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"EXPANDFORM1ContainerContainer1\""+" style=\"display:none;\">") ;
            // W0004 holds the inner component's name. START0M2, STRUP0M0 and EVT0M2 read it back
            // on the next POST to recreate the same component and restore its state.
            GxWebStd.gx_hidden_field( context, sPrefix+"W0004", StringUtil.RTrim( WebComp_Webcompeditview_Component));
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent");
            context.WriteHtmlText( " id=\""+sPrefix+"gxHTMLWrpW0004"+"\""+">") ;
            // An empty component name means no inner component was created this round, so nothing
            // is drawn inside the wrapper.
            if ( StringUtil.Len( WebComp_Webcompeditview_Component) != 0 )
            {
               // When the loaded component differs from the one named in the previous POST, for
               // example "" before versus "EditViewSwitch" now, its markup is sent as its own ajax
               // component section under gxHTMLWrpW0004. An unchanged component draws in place.
               if ( StringUtil.StrCmp(OldWebcompeditview, WebComp_Webcompeditview_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix+"gxHTMLWrpW0004");
               }
               WebComp_Webcompeditview.componentdraw();
               if ( StringUtil.StrCmp(OldWebcompeditview, WebComp_Webcompeditview_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspEndCmp();
               }
            }
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</div>") ;
         }
         // Setting wbLoad stops a second call in the same cycle from drawing again; START0M2 and
         // componentprepare reset it.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the per-cycle flags. At top level it also clears redirect state and, on a POST that
      /// is not a fresh creation, recreates the inner component named in W0004 and restores its
      /// state. STRUP0M0 then runs at most once, for a top-level instance or a nested one that is
      /// drawing.
      /// </summary>
      protected void START0M2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // The meta items are added only for a top-level instance, where the HTML head is
            // written.
            Form.Meta.addItem("generator", "GeneXus C# 10_2_6-78801", 0) ;
            Form.Meta.addItem("description", context.GetMessage( "Edit View Switch Wrapper", ""), 0) ;
            // Clearing wjLoc, nUserReturn and wbHandled gives the later checks in EVT0M2 and RF0M2
            // a clean start for this request.
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               sXEvt = cgiGet( "_EventName");
               if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
               {
                  OldWebcompeditview = cgiGet( sPrefix+"W0004");
                  // The inner component is rebuilt only when none is loaded yet and the POST names
                  // one. Its hidden state is then restored under this instance's prefix plus
                  // "W0004".
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcompeditview_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcompeditview)) )
                  {
                     WebComp_Webcompeditview = getWebComponent(GetType(), "GeneXus.Programs", OldWebcompeditview, new Object[] {context} );
                     WebComp_Webcompeditview.ComponentInit();
                     WebComp_Webcompeditview.Name = "OldWebcompeditview";
                     WebComp_Webcompeditview_Component = OldWebcompeditview;
                     WebComp_Webcompeditview.componentrestorestate(sPrefix+"W0004", "");
                  }
               }
            }
         }
         wbErr = false;
         // A nested instance processing an event runs with nDraw at 0, so it skips STRUP0M0 here;
         // EVT0M2 runs it before handling each event instead.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP0M0( ) ;
            }
         }
      }

      /// <summary>
      /// Start first, then events: the event handlers depend on the hidden values and the inner
      /// component restored during start.
      /// </summary>
      protected void WS0M2( )
      {
         START0M2( ) ;
         EVT0M2( ) ;
      }

      /// <summary>
      /// Dispatches the posted event. The first character gives its kind: "E" is this component's
      /// own event and "W" is an event for a nested component. For example, "EREFRESH." loses the
      /// "E" and the trailing "." and becomes "REFRESH".
      /// </summary>
      protected void EVT0M2( )
      {
         sXEvt = cgiGet( "_EventName");
         // Runs only on a POST for an instance that was not just created. A nested instance also
         // requires its prefix to appear somewhere in the posted event name, so events meant for
         // other components are ignored.
         if ( ( ( StringUtil.Len(sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // A pending redirect, a user return or an earlier error stops all event handling.
            if ( ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) ) && ! wbErr )
            {
               if ( context.wbHandled == 0 )
               {
                  // Only a top-level instance reads the event fields itself; for a nested instance
                  // componentprocess has already placed the host's event in sEvt.
                  if ( StringUtil.Len(sPrefix) == 0 )
                  {
                     /* Read Web event Name */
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
                        // An own event must end with ".", otherwise nothing is dispatched. For
                        // example, "REFRESH." becomes "REFRESH" once the last character is cut.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // A nested instance runs STRUP0M0 once before handling, so its
                              // posted parameters and inner component are restored first. The same
                              // guard repeats in each branch below.
                              if ( StringUtil.Len(sPrefix) != 0 )
                              {
                                 if ( nDoneStart == 0 )
                                 {
                                    STRUP0M0( ) ;
                                 }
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
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              if ( StringUtil.Len(sPrefix) != 0 )
                              {
                                 if ( nDoneStart == 0 )
                                 {
                                    STRUP0M0( ) ;
                                 }
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    // REFRESH runs the refresh routine, which rebuilds the query
                                    // setup and prepares the inner component.
                                    E110M2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              if ( StringUtil.Len(sPrefix) != 0 )
                              {
                                 if ( nDoneStart == 0 )
                                 {
                                    STRUP0M0( ) ;
                                 }
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    // E120M2, the load routine, has an empty body, so LOAD runs
                                    // only the start guard and dynload_actions.
                                    E120M2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              if ( StringUtil.Len(sPrefix) != 0 )
                              {
                                 if ( nDoneStart == 0 )
                                 {
                                    STRUP0M0( ) ;
                                 }
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    // ENTER clears Rfr0gs; WE0M2 sets it back to true before
                                    // refreshing.
                                    Rfr0gs = false;
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              if ( StringUtil.Len(sPrefix) != 0 )
                              {
                                 if ( nDoneStart == 0 )
                                 {
                                    STRUP0M0( ) ;
                                 }
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                 }
                              }
                              dynload_actions( ) ;
                           }
                        }
                     }
                     else if ( StringUtil.StrCmp(sEvtType, "W") == 0 )
                     {
                        // Nested component events carry a four-digit component id. For example,
                        // "0004EENTER." gives the id "0004", which is 4, and "EENTER." is
                        // forwarded to that component.
                        sEvtType = StringUtil.Left( sEvt, 4);
                        sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        nCmpId = (short)(NumberUtil.Val( sEvtType, "."));
                        // Only slot 4, the W0004 inner component, exists here; events for any
                        // other id are ignored.
                        if ( nCmpId == 4 )
                        {
                           /* Read Web Component Name */
                           OldWebcompeditview = cgiGet( sPrefix+"W0004");
                           // The inner component is recreated from the posted name when that name
                           // is empty or differs from the loaded one. When the name is empty, the
                           // length check below skips processing.
                           if ( ( StringUtil.Len( OldWebcompeditview) == 0 ) || ( StringUtil.StrCmp(OldWebcompeditview, WebComp_Webcompeditview_Component) != 0 ) )
                           {
                              WebComp_Webcompeditview = getWebComponent(GetType(), "GeneXus.Programs", OldWebcompeditview, new Object[] {context} );
                              WebComp_Webcompeditview.ComponentInit();
                              WebComp_Webcompeditview.Name = "OldWebcompeditview";
                              WebComp_Webcompeditview_Component = OldWebcompeditview;
                           }
                           if ( StringUtil.Len(WebComp_Webcompeditview_Component) != 0 )
                           {
                              // The inner component receives the event with the prefix
                              // prefix+"W0004", the same prefix used for its hidden fields.
                              WebComp_Webcompeditview.componentprocess(sPrefix+"W0004", "", sEvt);
                           }
                           WebComp_Webcompeditview_Component = OldWebcompeditview;
                        }
                     }
                     // Any non-empty event counts as handled, whether or not a branch matched it.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Ends a cycle. Unless a redirect is pending, it refreshes (rebuild, start the inner
      /// component, load and draw) and then writes the closing hidden fields, skipping them if the
      /// refresh itself asked for a redirect.
      /// </summary>
      protected void WE0M2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm0M2( ) ;
            }
         }
      }

      /// <summary>
      /// Runs once per instance, guarded by nDonePA. A top-level instance creates the GX_SESSION_ID
      /// cookie when it is missing, holding the encryption key encrypted with the server key; GXKey
      /// is then decrypted from that cookie.
      /// </summary>
      protected void PA0M2( )
      {
         if ( nDonePA == 0 )
         {
            // A nested instance sets its internal names here because INITWEB, which does this at
            // top level, may not have run for it.
            if ( StringUtil.Len(sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            if ( StringUtil.Len(sPrefix) == 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
               }
            }
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void Refresh( )
      {
         RF0M2( ) ;
      }

      /// <summary>
      /// Runs in this order: E110M2 builds the query setup and prepares the inner component, the
      /// inner component starts, then load and draw. Each later stage is skipped when an earlier
      /// one set a redirect or a user return.
      /// </summary>
      protected void RF0M2( )
      {
         E110M2 ();
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            // The inner component is started only if E110M2 loaded one, which is shown by a
            // non-empty component name.
            if ( StringUtil.Len( WebComp_Webcompeditview_Component) != 0 )
            {
               WebComp_Webcompeditview.componentstart();
            }
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            E120M2 ();
            WB0M0( ) ;
         }
      }

      /// <summary>
      /// Restores posted state once per instance, guarded by nDoneStart. On a POST that is not a
      /// fresh creation, it reads the wcpO* values, recreates the inner component from W0004, and
      /// decrypts GXKey again.
      /// </summary>
      protected void STRUP0M0( )
      {
         AV36Pgmname = "EditViewSwitchWrapper";
         context.Gx_err = 0;
         // The global start flag ends at 1, which tells componentprepare that start has already
         // run in this request, so it takes parameters from its array instead of from hidden
         // fields.
         context.wbGlbDoneStart = 0 ;
         context.wbGlbDoneStart = 1 ;
         nDoneStart = 1;
         /* Read variables values. */
         sXEvt = cgiGet( "_EventName");
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            wcpOAV24ViewMode = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV24ViewMode"));
            wcpOAV21QueryName = cgiGet( sPrefix+"wcpOAV21QueryName");
            wcpOAV14OutputFormatId = cgiGet( sPrefix+"wcpOAV14OutputFormatId");
            wcpOAV27CreatedInRuntime = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV27CreatedInRuntime"));
            wcpOAV31QryStructureInitializationInfoJSON = cgiGet( sPrefix+"wcpOAV31QryStructureInitializationInfoJSON");
            wcpOAV29QryPreviewInitializationInfoJSON = cgiGet( sPrefix+"wcpOAV29QryPreviewInitializationInfoJSON");
            // CToN parses the text with the language's decimal point and thousands separator, the
            // reverse of the NToC formatting in RenderHtmlCloseForm0M2, before the result is cast
            // to short.
            wcpOAV32LastDropSectorNodeId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV32LastDropSectorNodeId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            wcpOAV15OutputFormatOutputType = cgiGet( sPrefix+"wcpOAV15OutputFormatOutputType");
            wcpOAV12OutputFormatChartType = cgiGet( sPrefix+"wcpOAV12OutputFormatChartType");
            wcpOAV19OutputFormatTitle = cgiGet( sPrefix+"wcpOAV19OutputFormatTitle");
            wcpOAV17OutputFormatPaging = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV17OutputFormatPaging"));
            wcpOAV16OutputFormatPageSize = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV16OutputFormatPageSize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            wcpOAV20OutputFormatXAxisLabels = cgiGet( sPrefix+"wcpOAV20OutputFormatXAxisLabels");
            wcpOAV18OutputFormatShowValues = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV18OutputFormatShowValues"));
            wcpOAV23RuntimeParametersJSON = cgiGet( sPrefix+"wcpOAV23RuntimeParametersJSON");
            OldWebcompeditview = cgiGet( sPrefix+"W0004");
            // The same rebuild-and-restore rule as in START0M2 applies: only when nothing is
            // loaded and the POST names a component.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcompeditview_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcompeditview)) )
            {
               WebComp_Webcompeditview = getWebComponent(GetType(), "GeneXus.Programs", OldWebcompeditview, new Object[] {context} );
               WebComp_Webcompeditview.ComponentInit();
               WebComp_Webcompeditview.Name = "OldWebcompeditview";
               WebComp_Webcompeditview_Component = OldWebcompeditview;
               WebComp_Webcompeditview.componentrestorestate(sPrefix+"W0004", "");
            }
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Builds the inner component's input. It loads the query by name, matches its data store,
      /// finds or creates the output format by id, and parses the three JSON parameters. It then
      /// creates "editviewswitch" when needed and prepares it with an eleven-element array.
      /// </summary>
      protected void E110M2( )
      {
         /* Refresh Routine */
         new trace(context ).execute(  AV36Pgmname, "Refresh", "Start") ;
         // Each procedure fills an out argument. The GXt_ temporaries receive the result and are
         // then copied into the AV fields.
         new getgxcontext(context ).execute( out  GxContext) ;
         GXt_SdtGXqueryContext1 = AV33GXqueryContext;
         new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
         AV33GXqueryContext = GXt_SdtGXqueryContext1;
         GXt_SdtGxKBModel2 = AV7DesignModel;
         // Both the design model and the working model are looked up by the query context's
         // current meta id, so AV33GXqueryContext must be loaded first.
         new getdesignmodel(context ).execute(  AV33GXqueryContext.gxTpr_Currentmetaid,  GxContext, out  GXt_SdtGxKBModel2) ;
         // Each ajax_rsp_assign call queues the current value for the client under the given name
         // and this instance's prefix.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV33GXqueryContext", AV33GXqueryContext);
         AV7DesignModel = GXt_SdtGxKBModel2;
         GXt_SdtGxKBModel2 = AV25WorkingModel;
         new getworkingmodel(context ).execute(  AV33GXqueryContext.gxTpr_Currentmetaid,  GxContext, out  GXt_SdtGxKBModel2) ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV33GXqueryContext", AV33GXqueryContext);
         AV25WorkingModel = GXt_SdtGxKBModel2;
         // The query is fetched from the design model by name, or created when no query of that
         // name exists; the new-query flag it returns is not read again in this routine.
         new getorcreategxqueryobjectbyname(context ).execute(  AV7DesignModel,  AV21QueryName, out  AV11IsNewQuery, out  GxQueryObject) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV21QueryName", AV21QueryName);
         // The data store search is 1-based, running from Item(1) to Item(Count). For stores [A,
         // B, C] and a query data store "B", the loop stops at i=2 with AV6DataStore = B. If no
         // name matches, AV6DataStore keeps the last store checked, C; with an empty list it keeps
         // the object from initialize.
         AV38GXV2 = 1;
         AV37GXV1 = AV25WorkingModel.getdatastores();
         while ( AV38GXV2 <= AV37GXV1.Count )
         {
            AV6DataStore = ((SdtGx_DataStore)AV37GXV1.Item(AV38GXV2));
            if ( StringUtil.StrCmp(AV6DataStore.gxTpr_Name, GxQueryObject.gxTpr_Sqlsentence.gxTpr_Datastore) == 0 )
            {
               break;
            }
            AV38GXV2 = (int)(AV38GXV2+1);
         }
         GXt_SdtGXqueryConnectionInfo3 = AV5ConnectionInfo;
         // The chosen data store is turned into the connection info passed to the inner component.
         new datastoretoconnectioninfo(context ).execute(  AV6DataStore, out  GXt_SdtGXqueryConnectionInfo3) ;
         AV5ConnectionInfo = GXt_SdtGXqueryConnectionInfo3;
         // Linear 1-based search of the query's output formats for an id equal to
         // AV14OutputFormatId. The first match wins and sets the found flag.
         AV13OutputFormatFound = false;
         AV39GXV3 = 1;
         while ( AV39GXV3 <= GxQueryObject.gxTpr_Structure.gxTpr_Outputformats.Count )
         {
            GxQueryOutputFormat = ((SdtGxQuery_OutputFormat)GxQueryObject.gxTpr_Structure.gxTpr_Outputformats.Item(AV39GXV3));
            if ( StringUtil.StrCmp(GxQueryOutputFormat.gxTpr_Id, AV14OutputFormatId) == 0 )
            {
               AV13OutputFormatFound = true;
               break;
            }
            AV39GXV3 = (int)(AV39GXV3+1);
         }
         // When no format has the requested id, a new one comes from the structure's
         // newoutputformat and is filled entirely from the parameters. It is marked as not
         // default, and the short page size is widened to int.
         if ( ! AV13OutputFormatFound )
         {
            GxQueryOutputFormat = (SdtGxQuery_OutputFormat)(GxQueryObject.gxTpr_Structure.newoutputformat());
            GxQueryOutputFormat.gxTpr_Id = AV14OutputFormatId;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "GxQueryOutputFormat", GxQueryOutputFormat);
            GxQueryOutputFormat.gxTpr_Outputtype = AV15OutputFormatOutputType;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "GxQueryOutputFormat", GxQueryOutputFormat);
            GxQueryOutputFormat.gxTpr_Charttype = AV12OutputFormatChartType;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "GxQueryOutputFormat", GxQueryOutputFormat);
            GxQueryOutputFormat.gxTpr_Title = AV19OutputFormatTitle;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "GxQueryOutputFormat", GxQueryOutputFormat);
            GxQueryOutputFormat.gxTpr_Paging = AV17OutputFormatPaging;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "GxQueryOutputFormat", GxQueryOutputFormat);
            GxQueryOutputFormat.gxTpr_Pagesize = (int)(AV16OutputFormatPageSize);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "GxQueryOutputFormat", GxQueryOutputFormat);
            GxQueryOutputFormat.gxTpr_Xaxislabels = AV20OutputFormatXAxisLabels;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "GxQueryOutputFormat", GxQueryOutputFormat);
            GxQueryOutputFormat.gxTpr_Showvalues = AV18OutputFormatShowValues;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "GxQueryOutputFormat", GxQueryOutputFormat);
            GxQueryOutputFormat.gxTpr_Isdefault = false;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "GxQueryOutputFormat", GxQueryOutputFormat);
         }
         // The three JSON parameters are parsed into typed objects here on every refresh; the JSON
         // strings themselves are also echoed back to the client.
         AV22RuntimeParameters.FromJSonString(AV23RuntimeParametersJSON);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV23RuntimeParametersJSON", AV23RuntimeParametersJSON);
         AV30QryStructureInitializationInfo.FromJSonString(AV31QryStructureInitializationInfoJSON);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV31QryStructureInitializationInfoJSON", AV31QryStructureInitializationInfoJSON);
         AV28QryPreviewInitializationInfo.FromJSonString(AV29QryPreviewInitializationInfoJSON);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29QryPreviewInitializationInfoJSON", AV29QryPreviewInitializationInfoJSON);
         // Creates the inner component only if a different one, or none, is loaded. The class is
         // looked up as "editviewswitch", while the stored name is "EditViewSwitch", and that
         // stored name is what W0004 carries.
         if ( StringUtil.StrCmp(WebComp_Webcompeditview_Component, "EditViewSwitch") != 0 )
         {
            WebComp_Webcompeditview = getWebComponent(GetType(), "GeneXus.Programs", "editviewswitch", new Object[] {context} );
            WebComp_Webcompeditview.ComponentInit();
            WebComp_Webcompeditview.Name = "EditViewSwitch";
            WebComp_Webcompeditview_Component = "EditViewSwitch";
         }
         // When the loaded component differs from the name posted in W0004, as on the first render
         // where the posted name is empty, it is marked as just created, so it takes its values
         // from the array below.
         if ( StringUtil.StrCmp(OldWebcompeditview, WebComp_Webcompeditview_Component) != 0 )
         {
            WebComp_Webcompeditview.setjustcreated();
         }
         if ( StringUtil.Len(WebComp_Webcompeditview_Component) != 0 )
         {
            // The inner component's array: prefix+"W0004", an empty subfile prefix, the view mode,
            // the query object, the connection info, the output format, the runtime parameters,
            // the created-at-runtime flag, the structure info, the preview info and the last drop
            // node id.
            WebComp_Webcompeditview.componentprepare(new Object[] {(string)sPrefix+"W0004",(string)"",(bool)AV24ViewMode,(SdtGxQueryObject)GxQueryObject,(GeneXus.Programs.SdtGXqueryConnectionInfo)AV5ConnectionInfo,(GeneXus.Programs.SdtGxQuery_OutputFormat)GxQueryOutputFormat,(GxObjectCollection)AV22RuntimeParameters,(bool)AV27CreatedInRuntime,(SdtQryStructureInitializationInfo)AV30QryStructureInitializationInfo,(SdtQryPreviewInitializationInfo)AV28QryPreviewInitializationInfo,(short)AV32LastDropSectorNodeId});
            // All nine bound control names are empty, so the inner component reads its values from
            // its own parameter fields.
            WebComp_Webcompeditview.componentbind(new Object[] {(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)""});
         }
         new trace(context ).execute(  AV36Pgmname, "Refresh", "End") ;
      }

      protected void nextLoad( )
      {
      }

      protected void E120M2( )
      {
         /* Load Routine */
      }

      /// <summary>
      /// Parameter entry used without a host prefix. It initializes first, then takes the fifteen
      /// values from indices 0 to 14, with no prefix slots, and queues each one for the client. The
      /// shorts use Convert.ToInt16.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV24ViewMode = (bool)getParm(obj,0);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV24ViewMode", StringUtil.BoolToStr( AV24ViewMode));
         AV21QueryName = (string)getParm(obj,1);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV21QueryName", AV21QueryName);
         AV14OutputFormatId = (string)getParm(obj,2);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV14OutputFormatId", AV14OutputFormatId);
         AV27CreatedInRuntime = (bool)getParm(obj,3);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV27CreatedInRuntime", StringUtil.BoolToStr( AV27CreatedInRuntime));
         AV31QryStructureInitializationInfoJSON = (string)getParm(obj,4);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV31QryStructureInitializationInfoJSON", AV31QryStructureInitializationInfoJSON);
         AV29QryPreviewInitializationInfoJSON = (string)getParm(obj,5);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29QryPreviewInitializationInfoJSON", AV29QryPreviewInitializationInfoJSON);
         AV32LastDropSectorNodeId = Convert.ToInt16(getParm(obj,6));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV32LastDropSectorNodeId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32LastDropSectorNodeId), 4, 0)));
         AV15OutputFormatOutputType = (string)getParm(obj,7);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV15OutputFormatOutputType", AV15OutputFormatOutputType);
         AV12OutputFormatChartType = (string)getParm(obj,8);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV12OutputFormatChartType", AV12OutputFormatChartType);
         AV19OutputFormatTitle = (string)getParm(obj,9);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV19OutputFormatTitle", AV19OutputFormatTitle);
         AV17OutputFormatPaging = (bool)getParm(obj,10);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV17OutputFormatPaging", StringUtil.BoolToStr( AV17OutputFormatPaging));
         AV16OutputFormatPageSize = Convert.ToInt16(getParm(obj,11));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16OutputFormatPageSize", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16OutputFormatPageSize), 4, 0)));
         AV20OutputFormatXAxisLabels = (string)getParm(obj,12);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV20OutputFormatXAxisLabels", AV20OutputFormatXAxisLabels);
         AV18OutputFormatShowValues = (bool)getParm(obj,13);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV18OutputFormatShowValues", StringUtil.BoolToStr( AV18OutputFormatShowValues));
         AV23RuntimeParametersJSON = (string)getParm(obj,14);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV23RuntimeParametersJSON", AV23RuntimeParametersJSON);
      }

      /// <summary>
      /// Renders the component inside another response. It swaps in the local message list, sets
      /// nGotPars so INITWEB reads no URL parameters, and runs PA, WS and WE in wrapped mode. The
      /// markup goes out through the context writers, and an empty string is returned.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXquery");
         }
         initialize_properties( ) ;
         // The context's message list is swapped out and restored afterwards, so messages raised
         // here are saved under this prefix and not mixed into the caller's list.
         // componentprocess, WCStart and componentdraw do the same.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA0M2( ) ;
         WS0M2( ) ;
         WE0M2( ) ;
         cleanup();
         context.SetWrapped(false);
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Stores, for each parameter in execute's order, the name of a host control that supplies
      /// its value. WCParametersSet writes these as _CTRL fields and WCParametersGet follows them
      /// on the next POST. Nothing is stored when IsUrlCreated is true.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
         }
         else
         {
            sCtrlAV24ViewMode = (string)getParm(obj,0);
            sCtrlAV21QueryName = (string)getParm(obj,1);
            sCtrlAV14OutputFormatId = (string)getParm(obj,2);
            sCtrlAV27CreatedInRuntime = (string)getParm(obj,3);
            sCtrlAV31QryStructureInitializationInfoJSON = (string)getParm(obj,4);
            sCtrlAV29QryPreviewInitializationInfoJSON = (string)getParm(obj,5);
            sCtrlAV32LastDropSectorNodeId = (string)getParm(obj,6);
            sCtrlAV15OutputFormatOutputType = (string)getParm(obj,7);
            sCtrlAV12OutputFormatChartType = (string)getParm(obj,8);
            sCtrlAV19OutputFormatTitle = (string)getParm(obj,9);
            sCtrlAV17OutputFormatPaging = (string)getParm(obj,10);
            sCtrlAV16OutputFormatPageSize = (string)getParm(obj,11);
            sCtrlAV20OutputFormatXAxisLabels = (string)getParm(obj,12);
            sCtrlAV18OutputFormatShowValues = (string)getParm(obj,13);
            sCtrlAV23RuntimeParametersJSON = (string)getParm(obj,14);
         }
      }

      /// <summary>
      /// Restores a nested instance after a POST: the full prefix is component prefix plus subfile
      /// prefix, then the cookie key is set up and parameters are read from hidden fields.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix+sPSFPrefix;
         PA0M2( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Prepares a nested instance for this cycle. It decides where the parameters come from,
      /// compares them with the previous round's wcpO* values, and marks the component as new when
      /// any of them changed.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         sPrefix = sCompPrefix+sSFPrefix;
         // Registers this instance under its prefix.
         AddComponentObject(sPrefix, "editviewswitchwrapper");
         // If start has already run, or the instance came from a dyncomponent call, INITWEB has
         // nothing left to do, so only the internal names are set.
         if ( ( nDoneStart != 0 ) || ( nDynComponent != 0 ) )
         {
            init_default_properties( ) ;
         }
         else
         {
            INITWEB( ) ;
         }
         PA0M2( ) ;
         // On a POST of an existing component, before any start in this request, the parameters
         // come from the posted hidden fields; otherwise they come from array indices 2 to 16.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            AV24ViewMode = (bool)getParm(obj,2);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV24ViewMode", StringUtil.BoolToStr( AV24ViewMode));
            AV21QueryName = (string)getParm(obj,3);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV21QueryName", AV21QueryName);
            AV14OutputFormatId = (string)getParm(obj,4);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV14OutputFormatId", AV14OutputFormatId);
            AV27CreatedInRuntime = (bool)getParm(obj,5);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV27CreatedInRuntime", StringUtil.BoolToStr( AV27CreatedInRuntime));
            AV31QryStructureInitializationInfoJSON = (string)getParm(obj,6);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV31QryStructureInitializationInfoJSON", AV31QryStructureInitializationInfoJSON);
            AV29QryPreviewInitializationInfoJSON = (string)getParm(obj,7);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29QryPreviewInitializationInfoJSON", AV29QryPreviewInitializationInfoJSON);
            AV32LastDropSectorNodeId = Convert.ToInt16(getParm(obj,8));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV32LastDropSectorNodeId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32LastDropSectorNodeId), 4, 0)));
            AV15OutputFormatOutputType = (string)getParm(obj,9);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV15OutputFormatOutputType", AV15OutputFormatOutputType);
            AV12OutputFormatChartType = (string)getParm(obj,10);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV12OutputFormatChartType", AV12OutputFormatChartType);
            AV19OutputFormatTitle = (string)getParm(obj,11);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV19OutputFormatTitle", AV19OutputFormatTitle);
            AV17OutputFormatPaging = (bool)getParm(obj,12);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV17OutputFormatPaging", StringUtil.BoolToStr( AV17OutputFormatPaging));
            AV16OutputFormatPageSize = Convert.ToInt16(getParm(obj,13));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16OutputFormatPageSize", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16OutputFormatPageSize), 4, 0)));
            AV20OutputFormatXAxisLabels = (string)getParm(obj,14);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV20OutputFormatXAxisLabels", AV20OutputFormatXAxisLabels);
            AV18OutputFormatShowValues = (bool)getParm(obj,15);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV18OutputFormatShowValues", StringUtil.BoolToStr( AV18OutputFormatShowValues));
            AV23RuntimeParametersJSON = (string)getParm(obj,16);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV23RuntimeParametersJSON", AV23RuntimeParametersJSON);
         }
         wcpOAV24ViewMode = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV24ViewMode"));
         wcpOAV21QueryName = cgiGet( sPrefix+"wcpOAV21QueryName");
         wcpOAV14OutputFormatId = cgiGet( sPrefix+"wcpOAV14OutputFormatId");
         wcpOAV27CreatedInRuntime = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV27CreatedInRuntime"));
         wcpOAV31QryStructureInitializationInfoJSON = cgiGet( sPrefix+"wcpOAV31QryStructureInitializationInfoJSON");
         wcpOAV29QryPreviewInitializationInfoJSON = cgiGet( sPrefix+"wcpOAV29QryPreviewInitializationInfoJSON");
         wcpOAV32LastDropSectorNodeId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV32LastDropSectorNodeId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
         wcpOAV15OutputFormatOutputType = cgiGet( sPrefix+"wcpOAV15OutputFormatOutputType");
         wcpOAV12OutputFormatChartType = cgiGet( sPrefix+"wcpOAV12OutputFormatChartType");
         wcpOAV19OutputFormatTitle = cgiGet( sPrefix+"wcpOAV19OutputFormatTitle");
         wcpOAV17OutputFormatPaging = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV17OutputFormatPaging"));
         wcpOAV16OutputFormatPageSize = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV16OutputFormatPageSize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
         wcpOAV20OutputFormatXAxisLabels = cgiGet( sPrefix+"wcpOAV20OutputFormatXAxisLabels");
         wcpOAV18OutputFormatShowValues = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV18OutputFormatShowValues"));
         wcpOAV23RuntimeParametersJSON = cgiGet( sPrefix+"wcpOAV23RuntimeParametersJSON");
         // On an existing component, any difference from the previous round's values resets it as
         // just created. For example, a posted wcpOAV21QueryName of "Sales" with "Stock" in the
         // array triggers setjustcreated, so no stale state or event is used.
         if ( ! GetJustCreated( ) && ( ( AV24ViewMode != wcpOAV24ViewMode ) || ( StringUtil.StrCmp(AV21QueryName, wcpOAV21QueryName) != 0 ) || ( StringUtil.StrCmp(AV14OutputFormatId, wcpOAV14OutputFormatId) != 0 ) || ( AV27CreatedInRuntime != wcpOAV27CreatedInRuntime ) || ( StringUtil.StrCmp(AV31QryStructureInitializationInfoJSON, wcpOAV31QryStructureInitializationInfoJSON) != 0 ) || ( StringUtil.StrCmp(AV29QryPreviewInitializationInfoJSON, wcpOAV29QryPreviewInitializationInfoJSON) != 0 ) || ( AV32LastDropSectorNodeId != wcpOAV32LastDropSectorNodeId ) || ( StringUtil.StrCmp(AV15OutputFormatOutputType, wcpOAV15OutputFormatOutputType) != 0 ) || ( StringUtil.StrCmp(AV12OutputFormatChartType, wcpOAV12OutputFormatChartType) != 0 ) || ( StringUtil.StrCmp(AV19OutputFormatTitle, wcpOAV19OutputFormatTitle) != 0 ) || ( AV17OutputFormatPaging != wcpOAV17OutputFormatPaging ) || ( AV16OutputFormatPageSize != wcpOAV16OutputFormatPageSize ) || ( StringUtil.StrCmp(AV20OutputFormatXAxisLabels, wcpOAV20OutputFormatXAxisLabels) != 0 ) || ( AV18OutputFormatShowValues != wcpOAV18OutputFormatShowValues ) || ( StringUtil.StrCmp(AV23RuntimeParametersJSON, wcpOAV23RuntimeParametersJSON) != 0 ) ) )
         {
            setjustcreated();
         }
         // The current values become the wcpO* copies that RenderHtmlCloseForm0M2 writes for the
         // next comparison.
         wcpOAV24ViewMode = AV24ViewMode;
         wcpOAV21QueryName = AV21QueryName;
         wcpOAV14OutputFormatId = AV14OutputFormatId;
         wcpOAV27CreatedInRuntime = AV27CreatedInRuntime;
         wcpOAV31QryStructureInitializationInfoJSON = AV31QryStructureInitializationInfoJSON;
         wcpOAV29QryPreviewInitializationInfoJSON = AV29QryPreviewInitializationInfoJSON;
         wcpOAV32LastDropSectorNodeId = AV32LastDropSectorNodeId;
         wcpOAV15OutputFormatOutputType = AV15OutputFormatOutputType;
         wcpOAV12OutputFormatChartType = AV12OutputFormatChartType;
         wcpOAV19OutputFormatTitle = AV19OutputFormatTitle;
         wcpOAV17OutputFormatPaging = AV17OutputFormatPaging;
         wcpOAV16OutputFormatPageSize = AV16OutputFormatPageSize;
         wcpOAV20OutputFormatXAxisLabels = AV20OutputFormatXAxisLabels;
         wcpOAV18OutputFormatShowValues = AV18OutputFormatShowValues;
         wcpOAV23RuntimeParametersJSON = AV23RuntimeParametersJSON;
      }

      /// <summary>
      /// For each parameter, a non-empty _CTRL field names another posted field, and the value is
      /// read from that field and queued for the client. Otherwise the value is read directly from
      /// the _PARM field. For example, if AV21QueryName_CTRL holds "X", then AV21QueryName =
      /// cgiGet("X").
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read Component Parameters. */
         sCtrlAV24ViewMode = cgiGet( sPrefix+"AV24ViewMode_CTRL");
         if ( StringUtil.Len( sCtrlAV24ViewMode) > 0 )
         {
            AV24ViewMode = StringUtil.StrToBool( cgiGet( sCtrlAV24ViewMode));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV24ViewMode", StringUtil.BoolToStr( AV24ViewMode));
         }
         else
         {
            AV24ViewMode = StringUtil.StrToBool( cgiGet( sPrefix+"AV24ViewMode_PARM"));
         }
         sCtrlAV21QueryName = cgiGet( sPrefix+"AV21QueryName_CTRL");
         if ( StringUtil.Len( sCtrlAV21QueryName) > 0 )
         {
            AV21QueryName = cgiGet( sCtrlAV21QueryName);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV21QueryName", AV21QueryName);
         }
         else
         {
            AV21QueryName = cgiGet( sPrefix+"AV21QueryName_PARM");
         }
         sCtrlAV14OutputFormatId = cgiGet( sPrefix+"AV14OutputFormatId_CTRL");
         if ( StringUtil.Len( sCtrlAV14OutputFormatId) > 0 )
         {
            AV14OutputFormatId = cgiGet( sCtrlAV14OutputFormatId);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV14OutputFormatId", AV14OutputFormatId);
         }
         else
         {
            AV14OutputFormatId = cgiGet( sPrefix+"AV14OutputFormatId_PARM");
         }
         sCtrlAV27CreatedInRuntime = cgiGet( sPrefix+"AV27CreatedInRuntime_CTRL");
         if ( StringUtil.Len( sCtrlAV27CreatedInRuntime) > 0 )
         {
            AV27CreatedInRuntime = StringUtil.StrToBool( cgiGet( sCtrlAV27CreatedInRuntime));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV27CreatedInRuntime", StringUtil.BoolToStr( AV27CreatedInRuntime));
         }
         else
         {
            AV27CreatedInRuntime = StringUtil.StrToBool( cgiGet( sPrefix+"AV27CreatedInRuntime_PARM"));
         }
         sCtrlAV31QryStructureInitializationInfoJSON = cgiGet( sPrefix+"AV31QryStructureInitializationInfoJSON_CTRL");
         if ( StringUtil.Len( sCtrlAV31QryStructureInitializationInfoJSON) > 0 )
         {
            AV31QryStructureInitializationInfoJSON = cgiGet( sCtrlAV31QryStructureInitializationInfoJSON);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV31QryStructureInitializationInfoJSON", AV31QryStructureInitializationInfoJSON);
         }
         else
         {
            AV31QryStructureInitializationInfoJSON = cgiGet( sPrefix+"AV31QryStructureInitializationInfoJSON_PARM");
         }
         sCtrlAV29QryPreviewInitializationInfoJSON = cgiGet( sPrefix+"AV29QryPreviewInitializationInfoJSON_CTRL");
         if ( StringUtil.Len( sCtrlAV29QryPreviewInitializationInfoJSON) > 0 )
         {
            AV29QryPreviewInitializationInfoJSON = cgiGet( sCtrlAV29QryPreviewInitializationInfoJSON);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29QryPreviewInitializationInfoJSON", AV29QryPreviewInitializationInfoJSON);
         }
         else
         {
            AV29QryPreviewInitializationInfoJSON = cgiGet( sPrefix+"AV29QryPreviewInitializationInfoJSON_PARM");
         }
         sCtrlAV32LastDropSectorNodeId = cgiGet( sPrefix+"AV32LastDropSectorNodeId_CTRL");
         if ( StringUtil.Len( sCtrlAV32LastDropSectorNodeId) > 0 )
         {
            // Numeric parameters are parsed with the language separators and cast to short, the
            // same way as the wcpO* values.
            AV32LastDropSectorNodeId = (short)(context.localUtil.CToN( cgiGet( sCtrlAV32LastDropSectorNodeId), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV32LastDropSectorNodeId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32LastDropSectorNodeId), 4, 0)));
         }
         else
         {
            AV32LastDropSectorNodeId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"AV32LastDropSectorNodeId_PARM"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
         }
         sCtrlAV15OutputFormatOutputType = cgiGet( sPrefix+"AV15OutputFormatOutputType_CTRL");
         if ( StringUtil.Len( sCtrlAV15OutputFormatOutputType) > 0 )
         {
            AV15OutputFormatOutputType = cgiGet( sCtrlAV15OutputFormatOutputType);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV15OutputFormatOutputType", AV15OutputFormatOutputType);
         }
         else
         {
            AV15OutputFormatOutputType = cgiGet( sPrefix+"AV15OutputFormatOutputType_PARM");
         }
         sCtrlAV12OutputFormatChartType = cgiGet( sPrefix+"AV12OutputFormatChartType_CTRL");
         if ( StringUtil.Len( sCtrlAV12OutputFormatChartType) > 0 )
         {
            AV12OutputFormatChartType = cgiGet( sCtrlAV12OutputFormatChartType);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV12OutputFormatChartType", AV12OutputFormatChartType);
         }
         else
         {
            AV12OutputFormatChartType = cgiGet( sPrefix+"AV12OutputFormatChartType_PARM");
         }
         sCtrlAV19OutputFormatTitle = cgiGet( sPrefix+"AV19OutputFormatTitle_CTRL");
         if ( StringUtil.Len( sCtrlAV19OutputFormatTitle) > 0 )
         {
            AV19OutputFormatTitle = cgiGet( sCtrlAV19OutputFormatTitle);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV19OutputFormatTitle", AV19OutputFormatTitle);
         }
         else
         {
            AV19OutputFormatTitle = cgiGet( sPrefix+"AV19OutputFormatTitle_PARM");
         }
         sCtrlAV17OutputFormatPaging = cgiGet( sPrefix+"AV17OutputFormatPaging_CTRL");
         if ( StringUtil.Len( sCtrlAV17OutputFormatPaging) > 0 )
         {
            AV17OutputFormatPaging = StringUtil.StrToBool( cgiGet( sCtrlAV17OutputFormatPaging));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV17OutputFormatPaging", StringUtil.BoolToStr( AV17OutputFormatPaging));
         }
         else
         {
            AV17OutputFormatPaging = StringUtil.StrToBool( cgiGet( sPrefix+"AV17OutputFormatPaging_PARM"));
         }
         sCtrlAV16OutputFormatPageSize = cgiGet( sPrefix+"AV16OutputFormatPageSize_CTRL");
         if ( StringUtil.Len( sCtrlAV16OutputFormatPageSize) > 0 )
         {
            AV16OutputFormatPageSize = (short)(context.localUtil.CToN( cgiGet( sCtrlAV16OutputFormatPageSize), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16OutputFormatPageSize", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16OutputFormatPageSize), 4, 0)));
         }
         else
         {
            AV16OutputFormatPageSize = (short)(context.localUtil.CToN( cgiGet( sPrefix+"AV16OutputFormatPageSize_PARM"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
         }
         sCtrlAV20OutputFormatXAxisLabels = cgiGet( sPrefix+"AV20OutputFormatXAxisLabels_CTRL");
         if ( StringUtil.Len( sCtrlAV20OutputFormatXAxisLabels) > 0 )
         {
            AV20OutputFormatXAxisLabels = cgiGet( sCtrlAV20OutputFormatXAxisLabels);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV20OutputFormatXAxisLabels", AV20OutputFormatXAxisLabels);
         }
         else
         {
            AV20OutputFormatXAxisLabels = cgiGet( sPrefix+"AV20OutputFormatXAxisLabels_PARM");
         }
         sCtrlAV18OutputFormatShowValues = cgiGet( sPrefix+"AV18OutputFormatShowValues_CTRL");
         if ( StringUtil.Len( sCtrlAV18OutputFormatShowValues) > 0 )
         {
            AV18OutputFormatShowValues = StringUtil.StrToBool( cgiGet( sCtrlAV18OutputFormatShowValues));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV18OutputFormatShowValues", StringUtil.BoolToStr( AV18OutputFormatShowValues));
         }
         else
         {
            AV18OutputFormatShowValues = StringUtil.StrToBool( cgiGet( sPrefix+"AV18OutputFormatShowValues_PARM"));
         }
         sCtrlAV23RuntimeParametersJSON = cgiGet( sPrefix+"AV23RuntimeParametersJSON_CTRL");
         if ( StringUtil.Len( sCtrlAV23RuntimeParametersJSON) > 0 )
         {
            AV23RuntimeParametersJSON = cgiGet( sCtrlAV23RuntimeParametersJSON);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV23RuntimeParametersJSON", AV23RuntimeParametersJSON);
         }
         else
         {
            AV23RuntimeParametersJSON = cgiGet( sPrefix+"AV23RuntimeParametersJSON_PARM");
         }
      }

      /// <summary>
      /// Handles an event sent by the host. nDraw is 0 so START0M2 skips STRUP0M0, and the host's
      /// event string is placed in sEvt before WS0M2 dispatches it.
      /// </summary>
      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix+sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB( ) ;
         nDraw = 0;
         PA0M2( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS0M2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Starts the instance only if STRUP0M0 has not run yet; a second call does nothing.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// nDraw set to 1 makes START0M2 run STRUP0M0 for this nested instance before events, with
      /// messages collected in the local list.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS0M2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Mirror of WCParametersGet. A _PARM field is always written with the current value, and a
      /// _CTRL field is written only when a non-blank bound control name exists.
      /// </summary>
      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"AV24ViewMode_PARM", StringUtil.BoolToStr( AV24ViewMode));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV24ViewMode)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV24ViewMode_CTRL", StringUtil.RTrim( sCtrlAV24ViewMode));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV21QueryName_PARM", StringUtil.RTrim( AV21QueryName));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV21QueryName)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV21QueryName_CTRL", StringUtil.RTrim( sCtrlAV21QueryName));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV14OutputFormatId_PARM", StringUtil.RTrim( AV14OutputFormatId));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV14OutputFormatId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV14OutputFormatId_CTRL", StringUtil.RTrim( sCtrlAV14OutputFormatId));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV27CreatedInRuntime_PARM", StringUtil.BoolToStr( AV27CreatedInRuntime));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV27CreatedInRuntime)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV27CreatedInRuntime_CTRL", StringUtil.RTrim( sCtrlAV27CreatedInRuntime));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV31QryStructureInitializationInfoJSON_PARM", StringUtil.RTrim( AV31QryStructureInitializationInfoJSON));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV31QryStructureInitializationInfoJSON)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV31QryStructureInitializationInfoJSON_CTRL", StringUtil.RTrim( sCtrlAV31QryStructureInitializationInfoJSON));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV29QryPreviewInitializationInfoJSON_PARM", StringUtil.RTrim( AV29QryPreviewInitializationInfoJSON));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV29QryPreviewInitializationInfoJSON)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV29QryPreviewInitializationInfoJSON_CTRL", StringUtil.RTrim( sCtrlAV29QryPreviewInitializationInfoJSON));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV32LastDropSectorNodeId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32LastDropSectorNodeId), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV32LastDropSectorNodeId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV32LastDropSectorNodeId_CTRL", StringUtil.RTrim( sCtrlAV32LastDropSectorNodeId));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV15OutputFormatOutputType_PARM", StringUtil.RTrim( AV15OutputFormatOutputType));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV15OutputFormatOutputType)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV15OutputFormatOutputType_CTRL", StringUtil.RTrim( sCtrlAV15OutputFormatOutputType));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV12OutputFormatChartType_PARM", StringUtil.RTrim( AV12OutputFormatChartType));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV12OutputFormatChartType)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV12OutputFormatChartType_CTRL", StringUtil.RTrim( sCtrlAV12OutputFormatChartType));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV19OutputFormatTitle_PARM", StringUtil.RTrim( AV19OutputFormatTitle));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV19OutputFormatTitle)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV19OutputFormatTitle_CTRL", StringUtil.RTrim( sCtrlAV19OutputFormatTitle));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV17OutputFormatPaging_PARM", StringUtil.BoolToStr( AV17OutputFormatPaging));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV17OutputFormatPaging)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV17OutputFormatPaging_CTRL", StringUtil.RTrim( sCtrlAV17OutputFormatPaging));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV16OutputFormatPageSize_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16OutputFormatPageSize), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV16OutputFormatPageSize)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV16OutputFormatPageSize_CTRL", StringUtil.RTrim( sCtrlAV16OutputFormatPageSize));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV20OutputFormatXAxisLabels_PARM", StringUtil.RTrim( AV20OutputFormatXAxisLabels));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV20OutputFormatXAxisLabels)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV20OutputFormatXAxisLabels_CTRL", StringUtil.RTrim( sCtrlAV20OutputFormatXAxisLabels));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV18OutputFormatShowValues_PARM", StringUtil.BoolToStr( AV18OutputFormatShowValues));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV18OutputFormatShowValues)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV18OutputFormatShowValues_CTRL", StringUtil.RTrim( sCtrlAV18OutputFormatShowValues));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV23RuntimeParametersJSON_PARM", StringUtil.RTrim( AV23RuntimeParametersJSON));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV23RuntimeParametersJSON)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV23RuntimeParametersJSON_CTRL", StringUtil.RTrim( sCtrlAV23RuntimeParametersJSON));
         }
      }

      /// <summary>
      /// Draws a nested instance. It starts it if needed, writes the parameter fields, then
      /// refreshes and draws through WE0M2, and saves its messages under its prefix.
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
         WE0M2( ) ;
         cleanup();
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Maps a control name to its posted field. A leading "&amp;" is dropped and the name is
      /// upper-cased behind the prefix and "v". For example, "&amp;Name" becomes "Name", which is
      /// read from sPrefix+"vNAME".
      /// </summary>
      public override string getstring( string sGXControl )
      {
         string sCtrlName ;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            sCtrlName = StringUtil.Substring( sGXControl, 2, (short)(StringUtil.Len( sGXControl)-1));
         }
         else
         {
            sCtrlName = sGXControl;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName)) ;
      }

      /// <summary>
      /// Adds this component's scripts, followed by those of the inner component.
      /// </summary>
      public override void componentjscripts( )
      {
         include_jscripts( ) ;
         if ( (object)(WebComp_Webcompeditview) != null )
         {
            WebComp_Webcompeditview.componentjscripts();
         }
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      /// <summary>
      /// Adds the theme style sheet, the inner component's themes when one is loaded, and each
      /// script listed in Form.Jscriptsrc, walked 1-based up to Count.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?19114924");
         if ( (object)(WebComp_Webcompeditview) != null )
         {
            if ( StringUtil.Len( WebComp_Webcompeditview_Component) != 0 )
            {
               WebComp_Webcompeditview.componentthemes();
            }
         }
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?201492619202637");
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("editviewswitchwrapper.js", "?201492619202640");
         context.AddJavascriptSource("ExpandForm/ExpandFormRender.js", "");
      }

      /// <summary>
      /// Internal names depend on sPrefix, so they must be set again whenever the prefix changes.
      /// </summary>
      protected void init_default_properties( )
      {
         Expandform1_Internalname = sPrefix+"EXPANDFORM1";
         Form.Internalname = sPrefix+"FORM";
      }

      protected void initialize_properties( )
      {
         init_default_properties( ) ;
      }

      /// <summary>
      /// Flushes output on every call, but closes the context's connections only on the instance
      /// that created the context.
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
      /// Resets every field to an empty string or a new object, including sPrefix. The inner
      /// component starts as a GXNullWebComponent with an empty name; the name-length checks
      /// elsewhere keep its methods from being called until a real component replaces it.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV21QueryName = "";
         wcpOAV14OutputFormatId = "";
         wcpOAV31QryStructureInitializationInfoJSON = "";
         wcpOAV29QryPreviewInitializationInfoJSON = "";
         wcpOAV15OutputFormatOutputType = "";
         wcpOAV12OutputFormatChartType = "";
         wcpOAV19OutputFormatTitle = "";
         wcpOAV20OutputFormatXAxisLabels = "";
         wcpOAV23RuntimeParametersJSON = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         AV36Pgmname = "";
         sDynURL = "";
         FormProcess = "";
         GX_FocusControl = "";
         WebComp_Webcompeditview_Component = "";
         OldWebcompeditview = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXKey = "";
         GxContext = new SdtGxContext( context);
         AV33GXqueryContext = new SdtGXqueryContext( context);
         GXt_SdtGXqueryContext1 = new SdtGXqueryContext( context);
         AV7DesignModel = new SdtGxKBModel( context);
         AV25WorkingModel = new SdtGxKBModel( context);
         GXt_SdtGxKBModel2 = new SdtGxKBModel( context);
         GxQueryObject = new SdtGxQueryObject( context);
         AV37GXV1 = new GxExternalCollection( context, "SdtGx_DataStore", "GeneXus.Programs");
         AV6DataStore = new SdtGx_DataStore(context);
         AV5ConnectionInfo = new SdtGXqueryConnectionInfo(context);
         GXt_SdtGXqueryConnectionInfo3 = new SdtGXqueryConnectionInfo(context);
         GxQueryOutputFormat = new SdtGxQuery_OutputFormat(context);
         AV22RuntimeParameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
         AV30QryStructureInitializationInfo = new SdtQryStructureInitializationInfo(context);
         AV28QryPreviewInitializationInfo = new SdtQryPreviewInitializationInfo(context);
         BackMsgLst = new msglist( );
         LclMsgLst = new msglist( );
         sCtrlAV24ViewMode = "";
         sCtrlAV21QueryName = "";
         sCtrlAV14OutputFormatId = "";
         sCtrlAV27CreatedInRuntime = "";
         sCtrlAV31QryStructureInitializationInfoJSON = "";
         sCtrlAV29QryPreviewInitializationInfoJSON = "";
         sCtrlAV32LastDropSectorNodeId = "";
         sCtrlAV15OutputFormatOutputType = "";
         sCtrlAV12OutputFormatChartType = "";
         sCtrlAV19OutputFormatTitle = "";
         sCtrlAV17OutputFormatPaging = "";
         sCtrlAV16OutputFormatPageSize = "";
         sCtrlAV20OutputFormatXAxisLabels = "";
         sCtrlAV18OutputFormatShowValues = "";
         sCtrlAV23RuntimeParametersJSON = "";
         WebComp_Webcompeditview = new GeneXus.Http.GXNullWebComponent();
         AV36Pgmname = "EditViewSwitchWrapper";
         /* GeneXus formulas. */
         AV36Pgmname = "EditViewSwitchWrapper";
         context.Gx_err = 0;
      }

      /// <summary>
      /// The two parameter shorts; they are formatted to width 4 with no decimals whenever they are
      /// sent to the client.
      /// </summary>
      private short AV32LastDropSectorNodeId ;
      private short AV16OutputFormatPageSize ;
      /// <summary>
      /// wcpO* fields hold the parameter values from the previous round, read from and written to
      /// hidden fields, for the change test in componentprepare.
      /// </summary>
      private short wcpOAV32LastDropSectorNodeId ;
      private short wcpOAV16OutputFormatPageSize ;
      /// <summary>
      /// Set by getresponse so that INITWEB does not read URL parameters again.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// Set to 1 only in INITWEB's dyncomponent branch; webExecute and componentprepare test it.
      /// </summary>
      private short nDynComponent ;
      private short initialized ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// 1 while the instance is drawing (WCStart) and 0 while it is processing a host event
      /// (componentprocess); START0M2 runs STRUP0M0 for a nested instance only when it is 1.
      /// </summary>
      private short nDraw ;
      /// <summary>
      /// Once-per-instance guard for STRUP0M0; componentstart, componentdraw and the event branches
      /// check it.
      /// </summary>
      private short nDoneStart ;
      private short nCmpId ;
      /// <summary>
      /// Once-per-instance guard for PA0M2, set after the session cookie and GXKey are handled.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      private short nGXWrapped ;
      private int AV38GXV2 ;
      private int AV39GXV3 ;
      private int idxLst ;
      private string AV21QueryName ;
      private string AV14OutputFormatId ;
      private string AV31QryStructureInitializationInfoJSON ;
      private string AV29QryPreviewInitializationInfoJSON ;
      private string AV15OutputFormatOutputType ;
      private string AV12OutputFormatChartType ;
      private string AV19OutputFormatTitle ;
      private string AV20OutputFormatXAxisLabels ;
      private string AV23RuntimeParametersJSON ;
      private string wcpOAV21QueryName ;
      private string wcpOAV14OutputFormatId ;
      private string wcpOAV31QryStructureInitializationInfoJSON ;
      private string wcpOAV29QryPreviewInitializationInfoJSON ;
      private string wcpOAV15OutputFormatOutputType ;
      private string wcpOAV12OutputFormatChartType ;
      private string wcpOAV19OutputFormatTitle ;
      private string wcpOAV20OutputFormatXAxisLabels ;
      private string wcpOAV23RuntimeParametersJSON ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string AV36Pgmname ;
      private string sDynURL ;
      private string FormProcess ;
      private string GX_FocusControl ;
      /// <summary>
      /// Name of the loaded inner component; an empty value means none is loaded, and that blocks
      /// every call into it.
      /// </summary>
      private string WebComp_Webcompeditview_Component ;
      /// <summary>
      /// Inner component name as posted in the W0004 hidden field; comparing it with the loaded
      /// name decides whether the component is recreated, marked as new, or redrawn as its own ajax
      /// section.
      /// </summary>
      private string OldWebcompeditview ;
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXKey ;
      /// <summary>
      /// Host control names bound through componentbind; a non-empty entry makes WCParametersGet
      /// read that parameter from the named field.
      /// </summary>
      private string sCtrlAV24ViewMode ;
      private string sCtrlAV21QueryName ;
      private string sCtrlAV14OutputFormatId ;
      private string sCtrlAV27CreatedInRuntime ;
      private string sCtrlAV31QryStructureInitializationInfoJSON ;
      private string sCtrlAV29QryPreviewInitializationInfoJSON ;
      private string sCtrlAV32LastDropSectorNodeId ;
      private string sCtrlAV15OutputFormatOutputType ;
      private string sCtrlAV12OutputFormatChartType ;
      private string sCtrlAV19OutputFormatTitle ;
      private string sCtrlAV17OutputFormatPaging ;
      private string sCtrlAV16OutputFormatPageSize ;
      private string sCtrlAV20OutputFormatXAxisLabels ;
      private string sCtrlAV18OutputFormatShowValues ;
      private string sCtrlAV23RuntimeParametersJSON ;
      private string Expandform1_Internalname ;
      private bool AV24ViewMode ;
      private bool AV27CreatedInRuntime ;
      private bool AV17OutputFormatPaging ;
      private bool AV18OutputFormatShowValues ;
      private bool wcpOAV24ViewMode ;
      private bool wcpOAV27CreatedInRuntime ;
      private bool wcpOAV17OutputFormatPaging ;
      private bool wcpOAV18OutputFormatShowValues ;
      private bool entryPointCalled ;
      private bool wbLoad ;
      /// <summary>
      /// Set to true before each refresh in WE0M2 and cleared by the ENTER event.
      /// </summary>
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool AV11IsNewQuery ;
      private bool AV13OutputFormatFound ;
      /// <summary>
      /// The W0004 inner component; it is replaced through getWebComponent whenever the loaded name
      /// has to change.
      /// </summary>
      private GXWebComponent WebComp_Webcompeditview ;
      private GXWebForm Form ;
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
      /// <summary>
      /// The context's own message list is kept here while the local list is active, and put back
      /// afterwards.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Working-model data stores searched by E110M2 for the one named by the query's SQL
      /// sentence.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtGx_DataStore ))]
      private IGxCollection AV37GXV1 ;
      private SdtGXqueryConnectionInfo AV5ConnectionInfo ;
      private SdtGXqueryConnectionInfo GXt_SdtGXqueryConnectionInfo3 ;
      private SdtGx_DataStore AV6DataStore ;
      private SdtGxKBModel AV7DesignModel ;
      private SdtGxKBModel AV25WorkingModel ;
      private SdtGxKBModel GXt_SdtGxKBModel2 ;
      private SdtGxContext GxContext ;
      private SdtGxQueryObject GxQueryObject ;
      private SdtGxQuery_OutputFormat GxQueryOutputFormat ;
      private SdtQryPreviewInitializationInfo AV28QryPreviewInitializationInfo ;
      private SdtQryStructureInitializationInfo AV30QryStructureInitializationInfo ;
      private SdtGXqueryContext AV33GXqueryContext ;
      private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
      /// <summary>
      /// Runtime parameters parsed from AV23RuntimeParametersJSON and passed to the inner
      /// component.
      /// </summary>
      [ObjectCollection(ItemType=typeof( GeneXus.Programs.SdtGXqueryParameter ))]
      private IGxCollection AV22RuntimeParameters ;
   }

}

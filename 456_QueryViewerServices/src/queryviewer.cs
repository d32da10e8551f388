/*
 * Serves a web page that hosts one query viewer user control and configures it from 23 settings.
 * The settings arrive as comma-separated URL parameters parsed in INITWEB, as arguments to execute
 * or setparameters, or, on a POST, as a JSON document in the POSTDATA field that takes their
 * place. webExecute drives a request: INITWEB reads the parameters, PA042 sets up the session key
 * cookie, and WS042 reads posted hidden fields and dispatches any posted event. WE042 then runs
 * RF042, whose E11042 fills AV46PreviewData and copies it onto the Queryviewer1_* fields before
 * WB040 and RenderHtmlCloseForm042 write the page.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.WebServer;
namespace QueryViewer.Services
{
   /// <summary>
   /// Web handler for the page; it needs session state. All per-request state lives in instance
   /// fields, so one instance serves one request at a time.
   /// </summary>
   public class queryviewer : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry used when the page is requested directly. It builds its own context and data stores,
      /// and IsMain = true makes cleanup close that context's connections when the request ends.
      /// </summary>
      public queryviewer( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Entry used when another object runs this page inside its own context. IsMain = false keeps
      /// cleanup from closing connections that the caller still owns.
      /// </summary>
      public queryviewer( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Programmatic entry point. The 23 arguments keep the same order that INITWEB reads from the
      /// URL and that setparameters reads by index 0–22, so a change to one order must be made in
      /// all three places and in the form action URL.
      /// </summary>
      public   void execute( string aP0_ObjectName ,
                             string aP1_Type ,
                             string aP2_ChartType ,
                             string aP3_Width ,
                             string aP4_Height ,
                             string aP5_FontFamily ,
                             short aP6_FontSize ,
                             bool aP7_Paging ,
                             short aP8_PageSize ,
                             string aP9_ShowDataLabelsIn ,
                             string aP10_PlotSeries ,
                             string aP11_XAxisLabels ,
                             bool aP12_XAxisIntersectionAtZero ,
                             bool aP13_ShowValues ,
                             string aP14_XAxisTitle ,
                             string aP15_YAxisTitle ,
                             string aP16_ShowDataAs ,
                             string aP17_Orientation ,
                             bool aP18_IncludeTrend ,
                             string aP19_TrendPeriod ,
                             bool aP20_IncludeSparkline ,
                             bool aP21_IncludeMaxAndMin ,
                             string aP22_Language )
      {
         // Only copies the arguments into fields. Nothing is validated here; E11042 turns them
         // into preview data when the page is rendered.
         this.AV45ObjectName = aP0_ObjectName;
         this.AV14Type = aP1_Type;
         this.AV5ChartType = aP2_ChartType;
         this.AV16Width = aP3_Width;
         this.AV10Height = aP4_Height;
         this.AV7FontFamily = aP5_FontFamily;
         this.AV8FontSize = aP6_FontSize;
         this.AV12Paging = aP7_Paging;
         this.AV11PageSize = aP8_PageSize;
         this.AV32ShowDataLabelsIn = aP9_ShowDataLabelsIn;
         this.AV35PlotSeries = aP10_PlotSeries;
         this.AV31XAxisLabels = aP11_XAxisLabels;
         this.AV36XAxisIntersectionAtZero = aP12_XAxisIntersectionAtZero;
         this.AV30ShowValues = aP13_ShowValues;
         this.AV33XAxisTitle = aP14_XAxisTitle;
         this.AV34YAxisTitle = aP15_YAxisTitle;
         this.AV38ShowDataAs = aP16_ShowDataAs;
         this.AV42Orientation = aP17_Orientation;
         this.AV37IncludeTrend = aP18_IncludeTrend;
         this.AV39TrendPeriod = aP19_TrendPeriod;
         this.AV41IncludeSparkline = aP20_IncludeSparkline;
         this.AV40IncludeMaxAndMin = aP21_IncludeMaxAndMin;
         this.AV29Language = aP22_Language;
         executePrivate();
      }

      void executePrivate( )
      {
         // isStatic is cleared so webExecute renders a live page rather than a static one.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Reads the request parameters unless getresponse already supplied the state (nGotPars = 1).
      /// It also resets the control properties to their defaults first, so values read later in
      /// STRUP040 and E11042 always win over those defaults.
      /// </summary>
      protected void INITWEB( )
      {
         context.SetDefaultTheme("GeneXusX");
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The first parameter can be an encrypted marker for an ajax call. The undecrypted
            // text is kept in gxfirstwebparm_bkp so that a normal request can use it unchanged as
            // the object name.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // A "dyncall" request is answered by dyncall with the next parameter and ends
            // parameter parsing here. If IsValidAjaxCall rejects it, GxWebError = 1, and
            // webExecute then skips all rendering.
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
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // For an event request, the real first parameter follows the marker, so one more
               // parameter is read before the usual parsing goes on.
               setAjaxEventMode();
               if ( IsValidAjaxCall( true) )
               {
                  gxfirstwebparm = GetNextPar( );
               }
               else
               {
                  GxWebError = 1 ;
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( IsValidAjaxCall( true) )
               {
                  gxfirstwebparm = GetNextPar( );
               }
               else
               {
                  GxWebError = 1 ;
                  return  ;
               }
            }
            else
            {
               // On a plain request IsValidAjaxCall(false) is still checked. If it passes, the
               // backup restores the raw first parameter, because DecryptAjaxCall may have changed
               // it.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               else
               {
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
            }
            // URL parameters are bound to the settings only on a plain page request. Ajax calls
            // take their values from the posted state instead.
            if ( ! ( entryPointCalled || isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               AV45ObjectName = gxfirstwebparm;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45ObjectName", (object)(AV45ObjectName));
               // When the first parameter is exactly "viewer", it is the only value taken from the
               // URL and every other setting keeps its current field value. Otherwise the next 22
               // parameters are read in fixed order. For example,
               // "?Q1,Chart,Pie,600,400,Arial,12,true,20,..." gives ObjectName "Q1", Type "Chart",
               // ChartType "Pie", Width "600" and so on.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV14Type = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14Type", (object)(AV14Type));
                  AV5ChartType = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5ChartType", (object)(AV5ChartType));
                  AV16Width = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16Width", (object)(AV16Width));
                  AV10Height = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10Height", (object)(AV10Height));
                  AV7FontFamily = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7FontFamily", (object)(AV7FontFamily));
                  // Numeric parameters are parsed with "." as the decimal point and truncated to
                  // short, so "12.7" gives 12. Only the first four digits are echoed back to the
                  // client (Str with length 4).
                  AV8FontSize = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8FontSize", (object)(StringUtil.LTrim( StringUtil.Str( (decimal)(AV8FontSize), 4, 0))));
                  // Boolean parameters go through BooleanUtil.Val; each value, like every other
                  // one in this block, is also sent to the client with ajax_rsp_assign_attri.
                  AV12Paging = BooleanUtil.Val( GetNextPar( ));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12Paging", (object)(AV12Paging));
                  AV11PageSize = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11PageSize", (object)(StringUtil.LTrim( StringUtil.Str( (decimal)(AV11PageSize), 4, 0))));
                  AV32ShowDataLabelsIn = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32ShowDataLabelsIn", (object)(AV32ShowDataLabelsIn));
                  AV35PlotSeries = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35PlotSeries", (object)(AV35PlotSeries));
                  AV31XAxisLabels = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31XAxisLabels", (object)(AV31XAxisLabels));
                  AV36XAxisIntersectionAtZero = BooleanUtil.Val( GetNextPar( ));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36XAxisIntersectionAtZero", (object)(AV36XAxisIntersectionAtZero));
                  AV30ShowValues = BooleanUtil.Val( GetNextPar( ));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30ShowValues", (object)(AV30ShowValues));
                  AV33XAxisTitle = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33XAxisTitle", (object)(AV33XAxisTitle));
                  AV34YAxisTitle = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34YAxisTitle", (object)(AV34YAxisTitle));
                  AV38ShowDataAs = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38ShowDataAs", (object)(AV38ShowDataAs));
                  AV42Orientation = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42Orientation", (object)(AV42Orientation));
                  AV37IncludeTrend = BooleanUtil.Val( GetNextPar( ));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37IncludeTrend", (object)(AV37IncludeTrend));
                  AV39TrendPeriod = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV39TrendPeriod", (object)(AV39TrendPeriod));
                  AV41IncludeSparkline = BooleanUtil.Val( GetNextPar( ));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41IncludeSparkline", (object)(AV41IncludeSparkline));
                  AV40IncludeMaxAndMin = BooleanUtil.Val( GetNextPar( ));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV40IncludeMaxAndMin", (object)(AV40IncludeMaxAndMin));
                  AV29Language = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29Language", (object)(AV29Language));
               }
            }
         }
         // When the client cannot keep the URL in local storage, the current URL is pushed onto
         // the context's URL stack.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Order matters here. Objects are created once, INITWEB must run before PA042, WS042 before
      /// WE042, and cleanup runs on every path, including after an error or an ajax call.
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
            // For anything other than a dyncall or similar ajax call mode, the full page cycle
            // runs. WS042 and WE042 are skipped when INITWEB flagged an error or switched into
            // ajax mode.
            ValidateSpaRequest();
            PA042( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               context.Gx_err = 0;
               WS042( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  WE042( ) ;
               }
            }
            // Ajax requests get their answer as a JSON body collected during the cycle. When a
            // redirect is pending, headers are sent and the redirect is dispatched as an ajax
            // command instead.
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
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Flushes output and, only for a page that owns its context, closes the database
         // connections.
         cleanup( ) ;
      }

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the page head, the body tag and, when the page is not wrapped, the opening of the
      /// main form. WB040 calls it before RenderHtmlCloseForm042 writes the rest, so the two must
      /// stay paired.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( context.GetMessage( "Query Viewer", "")) ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is set only by getresponse. A non-empty value becomes a BASE element, so
         // relative links resolve against the caller's URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Script references carry query strings, which give each build its own URL. The same
         // charting and pivot scripts are also listed in include_jscripts for non-wrapped pages.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 109402));
         context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 109402));
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 109402));
         context.AddJavascriptSource("gxcfg.js", "?2016122121312964");
         context.AddJavascriptSource("QueryViewer/QueryViewerCommon.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-3d.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-more.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/modules/funnel.js", "");
         context.AddJavascriptSource("QueryViewer/highcharts/modules/solid-gauge.js", "");
         context.AddJavascriptSource("QueryViewer/oatPivot/gxpivotjs.js", "");
         context.AddJavascriptSource("QueryViewer/QueryViewerRender.js", "");
         context.CloseHtmlHeader();
         // A stand-alone page (nGXWrapped = 0) starts with an invisible body (opacity 0) and
         // carries the Enter-key attributes. A wrapped page gets neither, because the page that
         // hosts it supplies them.
         FormProcess = ((nGXWrapped==0) ? " data-HasEnter=\"false\" data-Skiponenter=\"false\"" : "");
         context.WriteHtmlText( "<body") ;
         bodyStyle = "";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += ";-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         if ( nGXWrapped != 1 )
         {
            // The form posts back to the same page with all 23 settings in its URL,
            // comma-separated and URL-encoded, in the order INITWEB reads them. Strings are
            // right-trimmed and booleans go through BoolToStr, so a postback rebuilds the same
            // parameter list.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" novalidate action=\""+formatLink("queryviewer.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV45ObjectName)) + "," + UrlEncode(StringUtil.RTrim(AV14Type)) + "," + UrlEncode(StringUtil.RTrim(AV5ChartType)) + "," + UrlEncode(StringUtil.RTrim(AV16Width)) + "," + UrlEncode(StringUtil.RTrim(AV10Height)) + "," + UrlEncode(StringUtil.RTrim(AV7FontFamily)) + "," + UrlEncode("" +AV8FontSize) + "," + UrlEncode(StringUtil.BoolToStr(AV12Paging)) + "," + UrlEncode("" +AV11PageSize) + "," + UrlEncode(StringUtil.RTrim(AV32ShowDataLabelsIn)) + "," + UrlEncode(StringUtil.RTrim(AV35PlotSeries)) + "," + UrlEncode(StringUtil.RTrim(AV31XAxisLabels)) + "," + UrlEncode(StringUtil.BoolToStr(AV36XAxisIntersectionAtZero)) + "," + UrlEncode(StringUtil.BoolToStr(AV30ShowValues)) + "," + UrlEncode(StringUtil.RTrim(AV33XAxisTitle)) + "," + UrlEncode(StringUtil.RTrim(AV34YAxisTitle)) + "," + UrlEncode(StringUtil.RTrim(AV38ShowDataAs)) + "," + UrlEncode(StringUtil.RTrim(AV42Orientation)) + "," + UrlEncode(StringUtil.BoolToStr(AV37IncludeTrend)) + "," + UrlEncode(StringUtil.RTrim(AV39TrendPeriod)) + "," + UrlEncode(StringUtil.BoolToStr(AV41IncludeSparkline)) + "," + UrlEncode(StringUtil.BoolToStr(AV40IncludeMaxAndMin)) + "," + UrlEncode(StringUtil.RTrim(AV29Language)) + "\">") ;
            // EVT042 reads these three hidden fields on POST to find the event that was raised.
            // Client script fills them before the form is submitted.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.WriteHtmlText( "<input type=\"submit\" style=\"display:none\">") ;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, "FORM", "Class", "Form");
         }
         // The current JavaScript output setting is saved in toggleJsOutput for later use in the
         // response.
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Writes the state that a later POST reads back. vAXES, vPARAMETERS and the QUERYVIEWER1_*
      /// fields are read by STRUP040, then come the locale settings, the ajax key and the closing
      /// tags.
      /// </summary>
      protected void RenderHtmlCloseForm042( )
      {
         // Numbers are written with the current language's decimal point and no thousands
         // separator. STRUP040 parses them with the same decimal point, so both must use the same
         // language property.
         GxWebStd.gx_hidden_field( context, "vAXES", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17Axes), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, "vPARAMETERS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20Parameters), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, "vOBJECTNAME", StringUtil.RTrim( AV45ObjectName));
         GxWebStd.gx_hidden_field( context, "vTYPE", StringUtil.RTrim( AV14Type));
         GxWebStd.gx_hidden_field( context, "vCHARTTYPE", StringUtil.RTrim( AV5ChartType));
         GxWebStd.gx_hidden_field( context, "vWIDTH", StringUtil.RTrim( AV16Width));
         GxWebStd.gx_hidden_field( context, "vHEIGHT", StringUtil.RTrim( AV10Height));
         GxWebStd.gx_hidden_field( context, "vFONTFAMILY", StringUtil.RTrim( AV7FontFamily));
         GxWebStd.gx_hidden_field( context, "vFONTSIZE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8FontSize), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_boolean_hidden_field( context, "vPAGING", AV12Paging);
         GxWebStd.gx_hidden_field( context, "vPAGESIZE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11PageSize), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, "vSHOWDATALABELSIN", StringUtil.RTrim( AV32ShowDataLabelsIn));
         GxWebStd.gx_hidden_field( context, "vPLOTSERIES", StringUtil.RTrim( AV35PlotSeries));
         GxWebStd.gx_hidden_field( context, "vXAXISLABELS", StringUtil.RTrim( AV31XAxisLabels));
         GxWebStd.gx_boolean_hidden_field( context, "vXAXISINTERSECTIONATZERO", AV36XAxisIntersectionAtZero);
         GxWebStd.gx_boolean_hidden_field( context, "vSHOWVALUES", AV30ShowValues);
         GxWebStd.gx_hidden_field( context, "vXAXISTITLE", StringUtil.RTrim( AV33XAxisTitle));
         GxWebStd.gx_hidden_field( context, "vYAXISTITLE", StringUtil.RTrim( AV34YAxisTitle));
         GxWebStd.gx_hidden_field( context, "vSHOWDATAAS", StringUtil.RTrim( AV38ShowDataAs));
         GxWebStd.gx_hidden_field( context, "vORIENTATION", StringUtil.RTrim( AV42Orientation));
         GxWebStd.gx_boolean_hidden_field( context, "vINCLUDETREND", AV37IncludeTrend);
         GxWebStd.gx_hidden_field( context, "vTRENDPERIOD", StringUtil.RTrim( AV39TrendPeriod));
         GxWebStd.gx_boolean_hidden_field( context, "vINCLUDESPARKLINE", AV41IncludeSparkline);
         GxWebStd.gx_boolean_hidden_field( context, "vINCLUDEMAXANDMIN", AV40IncludeMaxAndMin);
         GxWebStd.gx_hidden_field( context, "vLANGUAGE", StringUtil.RTrim( AV29Language));
         // Each setting gets a gxhash_ field holding a signed token of its value, made by
         // GetSecureSignedToken from the value's ToString() text. A value changed after this point
         // no longer matches the token written here.
         GxWebStd.gx_hidden_field( context, "gxhash_vOBJECTNAME", GetSecureSignedToken( "", AV45ObjectName.ToString()));
         GxWebStd.gx_hidden_field( context, "gxhash_vTYPE", GetSecureSignedToken( "", AV14Type.ToString()));
         GxWebStd.gx_hidden_field( context, "gxhash_vCHARTTYPE", GetSecureSignedToken( "", AV5ChartType.ToString()));
         GxWebStd.gx_hidden_field( context, "gxhash_vWIDTH", GetSecureSignedToken( "", AV16Width.ToString()));
         GxWebStd.gx_hidden_field( context, "gxhash_vHEIGHT", GetSecureSignedToken( "", AV10Height.ToString()));
         GxWebStd.gx_hidden_field( context, "gxhash_vFONTFAMILY", GetSecureSignedToken( "", AV7FontFamily.ToString()));
         GxWebStd.gx_hidden_field( context, "gxhash_vFONTSIZE", GetSecureSignedToken( "", AV8FontSize.ToString()));
         GxWebStd.gx_hidden_field( context, "gxhash_vPAGING", GetSecureSignedToken( "", AV12Paging.ToString()));
         GxWebStd.gx_hidden_field( context, "gxhash_vPAGESIZE", GetSecureSignedToken( "", AV11PageSize.ToString()));
         GxWebStd.gx_hidden_field( context, "gxhash_vSHOWDATALABELSIN", GetSecureSignedToken( "", AV32ShowDataLabelsIn.ToString()));
         GxWebStd.gx_hidden_field( context, "gxhash_vPLOTSERIES", GetSecureSignedToken( "", AV35PlotSeries.ToString()));
         GxWebStd.gx_hidden_field( context, "gxhash_vXAXISLABELS", GetSecureSignedToken( "", AV31XAxisLabels.ToString()));
         GxWebStd.gx_hidden_field( context, "gxhash_vXAXISINTERSECTIONATZERO", GetSecureSignedToken( "", AV36XAxisIntersectionAtZero.ToString()));
         GxWebStd.gx_hidden_field( context, "gxhash_vSHOWVALUES", GetSecureSignedToken( "", AV30ShowValues.ToString()));
         GxWebStd.gx_hidden_field( context, "gxhash_vXAXISTITLE", GetSecureSignedToken( "", AV33XAxisTitle.ToString()));
         GxWebStd.gx_hidden_field( context, "gxhash_vYAXISTITLE", GetSecureSignedToken( "", AV34YAxisTitle.ToString()));
         GxWebStd.gx_hidden_field( context, "gxhash_vSHOWDATAAS", GetSecureSignedToken( "", AV38ShowDataAs.ToString()));
         GxWebStd.gx_hidden_field( context, "gxhash_vORIENTATION", GetSecureSignedToken( "", AV42Orientation.ToString()));
         GxWebStd.gx_hidden_field( context, "gxhash_vINCLUDETREND", GetSecureSignedToken( "", AV37IncludeTrend.ToString()));
         GxWebStd.gx_hidden_field( context, "gxhash_vTRENDPERIOD", GetSecureSignedToken( "", AV39TrendPeriod.ToString()));
         GxWebStd.gx_hidden_field( context, "gxhash_vINCLUDESPARKLINE", GetSecureSignedToken( "", AV41IncludeSparkline.ToString()));
         GxWebStd.gx_hidden_field( context, "gxhash_vINCLUDEMAXANDMIN", GetSecureSignedToken( "", AV40IncludeMaxAndMin.ToString()));
         GxWebStd.gx_hidden_field( context, "gxhash_vLANGUAGE", GetSecureSignedToken( "", AV29Language.ToString()));
         // The control's current properties, after defaults, posted values and preview data have
         // been applied, are written so that STRUP040 can restore them on the next POST.
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Width", StringUtil.RTrim( Queryviewer1_Width));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Height", StringUtil.RTrim( Queryviewer1_Height));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Type", StringUtil.RTrim( Queryviewer1_Type));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Paging", StringUtil.BoolToStr( Queryviewer1_Paging));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Orientation", StringUtil.RTrim( Queryviewer1_Orientation));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Objectname", StringUtil.RTrim( Queryviewer1_Objectname));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Fontfamily", StringUtil.RTrim( Queryviewer1_Fontfamily));
         // Integer properties use nine digits, "." as decimal point and no separator; for example,
         // a font size of 12 becomes "12" after LTrim.
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Fontsize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Queryviewer1_Fontsize), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Charttype", StringUtil.RTrim( Queryviewer1_Charttype));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Pagesize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Queryviewer1_Pagesize), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Showdatalabelsin", StringUtil.RTrim( Queryviewer1_Showdatalabelsin));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Plotseries", StringUtil.RTrim( Queryviewer1_Plotseries));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Xaxislabels", StringUtil.RTrim( Queryviewer1_Xaxislabels));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Xaxisintersectionatzero", StringUtil.BoolToStr( Queryviewer1_Xaxisintersectionatzero));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Showvalues", StringUtil.BoolToStr( Queryviewer1_Showvalues));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Xaxistitle", StringUtil.RTrim( Queryviewer1_Xaxistitle));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Yaxistitle", StringUtil.RTrim( Queryviewer1_Yaxistitle));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Showdataas", StringUtil.RTrim( Queryviewer1_Showdataas));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Includetrend", StringUtil.BoolToStr( Queryviewer1_Includetrend));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Trendperiod", StringUtil.RTrim( Queryviewer1_Trendperiod));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Includesparkline", StringUtil.BoolToStr( Queryviewer1_Includesparkline));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Includemaxandmin", StringUtil.BoolToStr( Queryviewer1_Includemaxandmin));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Rememberlayout", StringUtil.BoolToStr( Queryviewer1_Rememberlayout));
         context.WriteHtmlText( "<script type=\"text/javascript\">") ;
         context.WriteHtmlText( "gx.setLanguageCode(\""+context.GetLanguageProperty( "code")+"\");") ;
         // Date, time and number formats are sent only for a full page. An SPA request keeps the
         // formats the client already has. The century window starts at 40 and the storage time
         // zone is fixed at 0.
         if ( ! context.isSpaRequest( ) )
         {
            context.WriteHtmlText( "gx.setDateFormat(\""+context.GetLanguageProperty( "date_fmt")+"\");") ;
            context.WriteHtmlText( "gx.setTimeFormat("+context.GetLanguageProperty( "time_fmt")+");") ;
            context.WriteHtmlText( "gx.setCenturyFirstYear("+40+");") ;
            context.WriteHtmlText( "gx.setDecimalPoint(\""+context.GetLanguageProperty( "decimal_point")+"\");") ;
            context.WriteHtmlText( "gx.setThousandSeparator(\""+context.GetLanguageProperty( "thousand_sep")+"\");") ;
            context.WriteHtmlText( "gx.StorageTimeZone = "+0+";") ;
         }
         context.WriteHtmlText( "</script>") ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // The encryption key, component objects, server commands and state are written before the
         // form is closed so that they fall inside the form.
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // A wrapped page never opened a form (see RenderHtmlOpenForm), so it must not close one
         // either.
         if ( nGXWrapped != 1 )
         {
            context.WriteHtmlTextNl( "</form>") ;
         }
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      public override String GetPgmname( )
      {
         return "QueryViewer" ;
      }

      public override String GetPgmdesc( )
      {
         return context.GetMessage( "Query Viewer", "") ;
      }

      /// <summary>
      /// Writes the page start and the empty container div into which the client script renders the
      /// query viewer. The wbLoad guard keeps the header and container from being written twice
      /// within one request.
      /// </summary>
      protected void WB040( )
      {
         // An ajax request only needs the JSON response, so HTML output is turned off here.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\"QUERYVIEWER1Container\"></div>") ;
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets per-request rendering flags, adds meta tags for full pages, clears any pending
      /// redirect or user return, and then reads posted values through STRUP040.
      /// </summary>
      protected void START042( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("generator", "GeneXus C# 15_0_2-109402", 0) ;
            Form.Meta.addItem("description", context.GetMessage( "Query Viewer", ""), 0) ;
         }
         // Clearing wjLoc, nUserReturn and wbHandled means that only this request's events can
         // cause a redirect or an early return.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUP040( ) ;
      }

      protected void WS042( )
      {
         START042( ) ;
         EVT042( ) ;
      }

      /// <summary>
      /// Dispatches an event posted through the _EventName hidden field. It does nothing for GET
      /// requests, for a pending redirect or user return, and after wbErr.
      /// </summary>
      protected void EVT042( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) || wbErr )
            {
            }
            else
            {
               /* Read Web Events */
               sEvt = cgiGet( "_EventName");
               // _EventGridId and _EventRowId are read along with the event name.
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event kind and is removed from the name. For
                  // example, "EREFRESH." gives kind "E" and rest "REFRESH.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // For an "E" event, a trailing "." marks a named event and is stripped, so
                     // "REFRESH." becomes "REFRESH". A name without the dot matches no branch and
                     // runs no code.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // "REFRESH" runs E11042 and "LOAD" runs E12042. "RFR", "ENTER" and "LSCR"
                        // only call dynload_actions, which has an empty body in this class.
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E11042 */
                           E11042 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E12042 */
                           E12042 ();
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
                     else
                     {
                     }
                  }
                  // Any non-empty event name is marked as handled, even one that matched no
                  // branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs the refresh and then writes the closing part of the page. Each step is skipped once a
      /// redirect is pending, so a redirect set during E11042 stops the page from being written.
      /// </summary>
      protected void WE042( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm042( ) ;
            }
         }
      }

      /// <summary>
      /// Runs only once per instance because of nDonePA. It creates the GX_SESSION_ID cookie when
      /// it is missing or blank, then takes GXKey by decrypting the cookie with the server key.
      /// </summary>
      protected void PA042( )
      {
         if ( nDonePA == 0 )
         {
            if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               // The cookie holds the encryption key encrypted with the server key. It has no path
               // or domain, and DateTime.MinValue is passed as its expiry.
               gxcookieaux = context.SetCookie("GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
            }
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            if ( toggleJsOutput )
            {
            }
            if ( context.isAjaxRequest( ) )
            {
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      public void Refresh( )
      {
         RF042( ) ;
      }

      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Refresh path. E11042 builds the preview data and sets the control properties before WB040
      /// writes the page, so the properties are final when RenderHtmlCloseForm042 serializes them.
      /// A redirect or user return stops it after E11042.
      /// </summary>
      protected void RF042( )
      {
         E11042 ();
         if ( (context.WillRedirect( ) || ( context.nUserReturn == 1 )) )
         {
            return  ;
         }
         E12042 ();
         WB040( ) ;
      }

      /// <summary>
      /// On POST it reads back the hidden fields written by RenderHtmlCloseForm042, which restores
      /// the control state the client held. On GET nothing is read, because initialize_properties
      /// has already set the defaults.
      /// </summary>
      protected void STRUP040( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         context.wbGlbDoneStart = 0;
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read variables values. */
            AV17Axes = (short)(context.localUtil.CToN( cgiGet( "vAXES"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // Numbers are parsed with the language's decimal point and thousands separator and
            // cast to short (int for the QUERYVIEWER1_* sizes), so the value is not range-checked
            // here.
            AV20Parameters = (short)(context.localUtil.CToN( cgiGet( "vPARAMETERS"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Queryviewer1_Width = cgiGet( "QUERYVIEWER1_Width");
            Queryviewer1_Height = cgiGet( "QUERYVIEWER1_Height");
            Queryviewer1_Type = cgiGet( "QUERYVIEWER1_Type");
            // Booleans are parsed with StrToBool, which reads back the BoolToStr text written into
            // the form.
            Queryviewer1_Paging = StringUtil.StrToBool( cgiGet( "QUERYVIEWER1_Paging"));
            Queryviewer1_Orientation = cgiGet( "QUERYVIEWER1_Orientation");
            Queryviewer1_Objectname = cgiGet( "QUERYVIEWER1_Objectname");
            Queryviewer1_Fontfamily = cgiGet( "QUERYVIEWER1_Fontfamily");
            Queryviewer1_Fontsize = (int)(context.localUtil.CToN( cgiGet( "QUERYVIEWER1_Fontsize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Queryviewer1_Charttype = cgiGet( "QUERYVIEWER1_Charttype");
            Queryviewer1_Pagesize = (int)(context.localUtil.CToN( cgiGet( "QUERYVIEWER1_Pagesize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Queryviewer1_Showdatalabelsin = cgiGet( "QUERYVIEWER1_Showdatalabelsin");
            Queryviewer1_Plotseries = cgiGet( "QUERYVIEWER1_Plotseries");
            Queryviewer1_Xaxislabels = cgiGet( "QUERYVIEWER1_Xaxislabels");
            Queryviewer1_Xaxisintersectionatzero = StringUtil.StrToBool( cgiGet( "QUERYVIEWER1_Xaxisintersectionatzero"));
            Queryviewer1_Showvalues = StringUtil.StrToBool( cgiGet( "QUERYVIEWER1_Showvalues"));
            Queryviewer1_Xaxistitle = cgiGet( "QUERYVIEWER1_Xaxistitle");
            Queryviewer1_Yaxistitle = cgiGet( "QUERYVIEWER1_Yaxistitle");
            Queryviewer1_Showdataas = cgiGet( "QUERYVIEWER1_Showdataas");
            Queryviewer1_Includetrend = StringUtil.StrToBool( cgiGet( "QUERYVIEWER1_Includetrend"));
            Queryviewer1_Trendperiod = cgiGet( "QUERYVIEWER1_Trendperiod");
            Queryviewer1_Includesparkline = StringUtil.StrToBool( cgiGet( "QUERYVIEWER1_Includesparkline"));
            Queryviewer1_Includemaxandmin = StringUtil.StrToBool( cgiGet( "QUERYVIEWER1_Includemaxandmin"));
            Queryviewer1_Rememberlayout = StringUtil.StrToBool( cgiGet( "QUERYVIEWER1_Rememberlayout"));
            // GXKey is taken again from the cookie so that a POST uses the same key PA042 set up.
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Builds the settings for the viewer. On POST they come only from the JSON in POSTDATA, and
      /// the URL parameters and execute arguments are ignored. On any other method they come from
      /// the 23 fields.
      /// </summary>
      protected void E11042( )
      {
         /* Refresh Routine */
         Form.Metaequiv.addItem("X-UA-Compatible", "IE=edge", 0) ;
         // Only the method text "POST" is compared. Any other method, including HEAD, takes the
         // field-based branch.
         if ( StringUtil.StrCmp(AV43HttpRequest.Method, "POST") == 0 )
         {
            S112 ();
            if (returnInSub) return;
         }
         else
         {
            S122 ();
            if (returnInSub) return;
         }
         // A non-empty Language switches the context language for the rest of the request, which
         // affects messages and the number and date formats written later. If SetLanguage returns
         // nonzero, a message is stored in AV28ErrorStr and the language stays as it was.
         if ( StringUtil.StrCmp(AV46PreviewData.gxTpr_Language, "") != 0 )
         {
            AV44LanguageAux = AV46PreviewData.gxTpr_Language;
            if ( context.SetLanguage( AV44LanguageAux) != 0 )
            {
               AV28ErrorStr = context.GetMessage( "Could not change language", "");
            }
         }
         // S132 runs last, so the language is already switched when the control properties are
         // sent.
         S132 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Copies 21 preview-data properties onto the Queryviewer1_* fields and sends each one to the
      /// client control through ajax_rsp_assign_uc_prop. Language and Rememberlayout are not
      /// copied, so Rememberlayout keeps its default or posted value.
      /// </summary>
      protected void S132( )
      {
         Queryviewer1_Objectname = AV46PreviewData.gxTpr_Objectname;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Queryviewer1_Internalname, "ObjectName", Queryviewer1_Objectname);
         Queryviewer1_Type = AV46PreviewData.gxTpr_Type;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Queryviewer1_Internalname, "Type", Queryviewer1_Type);
         Queryviewer1_Charttype = AV46PreviewData.gxTpr_Charttype;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Queryviewer1_Internalname, "ChartType", Queryviewer1_Charttype);
         Queryviewer1_Width = AV46PreviewData.gxTpr_Width;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Queryviewer1_Internalname, "Width", Queryviewer1_Width);
         Queryviewer1_Height = AV46PreviewData.gxTpr_Height;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Queryviewer1_Internalname, "Height", Queryviewer1_Height);
         Queryviewer1_Fontfamily = AV46PreviewData.gxTpr_Fontfamily;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Queryviewer1_Internalname, "FontFamily", Queryviewer1_Fontfamily);
         Queryviewer1_Fontsize = AV46PreviewData.gxTpr_Fontsize;
         // Integer properties are sent as text with nine digits and no decimals; a page size of 20
         // is sent as "20".
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Queryviewer1_Internalname, "FontSize", StringUtil.LTrim( StringUtil.Str( (decimal)(Queryviewer1_Fontsize), 9, 0)));
         Queryviewer1_Paging = AV46PreviewData.gxTpr_Paging;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Queryviewer1_Internalname, "Paging", StringUtil.BoolToStr( Queryviewer1_Paging));
         Queryviewer1_Pagesize = AV46PreviewData.gxTpr_Pagesize;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Queryviewer1_Internalname, "PageSize", StringUtil.LTrim( StringUtil.Str( (decimal)(Queryviewer1_Pagesize), 9, 0)));
         Queryviewer1_Plotseries = AV46PreviewData.gxTpr_Plotseries;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Queryviewer1_Internalname, "PlotSeries", Queryviewer1_Plotseries);
         Queryviewer1_Xaxislabels = AV46PreviewData.gxTpr_Xaxislabels;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Queryviewer1_Internalname, "XAxisLabels", Queryviewer1_Xaxislabels);
         Queryviewer1_Xaxisintersectionatzero = AV46PreviewData.gxTpr_Xaxisintersectionatzero;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Queryviewer1_Internalname, "XAxisIntersectionAtZero", StringUtil.BoolToStr( Queryviewer1_Xaxisintersectionatzero));
         Queryviewer1_Showvalues = AV46PreviewData.gxTpr_Showvalues;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Queryviewer1_Internalname, "ShowValues", StringUtil.BoolToStr( Queryviewer1_Showvalues));
         Queryviewer1_Showdatalabelsin = AV46PreviewData.gxTpr_Showdatalabelsin;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Queryviewer1_Internalname, "ShowDataLabelsIn", Queryviewer1_Showdatalabelsin);
         Queryviewer1_Xaxistitle = AV46PreviewData.gxTpr_Xaxistitle;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Queryviewer1_Internalname, "XAxisTitle", Queryviewer1_Xaxistitle);
         Queryviewer1_Yaxistitle = AV46PreviewData.gxTpr_Yaxistitle;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Queryviewer1_Internalname, "YAxisTitle", Queryviewer1_Yaxistitle);
         Queryviewer1_Showdataas = AV46PreviewData.gxTpr_Showdataas;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Queryviewer1_Internalname, "ShowDataAs", Queryviewer1_Showdataas);
         Queryviewer1_Orientation = AV46PreviewData.gxTpr_Orientation;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Queryviewer1_Internalname, "Orientation", Queryviewer1_Orientation);
         Queryviewer1_Includetrend = AV46PreviewData.gxTpr_Includetrend;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Queryviewer1_Internalname, "IncludeTrend", StringUtil.BoolToStr( Queryviewer1_Includetrend));
         Queryviewer1_Trendperiod = AV46PreviewData.gxTpr_Trendperiod;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Queryviewer1_Internalname, "TrendPeriod", Queryviewer1_Trendperiod);
         Queryviewer1_Includesparkline = AV46PreviewData.gxTpr_Includesparkline;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Queryviewer1_Internalname, "IncludeSparkline", StringUtil.BoolToStr( Queryviewer1_Includesparkline));
         Queryviewer1_Includemaxandmin = AV46PreviewData.gxTpr_Includemaxandmin;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Queryviewer1_Internalname, "IncludeMaxAndMin", StringUtil.BoolToStr( Queryviewer1_Includemaxandmin));
      }

      /// <summary>
      /// Replaces the preview data with the JSON in the POSTDATA request value. Properties missing
      /// from the JSON are not taken from the URL parameters.
      /// </summary>
      protected void S112( )
      {
         /* 'READFROMJSON-POST' Routine */
         AV46PreviewData.FromJSonString(AV43HttpRequest.GetValue("POSTDATA"), null);
      }

      /// <summary>
      /// Copies the 23 field values, URL or execute arguments, into the preview data in the same
      /// order as execute's signature.
      /// </summary>
      protected void S122( )
      {
         /* 'READFROMJSON-GET' Routine */
         AV46PreviewData.gxTpr_Objectname = AV45ObjectName;
         // After each property the whole preview data object is sent to the client again, so the
         // client ends with the full object once the last assignment has run.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46PreviewData", AV46PreviewData);
         AV46PreviewData.gxTpr_Type = AV14Type;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46PreviewData", AV46PreviewData);
         AV46PreviewData.gxTpr_Charttype = AV5ChartType;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46PreviewData", AV46PreviewData);
         AV46PreviewData.gxTpr_Width = AV16Width;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46PreviewData", AV46PreviewData);
         AV46PreviewData.gxTpr_Height = AV10Height;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46PreviewData", AV46PreviewData);
         AV46PreviewData.gxTpr_Fontfamily = AV7FontFamily;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46PreviewData", AV46PreviewData);
         AV46PreviewData.gxTpr_Fontsize = AV8FontSize;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46PreviewData", AV46PreviewData);
         AV46PreviewData.gxTpr_Paging = AV12Paging;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46PreviewData", AV46PreviewData);
         AV46PreviewData.gxTpr_Pagesize = AV11PageSize;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46PreviewData", AV46PreviewData);
         AV46PreviewData.gxTpr_Showdatalabelsin = AV32ShowDataLabelsIn;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46PreviewData", AV46PreviewData);
         AV46PreviewData.gxTpr_Plotseries = AV35PlotSeries;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46PreviewData", AV46PreviewData);
         AV46PreviewData.gxTpr_Xaxislabels = AV31XAxisLabels;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46PreviewData", AV46PreviewData);
         AV46PreviewData.gxTpr_Xaxisintersectionatzero = AV36XAxisIntersectionAtZero;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46PreviewData", AV46PreviewData);
         AV46PreviewData.gxTpr_Showvalues = AV30ShowValues;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46PreviewData", AV46PreviewData);
         AV46PreviewData.gxTpr_Xaxistitle = AV33XAxisTitle;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46PreviewData", AV46PreviewData);
         AV46PreviewData.gxTpr_Yaxistitle = AV34YAxisTitle;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46PreviewData", AV46PreviewData);
         AV46PreviewData.gxTpr_Showdataas = AV38ShowDataAs;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46PreviewData", AV46PreviewData);
         AV46PreviewData.gxTpr_Orientation = AV42Orientation;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46PreviewData", AV46PreviewData);
         AV46PreviewData.gxTpr_Includetrend = AV37IncludeTrend;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46PreviewData", AV46PreviewData);
         AV46PreviewData.gxTpr_Trendperiod = AV39TrendPeriod;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46PreviewData", AV46PreviewData);
         AV46PreviewData.gxTpr_Includesparkline = AV41IncludeSparkline;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46PreviewData", AV46PreviewData);
         AV46PreviewData.gxTpr_Includemaxandmin = AV40IncludeMaxAndMin;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46PreviewData", AV46PreviewData);
         AV46PreviewData.gxTpr_Language = AV29Language;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46PreviewData", AV46PreviewData);
      }

      protected void nextLoad( )
      {
      }

      protected void E12042( )
      {
         /* Load Routine */
      }

      /// <summary>
      /// Binds the settings when the page runs as a component with an object array. Indices 0–22
      /// follow execute's order. Numeric entries go through Convert.ToInt16, while the direct
      /// (string) and (bool) casts throw InvalidCastException on an entry of another type.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV45ObjectName = (string)getParm(obj,0);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45ObjectName", (object)(AV45ObjectName));
         AV14Type = (string)getParm(obj,1);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14Type", (object)(AV14Type));
         AV5ChartType = (string)getParm(obj,2);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5ChartType", (object)(AV5ChartType));
         AV16Width = (string)getParm(obj,3);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16Width", (object)(AV16Width));
         AV10Height = (string)getParm(obj,4);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10Height", (object)(AV10Height));
         AV7FontFamily = (string)getParm(obj,5);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7FontFamily", (object)(AV7FontFamily));
         AV8FontSize = Convert.ToInt16(getParm(obj,6));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8FontSize", (object)(StringUtil.LTrim( StringUtil.Str( (decimal)(AV8FontSize), 4, 0))));
         AV12Paging = (bool)getParm(obj,7);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12Paging", (object)(AV12Paging));
         AV11PageSize = Convert.ToInt16(getParm(obj,8));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11PageSize", (object)(StringUtil.LTrim( StringUtil.Str( (decimal)(AV11PageSize), 4, 0))));
         AV32ShowDataLabelsIn = (string)getParm(obj,9);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32ShowDataLabelsIn", (object)(AV32ShowDataLabelsIn));
         AV35PlotSeries = (string)getParm(obj,10);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35PlotSeries", (object)(AV35PlotSeries));
         AV31XAxisLabels = (string)getParm(obj,11);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31XAxisLabels", (object)(AV31XAxisLabels));
         AV36XAxisIntersectionAtZero = (bool)getParm(obj,12);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36XAxisIntersectionAtZero", (object)(AV36XAxisIntersectionAtZero));
         AV30ShowValues = (bool)getParm(obj,13);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30ShowValues", (object)(AV30ShowValues));
         AV33XAxisTitle = (string)getParm(obj,14);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33XAxisTitle", (object)(AV33XAxisTitle));
         AV34YAxisTitle = (string)getParm(obj,15);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34YAxisTitle", (object)(AV34YAxisTitle));
         AV38ShowDataAs = (string)getParm(obj,16);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38ShowDataAs", (object)(AV38ShowDataAs));
         AV42Orientation = (string)getParm(obj,17);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42Orientation", (object)(AV42Orientation));
         AV37IncludeTrend = (bool)getParm(obj,18);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37IncludeTrend", (object)(AV37IncludeTrend));
         AV39TrendPeriod = (string)getParm(obj,19);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV39TrendPeriod", (object)(AV39TrendPeriod));
         AV41IncludeSparkline = (bool)getParm(obj,20);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41IncludeSparkline", (object)(AV41IncludeSparkline));
         AV40IncludeMaxAndMin = (bool)getParm(obj,21);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV40IncludeMaxAndMin", (object)(AV40IncludeMaxAndMin));
         AV29Language = (string)getParm(obj,22);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29Language", (object)(AV29Language));
      }

      /// <summary>
      /// Renders the page inside a host page. nGotPars = 1 marks the state as already supplied, and
      /// nGXWrapped = 1 leaves out the form tags, the hidden body and the trailing script list. The
      /// method returns an empty string; the markup goes to the context's output.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         context.SetDefaultTheme("GeneXusX");
         initialize_properties( ) ;
         // The host's message list is swapped out for a local one while this page renders and
         // restored afterwards, so messages from this page do not mix with the host's.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         // PA042, WS042 and WE042 run in the same order as in webExecute, with cleanup called
         // before the wrapped flag is cleared.
         PA042( ) ;
         WS042( ) ;
         WE042( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the viewer style sheet and the theme style sheet, then every script in
      /// Form.Jscriptsrc. That collection is read 1-based, from 1 through Count inclusive.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("QueryViewer/QueryViewer.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?21305752");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2016122121313082");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Only a stand-alone page gets the messages, page and charting scripts at the end of the
      /// body. A wrapped page relies on the scripts its host loads.
      /// </summary>
      protected void include_jscripts( )
      {
         if ( nGXWrapped != 1 )
         {
            context.AddJavascriptSource("messages."+context.GetLanguageProperty( "code")+".js", "?"+context.GetBuildNumber( 109402));
            context.AddJavascriptSource("queryviewer.js", "?2016122121313082");
            context.AddJavascriptSource("QueryViewer/QueryViewerCommon.js", "");
            context.AddJavascriptSource("QueryViewer/highcharts/highcharts.js", "");
            context.AddJavascriptSource("QueryViewer/highcharts/highcharts-3d.js", "");
            context.AddJavascriptSource("QueryViewer/highcharts/highcharts-more.js", "");
            context.AddJavascriptSource("QueryViewer/highcharts/modules/funnel.js", "");
            context.AddJavascriptSource("QueryViewer/highcharts/modules/solid-gauge.js", "");
            context.AddJavascriptSource("QueryViewer/oatPivot/gxpivotjs.js", "");
            context.AddJavascriptSource("QueryViewer/QueryViewerRender.js", "");
         }
      }

      protected void init_default_properties( )
      {
         Queryviewer1_Internalname = "QUERYVIEWER1";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Sets the control's default settings: 580 by 470, column chart, horizontal orientation,
      /// paging on with 20 rows per page, and values shown. Because INITWEB and getresponse call it
      /// at the start of every request, values read in STRUP040 or set in S132 must come after it.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         Queryviewer1_Rememberlayout = false;
         Queryviewer1_Includemaxandmin = false;
         Queryviewer1_Includesparkline = false;
         Queryviewer1_Includetrend = false;
         Queryviewer1_Showdataas = "Values";
         Queryviewer1_Yaxistitle = "";
         Queryviewer1_Xaxistitle = "";
         Queryviewer1_Showvalues = true;
         Queryviewer1_Xaxisintersectionatzero = false;
         Queryviewer1_Xaxislabels = "Horizontally";
         Queryviewer1_Plotseries = "InTheSameChart";
         Queryviewer1_Showdatalabelsin = "Columns";
         Queryviewer1_Pagesize = 20;
         Queryviewer1_Charttype = "Column";
         // A font size of 0 and an empty font family are the defaults that leave the font unset.
         Queryviewer1_Fontsize = 0;
         Queryviewer1_Fontfamily = "";
         Queryviewer1_Objectname = "";
         Queryviewer1_Orientation = "Horizontal";
         Queryviewer1_Paging = true;
         Queryviewer1_Type = "Default";
         Queryviewer1_Height = "470";
         Queryviewer1_Width = "580";
      }

      protected override bool IsSpaSupported( )
      {
         return false;
      }

      public override void InitializeDynEvents( )
      {
      }

      /// <summary>
      /// Flushes buffered output on every request. Connections are closed only when this page
      /// created its own context (IsMain).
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
      /// Resets strings to empty and creates the form, the preview data, the request wrapper and
      /// both message lists. webExecute and setparameters call it before any of these objects is
      /// used.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         wcpOAV45ObjectName = "";
         wcpOAV14Type = "";
         wcpOAV5ChartType = "";
         wcpOAV16Width = "";
         wcpOAV10Height = "";
         wcpOAV7FontFamily = "";
         wcpOAV32ShowDataLabelsIn = "";
         wcpOAV35PlotSeries = "";
         wcpOAV31XAxisLabels = "";
         wcpOAV33XAxisTitle = "";
         wcpOAV34YAxisTitle = "";
         wcpOAV38ShowDataAs = "";
         wcpOAV42Orientation = "";
         wcpOAV39TrendPeriod = "";
         wcpOAV29Language = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         Queryviewer1_Trendperiod = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXKey = "";
         // The preview data and request wrapper are bound to the current context, so they must be
         // created after the context is set.
         AV46PreviewData = new SdtPreviewData(context);
         AV43HttpRequest = new GxHttpRequest( context);
         AV44LanguageAux = "";
         AV28ErrorStr = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Settings bound from URL parameters, execute or setparameters (the AV fields through
      /// AV40IncludeMaxAndMin); S122 copies them into AV46PreviewData on non-POST requests.
      /// </summary>
      private short AV8FontSize ;
      private short AV11PageSize ;
      private short wcpOAV8FontSize ;
      private short wcpOAV11PageSize ;
      /// <summary>
      /// 1 when getresponse has supplied the state, which makes INITWEB skip URL parsing.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 when an ajax call fails validation; webExecute then skips the page cycle.
      /// </summary>
      private short GxWebError ;
      private short initialized ;
      /// <summary>
      /// 1 while rendering inside a host through getresponse; it leaves out the form tags, the
      /// hidden body and the trailing scripts.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// Round-tripped through the vAXES and vPARAMETERS hidden fields; parsed on POST and written
      /// on every render.
      /// </summary>
      private short AV17Axes ;
      private short AV20Parameters ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Guards PA042 so that the session key setup runs once per instance.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      /// <summary>
      /// User control properties that are shared across the request: defaults from
      /// initialize_properties, overwritten by posted hidden fields and then by S132, and finally
      /// written back as QUERYVIEWER1_* hidden fields.
      /// </summary>
      private int Queryviewer1_Fontsize ;
      private int Queryviewer1_Pagesize ;
      private int idxLst ;
      private string AV45ObjectName ;
      private string AV14Type ;
      private string AV5ChartType ;
      private string AV16Width ;
      private string AV10Height ;
      private string AV7FontFamily ;
      private string AV32ShowDataLabelsIn ;
      private string AV35PlotSeries ;
      private string AV31XAxisLabels ;
      private string AV33XAxisTitle ;
      private string AV34YAxisTitle ;
      private string AV38ShowDataAs ;
      private string AV42Orientation ;
      private string AV39TrendPeriod ;
      private string AV29Language ;
      private string wcpOAV45ObjectName ;
      private string wcpOAV14Type ;
      private string wcpOAV5ChartType ;
      private string wcpOAV16Width ;
      private string wcpOAV10Height ;
      private string wcpOAV7FontFamily ;
      private string wcpOAV32ShowDataLabelsIn ;
      private string wcpOAV35PlotSeries ;
      private string wcpOAV31XAxisLabels ;
      private string wcpOAV33XAxisTitle ;
      private string wcpOAV34YAxisTitle ;
      private string wcpOAV38ShowDataAs ;
      private string wcpOAV42Orientation ;
      private string wcpOAV39TrendPeriod ;
      private string wcpOAV29Language ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string Queryviewer1_Width ;
      private string Queryviewer1_Height ;
      private string Queryviewer1_Type ;
      private string Queryviewer1_Orientation ;
      private string Queryviewer1_Objectname ;
      private string Queryviewer1_Fontfamily ;
      private string Queryviewer1_Charttype ;
      private string Queryviewer1_Showdatalabelsin ;
      private string Queryviewer1_Plotseries ;
      private string Queryviewer1_Xaxislabels ;
      private string Queryviewer1_Xaxistitle ;
      private string Queryviewer1_Yaxistitle ;
      private string Queryviewer1_Showdataas ;
      private string Queryviewer1_Trendperiod ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      /// <summary>
      /// Session key decrypted from the GX_SESSION_ID cookie in PA042 and again on POST in
      /// STRUP040.
      /// </summary>
      private string GXKey ;
      private string AV44LanguageAux ;
      private string AV28ErrorStr ;
      private string Queryviewer1_Internalname ;
      private bool AV12Paging ;
      private bool AV36XAxisIntersectionAtZero ;
      private bool AV30ShowValues ;
      private bool AV37IncludeTrend ;
      private bool AV41IncludeSparkline ;
      private bool AV40IncludeMaxAndMin ;
      private bool wcpOAV12Paging ;
      private bool wcpOAV36XAxisIntersectionAtZero ;
      private bool wcpOAV30ShowValues ;
      private bool wcpOAV37IncludeTrend ;
      private bool wcpOAV41IncludeSparkline ;
      private bool wcpOAV40IncludeMaxAndMin ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool Queryviewer1_Paging ;
      private bool Queryviewer1_Xaxisintersectionatzero ;
      private bool Queryviewer1_Showvalues ;
      private bool Queryviewer1_Includetrend ;
      private bool Queryviewer1_Includesparkline ;
      private bool Queryviewer1_Includemaxandmin ;
      private bool Queryviewer1_Rememberlayout ;
      /// <summary>
      /// Set once WB040 has written the page start, so that it is not written twice.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool returnInSub ;
      /// <summary>
      /// Holds the meta tags, the script list read by define_styles and the internal name "FORM".
      /// </summary>
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Request wrapper used by E11042 for the HTTP method and by S112 for the POSTDATA value.
      /// </summary>
      private GxHttpRequest AV43HttpRequest ;
      /// <summary>
      /// Settings object that E11042 builds from the POST JSON or from the fields and that S132
      /// copies onto the control.
      /// </summary>
      private SdtPreviewData AV46PreviewData ;
   }

}

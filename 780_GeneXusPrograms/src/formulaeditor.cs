/*
 * Hosts a formula editor inside an expression panel with a toolbar, plus a command dispatcher and
 * a hidden meta id field, and carries its state between requests in hidden form fields. A request
 * enters through webExecute or through the component entry points (componentprepare,
 * componentstart, componentprocess, componentdraw, getresponse). INITWEB decodes the first URL
 * parameter, PA4O2 sets up the session cookie and focus, WS4O2 restores posted state and
 * dispatches the posted event, and WE4O2 refreshes and writes the closing form with every saved
 * value. The refresh event reads the current meta id from a query context, builds the toolbar and
 * relabels its buttons. The shared sPrefix namespaces each field and control so several embedded
 * instances can coexist on one page, and it has no length when the component renders as its own
 * page.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using System.Web.SessionState;
using GeneXus.Management;
using GeneXus.Programs;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
   /// <summary>
   /// IRequiresSessionState is the ASP.NET marker interface that makes the request run with read
   /// and write access to session state.
   /// </summary>
   public class formulaeditor : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when this component is the main program of the request: it builds its own context,
      /// resolves its data stores from it and sets IsMain, so cleanup closes the context's
      /// connections at the end of the request.
      /// </summary>
      public formulaeditor( )
      {
         context = new GxContext( );
         // The data stores are loaded into the fresh context first, so that the lookups by name
         // below can resolve them.
         DataStoreUtil.LoadDataStores( (GxContext)(context));
         dsDB2400 =  context.GetDataStore("DB2400");
         dsDB2Common =  context.GetDataStore("DB2Common");
         dsAS400 =  context.GetDataStore("AS400");
         dsInformix =  context.GetDataStore("Informix");
         dsMySQL =  context.GetDataStore("MySQL");
         dsPostgreSQL =  context.GetDataStore("PostgreSQL");
         dsOracle =  context.GetDataStore("Oracle");
         dsSQLServer =  context.GetDataStore("SQLServer");
         dsGAM =  context.GetDataStore("GAM");
         dsDefault =  context.GetDataStore("Default");
         // IsMain is what makes cleanup call CloseConnections; only an instance that owns its
         // context should do that.
         IsMain = true;
         // The theme is applied only when the component has no prefix, that is, when it renders as
         // a whole page and not inside a parent.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXquery");
         }
      }

      /// <summary>
      /// Used when a caller embeds this component and passes its own context: the context is
      /// shared, nothing is loaded into it here, and IsMain stays false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public formulaeditor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDB2400 =  context.GetDataStore("DB2400");
         dsDB2Common =  context.GetDataStore("DB2Common");
         dsAS400 =  context.GetDataStore("AS400");
         dsInformix =  context.GetDataStore("Informix");
         dsMySQL =  context.GetDataStore("MySQL");
         dsPostgreSQL =  context.GetDataStore("PostgreSQL");
         dsOracle =  context.GetDataStore("Oracle");
         dsSQLServer =  context.GetDataStore("SQLServer");
         dsGAM =  context.GetDataStore("GAM");
         dsDefault =  context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Stores the parent component name and the parameters flag in the fields the rest of the
      /// component reads, then runs the whole web pipeline through executePrivate.
      /// </summary>
      public void execute( string aP0_ParentComponent ,
                           bool aP1_ParametersAllowed )
      {
         this.AV140ParentComponent = aP0_ParentComponent;
         this.AV151ParametersAllowed = aP1_ParametersAllowed;
         executePrivate();
      }

      void executePrivate( )
      {
         // Clears isStatic before webExecute, so the request takes the dynamic path.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The prefix must be set before init_default_properties runs, because every internal control
      /// name and hidden field name is built from it.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Decides the request mode from the first URL parameter, but only for a top-level instance
      /// (empty prefix) that has not been handed its parameters already (nGotPars is zero).
      /// Rejected calls set GxWebError to 1, and webExecute then skips rendering.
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
            // getresponse sets nGotPars to 1 before it runs, so a wrapped render never consumes
            // URL parameters here.
            if ( (0==nGotPars) )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetNextPar( );
               // A copy of the raw parameter is kept before decryption, so the plain-page branch
               // below can put the undecrypted value back.
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               // Each of the three recognised modes validates the call first; a failed check sets
               // GxWebError and stops the request.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode();
                  if ( IsValidAjaxCall( true) )
                  {
                     // The next URL parameter is handed to dyncall, and the method returns at once
                     // without rendering a page.
                     dyncall( GetNextPar( ));
                  }
                  else
                  {
                     GxWebError = 1;
                  }
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  setAjaxEventMode();
                  if ( IsValidAjaxCall( true) )
                  {
                     // Marks the instance as created dynamically. webExecute checks this flag
                     // before it throws, and componentprepare uses it to take
                     // init_default_properties in place of a second INITWEB.
                     nDynComponent = 1;
                     // The URL parameters are read in a fixed order: component prefix, subfile
                     // prefix, parent component name, then the parameters flag parsed by
                     // BooleanUtil.Val. Changing that order on either side shifts every value.
                     sCompPrefix = GetNextPar( );
                     sSFPrefix = GetNextPar( );
                     AV140ParentComponent = GetNextPar( );
                     AV151ParametersAllowed = (bool)(BooleanUtil.Val(GetNextPar( )));
                     // Marking the instance as just created makes STRUP4O0 and componentprepare
                     // treat it as new, so no old posted hidden values are read back into it.
                     setjustcreated();
                     // The object array follows the layout componentprepare expects: prefix at 0,
                     // subfile prefix at 1, parent component at 2, flag at 3.
                     componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,(string)AV140ParentComponent,(bool)AV151ParametersAllowed});
                     componentstart();
                     // The start and end markers wrap the drawn output, so the ajax response
                     // carries this component's markup under its prefix.
                     context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                     componentdraw();
                     context.httpAjaxContext.ajax_rspEndCmp();
                  }
                  else
                  {
                     GxWebError = 1;
                  }
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  setAjaxEventMode();
                  if ( IsValidAjaxCall( true) )
                  {
                     // For an ajax event the next URL parameter replaces the decrypted first one
                     // and processing continues; the event itself is handled later in EVT4O2.
                     gxfirstwebparm = GetNextPar( );
                  }
                  else
                  {
                     GxWebError = 1;
                     return  ;
                  }
               }
               else
               {
                  // A plain request still has to pass the looser validity check (false argument)
                  // before the raw parameter is restored from the backup.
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
      /// The component opts into integrated security checks.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }

      }

      /// <summary>
      /// The security level is fixed at the low setting of GAMSecurityLevel.
      /// </summary>
      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityLow ;
         }

      }

      /// <summary>
      /// No permission name is required, so no specific permission is checked beyond the integrated
      /// security level.
      /// </summary>
      protected override string IntegratedSecurityPermissionName
      {
         get {
            return "" ;
         }

      }

      /// <summary>
      /// Runs one request from start to finish: one-time initialisation while initialized is zero,
      /// then INITWEB, then for non-ajax calls PA4O2 and WS4O2. The ajax response is written
      /// afterwards, and cleanup runs on every path.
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
            PA4O2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               // The program name is set before WS4O2 because the refresh event writes it to the
               // trace calls.
               AV162Pgmname = "FormulaEditor";
               context.Gx_err = 0;
               WS4O2( ) ;
               // Requesting the component directly as a page, outside ajax mode and outside
               // dynamic-component mode, ends in this exception, so it only renders when embedded
               // or created through the dyncomponent call.
               if ( ! isAjaxCallMode( ) && ( nDynComponent == 0 ) )
               {
                  throw new System.Net.WebException( "WebComponent is not allowed to run") ;
               }
            }
            // With no pending redirect (empty wjLoc) the collected JSON response is written; with
            // one, headers are rendered and the redirect and queued ajax commands are sent
            // instead.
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
                  context.Redirect( context.wjLoc) ;
                  context.DispatchAjaxCommands( );
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Writes the standard HTML headers with the form's meta and meta-equiv collections, which
      /// START4O2 fills with the generator and description entries.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
      }

      /// <summary>
      /// Writes the page head and opens the form. The title, base URL, styles, body tag and form
      /// element are written only for a top-level instance; embedded instances get only their
      /// script includes, because the parent owns the page.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( context.GetMessage( "Formula Editor", "")) ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         // Smart devices get a separate set of script files. The query strings come from
         // GetBuildNumber or fixed values and only vary the script URLs.
         if ( ! context.isSmartDevice( ) )
         {
            context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxcfg.js", "?20149261913347");
         }
         else
         {
            context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxapiSD.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxfxSD.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxhtmlSD.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxtypesSD.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxpopupSD.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxfrmutlSD.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxgridSD.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("JavaScripTableSD.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("rijndaelSD.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxgralSD.js", "?" + context.GetBuildNumber( 78801));
         }
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
         context.AddJavascriptSource("FormulaEditor/FormulaEditorRender.js", "");
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            // The body gets key handlers that route keystrokes to the client event layer, and it
            // starts fully transparent through the opacity style.
            FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)"+"\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"";
            context.WriteHtmlText( "<body") ;
            context.WriteHtmlText( " class=\"Form\"") ;
            context.WriteHtmlText( "  style=\"-moz-opacity:0;opacity:0;") ;
            context.WriteHtmlText( "\""+FormProcess+">") ;
            context.skipLines(1);
            // The form posts back to the same program. Its query string carries the parent
            // component name and the parameters flag, each right-trimmed and URL-encoded and
            // joined by a comma, so the postback rebuilds the component with the same parameters.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" "+"name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+formatLink("formulaeditor.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV140ParentComponent)) + "," + UrlEncode(StringUtil.BoolToStr(AV151ParametersAllowed)) +"\">") ;
            // These three hidden fields are the ones EVT4O2 reads back to learn which event, grid
            // and row the post is for; they start empty.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
      }

      /// <summary>
      /// Sends every piece of state the client needs on the next round trip. On an ajax request
      /// each structured value goes out as an attribute assignment in the response; otherwise it is
      /// written as a hidden field. STRUP4O0 reads the same names back, so a name changed here must
      /// change there too.
      /// </summary>
      protected void RenderHtmlCloseForm4O2( )
      {
         /* Send saved values. */
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUITOOLBAREXPRESSION", AV119gxuiToolbarExpression);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUITOOLBAREXPRESSION", AV119gxuiToolbarExpression);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vATTRIBUTES", AV137Attributes);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vATTRIBUTES", AV137Attributes);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vFUNCTIONS", AV138Functions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vFUNCTIONS", AV138Functions);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMETHODS", AV139Methods);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMETHODS", AV139Methods);
         }
         // The wcpO fields carry the parameters used for this render, so componentprepare can tell
         // on the next request whether the parent passed different ones.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV140ParentComponent", StringUtil.RTrim( wcpOAV140ParentComponent));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV151ParametersAllowed", StringUtil.BoolToStr( wcpOAV151ParametersAllowed));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONOTHERFUNCTIONS", AV132gxuiButtonOtherFunctions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONOTHERFUNCTIONS", AV132gxuiButtonOtherFunctions);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONDATEANDTIMEFUNCTIONS", AV134gxuiButtonDateAndTimeFunctions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONDATEANDTIMEFUNCTIONS", AV134gxuiButtonDateAndTimeFunctions);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONNUMERICFUNCTIONS", AV133gxuiButtonNumericFunctions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONNUMERICFUNCTIONS", AV133gxuiButtonNumericFunctions);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONSTRINGFUNCTIONS", AV124gxuiButtonStringFunctions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONSTRINGFUNCTIONS", AV124gxuiButtonStringFunctions);
         }
         // Loop counters are written as whole numbers: 8 digits, 0 decimals, with the language's
         // decimal point. STRUP4O0 parses them back with CToN using the same decimal point and
         // thousands separator.
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV2", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV164GXV2), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONADDPARAMETER", AV148gxuiButtonAddParameter);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONADDPARAMETER", AV148gxuiButtonAddParameter);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONADDFUNCTION", AV121gxuiButtonAddFunction);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONADDFUNCTION", AV121gxuiButtonAddFunction);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONADDATTRIBUTE", AV122gxuiButtonAddAttribute);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONADDATTRIBUTE", AV122gxuiButtonAddAttribute);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTON", AV120gxuiButton);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTON", AV120gxuiButton);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV163GXV1), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONCOL", AV135gxuiButtonCol);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONCOL", AV135gxuiButtonCol);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOLDUSERPREFERENCES", AV129OldUserPreferences);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOLDUSERPREFERENCES", AV129OldUserPreferences);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCES", AV130UserPreferences);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCES", AV130UserPreferences);
         }
         // Plain string values need no ajax variant and are always written as right-trimmed hidden
         // fields.
         GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV136ClientSide));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV131UserPreferencesChangedEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV131UserPreferencesChangedEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERSELECTFUNCTIONEVENTINFO", AV128AfterSelectFunctionEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERSELECTFUNCTIONEVENTINFO", AV128AfterSelectFunctionEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vVALIDPARAMETERS", AV153ValidParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vVALIDPARAMETERS", AV153ValidParameters);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV162Pgmname));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARENTCOMPONENT", StringUtil.RTrim( AV140ParentComponent));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSELECTPARAMETERPOPUPPARAMETERS", AV150SelectParameterPopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSELECTPARAMETERPOPUPPARAMETERS", AV150SelectParameterPopupParameters);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPOPUPCOMMANDEVENTINFO", AV127PopupCommandEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPOPUPCOMMANDEVENTINFO", AV127PopupCommandEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSELECTATTRIBUTEPOPUPPARAMETERS", AV147SelectAttributePopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSELECTATTRIBUTEPOPUPPARAMETERS", AV147SelectAttributePopupParameters);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERSELECTATTRIBUTEEVENTINFO", AV126AfterSelectAttributeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERSELECTATTRIBUTEEVENTINFO", AV126AfterSelectAttributeEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERSELECTPARAMETEREVENTINFO", AV155AfterSelectParameterEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERSELECTPARAMETEREVENTINFO", AV155AfterSelectParameterEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vFORMULAEDITORGETVALUEEVENTINFO", AV142FormulaEditorGetValueEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vFORMULAEDITORGETVALUEEVENTINFO", AV142FormulaEditorGetValueEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vFORMULAEDITORSETVALUEEVENTINFO", AV141FormulaEditorSetValueEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vFORMULAEDITORSETVALUEEVENTINFO", AV141FormulaEditorSetValueEventInfo);
         }
         // The JSON strings for methods, functions and attributes travel as plain hidden fields
         // and return unchanged through STRUP4O0.
         GxWebStd.gx_hidden_field( context, sPrefix+"vMETHODSJSON", StringUtil.RTrim( AV146MethodsJSON));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFUNCTIONSJSON", StringUtil.RTrim( AV145FunctionsJSON));
         GxWebStd.gx_hidden_field( context, sPrefix+"vATTRIBUTESJSON", StringUtil.RTrim( AV144AttributesJSON));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vFORMULAEDITORLOADATTFNCMETEVENTINFO", AV143FormulaEditorLoadAttFncMetEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vFORMULAEDITORLOADATTFNCMETEVENTINFO", AV143FormulaEditorLoadAttFncMetEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vFORMULAEDITORSETVALIDPARAMETERSEVENTINFO", AV152FormulaEditorSetValidParametersEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vFORMULAEDITORSETVALIDPARAMETERSEVENTINFO", AV152FormulaEditorSetValidParametersEventInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV3", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV165GXV3), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vFORMULAEDITORUPDATETOOLBAREVENTINFO", AV159FormulaEditorUpdateToolbarEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vFORMULAEDITORUPDATETOOLBAREVENTINFO", AV159FormulaEditorUpdateToolbarEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERCHANGEKBEVENTINFO", AV158AfterChangeKBEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERCHANGEKBEVENTINFO", AV158AfterChangeKBEventInfo);
         }
         // The user-control properties are written under the control's internal name followed by
         // the property name, matching the cgiGet keys in STRUP4O0.
         GxWebStd.gx_hidden_field( context, sPrefix+"FORMULAEDITOR_Editorclass", StringUtil.RTrim( Formulaeditor_Editorclass));
         GxWebStd.gx_hidden_field( context, sPrefix+"FORMULAEDITOR_Tooltipclass", StringUtil.RTrim( Formulaeditor_Tooltipclass));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELEXPRESSION_Layout", StringUtil.RTrim( Gxui_panelexpression_Layout));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELEXPRESSION_Title", StringUtil.RTrim( Gxui_panelexpression_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELEXPRESSION_Title", StringUtil.RTrim( Gxui_panelexpression_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELEXPRESSION_Cls", StringUtil.RTrim( Gxui_panelexpression_Cls));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELEXPRESSION_Frame", StringUtil.RTrim( Gxui_panelexpression_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELEXPRESSION_Collapsible", StringUtil.RTrim( Gxui_panelexpression_Collapsible));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELEXPRESSION_Stateful", StringUtil.RTrim( Gxui_panelexpression_Stateful));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELEXPRESSION_Autowidth", StringUtil.RTrim( Gxui_panelexpression_Autowidth));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELEXPRESSION_Autoheight", StringUtil.RTrim( Gxui_panelexpression_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELEXPRESSION_Usetoolbar", StringUtil.RTrim( Gxui_panelexpression_Usetoolbar));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELEXPRESSION_Title", StringUtil.RTrim( Gxui_panelexpression_Title));
         // An embedded instance refreshed through ajax adds its own script here, because the
         // page-level include_jscripts is not run for it on that path.
         if ( ( StringUtil.Len( sPrefix) != 0 ) && context.isAjaxRequest( ) )
         {
            context.AddJavascriptSource("formulaeditor.js", "?20149261913447");
         }
         // Sends the control that should receive focus; PA4O2 and the LSCR event set it to the
         // meta id field.
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         // Only the top-level instance finishes the page: it sends the ajax encryption key,
         // component objects, server commands and state, then closes the form, body and html. An
         // embedded instance leaves that to its parent.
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
      }

      /// <summary>
      /// Draws the component body once per request; wbLoad guards against a second draw. On an ajax
      /// request output is disabled first, so the markup is built but not sent.
      /// </summary>
      protected void WB4O0( )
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
            // An embedded instance records in _CMPPGM which program serves it and includes the
            // user-control scripts itself, since RenderHtmlOpenForm did not write a page head for
            // it.
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "formulaeditor.aspx");
               context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
               context.AddJavascriptSource("Shared/ext/ext-all.js", "");
               context.AddJavascriptSource("gxui/gxui-all.js", "");
               context.AddJavascriptSource("FormulaEditor/FormulaEditorRender.js", "");
               context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            // The panel container is followed by a body that starts hidden and holds the formula
            // editor container; the dispatcher container sits outside the panel.
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_PANELEXPRESSIONContainer\"></div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_PANELEXPRESSIONContainerBody\" style=\"display:none;\">") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"FORMULAEDITORContainer\"></div>") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"DISPATCHERContainer\"></div>") ;
            // The focus handler passes the prefix, so the client tells the events of this instance
            // apart from those of other instances.
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 6,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The meta id is an edit field of length 36. Its visibility comes from
            // edtavMetaid_Visible, which the refresh event sets to zero.
            GxWebStd.gx_single_line_edit( context, edtavMetaid_Internalname, StringUtil.RTrim( AV157MetaId), StringUtil.RTrim( context.localUtil.Format( AV157MetaId, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(6);\"", "", "", "", "", "", edtavMetaid_Jsonclick, 0, ClassString, StyleString, "", edtavMetaid_Visible, 1, 0, "text", "", 36, "chr", 1, "row", 36, 0, 0, 0, 1, -1, -1, false, "", "left", "HLP_FormulaEditor.htm");
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the per-request draw flags and, for a top-level instance, the page meta tags and
      /// redirect and handled markers, then runs STRUP4O0 once. It runs when there is no prefix, or
      /// for an embedded instance only while it is drawing (nDraw is 1).
      /// </summary>
      protected void START4O2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            /* Append meta tags */
            ((GXWebListControl)(Form.Meta)).addItem("generator", "GeneXus C# 10_2_6-78801", 0) ;
            ((GXWebListControl)(Form.Meta)).addItem("description", context.GetMessage( "Formula Editor", ""), 0) ;
            // Clearing wjLoc, nUserReturn and wbHandled here lets the event and refresh checks
            // later in the request start from a clean state.
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               /* Read saved values. */
               sXEvt = cgiGet( "_EventName");
            }
         }
         wbErr = false;
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP4O0( ) ;
            }
         }
      }

      /// <summary>
      /// Start must come before event dispatch, because STRUP4O0 restores the posted state the
      /// event handlers work on.
      /// </summary>
      protected void WS4O2( )
      {
         START4O2( ) ;
         EVT4O2( ) ;
      }

      /// <summary>
      /// Dispatches the posted event. It acts only on a POST to an instance that is not just
      /// created, and only when there is no prefix or the posted event name contains this
      /// instance's prefix. It also needs no pending redirect, no user return, no error and
      /// wbHandled still zero.
      /// </summary>
      protected void EVT4O2( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ((StringUtil.Len(sPrefix)==0)||(StringUtil.StringSearch(sXEvt, sPrefix, 1)>0)) && ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) )
         {
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               if ( (0==context.wbHandled) )
               {
                  if ( StringUtil.Len( sPrefix) == 0 )
                  {
                     /* Read saved values. */
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                  }
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // The event string is split into a leading type letter and the rest. For
                     // example "EREFRESH." gives type "E" and rest "REFRESH.". Its last character
                     // is ".", so the dot is stripped and "REFRESH" is dispatched.
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // sEvtType is reused here to hold the last character, which marks a
                        // completed event name.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // RFR only runs dynload_actions; REFRESH also runs the refresh event;
                           // LOAD runs the user-preferences event; ENTER clears Rfr0gs; LSCR moves
                           // focus to the meta id field. An embedded instance runs STRUP4O0 first
                           // if it has not started yet.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              if ( (0==context.wbHandled) )
                              {
                                 if ( StringUtil.Len( sPrefix) != 0 )
                                 {
                                    if ( nDoneStart == 0 )
                                    {
                                       STRUP4O0( ) ;
                                    }
                                 }
                                 if ( (StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0) && ( context.nUserReturn != 1 ) )
                                 {
                                    // Setting wbHandled before running the handler keeps the same
                                    // event from being handled twice in one request.
                                    context.wbHandled = 1;
                                    if ( ! wbErr )
                                    {
                                       dynload_actions( ) ;
                                    }
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              if ( (0==context.wbHandled) )
                              {
                                 if ( StringUtil.Len( sPrefix) != 0 )
                                 {
                                    if ( nDoneStart == 0 )
                                    {
                                       STRUP4O0( ) ;
                                    }
                                 }
                                 if ( (StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0) && ( context.nUserReturn != 1 ) )
                                 {
                                    context.wbHandled = 1;
                                    if ( ! wbErr )
                                    {
                                       dynload_actions( ) ;
                                       /* Execute user event: Refresh */
                                       E114O2 ();
                                    }
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              if ( (0==context.wbHandled) )
                              {
                                 if ( StringUtil.Len( sPrefix) != 0 )
                                 {
                                    if ( nDoneStart == 0 )
                                    {
                                       STRUP4O0( ) ;
                                    }
                                 }
                                 if ( (StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0) && ( context.nUserReturn != 1 ) )
                                 {
                                    context.wbHandled = 1;
                                    if ( ! wbErr )
                                    {
                                       dynload_actions( ) ;
                                       /* Execute user event: UserPreferencesChanged */
                                       E124O2 ();
                                    }
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              if ( (0==context.wbHandled) )
                              {
                                 if ( StringUtil.Len( sPrefix) != 0 )
                                 {
                                    if ( nDoneStart == 0 )
                                    {
                                       STRUP4O0( ) ;
                                    }
                                 }
                                 if ( (StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0) && ( context.nUserReturn != 1 ) )
                                 {
                                    context.wbHandled = 1;
                                    if ( ! wbErr )
                                    {
                                       if ( ! wbErr )
                                       {
                                          Rfr0gs = false;
                                       }
                                       dynload_actions( ) ;
                                    }
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              if ( (0==context.wbHandled) )
                              {
                                 if ( StringUtil.Len( sPrefix) != 0 )
                                 {
                                    if ( nDoneStart == 0 )
                                    {
                                       STRUP4O0( ) ;
                                    }
                                 }
                                 if ( (StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0) && ( context.nUserReturn != 1 ) )
                                 {
                                    context.wbHandled = 1;
                                    if ( ! wbErr )
                                    {
                                       dynload_actions( ) ;
                                       GX_FocusControl = edtavMetaid_Internalname;
                                       context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                    }
                                 }
                                 dynload_actions( ) ;
                              }
                           }
                        }
                     }
                     // Any non-empty event, recognised or not, leaves the request marked as
                     // handled.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Finishes a render. Unless a redirect is pending, it sets Rfr0gs, runs the refresh, then
      /// writes the closing form. The second redirect check exists because the refresh itself may
      /// request one.
      /// </summary>
      protected void WE4O2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm4O2( ) ;
            }
         }
      }

      /// <summary>
      /// Runs once per instance, guarded by nDonePA. It sets properties for an embedded instance,
      /// makes sure a top-level request has a session id cookie, and recovers the key kept in that
      /// cookie.
      /// </summary>
      protected void PA4O2( )
      {
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               // When the cookie is missing, its value is the encryption key encrypted with the
               // server key, and the cookie is written with no domain, no expiry date and no path.
               if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie("GX_SESSION_ID")), "") == 0 )
               {
                  gxcookieaux = context.SetCookie("GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(0));
               }
            }
            // GXKey is recovered by decrypting the cookie with the same server key it was
            // encrypted with.
            GXKey = Crypto.Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
            // On a full page request the meta id field gets the initial focus; ajax requests keep
            // the client's current focus.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavMetaid_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void Refresh( )
      {
         RF4O2( ) ;
      }

      /// <summary>
      /// Runs the refresh event, then, unless it asked for a redirect or a user return, runs the
      /// user-preferences event and draws the body. A redirect therefore skips the draw.
      /// </summary>
      protected void RF4O2( )
      {
         /* Execute user event: Refresh */
         E114O2 ();
         if ( ! (!String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc))||(context.nUserReturn == 1)) )
         {
            /* Execute user event: UserPreferencesChanged */
            E124O2 ();
            WB4O0( ) ;
         }
      }

      /// <summary>
      /// Sets nDoneStart so START4O2 and the event branches do not run it again, then restores
      /// posted state. Every hidden value RenderHtmlCloseForm4O2 wrote is read back only on a POST
      /// to an instance that is not just created; a new instance or a GET keeps the values from
      /// initialize.
      /// </summary>
      protected void STRUP4O0( )
      {
         /* GeneXus formulas. */
         AV162Pgmname = "FormulaEditor";
         context.Gx_err = 0;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         /* Read saved values. */
         sXEvt = cgiGet( "_EventName");
         /* After event processing. */
         if ( ! ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
         {
            /* Read saved values. */
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUITOOLBAREXPRESSION"), AV119gxuiToolbarExpression);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vATTRIBUTES"), AV137Attributes);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vFUNCTIONS"), AV138Functions);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMETHODS"), AV139Methods);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONOTHERFUNCTIONS"), AV132gxuiButtonOtherFunctions);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONDATEANDTIMEFUNCTIONS"), AV134gxuiButtonDateAndTimeFunctions);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONNUMERICFUNCTIONS"), AV133gxuiButtonNumericFunctions);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONSTRINGFUNCTIONS"), AV124gxuiButtonStringFunctions);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONADDPARAMETER"), AV148gxuiButtonAddParameter);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONADDFUNCTION"), AV121gxuiButtonAddFunction);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONADDATTRIBUTE"), AV122gxuiButtonAddAttribute);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTON"), AV120gxuiButton);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONCOL"), AV135gxuiButtonCol);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDUSERPREFERENCES"), AV129OldUserPreferences);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCES"), AV130UserPreferences);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), AV131UserPreferencesChangedEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERSELECTFUNCTIONEVENTINFO"), AV128AfterSelectFunctionEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vVALIDPARAMETERS"), AV153ValidParameters);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSELECTPARAMETERPOPUPPARAMETERS"), AV150SelectParameterPopupParameters);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPOPUPCOMMANDEVENTINFO"), AV127PopupCommandEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSELECTATTRIBUTEPOPUPPARAMETERS"), AV147SelectAttributePopupParameters);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERSELECTATTRIBUTEEVENTINFO"), AV126AfterSelectAttributeEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERSELECTPARAMETEREVENTINFO"), AV155AfterSelectParameterEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vFORMULAEDITORGETVALUEEVENTINFO"), AV142FormulaEditorGetValueEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vFORMULAEDITORSETVALUEEVENTINFO"), AV141FormulaEditorSetValueEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vFORMULAEDITORLOADATTFNCMETEVENTINFO"), AV143FormulaEditorLoadAttFncMetEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vFORMULAEDITORSETVALIDPARAMETERSEVENTINFO"), AV152FormulaEditorSetValidParametersEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vFORMULAEDITORUPDATETOOLBAREVENTINFO"), AV159FormulaEditorUpdateToolbarEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERCHANGEKBEVENTINFO"), AV158AfterChangeKBEventInfo);
            // The wcpO values read here are the parameters of the previous render;
            // componentprepare compares them with the incoming ones.
            wcpOAV140ParentComponent = cgiGet( sPrefix+"wcpOAV140ParentComponent");
            wcpOAV151ParametersAllowed = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV151ParametersAllowed"));
            // The counter parses the same way it was written: a posted "3" becomes the int 3.
            AV164GXV2 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV2"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV163GXV1 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV136ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
            AV162Pgmname = cgiGet( sPrefix+"vPGMNAME");
            AV140ParentComponent = cgiGet( sPrefix+"vPARENTCOMPONENT");
            AV146MethodsJSON = cgiGet( sPrefix+"vMETHODSJSON");
            AV145FunctionsJSON = cgiGet( sPrefix+"vFUNCTIONSJSON");
            AV144AttributesJSON = cgiGet( sPrefix+"vATTRIBUTESJSON");
            AV165GXV3 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV3"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Formulaeditor_Editorclass = cgiGet( sPrefix+"FORMULAEDITOR_Editorclass");
            Formulaeditor_Tooltipclass = cgiGet( sPrefix+"FORMULAEDITOR_Tooltipclass");
            Gxui_panelexpression_Layout = cgiGet( sPrefix+"GXUI_PANELEXPRESSION_Layout");
            Gxui_panelexpression_Title = cgiGet( sPrefix+"GXUI_PANELEXPRESSION_Title");
            Gxui_panelexpression_Title = cgiGet( sPrefix+"GXUI_PANELEXPRESSION_Title");
            Gxui_panelexpression_Cls = cgiGet( sPrefix+"GXUI_PANELEXPRESSION_Cls");
            Gxui_panelexpression_Frame = cgiGet( sPrefix+"GXUI_PANELEXPRESSION_Frame");
            Gxui_panelexpression_Collapsible = cgiGet( sPrefix+"GXUI_PANELEXPRESSION_Collapsible");
            Gxui_panelexpression_Stateful = cgiGet( sPrefix+"GXUI_PANELEXPRESSION_Stateful");
            Gxui_panelexpression_Autowidth = cgiGet( sPrefix+"GXUI_PANELEXPRESSION_Autowidth");
            Gxui_panelexpression_Autoheight = cgiGet( sPrefix+"GXUI_PANELEXPRESSION_Autoheight");
            Gxui_panelexpression_Usetoolbar = cgiGet( sPrefix+"GXUI_PANELEXPRESSION_Usetoolbar");
            Gxui_panelexpression_Title = cgiGet( sPrefix+"GXUI_PANELEXPRESSION_Title");
            // The session key is decrypted from the cookie again here, in the same way as in
            // PA4O2.
            GXKey = Crypto.Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Refresh event. Between a start and an end trace call it sets the editor and tooltip
      /// classes, reads the current meta id from the query context and hides its field, builds the
      /// toolbar from the parameters flag, then relabels the buttons in S112. Each property change
      /// is also sent to the client.
      /// </summary>
      protected void E114O2( )
      {
         /* Refresh Routine */
         new trace(context ).execute( AV162Pgmname, "Refresh", "Start") ;
         Formulaeditor_Editorclass = "Attribute";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Formulaeditor_Internalname, "EditorClass", Formulaeditor_Editorclass);
         Formulaeditor_Tooltipclass = "Tooltip";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Formulaeditor_Internalname, "TooltipClass", Formulaeditor_Tooltipclass);
         // The query context is fetched through a temporary because the procedure returns it as an
         // out parameter; it is then stored back in GxQueryContext.
         GXt_SdtGXqueryContext1 = GxQueryContext;
         new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
         GxQueryContext = GXt_SdtGXqueryContext1;
         AV157MetaId = GxQueryContext.gxTpr_Currentmetaid;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV157MetaId", AV157MetaId);
         // Visible is set to zero and sent as a property, so the meta id field stays in the form
         // and keeps its value while not being shown.
         edtavMetaid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMetaid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMetaid_Visible), 5, 0));
         // The toolbar comes back through a temporary out parameter. ParametersAllowed is passed
         // in, so the flag decides what the toolbar procedure builds.
         GXt_SdtgxuiToolbar2 = AV119gxuiToolbarExpression;
         new expressiontoolbar(context ).execute(  AV151ParametersAllowed, out  GXt_SdtgxuiToolbar2) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV151ParametersAllowed", StringUtil.BoolToStr( AV151ParametersAllowed));
         AV119gxuiToolbarExpression = GXt_SdtgxuiToolbar2;
         // S112 must run after the toolbar is built, because it looks up buttons inside that
         // toolbar.
         S112 ();
         // returnInSub lets a subroutine end the refresh early, so the closing trace call is
         // skipped in that case.
         if (returnInSub) return;
         new trace(context ).execute( AV162Pgmname, "Refresh", "End") ;
      }

      /// <summary>
      /// Configures the toolbar. It finds the add-attribute, add-function and add-parameter buttons
      /// by Id among the top-level buttons, then the four function category buttons among the
      /// add-function button's items. It gives each a localized text, copies that text into its
      /// tooltip, and sends the updated toolbar to the panel's ChangeToolbar method.
      /// </summary>
      protected void S112( )
      {
         /* 'CONFIGURETOOLBAR' Routine */
         Gxui_panelexpression_Title = context.GetMessage( "Expression", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_panelexpression_Internalname, "Title", Gxui_panelexpression_Title);
         AV135gxuiButtonCol = AV119gxuiToolbarExpression.gxTpr_Buttons;
         // Collections here are 1-based: with three buttons the counter visits 1, 2 and 3 and
         // stops at 4. The counter lives in a field, so its last value is also sent to the client
         // as vGXV1.
         AV163GXV1 = 1;
         while ( AV163GXV1 <= AV135gxuiButtonCol.Count )
         {
            AV120gxuiButton = ((SdtgxuiButton)AV135gxuiButtonCol.Item(AV163GXV1));
            // A button whose Id matches none of these names is passed over. When several buttons
            // share an Id, the last one wins.
            if ( StringUtil.StrCmp(AV120gxuiButton.gxTpr_Id, "AddAttribute") == 0 )
            {
               AV122gxuiButtonAddAttribute = AV120gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV120gxuiButton.gxTpr_Id, "AddFunction") == 0 )
            {
               AV121gxuiButtonAddFunction = AV120gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV120gxuiButton.gxTpr_Id, "AddParameter") == 0 )
            {
               AV148gxuiButtonAddParameter = AV120gxuiButton;
            }
            AV163GXV1 = (int)(AV163GXV1+1);
         }
         // The add-function lookup above must have matched for its items to be the function
         // submenu; with no match, the field still holds the button object it had before the loop.
         AV135gxuiButtonCol = AV121gxuiButtonAddFunction.gxTpr_Items;
         AV164GXV2 = 1;
         while ( AV164GXV2 <= AV135gxuiButtonCol.Count )
         {
            AV120gxuiButton = ((SdtgxuiButton)AV135gxuiButtonCol.Item(AV164GXV2));
            if ( StringUtil.StrCmp(AV120gxuiButton.gxTpr_Id, "StringFunctions") == 0 )
            {
               AV124gxuiButtonStringFunctions = AV120gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV120gxuiButton.gxTpr_Id, "NumericFunctions") == 0 )
            {
               AV133gxuiButtonNumericFunctions = AV120gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV120gxuiButton.gxTpr_Id, "DateAndTimeFunctions") == 0 )
            {
               AV134gxuiButtonDateAndTimeFunctions = AV120gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV120gxuiButton.gxTpr_Id, "OtherFunctions") == 0 )
            {
               AV132gxuiButtonOtherFunctions = AV120gxuiButton;
            }
            AV164GXV2 = (int)(AV164GXV2+1);
         }
         // Each change is sent to the client right after it is made. Texts are set before tooltips
         // because each tooltip copies its button's text.
         AV122gxuiButtonAddAttribute.gxTpr_Text = context.GetMessage( "Add attribute", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV122gxuiButtonAddAttribute", AV122gxuiButtonAddAttribute);
         AV121gxuiButtonAddFunction.gxTpr_Text = context.GetMessage( "Add function", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV121gxuiButtonAddFunction", AV121gxuiButtonAddFunction);
         AV124gxuiButtonStringFunctions.gxTpr_Text = context.GetMessage( "String functions", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV124gxuiButtonStringFunctions", AV124gxuiButtonStringFunctions);
         AV133gxuiButtonNumericFunctions.gxTpr_Text = context.GetMessage( "Numeric functions", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV133gxuiButtonNumericFunctions", AV133gxuiButtonNumericFunctions);
         AV134gxuiButtonDateAndTimeFunctions.gxTpr_Text = context.GetMessage( "Date and time functions", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV134gxuiButtonDateAndTimeFunctions", AV134gxuiButtonDateAndTimeFunctions);
         AV132gxuiButtonOtherFunctions.gxTpr_Text = context.GetMessage( "Other functions", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV132gxuiButtonOtherFunctions", AV132gxuiButtonOtherFunctions);
         AV148gxuiButtonAddParameter.gxTpr_Text = context.GetMessage( "Add parameter", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV148gxuiButtonAddParameter", AV148gxuiButtonAddParameter);
         AV122gxuiButtonAddAttribute.gxTpr_Tooltip = AV122gxuiButtonAddAttribute.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV122gxuiButtonAddAttribute", AV122gxuiButtonAddAttribute);
         AV121gxuiButtonAddFunction.gxTpr_Tooltip = AV121gxuiButtonAddFunction.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV121gxuiButtonAddFunction", AV121gxuiButtonAddFunction);
         AV124gxuiButtonStringFunctions.gxTpr_Tooltip = AV124gxuiButtonStringFunctions.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV124gxuiButtonStringFunctions", AV124gxuiButtonStringFunctions);
         AV133gxuiButtonNumericFunctions.gxTpr_Tooltip = AV133gxuiButtonNumericFunctions.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV133gxuiButtonNumericFunctions", AV133gxuiButtonNumericFunctions);
         AV134gxuiButtonDateAndTimeFunctions.gxTpr_Tooltip = AV134gxuiButtonDateAndTimeFunctions.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV134gxuiButtonDateAndTimeFunctions", AV134gxuiButtonDateAndTimeFunctions);
         AV132gxuiButtonOtherFunctions.gxTpr_Tooltip = AV132gxuiButtonOtherFunctions.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV132gxuiButtonOtherFunctions", AV132gxuiButtonOtherFunctions);
         AV148gxuiButtonAddParameter.gxTpr_Tooltip = AV148gxuiButtonAddParameter.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV148gxuiButtonAddParameter", AV148gxuiButtonAddParameter);
         // The whole toolbar object is passed to the panel's client-side ChangeToolbar method; the
         // buttons edited above are the same objects found inside it, so their new texts and
         // tooltips go with it.
         executeUsercontrolMethod(sPrefix, false, "GXUI_PANELEXPRESSIONContainer", "ChangeToolbar", "", new Object[] {AV119gxuiToolbarExpression});
      }

      /// <summary>
      /// Opens the attribute selection popup: it builds a fresh popup command with target and
      /// command "Open", fills the popup parameters with the caller name and the current meta id,
      /// and sends them through the dispatcher's CallTracker.
      /// </summary>
      protected void S122( )
      {
         /* 'SELECTATTRIBUTE' Routine */
         AV127PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
         AV127PopupCommandEventInfo.gxTpr_Target = "SelectAttribute";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV127PopupCommandEventInfo", AV127PopupCommandEventInfo);
         AV127PopupCommandEventInfo.gxTpr_Command = "Open";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV127PopupCommandEventInfo", AV127PopupCommandEventInfo);
         // The caller name joins the parent component name and the program name with a hyphen. For
         // example "QueryEditor" and "FormulaEditor" give "QueryEditor-FormulaEditor".
         AV147SelectAttributePopupParameters.gxTpr_Caller = AV140ParentComponent+"-"+AV162Pgmname;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV147SelectAttributePopupParameters", AV147SelectAttributePopupParameters);
         AV147SelectAttributePopupParameters.gxTpr_Metaid = AV157MetaId;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV147SelectAttributePopupParameters", AV147SelectAttributePopupParameters);
         // The popup parameters travel inside the command as a JSON string produced by
         // ToJSonString(false).
         AV127PopupCommandEventInfo.gxTpr_Parameters = AV147SelectAttributePopupParameters.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV127PopupCommandEventInfo", AV127PopupCommandEventInfo);
         executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo", AV127PopupCommandEventInfo, false});
      }

      /// <summary>
      /// Opens the parameter selection popup the same way as S122, but passes the current list of
      /// valid parameters in place of the meta id.
      /// </summary>
      protected void S132( )
      {
         /* 'SELECTPARAMETER' Routine */
         AV127PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
         AV127PopupCommandEventInfo.gxTpr_Target = "SelectParameter";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV127PopupCommandEventInfo", AV127PopupCommandEventInfo);
         AV127PopupCommandEventInfo.gxTpr_Command = "Open";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV127PopupCommandEventInfo", AV127PopupCommandEventInfo);
         AV150SelectParameterPopupParameters.gxTpr_Caller = AV140ParentComponent+"-"+AV162Pgmname;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV150SelectParameterPopupParameters", AV150SelectParameterPopupParameters);
         AV150SelectParameterPopupParameters.gxTpr_Parameters = AV153ValidParameters;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV150SelectParameterPopupParameters", AV150SelectParameterPopupParameters);
         AV127PopupCommandEventInfo.gxTpr_Parameters = AV150SelectParameterPopupParameters.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV127PopupCommandEventInfo", AV127PopupCommandEventInfo);
         executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo", AV127PopupCommandEventInfo, false});
      }

      protected void nextLoad( )
      {
      }

      protected void E124O2( )
      {
         /* UserPreferencesChanged_Dsp Routine */
      }

      /// <summary>
      /// Resets the component with createObjects and initialize, then takes the parent component
      /// name from position 0 and the flag from position 1. The casts throw if those positions hold
      /// values of other types. Because initialize clears sPrefix, the assignments are sent with an
      /// empty prefix.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV140ParentComponent = (string)getParm(obj,0);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV140ParentComponent", AV140ParentComponent);
         AV151ParametersAllowed = (bool)getParm(obj,1);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV151ParametersAllowed", StringUtil.BoolToStr( AV151ParametersAllowed));
      }

      /// <summary>
      /// Renders the whole component in one call for a wrapped context. It swaps in the local
      /// message list, runs PA4O2, WS4O2 and WE4O2, cleans up, and restores the caller's message
      /// list. The markup goes out through the context, so the returned string is empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXquery");
         }
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // nGotPars set to 1 stops INITWEB from reading URL parameters during this render.
         nGotPars = 1;
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PA4O2( ) ;
         WS4O2( ) ;
         WE4O2( ) ;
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
      /// Records the two parameter arguments as control names, unless the component's URL has
      /// already been created, in which case nothing is bound.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
            return  ;
         }
         sCtrlAV140ParentComponent = (string)getParm(obj,0);
         sCtrlAV151ParametersAllowed = (string)getParm(obj,1);
      }

      /// <summary>
      /// Rebuilds the prefix from parent and subfile parts, runs PA4O2 and reads the parameters
      /// back from the posted fields.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix+sPSFPrefix;
         PA4O2( ) ;
         WCParametersGet ();
      }

      /// <summary>
      /// Prepares an embedded instance. It builds the prefix from the first two arguments and
      /// registers the instance under it. On a postback before the page's start it reads parameters
      /// from posted fields, otherwise from arguments 2 and 3. It then compares them with the
      /// previous render's values.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "formulaeditor");
         // An instance that already started, or was created dynamically, only needs its prefixed
         // control names; otherwise INITWEB does the full setup.
         if ( ( nDoneStart != 0 ) || ( nDynComponent != 0 ) )
         {
            init_default_properties( ) ;
         }
         else
         {
            INITWEB( ) ;
         }
         PA4O2( ) ;
         // Parameters come from the posted fields only on a POST to an existing instance while the
         // page-level start has not run yet (wbGlbDoneStart is zero).
         if ( ( ! GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet ();
         }
         else
         {
            AV140ParentComponent = (string)getParm(obj,2);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV140ParentComponent", AV140ParentComponent);
            AV151ParametersAllowed = (bool)getParm(obj,3);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV151ParametersAllowed", StringUtil.BoolToStr( AV151ParametersAllowed));
         }
         wcpOAV140ParentComponent = cgiGet( sPrefix+"wcpOAV140ParentComponent");
         wcpOAV151ParametersAllowed = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV151ParametersAllowed"));
         // If the parent passes different parameters than last time, for example parent "A" before
         // and "B" now, the instance is marked just created, so STRUP4O0 and EVT4O2 ignore the
         // state posted for the old parameters.
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(AV140ParentComponent, wcpOAV140ParentComponent) != 0 ) || ( AV151ParametersAllowed != wcpOAV151ParametersAllowed ) ) )
         {
            setjustcreated();
         }
         // The current parameters become the reference values written out by
         // RenderHtmlCloseForm4O2 for the next comparison.
         wcpOAV140ParentComponent = AV140ParentComponent;
         wcpOAV151ParametersAllowed = AV151ParametersAllowed;
      }

      /// <summary>
      /// Reads the component's input parameters from the post. When a _CTRL field is present, it
      /// names another posted field that holds the value. For example, _CTRL holding "PARENTNAME"
      /// makes the value cgiGet("PARENTNAME"). Without it the value comes directly from the _PARM
      /// field.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read Component Input Parameters */
         sCtrlAV140ParentComponent = cgiGet( sPrefix+"AV140ParentComponent_CTRL");
         if ( StringUtil.Len( sCtrlAV140ParentComponent) > 0 )
         {
            AV140ParentComponent = cgiGet( sCtrlAV140ParentComponent);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV140ParentComponent", AV140ParentComponent);
         }
         else
         {
            AV140ParentComponent = cgiGet( sPrefix+"AV140ParentComponent_PARM");
         }
         sCtrlAV151ParametersAllowed = cgiGet( sPrefix+"AV151ParametersAllowed_CTRL");
         if ( StringUtil.Len( sCtrlAV151ParametersAllowed) > 0 )
         {
            AV151ParametersAllowed = StringUtil.StrToBool( cgiGet( sCtrlAV151ParametersAllowed));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV151ParametersAllowed", StringUtil.BoolToStr( AV151ParametersAllowed));
         }
         else
         {
            AV151ParametersAllowed = StringUtil.StrToBool( cgiGet( sPrefix+"AV151ParametersAllowed_PARM"));
         }
      }

      /// <summary>
      /// Handles an event for an embedded instance without drawing it. It sets the prefix, swaps in
      /// the local message list, runs INITWEB and PA4O2, takes the event name from sCompEvt, reads
      /// the parameters and runs WS4O2. nDraw set to 0 keeps START4O2 from running STRUP4O0.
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
         PA4O2( ) ;
         sEvt = sCompEvt;
         WCParametersGet ();
         WS4O2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Starts an embedded instance only if STRUP4O0 has not yet run for it.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// Sets nDraw so START4O2 runs STRUP4O0, and keeps messages raised during the start in the
      /// component's own list by swapping message lists around WS4O2.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS4O2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Mirror of WCParametersGet: it writes the parameter values as _PARM fields and, only when a
      /// control name was bound, the _CTRL fields that redirect the next read.
      /// </summary>
      protected void WCParametersSet( )
      {
         /* Write Component Input Parameters */
         GxWebStd.gx_hidden_field( context, sPrefix+"AV140ParentComponent_PARM", StringUtil.RTrim( AV140ParentComponent));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV140ParentComponent)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV140ParentComponent_CTRL", StringUtil.RTrim( sCtrlAV140ParentComponent));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV151ParametersAllowed_PARM", StringUtil.BoolToStr( AV151ParametersAllowed));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV151ParametersAllowed)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV151ParametersAllowed_CTRL", StringUtil.RTrim( sCtrlAV151ParametersAllowed));
         }
      }

      /// <summary>
      /// Draws an embedded instance: it starts the instance if needed, writes the input parameters,
      /// runs WE4O2 and cleanup, all with the local message list swapped in.
      /// </summary>
      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WCParametersSet ();
         WE4O2( ) ;
         cleanup();
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Maps a control name to its posted field: a leading "&amp;" is dropped, the rest is
      /// upper-cased and prefixed with the component prefix and "v". Both "&amp;MetaId" and
      /// "MetaId" read the field vMETAID under the prefix; the Substring calls are 1-based.
      /// </summary>
      public override string getstring( string sGXControl )
      {
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            return cgiGet( sPrefix+"v"+StringUtil.Upper( StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1))) ;
         }
         else
         {
            return cgiGet( sPrefix+"v"+StringUtil.Upper( sGXControl)) ;
         }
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
      /// Adds the shared style sheets and the theme style sheet, then includes every script listed
      /// in Form.Jscriptsrc, walking that collection from index 1 to its count.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
         AddStyleSheetFile("gxui/gxui-all.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?19114924");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20149261913654");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// The component's own script comes first, then the user-control libraries the panel, formula
      /// editor and dispatcher containers rely on.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("formulaeditor.js", "?20149261913655");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
         context.AddJavascriptSource("FormulaEditor/FormulaEditorRender.js", "");
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
      }

      /// <summary>
      /// Builds every internal control name from sPrefix, so it must run after the prefix is final;
      /// running it earlier leaves names that do not match the posted fields.
      /// </summary>
      protected void init_default_properties( )
      {
         Formulaeditor_Internalname = sPrefix+"FORMULAEDITOR";
         Gxui_panelexpression_Internalname = sPrefix+"GXUI_PANELEXPRESSION";
         Dispatcher_Internalname = sPrefix+"DISPATCHER";
         edtavMetaid_Internalname = sPrefix+"vMETAID";
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// Sets the default panel and editor properties, including a visible meta id field. The
      /// refresh event later hides that field and sets the editor classes, and S112 replaces the
      /// panel title.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties( ) ;
         edtavMetaid_Jsonclick = "";
         edtavMetaid_Visible = 1;
         Gxui_panelexpression_Usetoolbar = "true";
         Gxui_panelexpression_Autoheight = "false";
         Gxui_panelexpression_Autowidth = "false";
         Gxui_panelexpression_Stateful = "false";
         Gxui_panelexpression_Collapsible = "false";
         Gxui_panelexpression_Frame = "true";
         Gxui_panelexpression_Cls = "x-portlet";
         Gxui_panelexpression_Title = context.GetMessage( "Expression options", "");
         Gxui_panelexpression_Layout = "fit";
         Formulaeditor_Tooltipclass = "";
         Formulaeditor_Editorclass = "";
      }

      /// <summary>
      /// Flushes output and closes cursors; connections are closed only when this instance owns its
      /// context (IsMain).
      /// </summary>
      public void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if (IsMain)
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates every string, collection and structured object, so that later steps, such as
      /// reading hidden fields into them, work on existing objects. It also resets sPrefix to
      /// empty, so a prefix set before this call is lost.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV140ParentComponent = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         AV162Pgmname = "";
         sDynURL = "";
         FormProcess = "";
         // The collections are created with their item type names, so the values read back by
         // ajax_req_read_hidden_sdt have an item type to be filled into.
         AV119gxuiToolbarExpression = new SdtgxuiToolbar(context);
         AV137Attributes = new GxObjectCollection( context, "Attributes.Attribute", "GXquery", "SdtAttributes_Attribute", "GeneXus.Programs");
         AV138Functions = new GxObjectCollection( context, "Functions.Function", "GXquery", "SdtFunctions_Function", "GeneXus.Programs");
         AV139Methods = new GxObjectCollection( context, "Methods.Method", "GXquery", "SdtMethods_Method", "GeneXus.Programs");
         AV132gxuiButtonOtherFunctions = new SdtgxuiButton(context);
         AV134gxuiButtonDateAndTimeFunctions = new SdtgxuiButton(context);
         AV133gxuiButtonNumericFunctions = new SdtgxuiButton(context);
         AV124gxuiButtonStringFunctions = new SdtgxuiButton(context);
         AV148gxuiButtonAddParameter = new SdtgxuiButton(context);
         AV121gxuiButtonAddFunction = new SdtgxuiButton(context);
         AV122gxuiButtonAddAttribute = new SdtgxuiButton(context);
         AV120gxuiButton = new SdtgxuiButton(context);
         AV135gxuiButtonCol = new GxObjectCollection( context, "gxuiButton", "GXquery", "SdtgxuiButton", "GeneXus.Programs");
         AV129OldUserPreferences = new SdtUserPreferencesSDT(context);
         AV130UserPreferences = new SdtUserPreferencesSDT(context);
         AV136ClientSide = "";
         AV131UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
         AV128AfterSelectFunctionEventInfo = new SdtAfterSelectFunctionEventInfo(context);
         AV153ValidParameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
         AV150SelectParameterPopupParameters = new SdtSelectParameterPopupParameters(context);
         AV127PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
         AV147SelectAttributePopupParameters = new SdtSelectAttributePopupParameters(context);
         AV126AfterSelectAttributeEventInfo = new SdtAfterSelectAttributeEventInfo(context);
         AV155AfterSelectParameterEventInfo = new SdtAfterSelectParameterEventInfo(context);
         AV142FormulaEditorGetValueEventInfo = new SdtFormulaEditorGetValueEventInfo(context);
         AV141FormulaEditorSetValueEventInfo = new SdtFormulaEditorSetValueEventInfo(context);
         AV146MethodsJSON = "";
         AV145FunctionsJSON = "";
         AV144AttributesJSON = "";
         AV143FormulaEditorLoadAttFncMetEventInfo = new SdtFormulaEditorLoadAttFncMetEventInfo(context);
         AV152FormulaEditorSetValidParametersEventInfo = new SdtFormulaEditorSetValidParametersEventInfo(context);
         AV159FormulaEditorUpdateToolbarEventInfo = new SdtFormulaEditorUpdateToolbarEventInfo(context);
         AV158AfterChangeKBEventInfo = new SdtAfterChangeKBEventInfo(context);
         GX_FocusControl = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         AV157MetaId = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXKey = "";
         GxQueryContext = new SdtGXqueryContext(context);
         GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
         GXt_SdtgxuiToolbar2 = new SdtgxuiToolbar(context);
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         sCtrlAV140ParentComponent = "";
         sCtrlAV151ParametersAllowed = "";
         AV162Pgmname = "FormulaEditor";
         AV162Pgmname = "FormulaEditor";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Per-request flags kept as shorts: zero means not yet, 1 means done or set. nDonePA and
      /// nDoneStart keep PA4O2 and STRUP4O0 from running twice; nDraw tells START4O2 whether the
      /// instance is drawing; nGotPars stops INITWEB from reading URL parameters.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 by INITWEB when a call fails validation; webExecute then skips the render and the
      /// ajax response.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Set to 1 only by the dyncomponent branch of INITWEB; it lets webExecute finish without
      /// throwing and changes how componentprepare initialises.
      /// </summary>
      private short nDynComponent ;
      private short initialized ;
      private short wbEnd ;
      private short wbStart ;
      private short nDraw ;
      private short nDoneStart ;
      private short nDonePA ;
      private short gxcookieaux ;
      private short nGXWrapped ;
      private int edtavMetaid_Visible ;
      /// <summary>
      /// Loop counters of S112, kept as fields so they travel to the client and back as vGXV2,
      /// vGXV1 and vGXV3 like the rest of the state.
      /// </summary>
      private int AV164GXV2 ;
      private int AV163GXV1 ;
      private int AV165GXV3 ;
      private int idxLst ;
      private string AV140ParentComponent ;
      /// <summary>
      /// Parameters of the previous render, compared by componentprepare with the incoming ones to
      /// decide whether the instance counts as just created.
      /// </summary>
      private string wcpOAV140ParentComponent ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Component prefix built from the parent and subfile parts; it has no length for a top-level
      /// page and namespaces every field, control and event name.
      /// </summary>
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string AV162Pgmname ;
      private string sDynURL ;
      private string FormProcess ;
      private string AV136ClientSide ;
      private string AV146MethodsJSON ;
      private string AV145FunctionsJSON ;
      private string AV144AttributesJSON ;
      private string Formulaeditor_Editorclass ;
      private string Formulaeditor_Tooltipclass ;
      private string Gxui_panelexpression_Layout ;
      private string Gxui_panelexpression_Title ;
      private string Gxui_panelexpression_Cls ;
      private string Gxui_panelexpression_Frame ;
      private string Gxui_panelexpression_Collapsible ;
      private string Gxui_panelexpression_Stateful ;
      private string Gxui_panelexpression_Autowidth ;
      private string Gxui_panelexpression_Autoheight ;
      private string Gxui_panelexpression_Usetoolbar ;
      private string GX_FocusControl ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string edtavMetaid_Internalname ;
      private string AV157MetaId ;
      private string edtavMetaid_Jsonclick ;
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXKey ;
      private string Formulaeditor_Internalname ;
      private string Gxui_panelexpression_Internalname ;
      /// <summary>
      /// Names of parent controls bound as parameters; when set, WCParametersSet writes them as
      /// _CTRL fields and WCParametersGet follows them.
      /// </summary>
      private string sCtrlAV140ParentComponent ;
      private string sCtrlAV151ParametersAllowed ;
      private string Dispatcher_Internalname ;
      private bool AV151ParametersAllowed ;
      private bool wcpOAV151ParametersAllowed ;
      private bool entryPointCalled ;
      /// <summary>
      /// Guards WB4O0 so the body is drawn at most once until START4O2 or componentprepare clears
      /// it.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// Set by WE4O2 before the refresh and cleared by the ENTER event.
      /// </summary>
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool returnInSub ;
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
      /// Holds the caller's message list while the component's own list is swapped in, so messages
      /// raised by the component stay with it and SaveComponentMsgList can store them.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      [ObjectCollection(ItemType=typeof( SdtAttributes_Attribute ))]
      private IGxCollection AV137Attributes ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryParameter ))]
      private IGxCollection AV153ValidParameters ;
      [ObjectCollection(ItemType=typeof( SdtFunctions_Function ))]
      private IGxCollection AV138Functions ;
      [ObjectCollection(ItemType=typeof( SdtgxuiButton ))]
      private IGxCollection AV135gxuiButtonCol ;
      [ObjectCollection(ItemType=typeof( SdtMethods_Method ))]
      private IGxCollection AV139Methods ;
      private SdtAfterChangeKBEventInfo AV158AfterChangeKBEventInfo ;
      private SdtAfterSelectAttributeEventInfo AV126AfterSelectAttributeEventInfo ;
      private SdtAfterSelectFunctionEventInfo AV128AfterSelectFunctionEventInfo ;
      private SdtAfterSelectParameterEventInfo AV155AfterSelectParameterEventInfo ;
      private SdtFormulaEditorGetValueEventInfo AV142FormulaEditorGetValueEventInfo ;
      private SdtFormulaEditorLoadAttFncMetEventInfo AV143FormulaEditorLoadAttFncMetEventInfo ;
      private SdtFormulaEditorSetValidParametersEventInfo AV152FormulaEditorSetValidParametersEventInfo ;
      private SdtFormulaEditorSetValueEventInfo AV141FormulaEditorSetValueEventInfo ;
      private SdtGXqueryContext GxQueryContext ;
      /// <summary>
      /// Temporary holders for out parameters: the query context and toolbar are fetched into
      /// these, then copied into GxQueryContext and AV119gxuiToolbarExpression.
      /// </summary>
      private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
      private SdtgxuiButton AV132gxuiButtonOtherFunctions ;
      private SdtgxuiButton AV134gxuiButtonDateAndTimeFunctions ;
      private SdtgxuiButton AV133gxuiButtonNumericFunctions ;
      private SdtgxuiButton AV124gxuiButtonStringFunctions ;
      private SdtgxuiButton AV148gxuiButtonAddParameter ;
      private SdtgxuiButton AV121gxuiButtonAddFunction ;
      private SdtgxuiButton AV122gxuiButtonAddAttribute ;
      /// <summary>
      /// Scratch slot holding the button being examined in each S112 loop; it is saved and restored
      /// with the other state.
      /// </summary>
      private SdtgxuiButton AV120gxuiButton ;
      private SdtgxuiToolbar AV119gxuiToolbarExpression ;
      private SdtgxuiToolbar GXt_SdtgxuiToolbar2 ;
      private SdtUserPreferencesSDT AV129OldUserPreferences ;
      private SdtUserPreferencesSDT AV130UserPreferences ;
      private SdtPopupCommandEventInfo AV127PopupCommandEventInfo ;
      private SdtSelectAttributePopupParameters AV147SelectAttributePopupParameters ;
      private SdtSelectParameterPopupParameters AV150SelectParameterPopupParameters ;
      private SdtUserPreferencesChangedEventInfo AV131UserPreferencesChangedEventInfo ;
      private SdtFormulaEditorUpdateToolbarEventInfo AV159FormulaEditorUpdateToolbarEventInfo ;
   }

}

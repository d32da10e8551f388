using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs {
	/// <summary>
	/// An instance is either a top-level page (empty sPrefix) or an embedded component whose prefix
	/// goes in front of every control name and hidden-field name it writes or reads. Implementing
	/// IRequiresSessionState gives the ASP.NET handler access to session state.
	/// </summary>
	public class jsoncollectioneditordialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone constructor. It creates its own GxContext, loads the data store definitions
      /// into it and marks the instance as main, so cleanup closes that context's connections when
      /// the request ends.
      /// </summary>
      public jsoncollectioneditordialog( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // Takes one handle per named data store from the context; the embedded constructor below
         // resolves the same set from the caller's context.
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         // IsMain decides in cleanup whether this object owns, and therefore closes, the context's
         // database connections.
         IsMain = true ;
         // The "GXquery" theme is applied only when no prefix is set, that is, when the object
         // runs as a page rather than inside a parent.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXquery");
         }
      }

      /// <summary>
      /// Embedded constructor. It shares the caller's context and leaves IsMain false, so cleanup
      /// leaves connections owned by the caller open. Unlike the standalone constructor, it does
      /// not call DataStoreUtil.LoadDataStores.
      /// </summary>
      public jsoncollectioneditordialog( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Public entry point. It hands over to executePrivate, which clears isStatic and then runs
      /// the full request cycle in webExecute.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Stores the prefix that init_default_properties, the hidden-field writers and readers and
      /// the event filter in EVT2G2 all put in front of names. An empty prefix means the object is
      /// rendering as the page itself.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Prepares properties and, for a top-level request that has not yet consumed its URL
      /// parameters, reads and routes the first parameter. Any branch that fails IsValidAjaxCall
      /// sets GxWebError to 1, and webExecute then skips rendering and only runs cleanup.
      /// </summary>
      protected void INITWEB( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXquery");
         }
         // Resets internal names, visibilities, captions and panel flags to their defaults before
         // any routing, so every branch below sees a consistent set of control names.
         initialize_properties( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // getresponse sets nGotPars to 1, so the wrapped rendering path never reads URL
            // parameters here.
            if ( nGotPars == 0 )
            {
               entryPointCalled = false ;
               gxfirstwebparm = GetNextPar( );
               // A backup is kept because DecryptAjaxCall replaces the value. The plain non-ajax
               // branch further down restores the original, undecrypted parameter.
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               // "dyncall": the next parameter names a server call, dyncall runs it, and the
               // method returns. webExecute then sees ajax call mode and skips the page cycle.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  this.setAjaxCallMode();
                  if ( IsValidAjaxCall( true) )
                  {
                     dyncall( GetNextPar( )) ;
                     return  ;
                  }
                  else
                  {
                     GxWebError = 1 ;
                     return  ;
                  }
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  // "dyncomponent": the next two parameters are the component prefix and the
                  // subfile prefix. The object is marked just created, then prepared, started and
                  // drawn inside one ajax component block. Setting nDynComponent to 1 is what
                  // keeps webExecute from throwing afterwards.
                  this.setAjaxEventMode();
                  if ( IsValidAjaxCall( true) )
                  {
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
                  else
                  {
                     GxWebError = 1 ;
                     return  ;
                  }
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  // "gxajaxEvt": after validation, the following URL parameter takes the place of
                  // the first one.
                  this.setAjaxEventMode();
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
               else if ( IsValidAjaxCall( false) )
               {
                  // A regular page request that passes the non-strict check gets its original,
                  // undecrypted first parameter back.
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
               else
               {
                  GxWebError = 1 ;
                  return  ;
               }
            }
         }
      }

      /// <summary>
      /// These three overrides set up the base class's integrated security: enabled, at level
      /// SecurityLow, with an empty permission name.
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

      protected override string IntegratedSecurityPermissionName
      {
         get {
            return "" ;
         }
      }

      /// <summary>
      /// Drives one HTTP request: lazy initialization, INITWEB routing, then PA2G2 and WS2G2 unless
      /// the request is an ajax call, then the ajax response or redirect. cleanup runs at the end
      /// on every path that does not throw.
      /// </summary>
      public override void webExecute( )
      {
         // initialized is checked so that createObjects and initialize allocate all SDT objects,
         // collections and placeholder child components before INITWEB or any event code uses
         // them.
         if ( ( initialized == 0 ) )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // In ajax call mode (the "dyncall" route) the whole page cycle is skipped and control
         // goes straight to cleanup.
         if ( ! isAjaxCallMode( ) )
         {
            PA2G2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               // AV56Pgmname is the program name passed to the trace calls in E112G2. It is set
               // again here before each event pass.
               AV56Pgmname = "JSONCollectionEditorDialog";
               context.Gx_err = 0;
               WS2G2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  // If the request is still not in ajax call mode after the event pass and the
                  // instance was not created through "dyncomponent", a WebException is thrown. A
                  // plain page request therefore never gets past this point.
                  if ( nDynComponent == 0 )
                  {
                     throw new System.Net.WebException( "WebComponent is not allowed to run") ;
                  }
               }
            }
            // For an error-free ajax request, the response is either the context's JSON response
            // (no redirect pending in wjLoc) or a redirect to wjLoc followed by the queued ajax
            // commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               if ( StringUtil.StrCmp(context.wjLoc, "") == 0 )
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
         cleanup();
      }

      /// <summary>
      /// Writes the response headers using the form's meta items, which START2G2 fills with the
      /// generator and description entries.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv) ;
      }

      /// <summary>
      /// Opens the page. For a top-level page it writes the title, an optional BASE tag and the
      /// styles. It always adds the script set for the device kind, and for a top-level page it
      /// also writes the body and the MAINFORM opening tag.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( context.GetMessage( "JSONCollection Editor Dialog", "")) ;
            context.WriteHtmlTextNl( "</title>") ;
            // A BASE tag is written only when getresponse has supplied sDynURL, so relative URLs
            // on the page resolve against that address.
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         // Smart devices get the "SD" script set. Every other client gets the timezone, general
         // and configuration scripts.
         if ( ! context.isSmartDevice( ) )
         {
            context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxcfg.js", "?201492619164712");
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
         // The ext, gxui and CommandDispatcher scripts are added for both device kinds. WB2G0 adds
         // them again when the object is embedded, because this block's page-level parts are
         // skipped in that case.
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
         // Only a top-level page writes the head close, the body and the form. An embedded
         // instance relies on its parent's form.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            // FormProcess is written into the body tag so that key up, key press and key down
            // events go to the client's gx.evt handlers.
            FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"";
            context.WriteHtmlText( "<body") ;
            // The body starts with opacity 0, as written in its inline style.
            context.WriteHtmlText( " "+"class=\"Form\""+"  style=\"-moz-opacity:0;opacity:0;") ;
            context.WriteHtmlText( "\""+FormProcess+">") ;
            context.skipLines(1);
            // MAINFORM posts back to jsoncollectioneditordialog.aspx. Its onsubmit handler returns
            // the result of gx.csv.validForm, or true when that call throws, so an error in client
            // validation does not block the submit.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+formatLink("jsoncollectioneditordialog.aspx")+"\">") ;
            // These three hidden fields carry the name of the posted event, its grid id and its
            // row id. START2G2 and EVT2G2 read them back through cgiGet on the next POST.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
      }

      /// <summary>
      /// Saves the dialog's state into the response so that STRUP2G0 can rebuild it on the next
      /// POST. Each value is stored under sPrefix + "v" + upper-case name, which is exactly the key
      /// STRUP2G0 reads. On a top-level page the method also sends the protocol state and closes
      /// the body and the HTML document.
      /// </summary>
      protected void RenderHtmlCloseForm2G2( )
      {
         // Every SDT field follows the same two-way pattern: during an ajax request it goes to the
         // client as an SDT attribute assignment, otherwise it is written as a hidden SDT field.
         // In both cases ajax_req_read_hidden_sdt in STRUP2G0 reads it back from the same key.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUITOOLBAR", AV15gxuiToolbar);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUITOOLBAR", AV15gxuiToolbar);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vVALUELINE", AV29ValueLine);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vVALUELINE", AV29ValueLine);
         }
         // Numeric state is written with NToC and then left-trimmed. The widths are 8 for the int
         // loop counters, 4 for short counters such as AV16i and AV21MAXLINES, and 2 for date
         // parts, always with the language's decimal point. For example, AV21MAXLINES 10 becomes
         // "10", and STRUP2G0 parses it with CToN using the same separators.
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV3", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV59GXV3), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vI", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16i), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCANTSELECTEDLINES", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6CantSelectedLines), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMAXLINES", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21MAXLINES), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vVALUELINES", AV30ValueLines);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vVALUELINES", AV30ValueLines);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONDELETE", AV12gxuiButtonDelete);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONDELETE", AV12gxuiButtonDelete);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONINSERT", AV13gxuiButtonInsert);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONINSERT", AV13gxuiButtonInsert);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTON", AV11gxuiButton);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTON", AV11gxuiButton);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV2", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV58GXV2), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONS", AV14gxuiButtons);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONS", AV14gxuiButtons);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUPDATEJSONVALUEEVENTINFO", AV26UpdateJSONValueEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUPDATEJSONVALUEEVENTINFO", AV26UpdateJSONValueEventInfo);
         }
         // String state is right-trimmed before it is stored, so trailing blanks do not survive
         // the round trip.
         GxWebStd.gx_hidden_field( context, sPrefix+"vDATETIMESTR", StringUtil.RTrim( AV49DateTimeStr));
         GxWebStd.gx_hidden_field( context, sPrefix+"vSECOND", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV46Second), 2, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMINUTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV44Minute), 2, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vHOUR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV43Hour), 2, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDAY", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV42Day), 2, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMONTH", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV45Month), 2, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // Date-time and date values go through localUtil TToC and DToC with "/" and ":"
         // separators. STRUP2G0 reads them back with CToT and CToD.
         GxWebStd.gx_hidden_field( context, sPrefix+"vVALUEDATETIME", context.localUtil.TToC( AV40ValueDateTime, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, sPrefix+"vYEAR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV47Year), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDATESTR", StringUtil.RTrim( AV48DateStr));
         GxWebStd.gx_hidden_field( context, sPrefix+"vVALUEDATE", context.localUtil.DToC( AV41ValueDate, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV5", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV61GXV5), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vVALUESDATETIME", AV39ValuesDateTime);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vVALUESDATETIME", AV39ValuesDateTime);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vVALUESJSON", StringUtil.RTrim( AV33ValuesJSON));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vDATETIMESSTR", AV51DateTimesStr);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDATETIMESSTR", AV51DateTimesStr);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV4", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60GXV4), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vVALUESDATE", AV38ValuesDate);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vVALUESDATE", AV38ValuesDate);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vDATESSTR", AV50DatesStr);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDATESSTR", AV50DatesStr);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vVALUESBOOLEAN", AV36ValuesBoolean);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vVALUESBOOLEAN", AV36ValuesBoolean);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vVALUESCHAR", AV32ValuesChar);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vVALUESCHAR", AV32ValuesChar);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vVALUESREAL", AV35ValuesReal);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vVALUESREAL", AV35ValuesReal);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vTOT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24Tot), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vVALUESINT", AV34ValuesInt);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vVALUESINT", AV34ValuesInt);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vJSONCOLLECTIONPOPUPPARAMETERS", AV18JSONCollectionPopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vJSONCOLLECTIONPOPUPPARAMETERS", AV18JSONCollectionPopupParameters);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV7ClientSide));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPOPUPCOMMANDEVENTINFO", AV23PopupCommandEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPOPUPCOMMANDEVENTINFO", AV23PopupCommandEventInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vPOPUPCOMMAND", StringUtil.RTrim( AV53PopupCommand));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUPDATECUSTOMPROPERTYEVENTINFO", AV25UpdateCustomPropertyEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUPDATECUSTOMPROPERTYEVENTINFO", AV25UpdateCustomPropertyEventInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV7", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV63GXV7), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV6", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV62GXV6), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // Boolean state is stored with BoolToStr and restored with StrToBool in STRUP2G0.
         GxWebStd.gx_hidden_field( context, sPrefix+"vVALUEBOOLEAN", StringUtil.BoolToStr( AV37ValueBoolean));
         GxWebStd.gx_hidden_field( context, sPrefix+"vIGNORESELECTEDLINES", StringUtil.BoolToStr( AV17IgnoreSelectedLines));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCOLLECTJSONVALUEINFOEVENTINFO", AV8CollectJSONValueInfoEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCOLLECTJSONVALUEINFOEVENTINFO", AV8CollectJSONValueInfoEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vJSONVALUESELECTIONCHANGEEVENTINFO", AV19JSONValueSelectionChangeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vJSONVALUESELECTIONCHANGEEVENTINFO", AV19JSONValueSelectionChangeEventInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV57GXV1), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOLDUSERPREFERENCES", AV22OldUserPreferences);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOLDUSERPREFERENCES", AV22OldUserPreferences);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCES", AV27UserPreferences);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCES", AV27UserPreferences);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV28UserPreferencesChangedEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV28UserPreferencesChangedEventInfo);
         }
         // The panel flags and the OK/Cancel captions and tooltips are saved as well, so a later
         // POST restores the texts S112 set without running S112 again.
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Autowidth", StringUtil.RTrim( Gxui_panel1_Autowidth));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Autoheight", StringUtil.RTrim( Gxui_panel1_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Usetoolbar", StringUtil.RTrim( Gxui_panel1_Usetoolbar));
         GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONCANCEL_Tooltiptext", StringUtil.RTrim( bttButtoncancel_Tooltiptext));
         GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONOK_Tooltiptext", StringUtil.RTrim( bttButtonok_Tooltiptext));
         GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONCANCEL_Caption", StringUtil.RTrim( bttButtoncancel_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONOK_Caption", StringUtil.RTrim( bttButtonok_Caption));
         // An embedded instance answering an ajax request adds its own client script here, because
         // include_jscripts runs only on the top-level branch below or through componentjscripts.
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            if ( context.isAjaxRequest( ) )
            {
               context.AddJavascriptSource("jsoncollectioneditordialog.js", "?201492619164756");
            }
         }
         // Persists which control should receive focus. PA2G2 and the LSCR event set it to the
         // type edit.
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         // Only the top-level page sends the ajax encryption key, the component objects, the
         // server commands and the state, then closes the form and adds the scripts for itself and
         // for each child slot.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            context.WriteHtmlTextNl( "</form>") ;
            include_jscripts( ) ;
            // Each child slot contributes its own scripts; a slot whose reference is null is
            // skipped.
            if ( (object)(WebComp_Webcomp1) != null )
            {
               WebComp_Webcomp1.componentjscripts();
            }
            if ( (object)(WebComp_Webcomp2) != null )
            {
               WebComp_Webcomp2.componentjscripts();
            }
            if ( (object)(WebComp_Webcomp3) != null )
            {
               WebComp_Webcomp3.componentjscripts();
            }
            if ( (object)(WebComp_Webcomp4) != null )
            {
               WebComp_Webcomp4.componentjscripts();
            }
            if ( (object)(WebComp_Webcomp5) != null )
            {
               WebComp_Webcomp5.componentjscripts();
            }
            if ( (object)(WebComp_Webcomp6) != null )
            {
               WebComp_Webcomp6.componentjscripts();
            }
            if ( (object)(WebComp_Webcomp7) != null )
            {
               WebComp_Webcomp7.componentjscripts();
            }
            if ( (object)(WebComp_Webcomp8) != null )
            {
               WebComp_Webcomp8.componentjscripts();
            }
            if ( (object)(WebComp_Webcomp9) != null )
            {
               WebComp_Webcomp9.componentjscripts();
            }
            if ( (object)(WebComp_Webcomp10) != null )
            {
               WebComp_Webcomp10.componentjscripts();
            }
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
      }

      /// <summary>
      /// Renders the dialog body. On the first pass (wbLoad false) it writes the headers, the form
      /// opening, the message list, the panel containers and the table chain wb_table1_4_2G2 →
      /// wb_table2_7_2G2 → wb_table2_7_2G2e → wb_table1_4_2G2e. Later passes call the chain with
      /// false, which writes nothing.
      /// </summary>
      protected void WB2G0( )
      {
         // During ajax requests, output is disabled before rendering starts.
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
               // An embedded instance records in _CMPPGM the page that serves it and adds the ext,
               // gxui and CommandDispatcher scripts, which the top-level-only part of
               // RenderHtmlOpenForm did not write.
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "jsoncollectioneditordialog.aspx");
               context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
               context.AddJavascriptSource("Shared/ext/ext-all.js", "");
               context.AddJavascriptSource("gxui/gxui-all.js", "");
               context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            // The GXUI_PANEL1 container is written, followed by its body div, which starts hidden.
            // wb_table1_4_2G2e closes that body div after both tables.
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_PANEL1Container"+"\""+"></div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_PANEL1ContainerBody"+"\""+" style=\"display:none;\">") ;
            wb_table1_4_2G2( true) ;
         }
         else
         {
            // With wbgen false the chain only reaches wb_table1_4_2G2e, which sets wbLoad without
            // writing any markup.
            wb_table1_4_2G2( false) ;
         }
      }

      /// <summary>
      /// Closes the panel body div, then writes five single-line edits that hold the data the
      /// client and the S-routines share: type code, lines JSON, line id, caller and property key.
      /// It then writes the DISPATCHER container. wbLoad is set even when nothing was written.
      /// </summary>
      protected void wb_table1_4_2G2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 42,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The type code AV10GXType selects how each S-routine reads and writes line values.
            // Its visibility comes from edtavGxtype_Visible, which E112G2 sets to 0.
            GxWebStd.gx_single_line_edit( context, edtavGxtype_Internalname, StringUtil.RTrim( AV10GXType), StringUtil.RTrim( context.localUtil.Format( AV10GXType, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(42);\"", "", "", "", "", "", edtavGxtype_Jsonclick, 0, ClassString, StyleString, "", edtavGxtype_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_JSONCollectionEditorDialog.htm");
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 43,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // AV31ValueLinesJSON is the serialized list of value lines that S212 builds and that
            // S162, S172, S192 and S262 parse again.
            GxWebStd.gx_single_line_edit( context, edtavValuelinesjson_Internalname, StringUtil.RTrim( AV31ValueLinesJSON), StringUtil.RTrim( context.localUtil.Format( AV31ValueLinesJSON, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(43);\"", "", "", "", "", "", edtavValuelinesjson_Jsonclick, 0, ClassString, StyleString, "", edtavValuelinesjson_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_JSONCollectionEditorDialog.htm");
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 44,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavLineid_Internalname, StringUtil.RTrim( AV20LineId), StringUtil.RTrim( context.localUtil.Format( AV20LineId, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(44);\"", "", "", "", "", "", edtavLineid_Jsonclick, 0, ClassString, StyleString, "", edtavLineid_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_JSONCollectionEditorDialog.htm");
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 45,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavCaller_Internalname, StringUtil.RTrim( AV5Caller), StringUtil.RTrim( context.localUtil.Format( AV5Caller, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(45);\"", "", "", "", "", "", edtavCaller_Jsonclick, 0, ClassString, StyleString, "", edtavCaller_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_JSONCollectionEditorDialog.htm");
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 46,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavPropertykey_Internalname, StringUtil.RTrim( AV52PropertyKey), StringUtil.RTrim( context.localUtil.Format( AV52PropertyKey, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(46);\"", "", "", "", "", "", edtavPropertykey_Jsonclick, 0, ClassString, StyleString, "", edtavPropertykey_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_JSONCollectionEditorDialog.htm");
            // The DISPATCHER container is the user control that every executeUsercontrolMethod
            // call with method "CallTracker" targets.
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"DISPATCHERContainer"+"\""+"></div>") ;
         }
         wbLoad = true;
      }

      /// <summary>
      /// Starts the event pass. It resets the render flags, and for a top-level page it adds meta
      /// items, clears the redirect, user-return and handled markers and, on a POST, recreates the
      /// child components named in the posted hidden fields. It finally calls STRUP2G0 at most
      /// once.
      /// </summary>
      protected void START2G2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            Form.Meta.addItem("generator", "GeneXus C# 10_2_6-78801", 0) ;
            Form.Meta.addItem("description", context.GetMessage( "JSONCollection Editor Dialog", ""), 0) ;
            // Redirect target, user-return flag and handled flag are cleared so that EVT2G2's
            // guards start from a clean state on each request.
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               sXEvt = cgiGet( "_EventName");
               // On a POST that is not the first render, each slot whose posted hidden name is
               // non-empty, but which has no component name yet, is rebuilt by name and given back
               // its posted state. Slot N uses hidden field "W00" + (10 + 3×(N−1)): slot 1 is
               // W0010, slot 4 is W0019 and slot 10 is W0037.
               if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
               {
                  OldWebcomp1 = cgiGet( sPrefix+"W0010");
                  if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp1_Component)) == 0 && StringUtil.Len( StringUtil.RTrim( OldWebcomp1)) != 0 )
                  {
                     WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp1, new Object[] {context} );
                     WebComp_Webcomp1.ComponentInit();
                     WebComp_Webcomp1.Name = "OldWebcomp1";
                     WebComp_Webcomp1_Component = OldWebcomp1;
                     WebComp_Webcomp1.componentrestorestate(sPrefix+"W0010", "");
                  }
                  OldWebcomp2 = cgiGet( sPrefix+"W0013");
                  if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp2_Component)) == 0 && StringUtil.Len( StringUtil.RTrim( OldWebcomp2)) != 0 )
                  {
                     WebComp_Webcomp2 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp2, new Object[] {context} );
                     WebComp_Webcomp2.ComponentInit();
                     WebComp_Webcomp2.Name = "OldWebcomp2";
                     WebComp_Webcomp2_Component = OldWebcomp2;
                     WebComp_Webcomp2.componentrestorestate(sPrefix+"W0013", "");
                  }
                  OldWebcomp3 = cgiGet( sPrefix+"W0016");
                  if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp3_Component)) == 0 && StringUtil.Len( StringUtil.RTrim( OldWebcomp3)) != 0 )
                  {
                     WebComp_Webcomp3 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp3, new Object[] {context} );
                     WebComp_Webcomp3.ComponentInit();
                     WebComp_Webcomp3.Name = "OldWebcomp3";
                     WebComp_Webcomp3_Component = OldWebcomp3;
                     WebComp_Webcomp3.componentrestorestate(sPrefix+"W0016", "");
                  }
                  OldWebcomp4 = cgiGet( sPrefix+"W0019");
                  if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp4_Component)) == 0 && StringUtil.Len( StringUtil.RTrim( OldWebcomp4)) != 0 )
                  {
                     WebComp_Webcomp4 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp4, new Object[] {context} );
                     WebComp_Webcomp4.ComponentInit();
                     WebComp_Webcomp4.Name = "OldWebcomp4";
                     WebComp_Webcomp4_Component = OldWebcomp4;
                     WebComp_Webcomp4.componentrestorestate(sPrefix+"W0019", "");
                  }
                  OldWebcomp5 = cgiGet( sPrefix+"W0022");
                  if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp5_Component)) == 0 && StringUtil.Len( StringUtil.RTrim( OldWebcomp5)) != 0 )
                  {
                     WebComp_Webcomp5 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp5, new Object[] {context} );
                     WebComp_Webcomp5.ComponentInit();
                     WebComp_Webcomp5.Name = "OldWebcomp5";
                     WebComp_Webcomp5_Component = OldWebcomp5;
                     WebComp_Webcomp5.componentrestorestate(sPrefix+"W0022", "");
                  }
                  OldWebcomp6 = cgiGet( sPrefix+"W0025");
                  if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp6_Component)) == 0 && StringUtil.Len( StringUtil.RTrim( OldWebcomp6)) != 0 )
                  {
                     WebComp_Webcomp6 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp6, new Object[] {context} );
                     WebComp_Webcomp6.ComponentInit();
                     WebComp_Webcomp6.Name = "OldWebcomp6";
                     WebComp_Webcomp6_Component = OldWebcomp6;
                     WebComp_Webcomp6.componentrestorestate(sPrefix+"W0025", "");
                  }
                  OldWebcomp7 = cgiGet( sPrefix+"W0028");
                  if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp7_Component)) == 0 && StringUtil.Len( StringUtil.RTrim( OldWebcomp7)) != 0 )
                  {
                     WebComp_Webcomp7 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp7, new Object[] {context} );
                     WebComp_Webcomp7.ComponentInit();
                     WebComp_Webcomp7.Name = "OldWebcomp7";
                     WebComp_Webcomp7_Component = OldWebcomp7;
                     WebComp_Webcomp7.componentrestorestate(sPrefix+"W0028", "");
                  }
                  OldWebcomp8 = cgiGet( sPrefix+"W0031");
                  if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp8_Component)) == 0 && StringUtil.Len( StringUtil.RTrim( OldWebcomp8)) != 0 )
                  {
                     WebComp_Webcomp8 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp8, new Object[] {context} );
                     WebComp_Webcomp8.ComponentInit();
                     WebComp_Webcomp8.Name = "OldWebcomp8";
                     WebComp_Webcomp8_Component = OldWebcomp8;
                     WebComp_Webcomp8.componentrestorestate(sPrefix+"W0031", "");
                  }
                  OldWebcomp9 = cgiGet( sPrefix+"W0034");
                  if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp9_Component)) == 0 && StringUtil.Len( StringUtil.RTrim( OldWebcomp9)) != 0 )
                  {
                     WebComp_Webcomp9 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp9, new Object[] {context} );
                     WebComp_Webcomp9.ComponentInit();
                     WebComp_Webcomp9.Name = "OldWebcomp9";
                     WebComp_Webcomp9_Component = OldWebcomp9;
                     WebComp_Webcomp9.componentrestorestate(sPrefix+"W0034", "");
                  }
                  OldWebcomp10 = cgiGet( sPrefix+"W0037");
                  if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp10_Component)) == 0 && StringUtil.Len( StringUtil.RTrim( OldWebcomp10)) != 0 )
                  {
                     WebComp_Webcomp10 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp10, new Object[] {context} );
                     WebComp_Webcomp10.ComponentInit();
                     WebComp_Webcomp10.Name = "OldWebcomp10";
                     WebComp_Webcomp10_Component = OldWebcomp10;
                     WebComp_Webcomp10.componentrestorestate(sPrefix+"W0037", "");
                  }
               }
            }
         }
         wbErr = false;
         // STRUP2G0 runs here only for a top-level page or while drawing (nDraw 1). During
         // embedded event processing, EVT2G2 calls it lazily inside each event branch, guarded by
         // nDoneStart.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP2G0( ) ;
            }
         }
      }

      /// <summary>
      /// One event pass: START2G2 restores state, then EVT2G2 dispatches the posted event.
      /// </summary>
      protected void WS2G2( )
      {
         START2G2( ) ;
         EVT2G2( ) ;
      }

      /// <summary>
      /// Dispatches the posted event. Names that start with "E" are this dialog's own events and
      /// must end with "." (RFR, REFRESH, LOAD, ENTER, LSCR). Names that start with "W" carry a
      /// four-digit child component id and are forwarded to that slot. Only a POST that is not the
      /// first render is handled.
      /// </summary>
      protected void EVT2G2( )
      {
         sXEvt = cgiGet( "_EventName");
         // An embedded instance handles only events whose name contains its prefix, so events
         // addressed to sibling components are ignored.
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // Dispatch is skipped when a redirect is pending, when the user-return flag is 1, or
            // when an error flag is set.
            if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               if ( context.wbHandled == 0 )
               {
                  // Only a top-level page reads the event from the request; componentprocess has
                  // already stored the parent's event text in sEvt before WS2G2 runs.
                  if ( StringUtil.Len( sPrefix) == 0 )
                  {
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                  }
                  // Parsing example: "EREFRESH." gives type "E" and remainder "REFRESH.". Its last
                  // character is ".", so the name becomes "REFRESH". A name with no trailing "."
                  // matches no branch.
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
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // Each branch runs STRUP2G0 first when an embedded instance has not
                              // started yet. This is the deferred start that componentprocess
                              // arranges by setting nDraw to 0.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP2G0( ) ;
                              }
                              if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                              {
                                 // wbHandled is set to 1 so that no later dispatch acts on the
                                 // same event again in this request.
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP2G0( ) ;
                              }
                              if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    // REFRESH runs E112G2, which rebuilds the toolbar, recreates
                                    // or reuses the ten child slots and sets captions. RFR above
                                    // runs only the empty dynload_actions.
                                    E112G2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP2G0( ) ;
                              }
                              if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    // LOAD runs E122G2, which has no statements.
                                    E122G2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP2G0( ) ;
                              }
                              if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    if ( ! wbErr )
                                    {
                                       // ENTER only clears Rfr0gs and runs no user event; WE2G2
                                       // sets the flag back to true before refreshing.
                                       Rfr0gs = false;
                                    }
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP2G0( ) ;
                              }
                              if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    // LSCR moves focus to the type edit and sends that focus
                                    // target to the client.
                                    GX_FocusControl = edtavGxtype_Internalname;
                                    context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                 }
                              }
                              dynload_actions( ) ;
                           }
                        }
                     }
                     else if ( StringUtil.StrCmp(sEvtType, "W") == 0 )
                     {
                        // Child event example: "W0013EENTER." loses its "W", the next four
                        // characters "0013" become nCmpId 13 (slot 2), and "EENTER." is passed to
                        // that child's componentprocess.
                        sEvtType = StringUtil.Left( sEvt, 4);
                        sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        nCmpId = (short)(NumberUtil.Val( sEvtType, "."));
                        if ( nCmpId == 10 )
                        {
                           OldWebcomp1 = cgiGet( sPrefix+"W0010");
                           // The slot's component is rebuilt from the posted name when the posted
                           // name is empty or differs from the one currently held.
                           if ( ( StringUtil.Len( OldWebcomp1) == 0 ) || ( StringUtil.StrCmp(OldWebcomp1, WebComp_Webcomp1_Component) != 0 ) )
                           {
                              WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp1, new Object[] {context} );
                              WebComp_Webcomp1.ComponentInit();
                              WebComp_Webcomp1.Name = "OldWebcomp1";
                              WebComp_Webcomp1_Component = OldWebcomp1;
                           }
                           // The event is forwarded only when the slot holds a component name; an
                           // empty name leaves the event unhandled for that slot.
                           if ( StringUtil.Len(WebComp_Webcomp1_Component) != 0 )
                           {
                              WebComp_Webcomp1.componentprocess(sPrefix+"W0010", "", sEvt);
                           }
                           // Records the posted name so that later drawing compares equal with
                           // OldWebcompN and does not wrap the slot in a new ajax component block.
                           WebComp_Webcomp1_Component = OldWebcomp1;
                        }
                        else if ( nCmpId == 13 )
                        {
                           OldWebcomp2 = cgiGet( sPrefix+"W0013");
                           if ( ( StringUtil.Len( OldWebcomp2) == 0 ) || ( StringUtil.StrCmp(OldWebcomp2, WebComp_Webcomp2_Component) != 0 ) )
                           {
                              WebComp_Webcomp2 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp2, new Object[] {context} );
                              WebComp_Webcomp2.ComponentInit();
                              WebComp_Webcomp2.Name = "OldWebcomp2";
                              WebComp_Webcomp2_Component = OldWebcomp2;
                           }
                           if ( StringUtil.Len(WebComp_Webcomp2_Component) != 0 )
                           {
                              WebComp_Webcomp2.componentprocess(sPrefix+"W0013", "", sEvt);
                           }
                           WebComp_Webcomp2_Component = OldWebcomp2;
                        }
                        else if ( nCmpId == 16 )
                        {
                           OldWebcomp3 = cgiGet( sPrefix+"W0016");
                           if ( ( StringUtil.Len( OldWebcomp3) == 0 ) || ( StringUtil.StrCmp(OldWebcomp3, WebComp_Webcomp3_Component) != 0 ) )
                           {
                              WebComp_Webcomp3 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp3, new Object[] {context} );
                              WebComp_Webcomp3.ComponentInit();
                              WebComp_Webcomp3.Name = "OldWebcomp3";
                              WebComp_Webcomp3_Component = OldWebcomp3;
                           }
                           if ( StringUtil.Len(WebComp_Webcomp3_Component) != 0 )
                           {
                              WebComp_Webcomp3.componentprocess(sPrefix+"W0016", "", sEvt);
                           }
                           WebComp_Webcomp3_Component = OldWebcomp3;
                        }
                        else if ( nCmpId == 19 )
                        {
                           OldWebcomp4 = cgiGet( sPrefix+"W0019");
                           if ( ( StringUtil.Len( OldWebcomp4) == 0 ) || ( StringUtil.StrCmp(OldWebcomp4, WebComp_Webcomp4_Component) != 0 ) )
                           {
                              WebComp_Webcomp4 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp4, new Object[] {context} );
                              WebComp_Webcomp4.ComponentInit();
                              WebComp_Webcomp4.Name = "OldWebcomp4";
                              WebComp_Webcomp4_Component = OldWebcomp4;
                           }
                           if ( StringUtil.Len(WebComp_Webcomp4_Component) != 0 )
                           {
                              WebComp_Webcomp4.componentprocess(sPrefix+"W0019", "", sEvt);
                           }
                           WebComp_Webcomp4_Component = OldWebcomp4;
                        }
                        else if ( nCmpId == 22 )
                        {
                           OldWebcomp5 = cgiGet( sPrefix+"W0022");
                           if ( ( StringUtil.Len( OldWebcomp5) == 0 ) || ( StringUtil.StrCmp(OldWebcomp5, WebComp_Webcomp5_Component) != 0 ) )
                           {
                              WebComp_Webcomp5 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp5, new Object[] {context} );
                              WebComp_Webcomp5.ComponentInit();
                              WebComp_Webcomp5.Name = "OldWebcomp5";
                              WebComp_Webcomp5_Component = OldWebcomp5;
                           }
                           if ( StringUtil.Len(WebComp_Webcomp5_Component) != 0 )
                           {
                              WebComp_Webcomp5.componentprocess(sPrefix+"W0022", "", sEvt);
                           }
                           WebComp_Webcomp5_Component = OldWebcomp5;
                        }
                        else if ( nCmpId == 25 )
                        {
                           OldWebcomp6 = cgiGet( sPrefix+"W0025");
                           if ( ( StringUtil.Len( OldWebcomp6) == 0 ) || ( StringUtil.StrCmp(OldWebcomp6, WebComp_Webcomp6_Component) != 0 ) )
                           {
                              WebComp_Webcomp6 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp6, new Object[] {context} );
                              WebComp_Webcomp6.ComponentInit();
                              WebComp_Webcomp6.Name = "OldWebcomp6";
                              WebComp_Webcomp6_Component = OldWebcomp6;
                           }
                           if ( StringUtil.Len(WebComp_Webcomp6_Component) != 0 )
                           {
                              WebComp_Webcomp6.componentprocess(sPrefix+"W0025", "", sEvt);
                           }
                           WebComp_Webcomp6_Component = OldWebcomp6;
                        }
                        else if ( nCmpId == 28 )
                        {
                           OldWebcomp7 = cgiGet( sPrefix+"W0028");
                           if ( ( StringUtil.Len( OldWebcomp7) == 0 ) || ( StringUtil.StrCmp(OldWebcomp7, WebComp_Webcomp7_Component) != 0 ) )
                           {
                              WebComp_Webcomp7 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp7, new Object[] {context} );
                              WebComp_Webcomp7.ComponentInit();
                              WebComp_Webcomp7.Name = "OldWebcomp7";
                              WebComp_Webcomp7_Component = OldWebcomp7;
                           }
                           if ( StringUtil.Len(WebComp_Webcomp7_Component) != 0 )
                           {
                              WebComp_Webcomp7.componentprocess(sPrefix+"W0028", "", sEvt);
                           }
                           WebComp_Webcomp7_Component = OldWebcomp7;
                        }
                        else if ( nCmpId == 31 )
                        {
                           OldWebcomp8 = cgiGet( sPrefix+"W0031");
                           if ( ( StringUtil.Len( OldWebcomp8) == 0 ) || ( StringUtil.StrCmp(OldWebcomp8, WebComp_Webcomp8_Component) != 0 ) )
                           {
                              WebComp_Webcomp8 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp8, new Object[] {context} );
                              WebComp_Webcomp8.ComponentInit();
                              WebComp_Webcomp8.Name = "OldWebcomp8";
                              WebComp_Webcomp8_Component = OldWebcomp8;
                           }
                           if ( StringUtil.Len(WebComp_Webcomp8_Component) != 0 )
                           {
                              WebComp_Webcomp8.componentprocess(sPrefix+"W0031", "", sEvt);
                           }
                           WebComp_Webcomp8_Component = OldWebcomp8;
                        }
                        else if ( nCmpId == 34 )
                        {
                           OldWebcomp9 = cgiGet( sPrefix+"W0034");
                           if ( ( StringUtil.Len( OldWebcomp9) == 0 ) || ( StringUtil.StrCmp(OldWebcomp9, WebComp_Webcomp9_Component) != 0 ) )
                           {
                              WebComp_Webcomp9 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp9, new Object[] {context} );
                              WebComp_Webcomp9.ComponentInit();
                              WebComp_Webcomp9.Name = "OldWebcomp9";
                              WebComp_Webcomp9_Component = OldWebcomp9;
                           }
                           if ( StringUtil.Len(WebComp_Webcomp9_Component) != 0 )
                           {
                              WebComp_Webcomp9.componentprocess(sPrefix+"W0034", "", sEvt);
                           }
                           WebComp_Webcomp9_Component = OldWebcomp9;
                        }
                        else if ( nCmpId == 37 )
                        {
                           OldWebcomp10 = cgiGet( sPrefix+"W0037");
                           if ( ( StringUtil.Len( OldWebcomp10) == 0 ) || ( StringUtil.StrCmp(OldWebcomp10, WebComp_Webcomp10_Component) != 0 ) )
                           {
                              WebComp_Webcomp10 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp10, new Object[] {context} );
                              WebComp_Webcomp10.ComponentInit();
                              WebComp_Webcomp10.Name = "OldWebcomp10";
                              WebComp_Webcomp10_Component = OldWebcomp10;
                           }
                           if ( StringUtil.Len(WebComp_Webcomp10_Component) != 0 )
                           {
                              WebComp_Webcomp10.componentprocess(sPrefix+"W0037", "", sEvt);
                           }
                           WebComp_Webcomp10_Component = OldWebcomp10;
                        }
                     }
                     // Any event whose text was non-empty counts as handled, including one that
                     // matched no branch.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Finishes the request. Unless a redirect is already pending, it refreshes, which runs
      /// E112G2, starts the children, runs the load event and renders. It then writes the closing
      /// hidden state, but only if the refresh itself did not start a redirect.
      /// </summary>
      protected void WE2G2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm2G2( ) ;
            }
         }
      }

      /// <summary>
      /// Runs once per instance, guarded by nDonePA. An embedded instance resets its properties. A
      /// top-level page makes sure the GX_SESSION_ID cookie exists. Every instance then derives
      /// GXKey and, outside ajax requests, sets the initial focus.
      /// </summary>
      protected void PA2G2( )
      {
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               // When the GX_SESSION_ID cookie is missing or blank, it is set to the encryption
               // key encrypted with the server key (Encrypt64); the return value of SetCookie goes
               // into gxcookieaux.
               if ( ( StringUtil.Len( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) == 0 ) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
               }
            }
            // GXKey is the cookie value decrypted with the same server key that encrypted it.
            // STRUP2G0 derives it again on each POST.
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            if ( ! context.isAjaxRequest( ) )
            {
               // On a full page render, focus starts on the type edit.
               GX_FocusControl = edtavGxtype_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Has no statements; the calls to it from EVT2G2 and STRUP2G0 have no effect.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      protected void Refresh( )
      {
         RF2G2( ) ;
      }

      /// <summary>
      /// Refresh sequence: the refresh event E112G2 first, then componentstart for each slot that
      /// holds a component name, and finally the load event and WB2G0 rendering. Each step is
      /// skipped once a redirect is pending or the user-return flag is 1.
      /// </summary>
      protected void RF2G2( )
      {
         E112G2 ();
         if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            // A slot's child is started only when E112G2 or state restoration gave it a component
            // name.
            if ( StringUtil.Len(WebComp_Webcomp1_Component) != 0 )
            {
               WebComp_Webcomp1.componentstart();
            }
         }
         if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len(WebComp_Webcomp2_Component) != 0 )
            {
               WebComp_Webcomp2.componentstart();
            }
         }
         if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len(WebComp_Webcomp3_Component) != 0 )
            {
               WebComp_Webcomp3.componentstart();
            }
         }
         if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len(WebComp_Webcomp4_Component) != 0 )
            {
               WebComp_Webcomp4.componentstart();
            }
         }
         if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len(WebComp_Webcomp5_Component) != 0 )
            {
               WebComp_Webcomp5.componentstart();
            }
         }
         if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len(WebComp_Webcomp6_Component) != 0 )
            {
               WebComp_Webcomp6.componentstart();
            }
         }
         if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len(WebComp_Webcomp7_Component) != 0 )
            {
               WebComp_Webcomp7.componentstart();
            }
         }
         if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len(WebComp_Webcomp8_Component) != 0 )
            {
               WebComp_Webcomp8.componentstart();
            }
         }
         if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len(WebComp_Webcomp9_Component) != 0 )
            {
               WebComp_Webcomp9.componentstart();
            }
         }
         if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len(WebComp_Webcomp10_Component) != 0 )
            {
               WebComp_Webcomp10.componentstart();
            }
         }
         if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            // The load event and the rendering run last, after every child has been started, so
            // WB2G0 can draw the children.
            E122G2 ();
            WB2G0( ) ;
         }
      }

      /// <summary>
      /// Restores all posted state, once per object, guarded by nDoneStart. On a POST that is not
      /// the first render, it reads every hidden SDT and scalar field written by
      /// RenderHtmlCloseForm2G2, the five edits, the child slots and the panel/button properties.
      /// Otherwise it only calls the empty dynload_actions.
      /// </summary>
      protected void STRUP2G0( )
      {
         AV56Pgmname = "JSONCollectionEditorDialog";
         context.Gx_err = 0;
         context.wbGlbDoneStart = 0;
         context.wbGlbDoneStart = 1;
         // Setting nDoneStart keeps START2G2, EVT2G2, componentstart and componentdraw from
         // running this restore or WCStart a second time. context.wbGlbDoneStart, set just above,
         // is what componentprepare checks before calling WCParametersGet.
         nDoneStart = 1;
         sXEvt = cgiGet( "_EventName");
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            /* Read variables values. */
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUITOOLBAR"), AV15gxuiToolbar);
            // Each hidden SDT is read into the object that initialize has already allocated, so
            // the field must not be null when this runs.
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vVALUELINE"), AV29ValueLine);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vVALUELINES"), AV30ValueLines);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONDELETE"), AV12gxuiButtonDelete);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONINSERT"), AV13gxuiButtonInsert);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTON"), AV11gxuiButton);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONS"), AV14gxuiButtons);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUPDATEJSONVALUEEVENTINFO"), AV26UpdateJSONValueEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vVALUESDATETIME"), AV39ValuesDateTime);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vDATETIMESSTR"), AV51DateTimesStr);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vVALUESDATE"), AV38ValuesDate);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vDATESSTR"), AV50DatesStr);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vVALUESBOOLEAN"), AV36ValuesBoolean);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vVALUESCHAR"), AV32ValuesChar);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vVALUESREAL"), AV35ValuesReal);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vVALUESINT"), AV34ValuesInt);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vJSONCOLLECTIONPOPUPPARAMETERS"), AV18JSONCollectionPopupParameters);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPOPUPCOMMANDEVENTINFO"), AV23PopupCommandEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUPDATECUSTOMPROPERTYEVENTINFO"), AV25UpdateCustomPropertyEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCOLLECTJSONVALUEINFOEVENTINFO"), AV8CollectJSONValueInfoEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vJSONVALUESELECTIONCHANGEEVENTINFO"), AV19JSONValueSelectionChangeEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDUSERPREFERENCES"), AV22OldUserPreferences);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCES"), AV27UserPreferences);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), AV28UserPreferencesChangedEventInfo);
            // The five edits are read by their prefixed internal names, such as sPrefix +
            // "vGXTYPE", and each value is sent straight back to the client as an ajax attribute
            // assignment.
            AV10GXType = cgiGet( edtavGxtype_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10GXType", AV10GXType);
            AV31ValueLinesJSON = cgiGet( edtavValuelinesjson_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV31ValueLinesJSON", AV31ValueLinesJSON);
            AV20LineId = cgiGet( edtavLineid_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV20LineId", AV20LineId);
            AV5Caller = cgiGet( edtavCaller_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV5Caller", AV5Caller);
            AV52PropertyKey = cgiGet( edtavPropertykey_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV52PropertyKey", AV52PropertyKey);
            // Numbers are parsed with CToN using the language's decimal point and thousands
            // separator, then cast to the field's int or short type.
            AV59GXV3 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV3"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV16i = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vI"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV6CantSelectedLines = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vCANTSELECTEDLINES"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV21MAXLINES = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vMAXLINES"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV58GXV2 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV2"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV49DateTimeStr = cgiGet( sPrefix+"vDATETIMESTR");
            AV46Second = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vSECOND"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV44Minute = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vMINUTE"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV43Hour = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vHOUR"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV42Day = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vDAY"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV45Month = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vMONTH"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // The date-time and date strings written by TToC and DToC are turned back into values
            // with CToT and CToD.
            AV40ValueDateTime = context.localUtil.CToT( cgiGet( sPrefix+"vVALUEDATETIME"), 0);
            AV47Year = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vYEAR"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV48DateStr = cgiGet( sPrefix+"vDATESTR");
            AV41ValueDate = context.localUtil.CToD( cgiGet( sPrefix+"vVALUEDATE"), 0);
            AV61GXV5 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV5"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV33ValuesJSON = cgiGet( sPrefix+"vVALUESJSON");
            AV60GXV4 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV4"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV24Tot = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vTOT"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV7ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
            AV53PopupCommand = cgiGet( sPrefix+"vPOPUPCOMMAND");
            AV63GXV7 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV7"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV62GXV6 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV6"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // The two booleans come back through StrToBool, which mirrors BoolToStr on the writing
            // side.
            AV37ValueBoolean = StringUtil.StrToBool( cgiGet( sPrefix+"vVALUEBOOLEAN"));
            AV17IgnoreSelectedLines = StringUtil.StrToBool( cgiGet( sPrefix+"vIGNORESELECTEDLINES"));
            AV57GXV1 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // Restores the child slots in the same way START2G2 does. The empty-name guard keeps a
            // slot that was already restored there from being created twice.
            OldWebcomp1 = cgiGet( sPrefix+"W0010");
            if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp1_Component)) == 0 && StringUtil.Len( StringUtil.RTrim( OldWebcomp1)) != 0 )
            {
               WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp1, new Object[] {context} );
               WebComp_Webcomp1.ComponentInit();
               WebComp_Webcomp1.Name = "OldWebcomp1";
               WebComp_Webcomp1_Component = OldWebcomp1;
               WebComp_Webcomp1.componentrestorestate(sPrefix+"W0010", "");
            }
            OldWebcomp2 = cgiGet( sPrefix+"W0013");
            if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp2_Component)) == 0 && StringUtil.Len( StringUtil.RTrim( OldWebcomp2)) != 0 )
            {
               WebComp_Webcomp2 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp2, new Object[] {context} );
               WebComp_Webcomp2.ComponentInit();
               WebComp_Webcomp2.Name = "OldWebcomp2";
               WebComp_Webcomp2_Component = OldWebcomp2;
               WebComp_Webcomp2.componentrestorestate(sPrefix+"W0013", "");
            }
            OldWebcomp3 = cgiGet( sPrefix+"W0016");
            if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp3_Component)) == 0 && StringUtil.Len( StringUtil.RTrim( OldWebcomp3)) != 0 )
            {
               WebComp_Webcomp3 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp3, new Object[] {context} );
               WebComp_Webcomp3.ComponentInit();
               WebComp_Webcomp3.Name = "OldWebcomp3";
               WebComp_Webcomp3_Component = OldWebcomp3;
               WebComp_Webcomp3.componentrestorestate(sPrefix+"W0016", "");
            }
            OldWebcomp4 = cgiGet( sPrefix+"W0019");
            if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp4_Component)) == 0 && StringUtil.Len( StringUtil.RTrim( OldWebcomp4)) != 0 )
            {
               WebComp_Webcomp4 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp4, new Object[] {context} );
               WebComp_Webcomp4.ComponentInit();
               WebComp_Webcomp4.Name = "OldWebcomp4";
               WebComp_Webcomp4_Component = OldWebcomp4;
               WebComp_Webcomp4.componentrestorestate(sPrefix+"W0019", "");
            }
            OldWebcomp5 = cgiGet( sPrefix+"W0022");
            if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp5_Component)) == 0 && StringUtil.Len( StringUtil.RTrim( OldWebcomp5)) != 0 )
            {
               WebComp_Webcomp5 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp5, new Object[] {context} );
               WebComp_Webcomp5.ComponentInit();
               WebComp_Webcomp5.Name = "OldWebcomp5";
               WebComp_Webcomp5_Component = OldWebcomp5;
               WebComp_Webcomp5.componentrestorestate(sPrefix+"W0022", "");
            }
            OldWebcomp6 = cgiGet( sPrefix+"W0025");
            if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp6_Component)) == 0 && StringUtil.Len( StringUtil.RTrim( OldWebcomp6)) != 0 )
            {
               WebComp_Webcomp6 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp6, new Object[] {context} );
               WebComp_Webcomp6.ComponentInit();
               WebComp_Webcomp6.Name = "OldWebcomp6";
               WebComp_Webcomp6_Component = OldWebcomp6;
               WebComp_Webcomp6.componentrestorestate(sPrefix+"W0025", "");
            }
            OldWebcomp7 = cgiGet( sPrefix+"W0028");
            if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp7_Component)) == 0 && StringUtil.Len( StringUtil.RTrim( OldWebcomp7)) != 0 )
            {
               WebComp_Webcomp7 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp7, new Object[] {context} );
               WebComp_Webcomp7.ComponentInit();
               WebComp_Webcomp7.Name = "OldWebcomp7";
               WebComp_Webcomp7_Component = OldWebcomp7;
               WebComp_Webcomp7.componentrestorestate(sPrefix+"W0028", "");
            }
            OldWebcomp8 = cgiGet( sPrefix+"W0031");
            if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp8_Component)) == 0 && StringUtil.Len( StringUtil.RTrim( OldWebcomp8)) != 0 )
            {
               WebComp_Webcomp8 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp8, new Object[] {context} );
               WebComp_Webcomp8.ComponentInit();
               WebComp_Webcomp8.Name = "OldWebcomp8";
               WebComp_Webcomp8_Component = OldWebcomp8;
               WebComp_Webcomp8.componentrestorestate(sPrefix+"W0031", "");
            }
            OldWebcomp9 = cgiGet( sPrefix+"W0034");
            if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp9_Component)) == 0 && StringUtil.Len( StringUtil.RTrim( OldWebcomp9)) != 0 )
            {
               WebComp_Webcomp9 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp9, new Object[] {context} );
               WebComp_Webcomp9.ComponentInit();
               WebComp_Webcomp9.Name = "OldWebcomp9";
               WebComp_Webcomp9_Component = OldWebcomp9;
               WebComp_Webcomp9.componentrestorestate(sPrefix+"W0034", "");
            }
            OldWebcomp10 = cgiGet( sPrefix+"W0037");
            if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp10_Component)) == 0 && StringUtil.Len( StringUtil.RTrim( OldWebcomp10)) != 0 )
            {
               WebComp_Webcomp10 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp10, new Object[] {context} );
               WebComp_Webcomp10.ComponentInit();
               WebComp_Webcomp10.Name = "OldWebcomp10";
               WebComp_Webcomp10_Component = OldWebcomp10;
               WebComp_Webcomp10.componentrestorestate(sPrefix+"W0037", "");
            }
            /* Read saved values. */
            Gxui_panel1_Autowidth = cgiGet( sPrefix+"GXUI_PANEL1_Autowidth");
            // Restores the panel flags and the button captions and tooltips that the previous
            // response saved.
            Gxui_panel1_Autoheight = cgiGet( sPrefix+"GXUI_PANEL1_Autoheight");
            Gxui_panel1_Usetoolbar = cgiGet( sPrefix+"GXUI_PANEL1_Usetoolbar");
            bttButtoncancel_Tooltiptext = cgiGet( sPrefix+"BUTTONCANCEL_Tooltiptext");
            bttButtonok_Tooltiptext = cgiGet( sPrefix+"BUTTONOK_Tooltiptext");
            bttButtoncancel_Caption = cgiGet( sPrefix+"BUTTONCANCEL_Caption");
            bttButtonok_Caption = cgiGet( sPrefix+"BUTTONOK_Caption");
            // GXKey is derived again from the session cookie on every POST that restores state.
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Refresh event. It obtains the toolbar, hides the JSON edit, sets AV21MAXLINES to 10, makes
      /// sure all ten slots host a "jsoncollectionvalue" component prepared with its own prefix and
      /// slot index, hides the other edits and then runs S112 for captions. Trace calls mark the
      /// start and the end.
      /// </summary>
      protected void E112G2( )
      {
         /* Refresh Routine */
         new trace(context ).execute(  AV56Pgmname, "Refresh", "Start") ;
         // The toolbar is passed through GXt_SdtgxuiToolbar1 because the jsoncollectiontoolbar
         // procedure returns it as an out parameter.
         GXt_SdtgxuiToolbar1 = AV15gxuiToolbar;
         new jsoncollectiontoolbar(context ).execute( out  GXt_SdtgxuiToolbar1) ;
         AV15gxuiToolbar = GXt_SdtgxuiToolbar1;
         edtavValuelinesjson_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavValuelinesjson_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavValuelinesjson_Visible), 5, 0)));
         // AV21MAXLINES is set to 10, the same number as the child slots. S162, S212 and S262 loop
         // up to it and S262 compares the line count against it.
         AV21MAXLINES = 10;
         // A slot is rebuilt only when its current name differs from "JSONCollectionValue". On a
         // POST the name comes back from the hidden slot field, so an existing child is reused
         // instead of recreated.
         if ( StringUtil.StrCmp(WebComp_Webcomp1_Component, "JSONCollectionValue") != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "jsoncollectionvalue", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "JSONCollectionValue";
            WebComp_Webcomp1_Component = "JSONCollectionValue";
         }
         // When the name posted in the previous request differs, for example on the first render
         // where OldWebcomp1 is empty, the child is marked just created so it does not treat the
         // request as a postback of its own state.
         if ( StringUtil.StrCmp(OldWebcomp1, WebComp_Webcomp1_Component) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len(WebComp_Webcomp1_Component) != 0 )
         {
            // Child prefix sPrefix + "W0010", empty subfile prefix, slot index 1. The later slots
            // pass W0013…W0037 with indices 2…10.
            WebComp_Webcomp1.componentprepare(new Object[] {(String)sPrefix+"W0010",(String)"",(short)(1)});
            WebComp_Webcomp1.componentbind(new Object[] {(String)""});
         }
         if ( StringUtil.StrCmp(WebComp_Webcomp2_Component, "JSONCollectionValue") != 0 )
         {
            WebComp_Webcomp2 = getWebComponent(GetType(), "GeneXus.Programs", "jsoncollectionvalue", new Object[] {context} );
            WebComp_Webcomp2.ComponentInit();
            WebComp_Webcomp2.Name = "JSONCollectionValue";
            WebComp_Webcomp2_Component = "JSONCollectionValue";
         }
         if ( StringUtil.StrCmp(OldWebcomp2, WebComp_Webcomp2_Component) != 0 )
         {
            WebComp_Webcomp2.setjustcreated();
         }
         if ( StringUtil.Len(WebComp_Webcomp2_Component) != 0 )
         {
            WebComp_Webcomp2.componentprepare(new Object[] {(String)sPrefix+"W0013",(String)"",(short)(2)});
            WebComp_Webcomp2.componentbind(new Object[] {(String)""});
         }
         if ( StringUtil.StrCmp(WebComp_Webcomp3_Component, "JSONCollectionValue") != 0 )
         {
            WebComp_Webcomp3 = getWebComponent(GetType(), "GeneXus.Programs", "jsoncollectionvalue", new Object[] {context} );
            WebComp_Webcomp3.ComponentInit();
            WebComp_Webcomp3.Name = "JSONCollectionValue";
            WebComp_Webcomp3_Component = "JSONCollectionValue";
         }
         if ( StringUtil.StrCmp(OldWebcomp3, WebComp_Webcomp3_Component) != 0 )
         {
            WebComp_Webcomp3.setjustcreated();
         }
         if ( StringUtil.Len(WebComp_Webcomp3_Component) != 0 )
         {
            WebComp_Webcomp3.componentprepare(new Object[] {(String)sPrefix+"W0016",(String)"",(short)(3)});
            WebComp_Webcomp3.componentbind(new Object[] {(String)""});
         }
         if ( StringUtil.StrCmp(WebComp_Webcomp4_Component, "JSONCollectionValue") != 0 )
         {
            WebComp_Webcomp4 = getWebComponent(GetType(), "GeneXus.Programs", "jsoncollectionvalue", new Object[] {context} );
            WebComp_Webcomp4.ComponentInit();
            WebComp_Webcomp4.Name = "JSONCollectionValue";
            WebComp_Webcomp4_Component = "JSONCollectionValue";
         }
         if ( StringUtil.StrCmp(OldWebcomp4, WebComp_Webcomp4_Component) != 0 )
         {
            WebComp_Webcomp4.setjustcreated();
         }
         if ( StringUtil.Len(WebComp_Webcomp4_Component) != 0 )
         {
            WebComp_Webcomp4.componentprepare(new Object[] {(String)sPrefix+"W0019",(String)"",(short)(4)});
            WebComp_Webcomp4.componentbind(new Object[] {(String)""});
         }
         if ( StringUtil.StrCmp(WebComp_Webcomp5_Component, "JSONCollectionValue") != 0 )
         {
            WebComp_Webcomp5 = getWebComponent(GetType(), "GeneXus.Programs", "jsoncollectionvalue", new Object[] {context} );
            WebComp_Webcomp5.ComponentInit();
            WebComp_Webcomp5.Name = "JSONCollectionValue";
            WebComp_Webcomp5_Component = "JSONCollectionValue";
         }
         if ( StringUtil.StrCmp(OldWebcomp5, WebComp_Webcomp5_Component) != 0 )
         {
            WebComp_Webcomp5.setjustcreated();
         }
         if ( StringUtil.Len(WebComp_Webcomp5_Component) != 0 )
         {
            WebComp_Webcomp5.componentprepare(new Object[] {(String)sPrefix+"W0022",(String)"",(short)(5)});
            WebComp_Webcomp5.componentbind(new Object[] {(String)""});
         }
         if ( StringUtil.StrCmp(WebComp_Webcomp6_Component, "JSONCollectionValue") != 0 )
         {
            WebComp_Webcomp6 = getWebComponent(GetType(), "GeneXus.Programs", "jsoncollectionvalue", new Object[] {context} );
            WebComp_Webcomp6.ComponentInit();
            WebComp_Webcomp6.Name = "JSONCollectionValue";
            WebComp_Webcomp6_Component = "JSONCollectionValue";
         }
         if ( StringUtil.StrCmp(OldWebcomp6, WebComp_Webcomp6_Component) != 0 )
         {
            WebComp_Webcomp6.setjustcreated();
         }
         if ( StringUtil.Len(WebComp_Webcomp6_Component) != 0 )
         {
            WebComp_Webcomp6.componentprepare(new Object[] {(String)sPrefix+"W0025",(String)"",(short)(6)});
            WebComp_Webcomp6.componentbind(new Object[] {(String)""});
         }
         if ( StringUtil.StrCmp(WebComp_Webcomp7_Component, "JSONCollectionValue") != 0 )
         {
            WebComp_Webcomp7 = getWebComponent(GetType(), "GeneXus.Programs", "jsoncollectionvalue", new Object[] {context} );
            WebComp_Webcomp7.ComponentInit();
            WebComp_Webcomp7.Name = "JSONCollectionValue";
            WebComp_Webcomp7_Component = "JSONCollectionValue";
         }
         if ( StringUtil.StrCmp(OldWebcomp7, WebComp_Webcomp7_Component) != 0 )
         {
            WebComp_Webcomp7.setjustcreated();
         }
         if ( StringUtil.Len(WebComp_Webcomp7_Component) != 0 )
         {
            WebComp_Webcomp7.componentprepare(new Object[] {(String)sPrefix+"W0028",(String)"",(short)(7)});
            WebComp_Webcomp7.componentbind(new Object[] {(String)""});
         }
         if ( StringUtil.StrCmp(WebComp_Webcomp8_Component, "JSONCollectionValue") != 0 )
         {
            WebComp_Webcomp8 = getWebComponent(GetType(), "GeneXus.Programs", "jsoncollectionvalue", new Object[] {context} );
            WebComp_Webcomp8.ComponentInit();
            WebComp_Webcomp8.Name = "JSONCollectionValue";
            WebComp_Webcomp8_Component = "JSONCollectionValue";
         }
         if ( StringUtil.StrCmp(OldWebcomp8, WebComp_Webcomp8_Component) != 0 )
         {
            WebComp_Webcomp8.setjustcreated();
         }
         if ( StringUtil.Len(WebComp_Webcomp8_Component) != 0 )
         {
            WebComp_Webcomp8.componentprepare(new Object[] {(String)sPrefix+"W0031",(String)"",(short)(8)});
            WebComp_Webcomp8.componentbind(new Object[] {(String)""});
         }
         if ( StringUtil.StrCmp(WebComp_Webcomp9_Component, "JSONCollectionValue") != 0 )
         {
            WebComp_Webcomp9 = getWebComponent(GetType(), "GeneXus.Programs", "jsoncollectionvalue", new Object[] {context} );
            WebComp_Webcomp9.ComponentInit();
            WebComp_Webcomp9.Name = "JSONCollectionValue";
            WebComp_Webcomp9_Component = "JSONCollectionValue";
         }
         if ( StringUtil.StrCmp(OldWebcomp9, WebComp_Webcomp9_Component) != 0 )
         {
            WebComp_Webcomp9.setjustcreated();
         }
         if ( StringUtil.Len(WebComp_Webcomp9_Component) != 0 )
         {
            WebComp_Webcomp9.componentprepare(new Object[] {(String)sPrefix+"W0034",(String)"",(short)(9)});
            WebComp_Webcomp9.componentbind(new Object[] {(String)""});
         }
         if ( StringUtil.StrCmp(WebComp_Webcomp10_Component, "JSONCollectionValue") != 0 )
         {
            WebComp_Webcomp10 = getWebComponent(GetType(), "GeneXus.Programs", "jsoncollectionvalue", new Object[] {context} );
            WebComp_Webcomp10.ComponentInit();
            WebComp_Webcomp10.Name = "JSONCollectionValue";
            WebComp_Webcomp10_Component = "JSONCollectionValue";
         }
         if ( StringUtil.StrCmp(OldWebcomp10, WebComp_Webcomp10_Component) != 0 )
         {
            WebComp_Webcomp10.setjustcreated();
         }
         if ( StringUtil.Len(WebComp_Webcomp10_Component) != 0 )
         {
            WebComp_Webcomp10.componentprepare(new Object[] {(String)sPrefix+"W0037",(String)"",(short)(10)});
            WebComp_Webcomp10.componentbind(new Object[] {(String)""});
         }
         // The line id, caller, type and property key edits are hidden as well. STRUP2G0 still
         // reads their values by name on each POST.
         edtavLineid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavLineid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavLineid_Visible), 5, 0)));
         edtavCaller_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCaller_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCaller_Visible), 5, 0)));
         edtavGxtype_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavGxtype_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGxtype_Visible), 5, 0)));
         edtavPropertykey_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavPropertykey_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPropertykey_Visible), 5, 0)));
         // Like every subroutine call here, it is followed by a returnInSub check that ends the
         // caller early when the subroutine asked for a return.
         S112 ();
         if (returnInSub) return;
         new trace(context ).execute(  AV56Pgmname, "Refresh", "End") ;
      }

      /// <summary>
      /// Sets localized OK/Cancel captions, with tooltips equal to the captions, and localizes the
      /// Insert and Delete toolbar buttons. The loop walks the toolbar's buttons using the 1-based
      /// counter AV57GXV1.
      /// </summary>
      protected void S112( )
      {
         /* 'DOINITIALIZE' Routine */
         bttButtonok_Caption = context.GetMessage( "GXQUERY_MSG_OK", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Caption", bttButtonok_Caption);
         bttButtoncancel_Caption = context.GetMessage( "GXQUERY_MSG_Cancel", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtoncancel_Internalname, "Caption", bttButtoncancel_Caption);
         // Tooltips copy the captions just set, so both change together when the message texts
         // change.
         bttButtonok_Tooltiptext = bttButtonok_Caption;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Tooltiptext", bttButtonok_Tooltiptext);
         bttButtoncancel_Tooltiptext = bttButtoncancel_Caption;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtoncancel_Internalname, "Tooltiptext", bttButtoncancel_Tooltiptext);
         AV14gxuiButtons = AV15gxuiToolbar.gxTpr_Buttons;
         AV57GXV1 = 1;
         while ( AV57GXV1 <= AV14gxuiButtons.Count )
         {
            AV11gxuiButton = ((SdtgxuiButton)AV14gxuiButtons.Item(AV57GXV1));
            if ( StringUtil.StrCmp(AV11gxuiButton.gxTpr_Id, "Insert") == 0 )
            {
               AV11gxuiButton.gxTpr_Text = context.GetMessage( "Insert", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11gxuiButton", AV11gxuiButton);
            }
            else if ( StringUtil.StrCmp(AV11gxuiButton.gxTpr_Id, "Delete") == 0 )
            {
               AV11gxuiButton.gxTpr_Text = context.GetMessage( "Delete", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11gxuiButton", AV11gxuiButton);
            }
            // Every button, not only Insert and Delete, gets its tooltip set to its current text.
            AV11gxuiButton.gxTpr_Tooltip = AV11gxuiButton.gxTpr_Text;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11gxuiButton", AV11gxuiButton);
            AV57GXV1 = (int)(AV57GXV1+1);
         }
      }

      /// <summary>
      /// Builds a new PopupCommandEventInfo aimed at "JSONCollectionEditor", carrying the command
      /// stored in AV53PopupCommand, and sends it to the client through the dispatcher's
      /// CallTracker.
      /// </summary>
      protected void S182( )
      {
         /* 'UNSELECTLINES' Routine */
         AV23PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
         AV23PopupCommandEventInfo.gxTpr_Target = "JSONCollectionEditor";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23PopupCommandEventInfo", AV23PopupCommandEventInfo);
         AV23PopupCommandEventInfo.gxTpr_Command = AV53PopupCommand;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23PopupCommandEventInfo", AV23PopupCommandEventInfo);
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(String)"PopupCommandEventInfo",(SdtPopupCommandEventInfo)AV23PopupCommandEventInfo,(bool)false});
      }

      /// <summary>
      /// Gathers every visible line, including selected ones, converts each line's text to a value
      /// of the current type, serializes the typed collection to AV33ValuesJSON and sends it in an
      /// UpdateCustomPropertyEventInfo along with caller, line id and property key. If the type
      /// code matches none of I, R, C, B, D or T, no collection is rebuilt and the previous
      /// AV33ValuesJSON is sent.
      /// </summary>
      protected void S172( )
      {
         /* 'UPDATECUSTOMPROPERTY' Routine */
         AV17IgnoreSelectedLines = false;
         S212 ();
         if (returnInSub) return;
         // The lines are parsed from the JSON that S212 just produced, and AV24Tot takes their
         // count as the loop bound.
         AV30ValueLines.FromJSonString(AV31ValueLinesJSON);
         AV24Tot = (short)(AV30ValueLines.Count);
         // Only the collection for the current type code is emptied; the collections for other
         // types keep whatever they held.
         if ( StringUtil.StrCmp(AV10GXType, "I") == 0 )
         {
            AV34ValuesInt = new GxSimpleCollection();
         }
         else if ( StringUtil.StrCmp(AV10GXType, "R") == 0 )
         {
            AV35ValuesReal = new GxSimpleCollection();
         }
         else if ( StringUtil.StrCmp(AV10GXType, "C") == 0 )
         {
            AV32ValuesChar = new GxSimpleCollection();
         }
         else if ( StringUtil.StrCmp(AV10GXType, "B") == 0 )
         {
            AV36ValuesBoolean = new GxSimpleCollection();
         }
         else if ( StringUtil.StrCmp(AV10GXType, "D") == 0 )
         {
            AV38ValuesDate = new GxSimpleCollection();
         }
         else if ( StringUtil.StrCmp(AV10GXType, "T") == 0 )
         {
            AV39ValuesDateTime = new GxSimpleCollection();
         }
         AV16i = 1;
         while ( AV16i <= AV24Tot )
         {
            AV29ValueLine = ((SdtValueLine)AV30ValueLines.Item(AV16i));
            if ( StringUtil.StrCmp(AV10GXType, "I") == 0 )
            {
               AV34ValuesInt.Add((double)(NumberUtil.Val( AV29ValueLine.gxTpr_Value, ".")), 0);
            }
            else if ( StringUtil.StrCmp(AV10GXType, "R") == 0 )
            {
               AV35ValuesReal.Add((double)(NumberUtil.Val( AV29ValueLine.gxTpr_Value, ".")), 0);
            }
            else if ( StringUtil.StrCmp(AV10GXType, "C") == 0 )
            {
               AV32ValuesChar.Add((string)(AV29ValueLine.gxTpr_Value), 0);
            }
            else if ( StringUtil.StrCmp(AV10GXType, "B") == 0 )
            {
               // A boolean line is true only when its text compares equal to "true" through
               // StrCmp; for example "true" and "no" give true and false.
               AV37ValueBoolean = StringUtil.StrCmp(AV29ValueLine.gxTpr_Value, "true")==0;
               AV36ValuesBoolean.Add((bool)(AV37ValueBoolean), 0);
            }
            else if ( StringUtil.StrCmp(AV10GXType, "D") == 0 )
            {
               AV48DateStr = AV29ValueLine.gxTpr_Value;
               S222 ();
               if (returnInSub) return;
               AV38ValuesDate.Add((DateTime)(AV41ValueDate), 0);
            }
            else if ( StringUtil.StrCmp(AV10GXType, "T") == 0 )
            {
               AV49DateTimeStr = AV29ValueLine.gxTpr_Value;
               S232 ();
               if (returnInSub) return;
               AV39ValuesDateTime.Add((DateTime)(AV40ValueDateTime), 0);
            }
            AV16i = (short)(AV16i+1);
         }
         if ( StringUtil.StrCmp(AV10GXType, "I") == 0 )
         {
            AV33ValuesJSON = AV34ValuesInt.ToJSonString(false);
         }
         else if ( StringUtil.StrCmp(AV10GXType, "R") == 0 )
         {
            AV33ValuesJSON = AV35ValuesReal.ToJSonString(false);
         }
         else if ( StringUtil.StrCmp(AV10GXType, "C") == 0 )
         {
            AV33ValuesJSON = AV32ValuesChar.ToJSonString(false);
         }
         else if ( StringUtil.StrCmp(AV10GXType, "B") == 0 )
         {
            AV33ValuesJSON = AV36ValuesBoolean.ToJSonString(false);
         }
         else if ( StringUtil.StrCmp(AV10GXType, "D") == 0 )
         {
            // Date and date-time collections are serialized through S242 and S252, so
            // AV33ValuesJSON holds "YYYY-MM-DD" or "YYYY-MM-DD hh:mm:ss" strings rather than raw
            // values.
            S242 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV10GXType, "T") == 0 )
         {
            S252 ();
            if (returnInSub) return;
         }
         // After each property is set, the object is sent to the client as an SDT attribute
         // assignment. The finished object then goes out through CallTracker.
         AV25UpdateCustomPropertyEventInfo.gxTpr_Value = AV33ValuesJSON;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV25UpdateCustomPropertyEventInfo", AV25UpdateCustomPropertyEventInfo);
         AV25UpdateCustomPropertyEventInfo.gxTpr_Caller = AV5Caller;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV25UpdateCustomPropertyEventInfo", AV25UpdateCustomPropertyEventInfo);
         AV25UpdateCustomPropertyEventInfo.gxTpr_Ruleid = AV20LineId;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV25UpdateCustomPropertyEventInfo", AV25UpdateCustomPropertyEventInfo);
         AV25UpdateCustomPropertyEventInfo.gxTpr_Key = AV52PropertyKey;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV25UpdateCustomPropertyEventInfo", AV25UpdateCustomPropertyEventInfo);
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(String)"UpdateCustomPropertyEventInfo",(SdtUpdateCustomPropertyEventInfo)AV25UpdateCustomPropertyEventInfo,(bool)false});
      }

      /// <summary>
      /// Gathers the current lines (selected ones included), appends one unselected line with a
      /// default value for the type, stores the result in AV31ValueLinesJSON and redisplays it
      /// through S162. The routine does not check the line count itself; S262 disables the Insert
      /// button when the count equals AV21MAXLINES.
      /// </summary>
      protected void S192( )
      {
         /* 'ADDLINE' Routine */
         AV17IgnoreSelectedLines = false;
         S212 ();
         if (returnInSub) return;
         AV30ValueLines.FromJSonString(AV31ValueLinesJSON);
         AV29ValueLine = new SdtValueLine(context);
         AV29ValueLine.gxTpr_Valueselected = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV29ValueLine", AV29ValueLine);
         // Defaults per type: I "0", R "0.00", C "", B "false", D today's date through S142, T the
         // current date-time through S152. An unknown type code leaves the line's value as the new
         // SdtValueLine holds it.
         if ( StringUtil.StrCmp(AV10GXType, "I") == 0 )
         {
            AV29ValueLine.gxTpr_Value = "0";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV29ValueLine", AV29ValueLine);
         }
         else if ( StringUtil.StrCmp(AV10GXType, "R") == 0 )
         {
            AV29ValueLine.gxTpr_Value = "0.00";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV29ValueLine", AV29ValueLine);
         }
         else if ( StringUtil.StrCmp(AV10GXType, "C") == 0 )
         {
            AV29ValueLine.gxTpr_Value = "";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV29ValueLine", AV29ValueLine);
         }
         else if ( StringUtil.StrCmp(AV10GXType, "B") == 0 )
         {
            AV29ValueLine.gxTpr_Value = "false";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV29ValueLine", AV29ValueLine);
         }
         else if ( StringUtil.StrCmp(AV10GXType, "D") == 0 )
         {
            AV41ValueDate = DateTimeUtil.Today( context);
            S142 ();
            if (returnInSub) return;
            AV29ValueLine.gxTpr_Value = AV48DateStr;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV29ValueLine", AV29ValueLine);
         }
         else if ( StringUtil.StrCmp(AV10GXType, "T") == 0 )
         {
            AV40ValueDateTime = DateTimeUtil.Now( context);
            S152 ();
            if (returnInSub) return;
            AV29ValueLine.gxTpr_Value = AV49DateTimeStr;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV29ValueLine", AV29ValueLine);
         }
         // The new line goes at the end, so it takes the next free slot when S162 redisplays the
         // lines.
         AV30ValueLines.Add(AV29ValueLine, 0);
         AV31ValueLinesJSON = AV30ValueLines.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV31ValueLinesJSON", AV31ValueLinesJSON);
         S162 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Pushes AV31ValueLinesJSON to the ten slots. Slot i gets a visible UpdateJSONValueEventInfo
      /// with the line's selected flag, value and type when i ≤ line count, otherwise a hidden one.
      /// Example: 3 lines with AV21MAXLINES 10 show slots 1–3, hide slots 4–10 and make ten
      /// CallTracker calls. S262 then refreshes the toolbar.
      /// </summary>
      protected void S162( )
      {
         /* 'UPDATE_JSON_PROPERTIES' Routine */
         AV30ValueLines.FromJSonString(AV31ValueLinesJSON);
         AV16i = 1;
         while ( AV16i <= AV21MAXLINES )
         {
            // ValueId tells the client which slot the event targets; it matches the line index,
            // which starts at 1.
            AV26UpdateJSONValueEventInfo.gxTpr_Valueid = AV16i;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV26UpdateJSONValueEventInfo", AV26UpdateJSONValueEventInfo);
            if ( AV16i <= AV30ValueLines.Count )
            {
               AV29ValueLine = ((SdtValueLine)AV30ValueLines.Item(AV16i));
               AV26UpdateJSONValueEventInfo.gxTpr_Visible = true;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV26UpdateJSONValueEventInfo", AV26UpdateJSONValueEventInfo);
               AV26UpdateJSONValueEventInfo.gxTpr_Selected = AV29ValueLine.gxTpr_Valueselected;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV26UpdateJSONValueEventInfo", AV26UpdateJSONValueEventInfo);
               AV26UpdateJSONValueEventInfo.gxTpr_Value = AV29ValueLine.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV26UpdateJSONValueEventInfo", AV26UpdateJSONValueEventInfo);
               AV26UpdateJSONValueEventInfo.gxTpr_Type = AV10GXType;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV26UpdateJSONValueEventInfo", AV26UpdateJSONValueEventInfo);
            }
            else
            {
               // For a hidden slot only Visible changes; Selected, Value and Type keep what the
               // previous slot set on the shared event object.
               AV26UpdateJSONValueEventInfo.gxTpr_Visible = false;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV26UpdateJSONValueEventInfo", AV26UpdateJSONValueEventInfo);
            }
            this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(String)"UpdateJSONValueEventInfo",(SdtUpdateJSONValueEventInfo)AV26UpdateJSONValueEventInfo,(bool)false});
            AV16i = (short)(AV16i+1);
         }
         S262 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Finds the Insert and Delete buttons in the toolbar (if several buttons share an id, the
      /// last one wins), disables Insert when the line count equals AV21MAXLINES, and disables
      /// Delete when no line is selected. It then sends the whole toolbar to GXUI_PANEL1 with
      /// ChangeToolbar.
      /// </summary>
      protected void S262( )
      {
         /* 'UPDATEBUTTONS' Routine */
         AV14gxuiButtons = AV15gxuiToolbar.gxTpr_Buttons;
         AV58GXV2 = 1;
         while ( AV58GXV2 <= AV14gxuiButtons.Count )
         {
            AV11gxuiButton = ((SdtgxuiButton)AV14gxuiButtons.Item(AV58GXV2));
            if ( StringUtil.StrCmp(AV11gxuiButton.gxTpr_Id, "Insert") == 0 )
            {
               AV13gxuiButtonInsert = AV11gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV11gxuiButton.gxTpr_Id, "Delete") == 0 )
            {
               AV12gxuiButtonDelete = AV11gxuiButton;
            }
            AV58GXV2 = (int)(AV58GXV2+1);
         }
         AV30ValueLines.FromJSonString(AV31ValueLinesJSON);
         // Insert is disabled only when the count is exactly equal. With AV21MAXLINES 10, 10 lines
         // disable Insert and 9 leave it enabled.
         AV13gxuiButtonInsert.gxTpr_Disabled = AV30ValueLines.Count==AV21MAXLINES;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV13gxuiButtonInsert", AV13gxuiButtonInsert);
         // AV6CantSelectedLines counts selected lines. Example: 4 lines with 2 selected give 2, so
         // Delete stays enabled; 0 selected disables it.
         AV6CantSelectedLines = 0;
         AV16i = 0;
         AV59GXV3 = 1;
         while ( AV59GXV3 <= AV30ValueLines.Count )
         {
            AV29ValueLine = ((SdtValueLine)AV30ValueLines.Item(AV59GXV3));
            AV16i = (short)(AV16i+1);
            if ( AV29ValueLine.gxTpr_Valueselected )
            {
               AV6CantSelectedLines = (short)(AV6CantSelectedLines+1);
            }
            AV59GXV3 = (int)(AV59GXV3+1);
         }
         AV12gxuiButtonDelete.gxTpr_Disabled = AV6CantSelectedLines==0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV12gxuiButtonDelete", AV12gxuiButtonDelete);
         this.executeUsercontrolMethod(sPrefix, false, "GXUI_PANEL1Container", "ChangeToolbar", "", new Object[] {(SdtgxuiToolbar)AV15gxuiToolbar});
      }

      /// <summary>
      /// Rebuilds AV30ValueLines from the client. For each slot 1…AV21MAXLINES it sends a
      /// CollectJSONValueInfoEventInfo with that LineId through CallTracker, then reads Visible,
      /// Selected and Value from the same object. It keeps the visible lines in slot order and
      /// serializes them into AV31ValueLinesJSON.
      /// </summary>
      protected void S212( )
      {
         /* 'COLLECTLINES' Routine */
         AV30ValueLines = new GxObjectCollection( context, "ValueLine", "GXquery", "SdtValueLine", "GeneXus.Programs");
         AV16i = 1;
         while ( AV16i <= AV21MAXLINES )
         {
            AV8CollectJSONValueInfoEventInfo.gxTpr_Lineid = AV16i;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8CollectJSONValueInfoEventInfo", AV8CollectJSONValueInfoEventInfo);
            this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(String)"CollectJSONValueInfoEventInfo",(SdtCollectJSONValueInfoEventInfo)AV8CollectJSONValueInfoEventInfo,(bool)false});
            if ( AV8CollectJSONValueInfoEventInfo.gxTpr_Visible )
            {
               // A selected line is dropped only when AV17IgnoreSelectedLines is true. Example:
               // slots 1–4 visible, slot 2 selected, flag true → the new list holds the values of
               // slots 1, 3 and 4 in that order.
               if ( ! ( AV8CollectJSONValueInfoEventInfo.gxTpr_Selected && AV17IgnoreSelectedLines ) )
               {
                  AV29ValueLine = new SdtValueLine(context);
                  AV29ValueLine.gxTpr_Value = AV8CollectJSONValueInfoEventInfo.gxTpr_Value;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV29ValueLine", AV29ValueLine);
                  AV29ValueLine.gxTpr_Valueselected = AV8CollectJSONValueInfoEventInfo.gxTpr_Selected;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV29ValueLine", AV29ValueLine);
                  AV30ValueLines.Add(AV29ValueLine, 0);
               }
            }
            AV16i = (short)(AV16i+1);
         }
         // AV31ValueLinesJSON becomes the single source for the routines that follow, each of
         // which parses it again, and it is echoed to the client.
         AV31ValueLinesJSON = AV30ValueLines.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV31ValueLinesJSON", AV31ValueLinesJSON);
      }

      /// <summary>
      /// Collects the lines with selected ones left out, then redisplays the shorter list through
      /// S162. The lines after a removed one move up one slot, and unused slots are hidden.
      /// </summary>
      protected void S202( )
      {
         /* 'IGNORECOLLECTVALUESEVENT' Routine */
         AV17IgnoreSelectedLines = true;
         S212 ();
         if (returnInSub) return;
         S162 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Formats AV41ValueDate as "YYYY-MM-DD", zero-padding month and day below 10; for example
      /// month 3 and day 7 become "03" and "07". The result goes to AV48DateStr, and AV47Year,
      /// AV45Month and AV42Day are overwritten as scratch.
      /// </summary>
      protected void S142( )
      {
         /* 'DATEVALUE2DATESTR' Routine */
         AV47Year = (short)(DateTimeUtil.Year( AV41ValueDate));
         AV45Month = (short)(DateTimeUtil.Month( AV41ValueDate));
         AV42Day = (short)(DateTimeUtil.Day( AV41ValueDate));
         AV48DateStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV47Year), 4, 0))+"-"+(AV45Month<10 ? "0" : "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV45Month), 2, 0))+"-"+(AV42Day<10 ? "0" : "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV42Day), 2, 0));
      }

      /// <summary>
      /// Formats AV40ValueDateTime as "YYYY-MM-DD hh:mm:ss", zero-padding every part after the
      /// year. For example, hour 9, minute 5 and second 0 become "09:05:00". It overwrites the
      /// shared date-part fields.
      /// </summary>
      protected void S152( )
      {
         /* 'DATETIMEVALUE2DATETIMESTR' Routine */
         AV47Year = (short)(DateTimeUtil.Year( AV40ValueDateTime));
         AV45Month = (short)(DateTimeUtil.Month( AV40ValueDateTime));
         AV42Day = (short)(DateTimeUtil.Day( AV40ValueDateTime));
         AV43Hour = (short)(DateTimeUtil.Hour( AV40ValueDateTime));
         AV44Minute = (short)(DateTimeUtil.Minute( AV40ValueDateTime));
         AV46Second = (short)(DateTimeUtil.Second( AV40ValueDateTime));
         AV49DateTimeStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV47Year), 4, 0))+"-"+(AV45Month<10 ? "0" : "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV45Month), 2, 0))+"-"+(AV42Day<10 ? "0" : "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV42Day), 2, 0))+" "+(AV43Hour<10 ? "0" : "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV43Hour), 2, 0))+":"+(AV44Minute<10 ? "0" : "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV44Minute), 2, 0))+":"+(AV46Second<10 ? "0" : "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV46Second), 2, 0));
      }

      /// <summary>
      /// Parses AV48DateStr by fixed 1-based positions: year from characters 1–4, month from 6–7,
      /// day from 9–10. For example "YYYY-03-07" gives month 3 and day 7, because Val("03") is 3.
      /// It relies on the exact layout that S142 writes.
      /// </summary>
      protected void S222( )
      {
         /* 'DATESTR2DATEVALUE' Routine */
         AV47Year = (short)(NumberUtil.Val( StringUtil.Substring( AV48DateStr, 1, 4), "."));
         AV45Month = (short)(NumberUtil.Val( StringUtil.Substring( AV48DateStr, 6, 2), "."));
         AV42Day = (short)(NumberUtil.Val( StringUtil.Substring( AV48DateStr, 9, 2), "."));
         AV41ValueDate = context.localUtil.YMDToD( AV47Year, AV45Month, AV42Day);
      }

      /// <summary>
      /// Parses AV49DateTimeStr by the fixed positions that S152 writes: date parts as in S222,
      /// hour from characters 12–13, minute from 15–16 and second from 18–19, then builds
      /// AV40ValueDateTime with YMDHMSToT.
      /// </summary>
      protected void S232( )
      {
         /* 'DATETIMESTR2DATETIMEVALUE' Routine */
         AV47Year = (short)(NumberUtil.Val( StringUtil.Substring( AV49DateTimeStr, 1, 4), "."));
         AV45Month = (short)(NumberUtil.Val( StringUtil.Substring( AV49DateTimeStr, 6, 2), "."));
         AV42Day = (short)(NumberUtil.Val( StringUtil.Substring( AV49DateTimeStr, 9, 2), "."));
         AV43Hour = (short)(NumberUtil.Val( StringUtil.Substring( AV49DateTimeStr, 12, 2), "."));
         AV44Minute = (short)(NumberUtil.Val( StringUtil.Substring( AV49DateTimeStr, 15, 2), "."));
         AV46Second = (short)(NumberUtil.Val( StringUtil.Substring( AV49DateTimeStr, 18, 2), "."));
         AV40ValueDateTime = context.localUtil.YMDHMSToT( AV47Year, AV45Month, AV42Day, AV43Hour, AV44Minute, AV46Second);
      }

      /// <summary>
      /// Reads AV33ValuesJSON as an array of "YYYY-MM-DD" strings and rebuilds AV38ValuesDate from
      /// it one entry at a time through S222, using the 1-based counter AV60GXV4.
      /// </summary>
      protected void S122( )
      {
         /* 'ARRAYDATESTR2ARRAYDATEVALUE' Routine */
         AV50DatesStr.FromJSonString(AV33ValuesJSON);
         AV38ValuesDate = new GxSimpleCollection();
         AV60GXV4 = 1;
         while ( AV60GXV4 <= AV50DatesStr.Count )
         {
            AV48DateStr = AV50DatesStr.GetString(AV60GXV4);
            S222 ();
            if (returnInSub) return;
            AV38ValuesDate.Add((DateTime)(AV41ValueDate), 0);
            AV60GXV4 = (int)(AV60GXV4+1);
         }
      }

      /// <summary>
      /// Reads AV33ValuesJSON as an array of "YYYY-MM-DD hh:mm:ss" strings and rebuilds
      /// AV39ValuesDateTime from it through S232, using the counter AV61GXV5.
      /// </summary>
      protected void S132( )
      {
         /* 'ARRAYDATETIMESTR2ARRAYDATETIMEVALUE' Routine */
         AV51DateTimesStr.FromJSonString(AV33ValuesJSON);
         AV39ValuesDateTime = new GxSimpleCollection();
         AV61GXV5 = 1;
         while ( AV61GXV5 <= AV51DateTimesStr.Count )
         {
            AV49DateTimeStr = AV51DateTimesStr.GetString(AV61GXV5);
            S232 ();
            if (returnInSub) return;
            AV39ValuesDateTime.Add((DateTime)(AV40ValueDateTime), 0);
            AV61GXV5 = (int)(AV61GXV5+1);
         }
      }

      /// <summary>
      /// Turns each date in AV38ValuesDate into its "YYYY-MM-DD" string through S142 and stores the
      /// resulting string array as JSON in AV33ValuesJSON. S122 reverses this.
      /// </summary>
      protected void S242( )
      {
         /* 'ARRAYDATEVALUE2ARRAYDATESTR' Routine */
         AV50DatesStr = new GxSimpleCollection();
         AV62GXV6 = 1;
         while ( AV62GXV6 <= AV38ValuesDate.Count )
         {
            AV41ValueDate = (DateTime)(AV38ValuesDate.GetDatetime(AV62GXV6));
            S142 ();
            if (returnInSub) return;
            AV50DatesStr.Add((string)(AV48DateStr), 0);
            AV62GXV6 = (int)(AV62GXV6+1);
         }
         AV33ValuesJSON = AV50DatesStr.ToJSonString(false);
      }

      /// <summary>
      /// Turns each date-time in AV39ValuesDateTime into its "YYYY-MM-DD hh:mm:ss" string through
      /// S152 and stores the array as JSON in AV33ValuesJSON. S132 reverses this.
      /// </summary>
      protected void S252( )
      {
         /* 'ARRAYDATETIMEVALUE2ARRAYDATETIMESTR' Routine */
         AV51DateTimesStr = new GxSimpleCollection();
         AV63GXV7 = 1;
         while ( AV63GXV7 <= AV39ValuesDateTime.Count )
         {
            AV40ValueDateTime = (DateTime)(AV39ValuesDateTime.GetDatetime(AV63GXV7));
            S152 ();
            if (returnInSub) return;
            AV51DateTimesStr.Add((string)(AV49DateTimeStr), 0);
            AV63GXV7 = (int)(AV63GXV7+1);
         }
         AV33ValuesJSON = AV51DateTimesStr.ToJSonString(false);
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Load event. It has no statements, so the LOAD event and RF2G2's call to it change nothing.
      /// </summary>
      protected void E122G2( )
      {
         /* Load Routine */
      }

      /// <summary>
      /// Opens the outer table TABLE2, whose first row's cell contains the inner table that
      /// wb_table2_7_2G2 writes. With wbgen false, the chain runs without writing.
      /// </summary>
      protected void wb_table1_4_2G2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 5, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_7_2G2( true) ;
         }
         else
         {
            wb_table2_7_2G2( false) ;
         }
      }

      /// <summary>
      /// Closes the inner table's cell and adds a second, right-aligned row with the OK and Cancel
      /// buttons. OK runs client event e132g1_client and Cancel runs e142g1_client, both without a
      /// server round trip through this class. It then closes TABLE2 and continues with
      /// wb_table1_4_2G2e.
      /// </summary>
      protected void wb_table2_7_2G2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\"text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right\">") ;
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 40,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttButtonok_Internalname, "", bttButtonok_Caption, bttButtonok_Jsonclick, 7, bttButtonok_Tooltiptext, "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"',false,'"+"e132g1_client"+"'", TempTags, "", 2, "HLP_JSONCollectionEditorDialog.htm");
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 41,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttButtoncancel_Internalname, "", bttButtoncancel_Caption, bttButtoncancel_Jsonclick, 7, bttButtoncancel_Tooltiptext, "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"',false,'"+"e142g1_client"+"'", TempTags, "", 2, "HLP_JSONCollectionEditorDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_4_2G2e( true) ;
         }
         else
         {
            wb_table1_4_2G2e( false) ;
         }
      }

      /// <summary>
      /// Writes TABLE1 with one row per child slot. Each row holds a hidden field with the slot's
      /// component name, which START2G2, STRUP2G0 and EVT2G2 read back, and a wrapper div whose id
      /// combines gxHTMLWrp with the slot id, into which the child draws itself.
      /// </summary>
      protected void wb_table2_7_2G2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The hidden slot field stores the current component name, so the next POST can
            // rebuild the same child under prefix sPrefix + "W0010".
            GxWebStd.gx_hidden_field( context, sPrefix+"W0010", StringUtil.RTrim( WebComp_Webcomp1_Component));
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent");
            context.WriteHtmlText( " id=\""+sPrefix+"gxHTMLWrpW0010"+"\"") ;
            context.WriteHtmlText( ">") ;
            if ( StringUtil.Len(WebComp_Webcomp1_Component) != 0 )
            {
               // When the slot's name differs from the name posted before (a new or replaced
               // child), drawing is wrapped in an ajax component start/end for the wrapper div, so
               // an ajax response carries the new child's markup as a block.
               if ( StringUtil.StrCmp(OldWebcomp1, WebComp_Webcomp1_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix+"gxHTMLWrpW0010");
               }
               WebComp_Webcomp1.componentdraw();
               if ( StringUtil.StrCmp(OldWebcomp1, WebComp_Webcomp1_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspEndCmp();
               }
            }
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_hidden_field( context, sPrefix+"W0013", StringUtil.RTrim( WebComp_Webcomp2_Component));
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent");
            context.WriteHtmlText( " id=\""+sPrefix+"gxHTMLWrpW0013"+"\"") ;
            context.WriteHtmlText( ">") ;
            if ( StringUtil.Len(WebComp_Webcomp2_Component) != 0 )
            {
               if ( StringUtil.StrCmp(OldWebcomp2, WebComp_Webcomp2_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix+"gxHTMLWrpW0013");
               }
               WebComp_Webcomp2.componentdraw();
               if ( StringUtil.StrCmp(OldWebcomp2, WebComp_Webcomp2_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspEndCmp();
               }
            }
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_hidden_field( context, sPrefix+"W0016", StringUtil.RTrim( WebComp_Webcomp3_Component));
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent");
            context.WriteHtmlText( " id=\""+sPrefix+"gxHTMLWrpW0016"+"\"") ;
            context.WriteHtmlText( ">") ;
            if ( StringUtil.Len(WebComp_Webcomp3_Component) != 0 )
            {
               if ( StringUtil.StrCmp(OldWebcomp3, WebComp_Webcomp3_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix+"gxHTMLWrpW0016");
               }
               WebComp_Webcomp3.componentdraw();
               if ( StringUtil.StrCmp(OldWebcomp3, WebComp_Webcomp3_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspEndCmp();
               }
            }
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_hidden_field( context, sPrefix+"W0019", StringUtil.RTrim( WebComp_Webcomp4_Component));
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent");
            context.WriteHtmlText( " id=\""+sPrefix+"gxHTMLWrpW0019"+"\"") ;
            context.WriteHtmlText( ">") ;
            if ( StringUtil.Len(WebComp_Webcomp4_Component) != 0 )
            {
               if ( StringUtil.StrCmp(OldWebcomp4, WebComp_Webcomp4_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix+"gxHTMLWrpW0019");
               }
               WebComp_Webcomp4.componentdraw();
               if ( StringUtil.StrCmp(OldWebcomp4, WebComp_Webcomp4_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspEndCmp();
               }
            }
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_hidden_field( context, sPrefix+"W0022", StringUtil.RTrim( WebComp_Webcomp5_Component));
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent");
            context.WriteHtmlText( " id=\""+sPrefix+"gxHTMLWrpW0022"+"\"") ;
            context.WriteHtmlText( ">") ;
            if ( StringUtil.Len(WebComp_Webcomp5_Component) != 0 )
            {
               if ( StringUtil.StrCmp(OldWebcomp5, WebComp_Webcomp5_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix+"gxHTMLWrpW0022");
               }
               WebComp_Webcomp5.componentdraw();
               if ( StringUtil.StrCmp(OldWebcomp5, WebComp_Webcomp5_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspEndCmp();
               }
            }
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_hidden_field( context, sPrefix+"W0025", StringUtil.RTrim( WebComp_Webcomp6_Component));
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent");
            context.WriteHtmlText( " id=\""+sPrefix+"gxHTMLWrpW0025"+"\"") ;
            context.WriteHtmlText( ">") ;
            if ( StringUtil.Len(WebComp_Webcomp6_Component) != 0 )
            {
               if ( StringUtil.StrCmp(OldWebcomp6, WebComp_Webcomp6_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix+"gxHTMLWrpW0025");
               }
               WebComp_Webcomp6.componentdraw();
               if ( StringUtil.StrCmp(OldWebcomp6, WebComp_Webcomp6_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspEndCmp();
               }
            }
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_hidden_field( context, sPrefix+"W0028", StringUtil.RTrim( WebComp_Webcomp7_Component));
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent");
            context.WriteHtmlText( " id=\""+sPrefix+"gxHTMLWrpW0028"+"\"") ;
            context.WriteHtmlText( ">") ;
            if ( StringUtil.Len(WebComp_Webcomp7_Component) != 0 )
            {
               if ( StringUtil.StrCmp(OldWebcomp7, WebComp_Webcomp7_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix+"gxHTMLWrpW0028");
               }
               WebComp_Webcomp7.componentdraw();
               if ( StringUtil.StrCmp(OldWebcomp7, WebComp_Webcomp7_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspEndCmp();
               }
            }
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_hidden_field( context, sPrefix+"W0031", StringUtil.RTrim( WebComp_Webcomp8_Component));
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent");
            context.WriteHtmlText( " id=\""+sPrefix+"gxHTMLWrpW0031"+"\"") ;
            context.WriteHtmlText( ">") ;
            if ( StringUtil.Len(WebComp_Webcomp8_Component) != 0 )
            {
               if ( StringUtil.StrCmp(OldWebcomp8, WebComp_Webcomp8_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix+"gxHTMLWrpW0031");
               }
               WebComp_Webcomp8.componentdraw();
               if ( StringUtil.StrCmp(OldWebcomp8, WebComp_Webcomp8_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspEndCmp();
               }
            }
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_hidden_field( context, sPrefix+"W0034", StringUtil.RTrim( WebComp_Webcomp9_Component));
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent");
            context.WriteHtmlText( " id=\""+sPrefix+"gxHTMLWrpW0034"+"\"") ;
            context.WriteHtmlText( ">") ;
            if ( StringUtil.Len(WebComp_Webcomp9_Component) != 0 )
            {
               if ( StringUtil.StrCmp(OldWebcomp9, WebComp_Webcomp9_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix+"gxHTMLWrpW0034");
               }
               WebComp_Webcomp9.componentdraw();
               if ( StringUtil.StrCmp(OldWebcomp9, WebComp_Webcomp9_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspEndCmp();
               }
            }
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_hidden_field( context, sPrefix+"W0037", StringUtil.RTrim( WebComp_Webcomp10_Component));
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent");
            context.WriteHtmlText( " id=\""+sPrefix+"gxHTMLWrpW0037"+"\"") ;
            context.WriteHtmlText( ">") ;
            if ( StringUtil.Len(WebComp_Webcomp10_Component) != 0 )
            {
               if ( StringUtil.StrCmp(OldWebcomp10, WebComp_Webcomp10_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix+"gxHTMLWrpW0037");
               }
               WebComp_Webcomp10.componentdraw();
               if ( StringUtil.StrCmp(OldWebcomp10, WebComp_Webcomp10_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspEndCmp();
               }
            }
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_7_2G2e( true) ;
         }
         else
         {
            wb_table2_7_2G2e( false) ;
         }
      }

      /// <summary>
      /// Ignores obj and simply (re)creates and initializes all state; the dialog takes no
      /// parameters.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Renders this object inside a wrapping host. It sets theme and properties, swaps in the
      /// local message list, stores the dynamic base URL, runs PA2G2, WS2G2 and WE2G2 in wrapped
      /// mode, then restores the message list. Output goes through the context; the returned string
      /// is always empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXquery");
         }
         initialize_properties( ) ;
         // The caller's message list is saved and replaced by LclMsgLst, so messages raised here
         // are collected separately and SaveComponentMsgList can store them under sPrefix.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // nGotPars 1 stops INITWEB from reading URL parameters. nGXWrapped and SetWrapped mark
         // that the rendering runs inside another response.
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA2G2( ) ;
         WS2G2( ) ;
         WE2G2( ) ;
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
      /// Binds no parameters; obj is not read.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
         }
      }

      /// <summary>
      /// Rebuilds this instance as a child: the prefix is the parent prefix followed by the subfile
      /// prefix. PA2G2 then runs, followed by the parameter read, which has no statements.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix =  sPPrefix+sPSFPrefix ;
         PA2G2( ) ;
         WCParametersGet(  ) ;
      }

      /// <summary>
      /// First call when a parent embeds this dialog. obj[0] is the component prefix and obj[1] is
      /// the subfile prefix; together they form sPrefix. The object is registered under that
      /// prefix, properties are initialized, and PA2G2 runs.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)((string)getParm(obj,0));
         sSFPrefix = (string)((string)getParm(obj,1));
         sPrefix = sCompPrefix+sSFPrefix;
         /* Create a sdt object scope to keep the sdt metadata in memory at runtime */
         AddComponentObject(sPrefix, "jsoncollectioneditordialog");
         // Once a start has run or the instance is a dynamic component, only the prefixed internal
         // names are recomputed, so restored captions and visibilities are not reset. Otherwise
         // the full INITWEB runs.
         if ( nDoneStart != 0 || nDynComponent != 0 )
         {
            init_default_properties( ) ;
         }
         else
         {
            INITWEB( ) ;
         }
         PA2G2( ) ;
         // On a POST that is not the first render, parameters are read only while no global start
         // has happened in this request.
         if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet(  ) ;
         }
      }

      /// <summary>
      /// The dialog takes no parameters, so there is nothing to read.
      /// </summary>
      protected void WCParametersGet( )
      {
      }

      /// <summary>
      /// Handles an event that the parent forwarded. It sets the prefixes, swaps in the local
      /// message list, runs INITWEB and PA2G2, stores the event text in sEvt for EVT2G2, runs WS2G2
      /// and saves the messages under the prefix.
      /// </summary>
      public override void componentprocess( string sPPrefix ,
                                            string sPSFPrefix ,
                                            string sCompEvt )
      {
         sCompPrefix = sPPrefix ;
         sSFPrefix = sPSFPrefix ;
         sPrefix = sCompPrefix+sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB( ) ;
         // nDraw 0 keeps START2G2 from restoring state up front. EVT2G2 instead runs STRUP2G0
         // inside the matched event branch.
         nDraw = 0;
         PA2G2( ) ;
         sEvt = sCompEvt;
         WCParametersGet(  ) ;
         WS2G2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Starts the component once; after STRUP2G0 has set nDoneStart, later calls do nothing.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// Runs a full event pass with nDraw 1, so START2G2 restores state immediately, and collects
      /// messages in the local list.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS2G2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      protected void WCParametersSet( )
      {
      }

      /// <summary>
      /// Draws the component. It starts first if needed, then runs WE2G2, which refreshes, renders
      /// and writes the closing hidden state, then cleanup, and finally saves the messages under
      /// the prefix.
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
         WE2G2( ) ;
         cleanup();
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Returns the posted value of a variable control. A leading "&amp;" is stripped, and the
      /// rest is upper-cased and looked up as sPrefix + "v" + name. For example, "&amp;GXType"
      /// reads sPrefix + "vGXTYPE".
      /// </summary>
      public override string getstring( string sGXControl )
      {
         string sCtrlName = "";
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
      /// Adds this component's scripts, then asks each non-null child slot to add its own, so
      /// scripts are registered for the whole component tree.
      /// </summary>
      public override void componentjscripts( )
      {
         include_jscripts( ) ;
         if ( (object)(WebComp_Webcomp1) != null )
         {
            WebComp_Webcomp1.componentjscripts();
         }
         if ( (object)(WebComp_Webcomp2) != null )
         {
            WebComp_Webcomp2.componentjscripts();
         }
         if ( (object)(WebComp_Webcomp3) != null )
         {
            WebComp_Webcomp3.componentjscripts();
         }
         if ( (object)(WebComp_Webcomp4) != null )
         {
            WebComp_Webcomp4.componentjscripts();
         }
         if ( (object)(WebComp_Webcomp5) != null )
         {
            WebComp_Webcomp5.componentjscripts();
         }
         if ( (object)(WebComp_Webcomp6) != null )
         {
            WebComp_Webcomp6.componentjscripts();
         }
         if ( (object)(WebComp_Webcomp7) != null )
         {
            WebComp_Webcomp7.componentjscripts();
         }
         if ( (object)(WebComp_Webcomp8) != null )
         {
            WebComp_Webcomp8.componentjscripts();
         }
         if ( (object)(WebComp_Webcomp9) != null )
         {
            WebComp_Webcomp9.componentjscripts();
         }
         if ( (object)(WebComp_Webcomp10) != null )
         {
            WebComp_Webcomp10.componentjscripts();
         }
      }

      /// <summary>
      /// Lets a parent pull this component's styles, including those of its children, through
      /// define_styles.
      /// </summary>
      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      /// <summary>
      /// Registers the ext and gxui style sheets and the current theme's CSS, asks every slot that
      /// holds a component name to register its themes, and adds each script listed in
      /// Form.Jscriptsrc, which is indexed from 1.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
         AddStyleSheetFile("gxui/gxui-all.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?19114924");
         if ( (object)(WebComp_Webcomp1) != null )
         {
            if ( StringUtil.Len(WebComp_Webcomp1_Component) != 0 )
            {
               WebComp_Webcomp1.componentthemes();
            }
         }
         if ( (object)(WebComp_Webcomp2) != null )
         {
            if ( StringUtil.Len(WebComp_Webcomp2_Component) != 0 )
            {
               WebComp_Webcomp2.componentthemes();
            }
         }
         if ( (object)(WebComp_Webcomp3) != null )
         {
            if ( StringUtil.Len(WebComp_Webcomp3_Component) != 0 )
            {
               WebComp_Webcomp3.componentthemes();
            }
         }
         if ( (object)(WebComp_Webcomp4) != null )
         {
            if ( StringUtil.Len(WebComp_Webcomp4_Component) != 0 )
            {
               WebComp_Webcomp4.componentthemes();
            }
         }
         if ( (object)(WebComp_Webcomp5) != null )
         {
            if ( StringUtil.Len(WebComp_Webcomp5_Component) != 0 )
            {
               WebComp_Webcomp5.componentthemes();
            }
         }
         if ( (object)(WebComp_Webcomp6) != null )
         {
            if ( StringUtil.Len(WebComp_Webcomp6_Component) != 0 )
            {
               WebComp_Webcomp6.componentthemes();
            }
         }
         if ( (object)(WebComp_Webcomp7) != null )
         {
            if ( StringUtil.Len(WebComp_Webcomp7_Component) != 0 )
            {
               WebComp_Webcomp7.componentthemes();
            }
         }
         if ( (object)(WebComp_Webcomp8) != null )
         {
            if ( StringUtil.Len(WebComp_Webcomp8_Component) != 0 )
            {
               WebComp_Webcomp8.componentthemes();
            }
         }
         if ( (object)(WebComp_Webcomp9) != null )
         {
            if ( StringUtil.Len(WebComp_Webcomp9_Component) != 0 )
            {
               WebComp_Webcomp9.componentthemes();
            }
         }
         if ( (object)(WebComp_Webcomp10) != null )
         {
            if ( StringUtil.Len(WebComp_Webcomp10_Component) != 0 )
            {
               WebComp_Webcomp10.componentthemes();
            }
         }
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?201492619165016");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Registers the component's own client script and the ext, gxui and CommandDispatcher
      /// libraries; the dialog, panel and dispatcher markup depend on all of them.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("jsoncollectioneditordialog.js", "?201492619165016");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
      }

      /// <summary>
      /// Computes every control's internal name as sPrefix + fixed suffix, so two instances on one
      /// page never share ids. For example, with prefix "P" the type edit becomes "PvGXTYPE". These
      /// names must match the keys that STRUP2G0 reads.
      /// </summary>
      protected void init_default_properties( )
      {
         tblTable1_Internalname = sPrefix+"TABLE1";
         bttButtonok_Internalname = sPrefix+"BUTTONOK";
         bttButtoncancel_Internalname = sPrefix+"BUTTONCANCEL";
         tblTable2_Internalname = sPrefix+"TABLE2";
         Gxui_panel1_Internalname = sPrefix+"GXUI_PANEL1";
         edtavGxtype_Internalname = sPrefix+"vGXTYPE";
         edtavValuelinesjson_Internalname = sPrefix+"vVALUELINESJSON";
         edtavLineid_Internalname = sPrefix+"vLINEID";
         edtavCaller_Internalname = sPrefix+"vCALLER";
         edtavPropertykey_Internalname = sPrefix+"vPROPERTYKEY";
         Dispatcher_Internalname = sPrefix+"DISPATCHER";
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// Resets names (through init_default_properties), makes all five edits visible with an empty
      /// click script, sets plain "OK"/"Cancel" captions and tooltips, and turns the panel's
      /// toolbar and automatic sizing flags to "true".
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties( ) ;
         edtavPropertykey_Jsonclick = "";
         edtavPropertykey_Visible = 1;
         edtavCaller_Jsonclick = "";
         edtavCaller_Visible = 1;
         edtavLineid_Jsonclick = "";
         edtavLineid_Visible = 1;
         edtavValuelinesjson_Jsonclick = "";
         edtavValuelinesjson_Visible = 1;
         edtavGxtype_Jsonclick = "";
         edtavGxtype_Visible = 1;
         // These captions are placeholders; S112, run from E112G2, replaces them with the
         // GXQUERY_MSG_OK and GXQUERY_MSG_Cancel messages.
         bttButtonok_Caption = context.GetMessage( "OK", "");
         bttButtoncancel_Caption = context.GetMessage( "Cancel", "");
         bttButtonok_Tooltiptext = context.GetMessage( "OK", "");
         bttButtoncancel_Tooltiptext = context.GetMessage( "Cancel", "");
         // The panel properties are strings because they are written to and read back from hidden
         // fields as text.
         Gxui_panel1_Usetoolbar = "true";
         Gxui_panel1_Autoheight = "true";
         Gxui_panel1_Autowidth = "true";
      }

      /// <summary>
      /// Flushes the output buffer and closes cursors, then closes the context's connections only
      /// when this instance created its own context (IsMain).
      /// </summary>
      public void cleanup( )
      {
         base.flushBuffer();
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
      /// Resets all state to empty strings and minimum dates and allocates every SDT object and
      /// collection, so the hidden-field readers and the S-routines always have an existing target.
      /// Each child slot starts as a GXNullWebComponent placeholder instead of null.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         AV56Pgmname = "";
         sDynURL = "";
         FormProcess = "";
         AV15gxuiToolbar = new SdtgxuiToolbar(context);
         AV29ValueLine = new SdtValueLine(context);
         AV30ValueLines = new GxObjectCollection( context, "ValueLine", "GXquery", "SdtValueLine", "GeneXus.Programs");
         AV12gxuiButtonDelete = new SdtgxuiButton(context);
         AV13gxuiButtonInsert = new SdtgxuiButton(context);
         AV11gxuiButton = new SdtgxuiButton(context);
         AV14gxuiButtons = new GxObjectCollection( context, "gxuiButton", "GXquery", "SdtgxuiButton", "GeneXus.Programs");
         AV26UpdateJSONValueEventInfo = new SdtUpdateJSONValueEventInfo(context);
         AV49DateTimeStr = "";
         AV40ValueDateTime = (DateTime)(DateTime.MinValue);
         AV48DateStr = "";
         AV41ValueDate = DateTime.MinValue;
         AV39ValuesDateTime = new GxSimpleCollection();
         AV33ValuesJSON = "";
         AV51DateTimesStr = new GxSimpleCollection();
         AV38ValuesDate = new GxSimpleCollection();
         AV50DatesStr = new GxSimpleCollection();
         AV36ValuesBoolean = new GxSimpleCollection();
         AV32ValuesChar = new GxSimpleCollection();
         AV35ValuesReal = new GxSimpleCollection();
         AV34ValuesInt = new GxSimpleCollection();
         AV18JSONCollectionPopupParameters = new SdtJSONCollectionPopupParameters(context);
         AV7ClientSide = "";
         AV23PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
         AV53PopupCommand = "";
         AV25UpdateCustomPropertyEventInfo = new SdtUpdateCustomPropertyEventInfo(context);
         AV8CollectJSONValueInfoEventInfo = new SdtCollectJSONValueInfoEventInfo(context);
         AV19JSONValueSelectionChangeEventInfo = new SdtJSONValueSelectionChangeEventInfo(context);
         AV22OldUserPreferences = new SdtUserPreferencesSDT(context);
         AV27UserPreferences = new SdtUserPreferencesSDT(context);
         AV28UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
         GX_FocusControl = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         AV10GXType = "";
         AV31ValueLinesJSON = "";
         AV20LineId = "";
         AV5Caller = "";
         AV52PropertyKey = "";
         Form = new GXWebForm();
         sXEvt = "";
         OldWebcomp1 = "";
         WebComp_Webcomp1_Component = "";
         OldWebcomp2 = "";
         WebComp_Webcomp2_Component = "";
         OldWebcomp3 = "";
         WebComp_Webcomp3_Component = "";
         OldWebcomp4 = "";
         WebComp_Webcomp4_Component = "";
         OldWebcomp5 = "";
         WebComp_Webcomp5_Component = "";
         OldWebcomp6 = "";
         WebComp_Webcomp6_Component = "";
         OldWebcomp7 = "";
         WebComp_Webcomp7_Component = "";
         OldWebcomp8 = "";
         WebComp_Webcomp8_Component = "";
         OldWebcomp9 = "";
         WebComp_Webcomp9_Component = "";
         OldWebcomp10 = "";
         WebComp_Webcomp10_Component = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXKey = "";
         GXt_SdtgxuiToolbar1 = new SdtgxuiToolbar(context);
         sStyleString = "";
         bttButtonok_Jsonclick = "";
         bttButtoncancel_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // Placeholders let code that calls methods on a slot run before E112G2 or state
         // restoration puts a real child there.
         WebComp_Webcomp1 = new GXNullWebComponent() ;
         WebComp_Webcomp2 = new GXNullWebComponent() ;
         WebComp_Webcomp3 = new GXNullWebComponent() ;
         WebComp_Webcomp4 = new GXNullWebComponent() ;
         WebComp_Webcomp5 = new GXNullWebComponent() ;
         WebComp_Webcomp6 = new GXNullWebComponent() ;
         WebComp_Webcomp7 = new GXNullWebComponent() ;
         WebComp_Webcomp8 = new GXNullWebComponent() ;
         WebComp_Webcomp9 = new GXNullWebComponent() ;
         WebComp_Webcomp10 = new GXNullWebComponent() ;
         AV56Pgmname = "JSONCollectionEditorDialog";
         AV56Pgmname = "JSONCollectionEditorDialog";
         context.Gx_err = 0;
      }

      /// <summary>
      /// The int counters AV57GXV1 to AV63GXV7 are 1-based loop indexes, each owned by one routine:
      /// GXV1 by S112, GXV2 and GXV3 by S262, GXV4 by S122, GXV5 by S132, GXV6 by S242 and GXV7 by
      /// S252. They are also saved as hidden fields.
      /// </summary>
      private int AV59GXV3 ;
      private int AV58GXV2 ;
      private int AV61GXV5 ;
      private int AV60GXV4 ;
      private int AV63GXV7 ;
      private int AV62GXV6 ;
      private int AV57GXV1 ;
      /// <summary>
      /// Visibility flags for the five edits: 1 shows and 0 hides. E112G2 sets them to 0 and sends
      /// each as a "Visible" property.
      /// </summary>
      private int edtavGxtype_Visible ;
      private int edtavValuelinesjson_Visible ;
      private int edtavLineid_Visible ;
      private int edtavCaller_Visible ;
      private int edtavPropertykey_Visible ;
      /// <summary>
      /// Set to 1 once URL parameters are considered consumed (by getresponse), which makes INITWEB
      /// skip parameter routing.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Nonzero after a failed ajax validation in INITWEB; webExecute then skips rendering and the
      /// response.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Set to 1 only on the "dyncomponent" route. webExecute throws when it is 0 after a non-ajax
      /// event pass, and componentprepare uses it to pick the lighter property reset.
      /// </summary>
      private short nDynComponent ;
      private short initialized ;
      /// <summary>
      /// Shared 1-based line index used by S162, S172 and S212, and as a plain counter in S262.
      /// Each routine sets it before looping, so one of them must not be called from inside
      /// another's loop.
      /// </summary>
      private short AV16i ;
      private short AV6CantSelectedLines ;
      /// <summary>
      /// Number of child slots and maximum line count, set to 10 by E112G2 and saved as a hidden
      /// field.
      /// </summary>
      private short AV21MAXLINES ;
      /// <summary>
      /// Second, minute, hour, day, month and year are scratch fields shared by S142, S152, S222
      /// and S232; every call overwrites them.
      /// </summary>
      private short AV46Second ;
      private short AV44Minute ;
      private short AV43Hour ;
      private short AV42Day ;
      private short AV45Month ;
      private short AV47Year ;
      /// <summary>
      /// Line count taken by S172 from the parsed lines and used as its loop bound.
      /// </summary>
      private short AV24Tot ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// 1 while drawing (WCStart) and 0 while processing a forwarded event; START2G2 checks it to
      /// decide whether to restore state at once.
      /// </summary>
      private short nDraw ;
      /// <summary>
      /// Set to 1 by STRUP2G0; guards the state restore and makes componentstart and componentdraw
      /// start only once.
      /// </summary>
      private short nDoneStart ;
      private int idxLst ;
      private short nCmpId ;
      /// <summary>
      /// Set to 1 by PA2G2 so its cookie, key and focus work runs once per instance.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      private short nGXWrapped ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Full name prefix (component prefix followed by subfile prefix); empty when this object is
      /// the page itself.
      /// </summary>
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string AV56Pgmname ;
      private string sDynURL ;
      private string FormProcess ;
      private string AV49DateTimeStr ;
      private string AV48DateStr ;
      private string AV33ValuesJSON ;
      private string AV7ClientSide ;
      private string AV53PopupCommand ;
      private string Gxui_panel1_Autowidth ;
      private string Gxui_panel1_Autoheight ;
      private string Gxui_panel1_Usetoolbar ;
      private string bttButtoncancel_Tooltiptext ;
      private string bttButtonok_Tooltiptext ;
      private string bttButtoncancel_Caption ;
      private string bttButtonok_Caption ;
      private string GX_FocusControl ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string edtavGxtype_Internalname ;
      /// <summary>
      /// One-letter value type code. I, R, C, B, D and T pick the conversion branches in S172 and
      /// the default values in S192, and the code is sent to the client with each line in S162.
      /// </summary>
      private string AV10GXType ;
      private string edtavGxtype_Jsonclick ;
      private string edtavValuelinesjson_Internalname ;
      /// <summary>
      /// JSON array of value lines, each with a value and a selected flag. S212 builds it; S162,
      /// S172, S192 and S262 parse it again.
      /// </summary>
      private string AV31ValueLinesJSON ;
      private string edtavValuelinesjson_Jsonclick ;
      private string edtavLineid_Internalname ;
      private string AV20LineId ;
      private string edtavLineid_Jsonclick ;
      private string edtavCaller_Internalname ;
      private string AV5Caller ;
      private string edtavCaller_Jsonclick ;
      private string edtavPropertykey_Internalname ;
      private string AV52PropertyKey ;
      private string edtavPropertykey_Jsonclick ;
      private string sXEvt ;
      /// <summary>
      /// For each slot, OldWebcompN holds the component name posted by the previous response and
      /// WebComp_WebcompN_Component holds the name in use now. When the two differ, the child is
      /// marked just created or its drawing is wrapped as a new ajax component.
      /// </summary>
      private string OldWebcomp1 ;
      private string WebComp_Webcomp1_Component ;
      private string OldWebcomp2 ;
      private string WebComp_Webcomp2_Component ;
      private string OldWebcomp3 ;
      private string WebComp_Webcomp3_Component ;
      private string OldWebcomp4 ;
      private string WebComp_Webcomp4_Component ;
      private string OldWebcomp5 ;
      private string WebComp_Webcomp5_Component ;
      private string OldWebcomp6 ;
      private string WebComp_Webcomp6_Component ;
      private string OldWebcomp7 ;
      private string WebComp_Webcomp7_Component ;
      private string OldWebcomp8 ;
      private string WebComp_Webcomp8_Component ;
      private string OldWebcomp9 ;
      private string WebComp_Webcomp9_Component ;
      private string OldWebcomp10 ;
      private string WebComp_Webcomp10_Component ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXKey ;
      private string bttButtonok_Internalname ;
      private string bttButtoncancel_Internalname ;
      private string sStyleString ;
      private string tblTable2_Internalname ;
      private string bttButtonok_Jsonclick ;
      private string bttButtoncancel_Jsonclick ;
      private string tblTable1_Internalname ;
      private string Gxui_panel1_Internalname ;
      private string Dispatcher_Internalname ;
      private DateTime AV40ValueDateTime ;
      private DateTime AV41ValueDate ;
      private bool entryPointCalled ;
      private bool AV37ValueBoolean ;
      /// <summary>
      /// When true, S212 leaves selected lines out of the collected list; S202 sets it and S172 and
      /// S192 clear it.
      /// </summary>
      private bool AV17IgnoreSelectedLines ;
      /// <summary>
      /// True after the table chain has run once, so later WB2G0 calls do not write the markup
      /// again.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      /// <summary>
      /// Checked after every subroutine call so that a subroutine can end its caller early.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// The ten child components, one per value line. Slot N is addressed by prefix "W00" + (10 +
      /// 3×(N−1)) in hidden fields, event ids and wrapper divs.
      /// </summary>
      private GXWebComponent WebComp_Webcomp1 ;
      private GXWebComponent WebComp_Webcomp2 ;
      private GXWebComponent WebComp_Webcomp3 ;
      private GXWebComponent WebComp_Webcomp4 ;
      private GXWebComponent WebComp_Webcomp5 ;
      private GXWebComponent WebComp_Webcomp6 ;
      private GXWebComponent WebComp_Webcomp7 ;
      private GXWebComponent WebComp_Webcomp8 ;
      private GXWebComponent WebComp_Webcomp9 ;
      private GXWebComponent WebComp_Webcomp10 ;
      private GXWebForm Form ;
      /// <summary>
      /// Handles for the named data stores, resolved from the context in each constructor.
      /// </summary>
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
      /// BackMsgLst keeps the caller's message list while LclMsgLst collects this component's
      /// messages; every entry point swaps them and then restores the caller's list.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// AV34ValuesInt, like AV35ValuesReal, holds double items, because S172 stores integer lines
      /// as the double that NumberUtil.Val returns.
      /// </summary>
      [ObjectCollection(ItemType=typeof( double ))]
      private IGxCollection AV35ValuesReal ;
      [ObjectCollection(ItemType=typeof( double ))]
      private IGxCollection AV34ValuesInt ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV51DateTimesStr ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV50DatesStr ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV32ValuesChar ;
      [ObjectCollection(ItemType=typeof( DateTime ))]
      private IGxCollection AV38ValuesDate ;
      [ObjectCollection(ItemType=typeof( DateTime ))]
      private IGxCollection AV39ValuesDateTime ;
      [ObjectCollection(ItemType=typeof( bool ))]
      private IGxCollection AV36ValuesBoolean ;
      [ObjectCollection(ItemType=typeof( SdtgxuiButton ))]
      private IGxCollection AV14gxuiButtons ;
      [ObjectCollection(ItemType=typeof( SdtValueLine ))]
      private IGxCollection AV30ValueLines ;
      /// <summary>
      /// Event objects exchanged with the client through the dispatcher's CallTracker: S212
      /// collects line data, S162 updates slots, S172 reports the converted values and S182 sends a
      /// popup command.
      /// </summary>
      private SdtCollectJSONValueInfoEventInfo AV8CollectJSONValueInfoEventInfo ;
      private SdtgxuiButton AV12gxuiButtonDelete ;
      private SdtgxuiButton AV13gxuiButtonInsert ;
      private SdtgxuiButton AV11gxuiButton ;
      private SdtgxuiToolbar AV15gxuiToolbar ;
      /// <summary>
      /// Temporary used to pass the toolbar to jsoncollectiontoolbar as an out argument before it
      /// is copied into AV15gxuiToolbar.
      /// </summary>
      private SdtgxuiToolbar GXt_SdtgxuiToolbar1 ;
      private SdtJSONCollectionPopupParameters AV18JSONCollectionPopupParameters ;
      private SdtJSONValueSelectionChangeEventInfo AV19JSONValueSelectionChangeEventInfo ;
      private SdtUserPreferencesSDT AV22OldUserPreferences ;
      private SdtUserPreferencesSDT AV27UserPreferences ;
      private SdtPopupCommandEventInfo AV23PopupCommandEventInfo ;
      private SdtUpdateCustomPropertyEventInfo AV25UpdateCustomPropertyEventInfo ;
      private SdtUpdateJSONValueEventInfo AV26UpdateJSONValueEventInfo ;
      private SdtUserPreferencesChangedEventInfo AV28UserPreferencesChangedEventInfo ;
      private SdtValueLine AV29ValueLine ;
   }

}

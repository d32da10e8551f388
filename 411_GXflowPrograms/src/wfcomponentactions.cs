/*
 * Serves a web page with two grids, one bound to Gridactions and one to Gridcomponentactions, for
 * a client app value passed as the cliApp request parameter. Each request enters through
 * webExecute, which creates the checkboxes, initializes, then has INITWEB read and decrypt the
 * first URL parameter to route it. That parameter either selects an Ajax handler (dyncall, grid
 * new-row or grid refresh) that writes its own response, or it is taken as the cliApp value for a
 * full page render through the wfmasterpopup master page. The cliApp value travels in AV7cliApp
 * and is echoed back in hidden fields with a signed token. Data store names and schema settings
 * come from configuration and are cached in static fields shared by every instance.
 */
using System;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Encryption;

namespace GXflow.Programs
{
   [System.Web.SessionState.SessionState(System.Web.SessionState.SessionStateBehavior.Required)]
   public partial class wfcomponentactions : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when this page is the request's entry point: it builds its own context, loads every
      /// data store, resolves the GAM store and the store named by GXflowDataStore, and marks
      /// itself main so that it applies the default theme.
      /// </summary>
      public wfcomponentactions( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Used when another object hosts this page: it reuses the caller's context, and so that
      /// context's data stores. IsMain is false and no theme is set, so the host keeps control of
      /// these.
      /// </summary>
      public wfcomponentactions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Stores the caller's value in AV7cliApp before running the page. For a plain request
      /// INITWEB can later replace it with the value read from the URL.
      /// </summary>
      public void execute( string aP0_cliApp )
      {
         this.AV7cliApp = aP0_cliApp;
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // These must exist before INITWEB runs, because every grid handler casts them and sets
         // Enabled from the request.
         chkavSelectedaction = new GXCheckbox();
         chkavSelectedcomponentaction = new GXCheckbox();
      }

      /// <summary>
      /// Reads and routes the request only while nGotPars is 0. An Ajax route that fails
      /// IsValidAjaxCall sets GxWebError to 1 and returns at once, so nothing else on the page runs
      /// for that request.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "cliApp");
            // The raw value is saved because DecryptAjaxCall may change it. It is restored when
            // the request turns out to be an ordinary page request, so cliApp keeps the value as
            // it was sent.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // JS output is switched off for SPA requests while the request is parsed. It is
            // switched back on near the end only if it was on here to begin with.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // A first parameter of "dyncall" hands the next parameter to dyncall. This route
            // always returns, so the cliApp handling below never runs for it.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( IsValidAjaxCall( true) )
               {
                  dyncall( GetNextPar( ));
               }
               else
               {
                  GxWebError = 1;
                  return  ;
               }
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( IsValidAjaxCall( true) )
               {
                  gxfirstwebparm = GetFirstPar( "cliApp");
               }
               else
               {
                  GxWebError = 1;
                  return  ;
               }
            }
            else
            {
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
               {
                  if ( IsValidAjaxCall( true) )
                  {
                     gxfirstwebparm = GetFirstPar( "cliApp");
                  }
                  else
                  {
                     GxWebError = 1;
                     return  ;
                  }
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridactions") == 0 )
               {
                  gxnrGridactions_newrow_invoke( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridactions") == 0 )
               {
                  gxgrGridactions_refresh_invoke( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridcomponentactions") == 0 )
               {
                  gxnrGridcomponentactions_newrow_invoke( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridcomponentactions") == 0 )
               {
                  gxgrGridcomponentactions_refresh_invoke( ) ;
                  return  ;
               }
               else
               {
                  // Any other first parameter is treated as the cliApp value itself, but the
                  // request must still pass the non-Ajax validity check.
                  if ( ! IsValidAjaxCall( false) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // Undoes the decryption from above, so AV7cliApp below receives the value as
                  // sent.
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
            }
            // Only a plain page entry publishes cliApp. A signed token of its formatted value goes
            // into gxhash_vCLIAPP, so a later post of vCLIAPP can be matched against the value the
            // page was opened with.
            if ( ( entryPointCalled == false ) && ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
            {
               AV7cliApp = gxfirstwebparm;
               AssignAttri("", false, "AV7cliApp", AV7cliApp);
               GxWebStd.gx_hidden_field( context, "gxhash_vCLIAPP", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7cliApp, "")), context));
            }
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
         // Without local storage support, the current URL is pushed onto the context instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Adds a row to the actions grid over Ajax. It reads the row count, the numeric and text row
      /// index, the checkbox Enabled flag and SelectedAction from the request, and only then checks
      /// that the call is valid. On failure it stops with GxWebError set to 1 and adds no row.
      /// </summary>
      protected void gxnrGridactions_newrow_invoke( )
      {
         // Val parses using "." as the decimal separator, and the cast drops any fraction, so
         // "12.7" gives 12.
         nRC_GXsfl_19 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_19"), "."));
         nGXsfl_19_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_19_idx"), "."));
         sGXsfl_19_idx = GetPar( "sGXsfl_19_idx");
         ((GXCheckbox)chkavSelectedaction).Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         // Enabled is sent to the client as text; for example, 1 becomes "1". The final flag is
         // the negation of bGXsfl_19_Refreshing.
         AssignProp("", false, chkavSelectedaction_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(((GXCheckbox)chkavSelectedaction).Enabled), 5, 0), !bGXsfl_19_Refreshing);
         AV53SelectedAction = StringUtil.StrToBool( GetPar( "SelectedAction"));
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGridactions_newrow( ) ;
      }

      /// <summary>
      /// Refreshes the actions grid. The page sizes of both grids come from the request, because
      /// the refresh routine takes both. The JSON built during the refresh is appended as the
      /// response body.
      /// </summary>
      protected void gxgrGridactions_refresh_invoke( )
      {
         subGridactions_Rows = (int)(NumberUtil.Val( GetPar( "subGridactions_Rows"), "."));
         subGridcomponentactions_Rows = (int)(NumberUtil.Val( GetPar( "subGridcomponentactions_Rows"), "."));
         ((GXCheckbox)chkavSelectedaction).Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         AssignProp("", false, chkavSelectedaction_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(((GXCheckbox)chkavSelectedaction).Enabled), 5, 0), !bGXsfl_19_Refreshing);
         AV53SelectedAction = StringUtil.StrToBool( GetPar( "SelectedAction"));
         AV7cliApp = GetPar( "cliApp");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxgrGridactions_refresh( subGridactions_Rows, subGridcomponentactions_Rows, AV53SelectedAction, AV7cliApp) ;
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Same flow as the actions new-row handler, but for the component grid. It also reads the Up
      /// and Down values that each of that grid's rows needs.
      /// </summary>
      protected void gxnrGridcomponentactions_newrow_invoke( )
      {
         nRC_GXsfl_49 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_49"), "."));
         nGXsfl_49_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_49_idx"), "."));
         sGXsfl_49_idx = GetPar( "sGXsfl_49_idx");
         ((GXCheckbox)chkavSelectedcomponentaction).Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         AssignProp("", false, chkavSelectedcomponentaction_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(((GXCheckbox)chkavSelectedcomponentaction).Enabled), 5, 0), !bGXsfl_49_Refreshing);
         AV54SelectedComponentAction = StringUtil.StrToBool( GetPar( "SelectedComponentAction"));
         AV55Up = GetPar( "Up");
         AV43Down = GetPar( "Down");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGridcomponentactions_newrow( ) ;
      }

      /// <summary>
      /// Refreshes the component grid with both page sizes, the selection flag, Up, Down and
      /// cliApp, in the order gxgrGridcomponentactions_refresh expects, then appends the JSON
      /// response.
      /// </summary>
      protected void gxgrGridcomponentactions_refresh_invoke( )
      {
         subGridactions_Rows = (int)(NumberUtil.Val( GetPar( "subGridactions_Rows"), "."));
         subGridcomponentactions_Rows = (int)(NumberUtil.Val( GetPar( "subGridcomponentactions_Rows"), "."));
         ((GXCheckbox)chkavSelectedcomponentaction).Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         AssignProp("", false, chkavSelectedcomponentaction_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(((GXCheckbox)chkavSelectedcomponentaction).Enabled), 5, 0), !bGXsfl_49_Refreshing);
         AV54SelectedComponentAction = StringUtil.StrToBool( GetPar( "SelectedComponentAction"));
         AV55Up = GetPar( "Up");
         AV43Down = GetPar( "Down");
         AV7cliApp = GetPar( "cliApp");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxgrGridcomponentactions_refresh( subGridactions_Rows, subGridcomponentactions_Rows, AV54SelectedComponentAction, AV55Up, AV43Down, AV7cliApp) ;
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// The order matters: the checkboxes must exist before initialize and INITWEB touch them.
      /// INITWEB must run before the Ajax-mode test, because it is what sets that mode.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         // Ajax call modes have already written their output inside INITWEB, so the master page is
         // skipped for them. cleanup runs on every path.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name with this same context and given this page as its
            // data area. Its webExecute therefore renders this page inside the master layout.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("wfmasterpopup", "GXflow.Programs.wfmasterpopup", new Object[] {context});
            MasterPageObj.setDataArea(this,true);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // An Ajax request that is not in Ajax call mode and has no error is answered with
            // JSON, or with a redirect when one is pending.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // For a pending redirect, output is disabled for Ajax, headers are rendered, the
               // browser is sent to wjLoc, and queued Ajax commands are sent instead of the JSON
               // body.
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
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
      /// Runs PA332 on every call but START332 only for non-Ajax requests with no error. It returns
      /// 1 in Ajax call mode and 0 otherwise, so the caller can tell which case ran.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA332( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START332( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the page head and opens the body and form. In SPA requests, output is turned on
      /// only around the title and the script and header section, so the rest of this markup is
      /// suppressed there.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         // A BASE element is emitted only when sDynURL is not empty, so relative links resolve
         // against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // The master page adds its styles only when nGXWrapped is not 1.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         if ( ( context.GetBrowserType( ) != 1 ) && ( context.GetBrowserType( ) != 5 ) || ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") != 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 186136), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186136), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186136), false, true);
         // gxcfg.js is cache-busted with GetCacheInvalidationToken rather than the build number
         // used for the other scripts.
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.AddJavascriptSource("ChameleonGrid/../Unanimo_chameleon/chameleon.js", "", false, true);
         context.AddJavascriptSource("ChameleonGrid/ChameleonGrid.js", "", false, true);
         context.AddJavascriptSource("ChameleonGrid/../Unanimo_chameleon/chameleon.js", "", false, true);
         context.AddJavascriptSource("ChameleonGrid/ChameleonGrid.js", "", false, true);
         context.AddJavascriptSource("ChameleonGrid/../Unanimo_chameleon/chameleon.js", "", false, true);
         context.AddJavascriptSource("ChameleonGrid/ChameleonGrid.js", "", false, true);
         context.AddJavascriptSource("ChameleonGrid/../Unanimo_chameleon/chameleon.js", "", false, true);
         context.AddJavascriptSource("ChameleonGrid/ChameleonGrid.js", "", false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // Example: with both colors set, the style reads "background-color:X;color:Y;". When
         // nGXWrapped is 0, opacity 0 is appended, so the body is written fully transparent.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when Form.Background is not blank after
         // right-trimming.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle += " background-image:url("+context.convertURL( Form.Background)+")";
         }
         context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this same page with cliApp right-trimmed and URL-encoded, so the
         // parameter survives a postback.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\"" + formatLink("wfcomponentactions.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV7cliApp))}, new string[] {"cliApp"})  +"\">") ;
         // These three hidden fields are emitted empty and are posted back with the form.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled submit input inside a zero-height div with overflow hidden, so it takes no
         // visible space.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         // The JS output state is captured again after the form opens, and turned off for SPA
         // requests, in the same way INITWEB does it.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Repeats cliApp and its signed token at the end of the form. The token is built exactly as
      /// in INITWEB, so both copies must agree for the value to validate. GXKey is decrypted from
      /// the GX_SESSION_ID cookie with the server key.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "vCLIAPP", StringUtil.RTrim( AV7cliApp));
         GxWebStd.gx_hidden_field( context, "gxhash_vCLIAPP", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7cliApp, "")), context));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      private short GRIDACTIONS_nEOF ;
      private short GRIDCOMPONENTACTIONS_nEOF ;
      /// <summary>
      /// Stays 0 until the request's parameters have been read. INITWEB parses the URL only while
      /// this is 0.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// 0 means no error. The Ajax handlers and INITWEB set it to 1 on a failed validity check,
      /// and webExecute and ExecuteStartEvent skip their work while it is not 0.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Set by ExecuteStartEvent: 1 in Ajax call mode, 0 otherwise.
      /// </summary>
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      private short nCmpId ;
      private short nDonePA ;
      private short gxcookieaux ;
      private short subGridactions_Backcolorstyle ;
      private short subGridcomponentactions_Backcolorstyle ;
      private short AV47index ;
      private short AV57error ;
      private short GXt_int1 ;
      private short nGXWrapped ;
      private short subGridactions_Backstyle ;
      private short subGridcomponentactions_Backstyle ;
      private short subGridactions_Titlebackstyle ;
      private short subGridactions_Allowselection ;
      private short subGridactions_Allowhovering ;
      private short subGridactions_Allowcollapsing ;
      private short subGridactions_Collapsed ;
      private short subGridcomponentactions_Titlebackstyle ;
      private short subGridcomponentactions_Allowselection ;
      private short subGridcomponentactions_Allowhovering ;
      private short subGridcomponentactions_Allowcollapsing ;
      private short subGridcomponentactions_Collapsed ;
      /// <summary>
      /// Row counts for the two grids, read from the request in the new-row handlers.
      /// </summary>
      private int nRC_GXsfl_19 ;
      private int nRC_GXsfl_49 ;
      private int subGridactions_Recordcount ;
      private int subGridcomponentactions_Recordcount ;
      /// <summary>
      /// Page sizes for the two grids, read from the request in both refresh handlers and passed to
      /// the refresh routines.
      /// </summary>
      private int subGridactions_Rows ;
      private int subGridcomponentactions_Rows ;
      private int edtavSearchaction_Enabled ;
      private int AV58GXV1 ;
      private int edtavSearchassignedaction_Enabled ;
      private int AV61GXV4 ;
      private int subGridactions_Islastpage ;
      private int subGridcomponentactions_Islastpage ;
      private int edtavCtlid_Enabled ;
      private int edtavCtldescription_Enabled ;
      private int edtavCtlid1_Enabled ;
      private int edtavCtlname1_Enabled ;
      private int edtavCtlorder_Enabled ;
      private int subGridactions_Width ;
      private int GRIDACTIONS_nGridOutOfScope ;
      private int subGridcomponentactions_Width ;
      private int GRIDCOMPONENTACTIONS_nGridOutOfScope ;
      private int AV66GXV8 ;
      private int AV67GXV9 ;
      private int AV68GXV10 ;
      private int AV69GXV11 ;
      private int AV71GXV12 ;
      private int AV72GXV13 ;
      private int edtavUp_Visible ;
      private int edtavDown_Visible ;
      private int AV73GXV14 ;
      private int AV74GXV15 ;
      private int AV75GXV16 ;
      private int AV76GXV17 ;
      private int AV77GXV18 ;
      private int AV78GXV19 ;
      private int AV79GXV20 ;
      private int AV80GXV21 ;
      private int idxLst ;
      private int subGridactions_Backcolor ;
      private int subGridactions_Allbackcolor ;
      private int subGridcomponentactions_Backcolor ;
      private int subGridcomponentactions_Allbackcolor ;
      private int subGridactions_Titlebackcolor ;
      private int subGridactions_Selectedindex ;
      private int subGridactions_Selectioncolor ;
      private int subGridactions_Hoveringcolor ;
      private int subGridcomponentactions_Titlebackcolor ;
      private int subGridcomponentactions_Selectedindex ;
      private int subGridcomponentactions_Selectioncolor ;
      private int subGridcomponentactions_Hoveringcolor ;
      /// <summary>
      /// Paging positions kept as long for each grid; the first record on a page, the current
      /// record and the total count are kept apart per grid.
      /// </summary>
      private long GRIDACTIONS_nFirstRecordOnPage ;
      private long GRIDCOMPONENTACTIONS_nFirstRecordOnPage ;
      private long GRIDACTIONS_nCurrentRecord ;
      private long GRIDCOMPONENTACTIONS_nCurrentRecord ;
      private long GRIDACTIONS_nRecordCount ;
      private long GRIDCOMPONENTACTIONS_nRecordCount ;
      private long AV42count ;
      /// <summary>
      /// The client app value for this page. It is set by execute, by INITWEB for plain requests,
      /// or by the refresh handlers from the cliApp parameter.
      /// </summary>
      private string AV7cliApp ;
      private string wcpOAV7cliApp ;
      /// <summary>
      /// gxfirstwebparm holds the first URL parameter after decryption, and gxfirstwebparm_bkp
      /// holds it as received, so INITWEB can restore the raw value.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string chkavSelectedaction_Internalname ;
      private string chkavSelectedcomponentaction_Internalname ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string AV50order ;
      private string subGridactions_Class ;
      private string subGridactions_Sortmode ;
      private string subGridcomponentactions_Class ;
      private string subGridcomponentactions_Sortmode ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string divMaintable_Internalname ;
      private string WebComp_Wcerror_Component ;
      private string OldWcerror ;
      private string divAllactions_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string edtavSearchaction_Internalname ;
      private string TempTags ;
      private string AV51SearchAction ;
      private string edtavSearchaction_Jsonclick ;
      private string sStyleString ;
      private string subGridactions_Internalname ;
      private string divTable1_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string bttAdd_Internalname ;
      private string bttAdd_Jsonclick ;
      private string bttAddall_Internalname ;
      private string bttAddall_Jsonclick ;
      private string bttRemove_Internalname ;
      private string bttRemove_Jsonclick ;
      private string bttRemoveall_Internalname ;
      private string bttRemoveall_Jsonclick ;
      private string divComponentactions_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string edtavSearchassignedaction_Internalname ;
      private string AV52SearchAssignedAction ;
      private string edtavSearchassignedaction_Jsonclick ;
      private string subGridcomponentactions_Internalname ;
      private string divWffooterok_Internalname ;
      private string bttWffooterok_btnok_Internalname ;
      private string bttWffooterok_btnok_Jsonclick ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavUp_Internalname ;
      private string edtavDown_Internalname ;
      private string edtavUp_gximage ;
      private string edtavDown_gximage ;
      private string edtavCtlid_Internalname ;
      private string edtavCtldescription_Internalname ;
      private string subGridactions_Linesclass ;
      private string GXCCtl ;
      private string ROClassString ;
      private string edtavCtlid_Jsonclick ;
      private string edtavCtldescription_Jsonclick ;
      private string edtavCtlid1_Internalname ;
      private string edtavCtlname1_Internalname ;
      private string edtavCtlorder_Internalname ;
      private string subGridcomponentactions_Linesclass ;
      private string edtavCtlid1_Jsonclick ;
      private string edtavCtlname1_Jsonclick ;
      private string edtavCtlorder_Jsonclick ;
      private string sImgUrl ;
      private string edtavUp_Jsonclick ;
      private string edtavDown_Jsonclick ;
      private string subGridactions_Header ;
      private string subGridcomponentactions_Header ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool AV53SelectedAction ;
      private bool AV54SelectedComponentAction ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool gx_BV19 ;
      private bool gx_BV49 ;
      private bool AV48isRemoved ;
      private bool AV49LoadAction ;
      private bool AV55Up_IsBlob ;
      private bool AV43Down_IsBlob ;
      private string AV82Up_GXI ;
      private string AV81Down_GXI ;
      private string AV25UsrSH ;
      private string AV24UsrCod ;
      private string AV56WFName ;
      private string AV55Up ;
      private string AV43Down ;
      private IGxSession AV19session ;
      private GXWebComponent WebComp_Wcerror ;
      private GXWebGrid GridactionsContainer ;
      private GXWebGrid GridcomponentactionsContainer ;
      private GXWebRow GridactionsRow ;
      private GXWebRow GridcomponentactionsRow ;
      private GXWebColumn GridactionsColumn ;
      private GXWebColumn GridcomponentactionsColumn ;
      private GXWebForm Form ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXCheckbox chkavSelectedaction ;
      private GXCheckbox chkavSelectedcomponentaction ;
      private GXBaseCollection<SdtWFSDTAction> AV37componentActions ;
      private GXBaseCollection<SdtWFSDTAction> AV32actionData ;
      private SdtChameleonState AV45gridActionsState ;
      private SdtChameleonState AV46gridComponentActionsState ;
      private SdtWFSDTFilter AV44filter ;
      private GXBaseCollection<SdtWFSDTAction> AV36actionDataTemp ;
      private SdtWFSDTAction AV39componentActionsItem ;
      private SdtWFSDTAction AV35actionDataItemTemp ;
      private SdtWFSDTAction AV34actionDataItem ;
      private GXBaseCollection<SdtWFSDTAction> AV41componentActionsTemp ;
      private SdtWFSDTAction AV40componentActionsItemTemp ;
      private IDataStoreProvider pr_default ;
      private GXBaseCollection<SdtWFSDTAction> AV33actionDataDB ;
      private GXBaseCollection<SdtWFSDTAction> AV38componentActionsDB ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// Each grid's current row index is kept twice, as a number and as four-digit text; for
      /// example, 1 and "0001". The new-row handlers overwrite both from separate request
      /// parameters.
      /// </summary>
      private int nGXsfl_19_idx=1 ;
      private int nGXsfl_49_idx=1 ;
      private int nGXsfl_19_fel_idx=1 ;
      private int nGXsfl_49_fel_idx=1 ;
      private int nGXsfl_19_bak_idx=1 ;
      private int nGXsfl_49_bak_idx=1 ;
      private string sGXsfl_19_idx="0001" ;
      private string sGXsfl_49_idx="0001" ;
      private string sGXsfl_19_fel_idx="0001" ;
      private string sGXsfl_49_fel_idx="0001" ;
      /// <summary>
      /// Both flags start false. Their negation is the last argument of each AssignProp call on the
      /// grid checkboxes.
      /// </summary>
      private bool bGXsfl_19_Refreshing=false ;
      private bool bGXsfl_49_Refreshing=false ;

      #region GXflow Configuration Properties

      /// <summary>
      /// Static, so one cached value is shared by every instance in the process. null means not
      /// read yet; after the first read, configuration is not consulted again.
      /// </summary>
      private static string _GXflowDataStore;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore != null) return _GXflowDataStore;
            // When the setting is missing, the store name becomes "Default", and the constructors
            // look that name up in the context.
            if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema != null) return _GXflowDBSchema;
            // A missing setting caches an empty string. The empty string is not null, so the
            // lookup is not repeated and GXflowDBSchemaPrefix then yields no prefix.
            if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI != null) return _GXFlowDeclareRI;
            // The configuration key is "GXflowDeclareRI", and a missing setting caches an empty
            // string.
            if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Adds a dot to a configured schema so it can sit in front of a table name. For example,
      /// schema "sales" gives "sales.", and an empty schema gives an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      #endregion
   }
}

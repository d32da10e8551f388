/*
 * Renders a web component whose paged grid lists catalog entries with their activity-log records,
 * build, model id and user. Requests run PA5T2 (session key), WS5T2 (START5T2 restores posted
 * state through STRUP5T0, then EVT5T2 dispatches the event) and WE5T2 (Refresh, then the closing
 * hidden fields). RF5T2 runs E125T2, which loads the GAM user and two config flags, then E135T2,
 * which walks cursor H005T3 and, for each permitted entry, H005T4, sending rows of the current
 * five-row page through sendrow_22. Paging and counter state round-trips through hidden form
 * fields. Row control names carry the padded row index, so SubsflControlProps_22 must follow each
 * index change.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.HTTPClient;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;

using GeneXus.Programs.genexussecurity;

namespace Jalnora.NormeTra
{
	/// <summary>
	/// Web component that the base class drives through its component hooks; implementing
	/// IRequiresSessionState makes ASP.NET load session state for its requests. Its methods mostly
	/// exchange data through the instance fields declared at the end rather than through return
	/// values.
	/// </summary>
	public class dashboardlatestcommits : GeneXus.Http.GXWebComponent , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Standalone constructor: builds its own context, loads the data stores and marks the
      /// instance as main, which makes cleanup close the context's connections. The default theme
      /// is set here only when sPrefix has length zero.
      /// </summary>
      public dashboardlatestcommits( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("IDE_WEB", false);
         }
      }

      /// <summary>
      /// Constructor for use inside another object's context: shares that context and sets IsMain
      /// false, so cleanup leaves the caller's connections open.
      /// </summary>
      public dashboardlatestcommits( IGxContext context)
      {
         this.context = context;
         IsMain = false;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry that switches to dynamic rendering and then runs the whole webExecute
      /// pipeline.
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

      /// <summary>
      /// The prefix is put in front of every control and hidden-field name, so several instances
      /// can share one page. Throughout the class an empty prefix selects top-level page behaviour
      /// (title, body and form tags, cookie setup) and a non-empty one selects component behaviour.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix ;
      }

      public override bool UseBigStack()
      {
         return true ;
      }

      /// <summary>
      /// The checkbox must exist before initialize_properties or init_web_controls set its caption,
      /// name and visibility, which is why webExecute and setparameters call this before
      /// initialize.
      /// </summary>
      protected override void createObjects( )
      {
         chkavHasmore=new GXCheckbox();
      }

      /// <summary>
      /// On a top-level request whose parameters were not already supplied (getresponse sets
      /// nGotPars to 1), reads the first URL parameter and routes special calls: dyncall,
      /// dyncomponent and the grid's new-row and refresh Ajax calls finish here and return, while
      /// the two Ajax-event markers only consume the next parameter and let webExecute continue.
      /// JavaScript output is off for SPA requests during parsing and turned back on only if it was
      /// on before.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               // GetNextPar consumes parameters in order, so each later call in the branches below
               // reads the parameter after the marker.
               gxfirstwebparm = GetNextPar( );
               toggleJsOutput = isJsOutputEnabled( );
               if ( context.isSpaRequest( ) )
               {
                  disableJsOutput();
               }
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode();
                  dyncall( GetNextPar( ));
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  setAjaxEventMode();
                  // webExecute throws on a non-Ajax run while this flag is 0, and componentprepare
                  // uses it to choose plain property setup instead of running INITWEB again.
                  nDynComponent = 1;
                  sCompPrefix = GetPar( "sCompPrefix");
                  sSFPrefix = GetPar( "sSFPrefix");
                  setjustcreated();
                  // Prepares, starts and draws the component between the Ajax component-response
                  // markers, using the component and subfile prefixes taken from the request.
                  componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix});
                  componentstart();
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  setAjaxEventMode();
                  gxfirstwebparm = GetNextPar( );
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
               {
                  gxfirstwebparm = GetNextPar( );
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Dashboardlatestcommitgrid") == 0 )
               {
                  gxnrDashboardlatestcommitgrid_newrow_invoke();
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Dashboardlatestcommitgrid") == 0 )
               {
                  gxgrDashboardlatestcommitgrid_refresh_invoke();
                  return  ;
               }
               if ( toggleJsOutput )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableJsOutput();
                  }
               }
            }
         }
         // Only the top-level page records its current URL, and only when the client lacks local
         // storage.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Serves the Ajax request for more grid rows: reads the row count, starting index and prefix
      /// sent by the client, switches to Ajax call mode and lets
      /// gxnrDashboardlatestcommitgrid_newrow emit the rows.
      /// </summary>
      protected void gxnrDashboardlatestcommitgrid_newrow_invoke( )
      {
         nRC_GXsfl_2 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_2"), "."));
         nGXsfl_2_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_2_idx"), "."));
         sGXsfl_2_idx = GetPar( "sGXsfl_2_idx");
         sPrefix = GetPar( "sPrefix");
         setAjaxCallMode();
         gxnrDashboardlatestcommitgrid_newrow( ) ;
         /* End function gxnrDashboardlatestcommitgrid_newrow_invoke */
      }

      /// <summary>
      /// Serves the Ajax grid refresh: the request carries the values listed in the REFRESH iparms
      /// of InitializeDynEvents, and each one is parsed back into its field before the refresh
      /// runs. The n-prefixed null flags are set to false next to their values, marking them as
      /// present.
      /// </summary>
      protected void gxgrDashboardlatestcommitgrid_refresh_invoke( )
      {
         subDashboardlatestcommitgrid_Rows = (int)(NumberUtil.Val( GetPar( "subDashboardlatestcommitgrid_Rows"), "."));
         AV51skipcol = GetPar( "skipcol");
         A57KBCatalogLastChange = context.localUtil.ParseDTimeParm( GetPar( "KBCatalogLastChange"));
         n57KBCatalogLastChange = false;
         AV7Count = (short)(NumberUtil.Val( GetPar( "Count"), "."));
         A20KBCatalogActive = StringUtil.StrToBool( GetPar( "KBCatalogActive"));
         AV44checkKBView = StringUtil.StrToBool( GetPar( "checkKBView"));
         A17KBCatalogKBAlias = GetPar( "KBCatalogKBAlias");
         AV46Counter = (short)(NumberUtil.Val( GetPar( "Counter"), "."));
         A25ActivityLogTimestamp = context.localUtil.ParseDTimeParm( GetPar( "ActivityLogTimestamp"));
         A26ActivityLogUser = GetPar( "ActivityLogUser");
         A24ActivityLogModelId = (int)(NumberUtil.Val( GetPar( "ActivityLogModelId"), "."));
         A28ActivityLogAdditionalInfo = GetPar( "ActivityLogAdditionalInfo");
         n28ActivityLogAdditionalInfo = false;
         AV43checkKBReomve = StringUtil.StrToBool( GetPar( "checkKBReomve"));
         AV47hasmore = StringUtil.StrToBool( GetPar( "hasmore"));
         sPrefix = GetPar( "sPrefix");
         init_default_properties( ) ;
         setAjaxCallMode();
         // The values are passed as arguments, but the called method's parameters only shadow
         // these fields and RF5T2 works from the fields just assigned, so the assignments above
         // determine the result. The JSON response collected during the refresh is then appended
         // to the output.
         gxgrDashboardlatestcommitgrid_refresh( subDashboardlatestcommitgrid_Rows, AV51skipcol, A57KBCatalogLastChange, AV7Count, A20KBCatalogActive, AV44checkKBView, A17KBCatalogKBAlias, AV46Counter, A25ActivityLogTimestamp, A26ActivityLogUser, A24ActivityLogModelId, A28ActivityLogAdditionalInfo, AV43checkKBReomve, AV47hasmore, sPrefix) ;
         AddString( context.getJSONResponse( )) ;
         /* End function gxgrDashboardlatestcommitgrid_refresh_invoke */
      }

      /// <summary>
      /// Together with the two properties below, this makes the base class enforce GAM integrated
      /// security at the high level with the named execute permission; componentdraw checks access
      /// through CheckCmpSecurityAccess before drawing anything.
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
            return GAMSecurityLevel.SecurityHigh ;
         }

      }

      protected override String ExecutePermissionPrefix
      {
         get {
            return "dashboardlatestcommits_Execute" ;
         }

      }

		/// <summary>
		/// Request pipeline: objects are created and initialized while initialized is 0, INITWEB
		/// may answer special calls by itself, and otherwise PA5T2 and WS5T2 run with the build and
		/// model id columns forced read-only. Ajax requests then get the JSON response, or the
		/// redirect when one is pending. cleanup runs at the end, flushing output and closing
		/// connections for a main instance.
		/// </summary>
		public override void webExecute()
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
               ValidateSpaRequest();
            }
            PA5T2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               edtavBuild_Enabled = 0;
               // AssignProp pushes the new Enabled value to the client; its last argument is false
               // while the grid is refreshing.
               AssignProp(sPrefix, false, edtavBuild_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavBuild_Enabled), 5, 0), !bGXsfl_2_Refreshing);
               edtavModelid_Enabled = 0;
               AssignProp(sPrefix, false, edtavModelid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavModelid_Enabled), 5, 0), !bGXsfl_2_Refreshing);
               WS5T2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  if ( nDynComponent == 0 )
                  {
                     // A non-Ajax run is rejected unless nDynComponent was set to 1 by INITWEB's
                     // dyncomponent branch, so this class renders only as an embedded component or
                     // in answer to Ajax calls.
                     throw new System.Net.WebException("WebComponent is not allowed to run");
                  }
               }
            }
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  // In the redirect branch output is disabled again for Ajax requests, so only the
                  // headers and the redirect reach the client.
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

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Opens the markup. As a top-level page it writes the title, the optional base URL, styles,
      /// script references, the body tag and MAINFORM with the three hidden event fields that
      /// START5T2 and EVT5T2 read back. As a component it writes only a wrapping div and turns
      /// JavaScript output off for SPA requests, to be restored by RenderHtmlCloseForm5T2.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( context.GetMessage( "Dashboard Latest Commits", "")) ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            // sDynURL receives a non-empty value only in getresponse, so the base tag appears only
            // in wrapped rendering.
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2112424), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2112424), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.AddJavascriptSource("GridTextWithTwoOptions/GridTextWithTwoOptionsRender.js", "", false, true);
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "", false, true);
         context.AddJavascriptSource("JSCommands/JSCommandsRender.js", "", false, true);
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader( ) ;
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
            context.WriteHtmlText( "<body ") ;
            if ( StringUtil.StrCmp(((String)context.GetLanguageProperty( "rtl")), "true") == 0 )
            {
               context.WriteHtmlText( " dir=\"rtl\" ") ;
            }
            bodyStyle = "";
            // Only in unwrapped rendering does the body start with full transparency in its inline
            // style.
            if ( nGXWrapped == 0 )
            {
               bodyStyle += "-moz-opacity:0;opacity:0;";
            }
            context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
            context.WriteHtmlText( FormProcess+">") ;
            context.skipLines(1);
            // The form posts back to this same page, which is what lets EVT5T2 see the POST method
            // and the event fields it checks.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1 "+" class=\"Form\""+" data-gx-class=\"Form\" novalidate action=\"" + formatLink("dashboardlatestcommits.aspx") + "\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\" "+" disabled></div>") ;
            AssignProp(sPrefix, false, "FORM", "Class", "Form", true);
         }
         else
         {
            // The output state is captured before any toggling, so output is switched back on
            // afterwards only if it was on.
            bool outputEnabled = isOutputEnabled( );
            // StringSearch returns a 1-based position, so the test holds only when the prefix
            // starts with MP; for such prefixes output is turned off during SPA requests.
            if ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 )
            {
               if ( context.isSpaRequest( ) )
               {
                  disableOutput();
               }
            }
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            if ( outputEnabled )
            {
               if ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableOutput();
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         if ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// Only refreshes GXKey by decrypting the GX_SESSION_ID cookie with the server key; no hashes
      /// are written. PA5T2 creates that cookie when it is missing.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Writes, under prefixed names, the state the next request needs: row count, paging
      /// position, end flag, record count, knowledge-base name and delete flag are read back by
      /// STRUP5T0, while the catalog and activity-log values and the two check flags are what the
      /// client returns as REFRESH and paging iparms.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_2", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_2), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"KBCATALOGLASTCHANGE", context.localUtil.TToC( A57KBCatalogLastChange, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"KBCATALOGACTIVE", A20KBCatalogActive);
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vCHECKKBVIEW", AV44checkKBView);
         GxWebStd.gx_hidden_field( context, sPrefix+"KBCATALOGKBALIAS", A17KBCatalogKBAlias);
         GxWebStd.gx_hidden_field( context, sPrefix+"ACTIVITYLOGTIMESTAMP", context.localUtil.TToC( A25ActivityLogTimestamp, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, sPrefix+"ACTIVITYLOGUSER", StringUtil.RTrim( A26ActivityLogUser));
         GxWebStd.gx_hidden_field( context, sPrefix+"ACTIVITYLOGMODELID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A24ActivityLogModelId), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"ACTIVITYLOGADDITIONALINFO", A28ActivityLogAdditionalInfo);
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vCHECKKBREOMVE", AV43checkKBReomve);
         GxWebStd.gx_hidden_field( context, sPrefix+"vKNOWLEDGEBASENAME", AV19KnowledgeBaseName);
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vDELETEKB", AV40deleteKB);
         // The first-record index is written with up to 15 digits and the end flag with one, both
         // using the request's decimal point.
         GxWebStd.gx_hidden_field( context, sPrefix+"DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage), 15, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"DASHBOARDLATESTCOMMITGRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(DASHBOARDLATESTCOMMITGRID_nEOF), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"subDashboardlatestcommitgrid_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardlatestcommitgrid_Recordcount), 5, 0, context.GetLanguageProperty( "decimal_point"), "")));
      }

      /// <summary>
      /// Closes what RenderHtmlOpenForm opened. After the state hiddens, focus control, styles and
      /// security token, the top-level page adds the encryption key, component objects, server
      /// commands and state before closing form, body and html, while a component writes its own
      /// state and closes its div, turning JavaScript output back on only if it had been on.
      /// </summary>
      protected void RenderHtmlCloseForm5T2( )
      {
         SendCloseFormHiddens( ) ;
         if ( StringUtil.Len( sPrefix) != 0 && (context.isAjaxRequest( ) || context.isSpaRequest( )) )
         {
            componentjscripts();
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         SendSecurityToken(sPrefix);
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            context.WriteHtmlTextNl( "</form>") ;
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
            include_jscripts( ) ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
         }
         else
         {
            SendWebComponentState();
            context.WriteHtmlText( "</div>") ;
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
      }

      public override void componentbind( Object [] obj )
      {
      }

      public override string GetPgmname( )
      {
         return "DashboardLatestCommits" ;
      }

      public override string GetPgmdesc( )
      {
         return context.GetMessage( "Dashboard Latest Commits", "") ;
      }

      /// <summary>
      /// Writes the page around the grid in two phases keyed on flags. While wbLoad is false it
      /// writes headers, the open form, the message list and the grid start; wbLoad then becomes
      /// true, so the per-row calls from sendrow_22 skip that part. When RF5T2 has set wbEnd to 2
      /// it closes the grid and writes the helper controls once.
      /// </summary>
      protected void WB5T0( )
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
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "dashboardlatestcommits.aspx");
               context.AddJavascriptSource("GridTextWithTwoOptions/GridTextWithTwoOptionsRender.js", "", false, true);
               context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "", false, true);
               context.AddJavascriptSource("JSCommands/JSCommandsRender.js", "", false, true);
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            DashboardlatestcommitgridContainer.SetWrapped(nGXWrapped);
            StartGridControl2( ) ;
         }
         if ( wbEnd == 2 )
         {
            wbEnd = 0;
            // nGXsfl_2_idx points one past the last row sent, so subtracting one gives the row
            // count: after three rows the index is 4 and nRC_GXsfl_2 becomes 3.
            nRC_GXsfl_2 = (int)(nGXsfl_2_idx-1);
            if ( DashboardlatestcommitgridContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               DashboardlatestcommitgridContainer.AddObjectProperty("DASHBOARDLATESTCOMMITGRID_nEOF", DASHBOARDLATESTCOMMITGRID_nEOF);
               DashboardlatestcommitgridContainer.AddObjectProperty("DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage", DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+sPrefix+"DashboardlatestcommitgridContainerDiv\""+" "+sStyleString+">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Dashboardlatestcommitgrid", (Object)(DashboardlatestcommitgridContainer), subDashboardlatestcommitgrid_Internalname);
               // The full container data goes into a hidden field only on a plain page load; Ajax
               // and SPA responses already carry it through ajax_rsp_assign_grid.
               if ( ! ( isAjaxCallMode( ) || context.isSpaRequest( ) ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"DashboardlatestcommitgridContainerData", DashboardlatestcommitgridContainer.ToJavascriptSource());
               }
               // The hidden row values are written through gx_hidden_field for Ajax and SPA
               // requests and as a literal input tag otherwise.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"DashboardlatestcommitgridContainerDataV", DashboardlatestcommitgridContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+sPrefix+"DashboardlatestcommitgridContainerDataV\""+" value='"+DashboardlatestcommitgridContainer.GridValuesHidden()+"'/>") ;
               }
            }
            // The two non-grid user controls and the state-holding inputs below are rendered once
            // per grid close, and their values are what STRUP5T0 reads back on the next POST. The
            // (1==0) tests are always false, so every handler string is appended.
            ucCommanddispatcher1.Render(context, "commanddispatcher", Commanddispatcher1_Internalname, sPrefix+"COMMANDDISPATCHER1Container");
            ucJscommands1.Render(context, "jscommands", Jscommands1_Internalname, sPrefix+"JSCOMMANDS1Container");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'"+sPrefix+"',false,'"+sGXsfl_2_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            ClassString = "Attribute";
            StyleString = "";
            // The helper text areas and numeric edits carry AV48OldFilter, AV51skipcol,
            // AV52skipcounter, AV7Count and AV46Counter between requests; E115T2 sets their
            // visibility fields to 0, so they are hidden from the user.
            GxWebStd.gx_html_textarea( context, edtavOldfilter_Internalname, StringUtil.RTrim( AV48OldFilter), "", TempTags+((1==0) ? "" : " onchange=\";gx.evt.onchange(this, event)\" ")+((1==0) ? "" : " onblur=\";gx.evt.onblur(this,10);\""), 0, edtavOldfilter_Visible, 1, 0, 80, "chr", 3, "row", 1, StyleString, ClassString, "", "", "200", -1, 0, "", "", -1, true, "KnowledgeBaseAllFilter", "'"+sPrefix+"'"+",false,''", 0, "", "HLP_DashboardLatestCommits.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 11,'"+sPrefix+"',false,'"+sGXsfl_2_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_html_textarea( context, edtavSkipcol_Internalname, StringUtil.RTrim( AV51skipcol), "", TempTags+((1==0) ? "" : " onchange=\";gx.evt.onchange(this, event)\" ")+((1==0) ? "" : " onblur=\";gx.evt.onblur(this,11);\""), 0, edtavSkipcol_Visible, 1, 0, 80, "chr", 10, "row", 1, StyleString, ClassString, "", "", "100000", -1, 0, "", "", -1, true, "String", "'"+sPrefix+"'"+",false,''", 0, "", "HLP_DashboardLatestCommits.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'"+sPrefix+"',false,'"+sGXsfl_2_idx+"',0)\"";
            // The numeric edits accept digits only and use the ZZZ9 picture, matching the 0 to
            // 9999 range STRUP5T0 enforces when reading them back.
            GxWebStd.gx_single_line_edit( context, edtavSkipcounter_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV52skipcounter), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV52skipcounter), "ZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+((1==0) ? "" : " onchange=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onchange(this, event)\" ")+((1==0) ? "" : " onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(this,12);\""), "'"+sPrefix+"'"+",false,''", "", "", "", "", edtavSkipcounter_Jsonclick, 0, "Attribute", "", "", "", "", edtavSkipcounter_Visible, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_DashboardLatestCommits.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'"+sPrefix+"',false,'"+sGXsfl_2_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The checkbox is drawn from AV47hasmore, which E135T2 sets when a sixth permitted
            // entry is found.
            GxWebStd.gx_checkbox_ctrl( context, chkavHasmore_Internalname, StringUtil.BoolToStr( AV47hasmore), "", "", chkavHasmore.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+((1==0) ? "" : " onclick=\"gx.fn.checkboxClick(13, this, 'true', 'false','"+sPrefix+"');gx.evt.onchange(this, event);\"")+((1==0) ? "" : " onblur=\";gx.evt.onblur(this,13);\""));
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'"+sPrefix+"',false,'"+sGXsfl_2_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCount_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7Count), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV7Count), "ZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+((1==0) ? "" : " onchange=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onchange(this, event)\" ")+((1==0) ? "" : " onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(this,14);\""), "'"+sPrefix+"'"+",false,''", "", "", "", "", edtavCount_Jsonclick, 0, "Attribute", "", "", "", "", edtavCount_Visible, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_DashboardLatestCommits.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'"+sPrefix+"',false,'"+sGXsfl_2_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCounter_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV46Counter), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV46Counter), "ZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+((1==0) ? "" : " onchange=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onchange(this, event)\" ")+((1==0) ? "" : " onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(this,15);\""), "'"+sPrefix+"'"+",false,''", "", "", "", "", edtavCounter_Jsonclick, 0, "Attribute", "", "", "", "", edtavCounter_Visible, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_DashboardLatestCommits.htm");
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags for a new pass, adds meta tags and clears the redirect, return and
      /// handled markers on a top-level page, and runs STRUP5T0 once. A component whose nDraw is
      /// not 1 skips it here, leaving EVT5T2 to run it before handling an event.
      /// </summary>
      protected void START5T2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.isSpaRequest( ) )
            {
               if ( context.ExposeMetadata( ) )
               {
                  Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_6-177934", 0) ;
               }
            }
            Form.Meta.addItem("description", context.GetMessage( "Dashboard Latest Commits", ""), 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               sXEvt = cgiGet( "_EventName");
            }
         }
         wbErr = false;
         if ( ! ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDraw != 1 ) ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP5T0( ) ;
            }
         }
      }

      /// <summary>
      /// Start must come before event dispatch, since STRUP5T0 restores the posted values the
      /// handlers work on.
      /// </summary>
      protected void WS5T2( )
      {
         START5T2( ) ;
         EVT5T2( ) ;
      }

      /// <summary>
      /// Decodes the posted event name and runs its handler. The name starts with a type letter;
      /// after stripping it, a trailing dot marks a grid-level event (RFR, LSCR or the paging
      /// event), and otherwise the last four characters are the row number. For example
      /// EDASHBOARDLATESTCOMMITGRID.LOAD.0003 yields row 3 and the LOAD handler E135T2.
      /// </summary>
      protected void EVT5T2( )
      {
         sXEvt = cgiGet( "_EventName");
         // Only a POST runs events, a component reacts only when the event name contains its
         // prefix, and a freshly created component ignores the posted event.
         if ( ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // Handlers are skipped when a redirect is pending, the user returned, or STRUP5T0
            // flagged a bad number in wbErr.
            if ( ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               if ( context.wbHandled == 0 )
               {
                  if ( StringUtil.Len( sPrefix) == 0 )
                  {
                     // Only a top-level page reads the event fields here; for a component sEvt
                     // already holds the event passed into componentprocess.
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
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
                              {
                                 STRUP5T0( ) ;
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
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
                              {
                                 STRUP5T0( ) ;
                              }
                              if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    GX_FocusControl = edtavOldfilter_Internalname;
                                    AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "DASHBOARDLATESTCOMMITGRIDPAGING") == 0 )
                           {
                              context.wbHandled = 1;
                              if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
                              {
                                 STRUP5T0( ) ;
                              }
                              // The paging direction arrives in a separate prefixed field; a value
                              // other than FIRST, PREV, NEXT or LAST leaves the position
                              // unchanged.
                              sEvt = cgiGet( sPrefix+"DASHBOARDLATESTCOMMITGRIDPAGING");
                              if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                              {
                                 subdashboardlatestcommitgrid_firstpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                              {
                                 subdashboardlatestcommitgrid_previouspage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                              {
                                 subdashboardlatestcommitgrid_nextpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                              {
                                 subdashboardlatestcommitgrid_lastpage( ) ;
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // Each compared length equals its name
                           // (DASHBOARDLATESTCOMMITGRID.REFRESH has 33 characters, the LOAD name
                           // 30), because the candidate still carries a trailing dot that the
                           // compared prefix leaves out.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 33), "DASHBOARDLATESTCOMMITGRID.REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 30), "DASHBOARDLATESTCOMMITGRID.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                           {
                              if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
                              {
                                 STRUP5T0( ) ;
                              }
                              // The four-character suffix becomes the current row, and
                              // SubsflControlProps_22 rebuilds the row-suffixed control names
                              // before any cgiGet, so the values read belong to the row that
                              // raised the event, e.g. vBUILD_0003 for row 3.
                              nGXsfl_2_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_2_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_2_idx), 4, 0), 4, "0");
                              SubsflControlProps_22( ) ;
                              // The user control's enabled state and both option texts come from
                              // the per-row hidden fields written by sendrow_22 and are echoed
                              // back to the client.
                              GXCCtl = "KNOWLEDGEBASENAME_Enabled_" + sGXsfl_2_idx;
                              Knowledgebasename_Enabled = StringUtil.StrToBool( cgiGet( sPrefix+GXCCtl));
                              AssignProp(sPrefix, false, Knowledgebasename_Internalname, "Enabled", StringUtil.BoolToStr( Knowledgebasename_Enabled), true);
                              GXCCtl = "KNOWLEDGEBASENAME_Firsttext_" + sGXsfl_2_idx;
                              Knowledgebasename_Firsttext = cgiGet( sPrefix+GXCCtl);
                              AssignProp(sPrefix, false, Knowledgebasename_Internalname, "firstText", Knowledgebasename_Firsttext, true);
                              GXCCtl = "KNOWLEDGEBASENAME_Secondtext_" + sGXsfl_2_idx;
                              Knowledgebasename_Secondtext = cgiGet( sPrefix+GXCCtl);
                              AssignProp(sPrefix, false, Knowledgebasename_Internalname, "secondText", Knowledgebasename_Secondtext, true);
                              AV25Build = (int)(context.localUtil.CToN( cgiGet( edtavBuild_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
                              AssignAttri(sPrefix, false, edtavBuild_Internalname, StringUtil.LTrimStr( (decimal)(AV25Build), 8, 0));
                              AV42ModelId = (int)(context.localUtil.CToN( cgiGet( edtavModelid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
                              AssignAttri(sPrefix, false, edtavModelid_Internalname, StringUtil.LTrimStr( (decimal)(AV42ModelId), 8, 0));
                              AV20LastCommit = cgiGet( edtavLastcommit_Internalname);
                              AssignAttri(sPrefix, false, edtavLastcommit_Internalname, AV20LastCommit);
                              AV24User = cgiGet( edtavUser_Internalname);
                              AssignAttri(sPrefix, false, edtavUser_Internalname, AV24User);
                              GXCCtl = "vKNOWLEDGEBASENAME_" + sGXsfl_2_idx;
                              AV19KnowledgeBaseName = cgiGet( sPrefix+GXCCtl);
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavOldfilter_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          E115T2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "DASHBOARDLATESTCOMMITGRID.REFRESH") == 0 )
                                 {
                                    if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavOldfilter_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          E125T2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "DASHBOARDLATESTCOMMITGRID.LOAD") == 0 )
                                 {
                                    if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavOldfilter_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          E135T2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                                    {
                                       // ENTER has no handler of its own here; it only clears
                                       // Rfr0gs.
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
                                       STRUP5T0( ) ;
                                    }
                                    if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavOldfilter_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                     // Any non-empty event counts as handled, even one that matched no branch.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is pending, redraws the grid through Refresh with Rfr0gs set, then
      /// writes the closing hidden fields and tags; the second redirect check catches a redirect
      /// requested during the refresh.
      /// </summary>
      protected void WE5T2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm5T2( ) ;
            }
         }
      }

      /// <summary>
      /// Runs once per instance, guarded by nDonePA. A top-level page creates the GX_SESSION_ID
      /// cookie when absent, holding the encryption key encrypted with the server key, and GXKey is
      /// then decrypted from it. It also sets up the checkbox and, except on Ajax requests, puts
      /// the first focus on the old-filter control.
      /// </summary>
      protected void PA5T2( )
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
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
               }
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( context.isSpaRequest( ) )
               {
                  disableJsOutput();
               }
            }
            init_web_controls( ) ;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( toggleJsOutput )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableJsOutput();
                  }
               }
            }
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavOldfilter_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Emits rows while the index is within the posted row count nRC_GXsfl_2, then writes the
      /// container's JavaScript source. On the last page the index wraps after the page size: from
      /// 5 the next value is 1, since 6 exceeds the five records per page.
      /// </summary>
      protected void gxnrDashboardlatestcommitgrid_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_22( ) ;
         while ( nGXsfl_2_idx <= nRC_GXsfl_2 )
         {
            sendrow_22( ) ;
            nGXsfl_2_idx = (subDashboardlatestcommitgrid_Islastpage==1)&&(nGXsfl_2_idx+1>subDashboardlatestcommitgrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_2_idx+1;
            sGXsfl_2_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_2_idx), 4, 0), 4, "0");
            SubsflControlProps_22( ) ;
         }
         context.GX_webresponse.AddString(DashboardlatestcommitgridContainer.ToJavascriptSource());
         /* End function gxnrDashboardlatestcommitgrid_newrow */
      }

      /// <summary>
      /// Grid refresh used by Ajax and full-Ajax paging; RF5T2 works from the fields of the same
      /// names, which callers set beforehand. nCurrentRecord is reset to 0 first so E135T2 counts
      /// records from the start when deciding which fall on the page.
      /// </summary>
      protected void gxgrDashboardlatestcommitgrid_refresh( int subDashboardlatestcommitgrid_Rows ,
                                                            String AV51skipcol ,
                                                            DateTime A57KBCatalogLastChange ,
                                                            short AV7Count ,
                                                            bool A20KBCatalogActive ,
                                                            bool AV44checkKBView ,
                                                            String A17KBCatalogKBAlias ,
                                                            short AV46Counter ,
                                                            DateTime A25ActivityLogTimestamp ,
                                                            String A26ActivityLogUser ,
                                                            int A24ActivityLogModelId ,
                                                            String A28ActivityLogAdditionalInfo ,
                                                            bool AV43checkKBReomve ,
                                                            bool AV47hasmore ,
                                                            String sPrefix )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         DASHBOARDLATESTCOMMITGRID_nCurrentRecord = 0;
         RF5T2( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         /* End function gxgrDashboardlatestcommitgrid_refresh */
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Only Ajax requests rerun the before-start formulas here, so the read-only columns and the
      /// hasmore value are pushed to the client again during a refresh.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Converts AV47hasmore to its text form and back, then sends it to the client under its
      /// variable name.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         AV47hasmore = StringUtil.StrToBool( StringUtil.BoolToStr( AV47hasmore));
         AssignAttri(sPrefix, false, "AV47hasmore", AV47hasmore);
      }

      /// <summary>
      /// Public redraw used by WE5T2: runs RF5T2 and, in full-Ajax mode, refreshes GXKey from the
      /// session cookie.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF5T2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// The build and model id columns are set read-only on every refresh.
      /// </summary>
      protected void initialize_formulas( )
      {
         edtavBuild_Enabled = 0;
         AssignProp(sPrefix, false, edtavBuild_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavBuild_Enabled), 5, 0), !bGXsfl_2_Refreshing);
         edtavModelid_Enabled = 0;
         AssignProp(sPrefix, false, edtavModelid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavModelid_Enabled), 5, 0), !bGXsfl_2_Refreshing);
      }

      /// <summary>
      /// Renders the grid: clears old rows on Ajax calls, runs E125T2 so the user and permission
      /// flags exist before loading, resets the row index to 1 and sets container properties.
      /// E135T2 then loads rows; if it went through records but sent none while not on the last
      /// page, the start lay past the data, so the grid returns to page one and loads once more.
      /// wbEnd = 2 then lets WB5T0 close the grid.
      /// </summary>
      protected void RF5T2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         if ( isAjaxCallMode( ) )
         {
            DashboardlatestcommitgridContainer.ClearRows();
         }
         wbStart = 2;
         /* Execute user event: Dashboardlatestcommitgrid.Refresh */
         E125T2 ();
         nGXsfl_2_idx = 1;
         sGXsfl_2_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_2_idx), 4, 0), 4, "0");
         SubsflControlProps_22( ) ;
         // While this flag is true E135T2 makes no per-row DoAjaxLoad call; the rows travel with
         // the container that WB5T0 writes.
         bGXsfl_2_Refreshing = true;
         DashboardlatestcommitgridContainer.AddObjectProperty("GridName", "Dashboardlatestcommitgrid");
         DashboardlatestcommitgridContainer.AddObjectProperty("CmpContext", sPrefix);
         DashboardlatestcommitgridContainer.AddObjectProperty("InMasterPage", "false");
         DashboardlatestcommitgridContainer.AddObjectProperty("Class", "DashboardGrid");
         DashboardlatestcommitgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         DashboardlatestcommitgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         DashboardlatestcommitgridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardlatestcommitgrid_Backcolorstyle), 1, 0, ".", "")));
         DashboardlatestcommitgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardlatestcommitgrid_Borderwidth), 4, 0, ".", "")));
         DashboardlatestcommitgridContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardlatestcommitgrid_Width), 9, 0, ".", "")));
         DashboardlatestcommitgridContainer.PageSize = subDashboardlatestcommitgrid_fnc_Recordsperpage( );
         if ( subDashboardlatestcommitgrid_Islastpage != 0 )
         {
            // On the last page the first record is the record count minus the page size: with 12
            // records it becomes 7 and is stored in the hidden field and the container.
            DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage = (long)(subDashboardlatestcommitgrid_fnc_Recordcount( )-subDashboardlatestcommitgrid_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, sPrefix+"DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage), 15, 0, ".", "")));
            DashboardlatestcommitgridContainer.AddObjectProperty("DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage", DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_22( ) ;
            /* Execute user event: Dashboardlatestcommitgrid.Load */
            E135T2 ();
            // Example: with nFirstRecordOnPage 10 and only 8 records no record falls in the
            // window, the index stays 1, and the grid reloads from page one; nGridOutOfScope keeps
            // this to one retry.
            if ( ( subDashboardlatestcommitgrid_Islastpage == 0 ) && ( DASHBOARDLATESTCOMMITGRID_nCurrentRecord > 0 ) && ( DASHBOARDLATESTCOMMITGRID_nGridOutOfScope == 0 ) && ( nGXsfl_2_idx == 1 ) )
            {
               DASHBOARDLATESTCOMMITGRID_nCurrentRecord = 0;
               DASHBOARDLATESTCOMMITGRID_nGridOutOfScope = 1;
               subdashboardlatestcommitgrid_firstpage( ) ;
               /* Execute user event: Dashboardlatestcommitgrid.Load */
               E135T2 ();
            }
            wbEnd = 2;
            WB5T0( ) ;
         }
         bGXsfl_2_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes5T2( )
      {
      }

      protected int subDashboardlatestcommitgrid_fnc_Pagecount( )
      {
         return -1 ;
      }

      /// <summary>
      /// Returns the stored count once E135T2 has set one, otherwise one more than the first record
      /// index: with a count of 0 and first record 10 it returns 11.
      /// </summary>
      protected int subDashboardlatestcommitgrid_fnc_Recordcount( )
      {
         return (int)((subDashboardlatestcommitgrid_Recordcount==0) ? (DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage+1) : subDashboardlatestcommitgrid_Recordcount) ;
      }

      /// <summary>
      /// Page size used by all paging arithmetic and by sendrow_22's limit on rows; changing it
      /// moves every page boundary.
      /// </summary>
      protected int subDashboardlatestcommitgrid_fnc_Recordsperpage( )
      {
         return 5 ;
      }

      /// <summary>
      /// On the last page: the count divided by five, truncated, plus one when there is a
      /// remainder, so 12 records give 2 + 1 = 3. Otherwise: the first record index divided by
      /// five, truncated, plus one, so 10 gives 3. Rounding to 18 decimals keeps the fraction, so
      /// the cast to long is what truncates.
      /// </summary>
      protected int subDashboardlatestcommitgrid_fnc_Currentpage( )
      {
         return (int)((subDashboardlatestcommitgrid_Islastpage==1) ? NumberUtil.Int( (long)(Math.Round(subDashboardlatestcommitgrid_fnc_Recordcount( )/ (decimal)(subDashboardlatestcommitgrid_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+((subDashboardlatestcommitgrid_fnc_Recordcount( ) % subDashboardlatestcommitgrid_fnc_Recordsperpage( )==0) ? 0 : 1) : NumberUtil.Int( (long)(Math.Round(DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage/ (decimal)(subDashboardlatestcommitgrid_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Moves to the first page, stores the position in the hidden field, refreshes at once in
      /// full-Ajax mode and returns 0.
      /// </summary>
      protected short subdashboardlatestcommitgrid_firstpage( )
      {
         DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, sPrefix+"DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrDashboardlatestcommitgrid_refresh( subDashboardlatestcommitgrid_Rows, AV51skipcol, A57KBCatalogLastChange, AV7Count, A20KBCatalogActive, AV44checkKBView, A17KBCatalogKBAlias, AV46Counter, A25ActivityLogTimestamp, A26ActivityLogUser, A24ActivityLogModelId, A28ActivityLogAdditionalInfo, AV43checkKBReomve, AV47hasmore, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Advances one page only while nEOF is 0, that is while the last loaded record lay beyond
      /// the current page: from 0 the first record becomes 5. At the end the position stays and the
      /// return value is 2.
      /// </summary>
      protected short subdashboardlatestcommitgrid_nextpage( )
      {
         if ( DASHBOARDLATESTCOMMITGRID_nEOF == 0 )
         {
            DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage = (long)(DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage+subDashboardlatestcommitgrid_fnc_Recordsperpage( ));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage), 15, 0, ".", "")));
         DashboardlatestcommitgridContainer.AddObjectProperty("DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage", DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrDashboardlatestcommitgrid_refresh( subDashboardlatestcommitgrid_Rows, AV51skipcol, A57KBCatalogLastChange, AV7Count, A20KBCatalogActive, AV44checkKBView, A17KBCatalogKBAlias, AV46Counter, A25ActivityLogTimestamp, A26ActivityLogUser, A24ActivityLogModelId, A28ActivityLogAdditionalInfo, AV43checkKBReomve, AV47hasmore, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(((DASHBOARDLATESTCOMMITGRID_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps back one page when a full page precedes it, e.g. 5 becomes 0; from 3 it returns 2 at
      /// once, leaving position, hidden field and grid untouched.
      /// </summary>
      protected short subdashboardlatestcommitgrid_previouspage( )
      {
         if ( DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage >= subDashboardlatestcommitgrid_fnc_Recordsperpage( ) )
         {
            DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage = (long)(DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage-subDashboardlatestcommitgrid_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrDashboardlatestcommitgrid_refresh( subDashboardlatestcommitgrid_Rows, AV51skipcol, A57KBCatalogLastChange, AV7Count, A20KBCatalogActive, AV44checkKBView, A17KBCatalogKBAlias, AV46Counter, A25ActivityLogTimestamp, A26ActivityLogUser, A24ActivityLogModelId, A28ActivityLogAdditionalInfo, AV43checkKBReomve, AV47hasmore, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Marks the last page without computing a position; RF5T2 derives nFirstRecordOnPage from
      /// the record count, and E135T2 then sends rows regardless of the page window.
      /// </summary>
      protected short subdashboardlatestcommitgrid_lastpage( )
      {
         subDashboardlatestcommitgrid_Islastpage = 1;
         if ( isFullAjaxMode( ) )
         {
            gxgrDashboardlatestcommitgrid_refresh( subDashboardlatestcommitgrid_Rows, AV51skipcol, A57KBCatalogLastChange, AV7Count, A20KBCatalogActive, AV44checkKBView, A17KBCatalogKBAlias, AV46Counter, A25ActivityLogTimestamp, A26ActivityLogUser, A24ActivityLogModelId, A28ActivityLogAdditionalInfo, AV43checkKBReomve, AV47hasmore, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Converts a 1-based page number to a first record: page 3 gives 10, and zero or negative
      /// pages give 0.
      /// </summary>
      protected int subdashboardlatestcommitgrid_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage = (long)(subDashboardlatestcommitgrid_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrDashboardlatestcommitgrid_refresh( subDashboardlatestcommitgrid_Rows, AV51skipcol, A57KBCatalogLastChange, AV7Count, A20KBCatalogActive, AV44checkKBView, A17KBCatalogKBAlias, AV46Counter, A25ActivityLogTimestamp, A26ActivityLogUser, A24ActivityLogModelId, A28ActivityLogAdditionalInfo, AV43checkKBReomve, AV47hasmore, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Same read-only settings as initialize_formulas plus the hasmore push; STRUP5T0 runs it
      /// before the Start event.
      /// </summary>
      protected void before_start_formulas( )
      {
         edtavBuild_Enabled = 0;
         AssignProp(sPrefix, false, edtavBuild_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavBuild_Enabled), 5, 0), !bGXsfl_2_Refreshing);
         edtavModelid_Enabled = 0;
         AssignProp(sPrefix, false, edtavModelid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavModelid_Enabled), 5, 0), !bGXsfl_2_Refreshing);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs the before-start formulas and the Start event E115T2, with wbGlbDoneStart 0 during
      /// the event and 1 after (componentprepare reads it), and sets nDoneStart so START5T2 and
      /// EVT5T2 do not run it again. On a POST to an instance not just created it restores the
      /// saved state from hidden fields and helper controls; otherwise nothing is read.
      /// </summary>
      protected void STRUP5T0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: Start */
         E115T2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         sXEvt = cgiGet( "_EventName");
         if ( ! ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
         {
            /* Read saved values. */
            nRC_GXsfl_2 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_2"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // Hidden-field names carry the prefix, so each component instance reads only its own
            // values; numbers are parsed with the request's decimal point and thousands separator.
            AV19KnowledgeBaseName = cgiGet( sPrefix+"vKNOWLEDGEBASENAME");
            AV40deleteKB = StringUtil.StrToBool( cgiGet( sPrefix+"vDELETEKB"));
            DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( sPrefix+"DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            DASHBOARDLATESTCOMMITGRID_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"DASHBOARDLATESTCOMMITGRID_nEOF"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            subDashboardlatestcommitgrid_Recordcount = (int)(context.localUtil.CToN( cgiGet( sPrefix+"subDashboardlatestcommitgrid_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // The helper controls are read by their internal names, which init_default_properties
            // already built with sPrefix.
            AV48OldFilter = cgiGet( edtavOldfilter_Internalname);
            AssignAttri(sPrefix, false, "AV48OldFilter", AV48OldFilter);
            AV51skipcol = cgiGet( edtavSkipcol_Internalname);
            AssignAttri(sPrefix, false, "AV51skipcol", AV51skipcol);
            // The three numeric helpers must lie between 0 and 9999, the range of the ZZZ9
            // picture. An entry such as 12345 adds the GXM_badnum message, takes focus, sets
            // wbErr, which stops EVT5T2 from running handlers, and resets the variable to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavSkipcounter_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSkipcounter_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSKIPCOUNTER");
               GX_FocusControl = edtavSkipcounter_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV52skipcounter = 0;
               AssignAttri(sPrefix, false, "AV52skipcounter", StringUtil.LTrimStr( (decimal)(AV52skipcounter), 4, 0));
            }
            else
            {
               AV52skipcounter = (short)(context.localUtil.CToN( cgiGet( edtavSkipcounter_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               AssignAttri(sPrefix, false, "AV52skipcounter", StringUtil.LTrimStr( (decimal)(AV52skipcounter), 4, 0));
            }
            AV47hasmore = StringUtil.StrToBool( cgiGet( chkavHasmore_Internalname));
            AssignAttri(sPrefix, false, "AV47hasmore", AV47hasmore);
            if ( ( context.localUtil.CToN( cgiGet( edtavCount_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCount_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCOUNT");
               GX_FocusControl = edtavCount_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV7Count = 0;
               AssignAttri(sPrefix, false, "AV7Count", StringUtil.LTrimStr( (decimal)(AV7Count), 4, 0));
            }
            else
            {
               AV7Count = (short)(context.localUtil.CToN( cgiGet( edtavCount_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               AssignAttri(sPrefix, false, "AV7Count", StringUtil.LTrimStr( (decimal)(AV7Count), 4, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavCounter_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCounter_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCOUNTER");
               GX_FocusControl = edtavCounter_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV46Counter = 0;
               AssignAttri(sPrefix, false, "AV46Counter", StringUtil.LTrimStr( (decimal)(AV46Counter), 4, 0));
            }
            else
            {
               AV46Counter = (short)(context.localUtil.CToN( cgiGet( edtavCounter_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               AssignAttri(sPrefix, false, "AV46Counter", StringUtil.LTrimStr( (decimal)(AV46Counter), 4, 0));
            }
            /* Read subfile selected row values. */
            nGXsfl_2_idx = (int)(context.localUtil.CToN( cgiGet( subDashboardlatestcommitgrid_Internalname+"_ROW"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            sGXsfl_2_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_2_idx), 4, 0), 4, "0");
            SubsflControlProps_22( ) ;
            if ( nGXsfl_2_idx > 0 )
            {
               GXCCtl = "KNOWLEDGEBASENAME_Enabled_" + sGXsfl_2_idx;
               Knowledgebasename_Enabled = StringUtil.StrToBool( cgiGet( sPrefix+GXCCtl));
               GXCCtl = "KNOWLEDGEBASENAME_Firsttext_" + sGXsfl_2_idx;
               Knowledgebasename_Firsttext = cgiGet( sPrefix+GXCCtl);
               GXCCtl = "KNOWLEDGEBASENAME_Secondtext_" + sGXsfl_2_idx;
               Knowledgebasename_Secondtext = cgiGet( sPrefix+GXCCtl);
               // These names carry the selected row's suffix because SubsflControlProps_22 ran
               // just above with that row index.
               AV25Build = (int)(context.localUtil.CToN( cgiGet( edtavBuild_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               AssignAttri(sPrefix, false, edtavBuild_Internalname, StringUtil.LTrimStr( (decimal)(AV25Build), 8, 0));
               AV42ModelId = (int)(context.localUtil.CToN( cgiGet( edtavModelid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               AssignAttri(sPrefix, false, edtavModelid_Internalname, StringUtil.LTrimStr( (decimal)(AV42ModelId), 8, 0));
               AV20LastCommit = cgiGet( edtavLastcommit_Internalname);
               AssignAttri(sPrefix, false, edtavLastcommit_Internalname, AV20LastCommit);
               AV24User = cgiGet( edtavUser_Internalname);
               AssignAttri(sPrefix, false, edtavUser_Internalname, AV24User);
               GXCCtl = "vKNOWLEDGEBASENAME_" + sGXsfl_2_idx;
               AV19KnowledgeBaseName = cgiGet( sPrefix+GXCCtl);
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /* Start of user-defined control events */
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E115T2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event: hides the six state-holding helper controls, which keep their values through
      /// their inputs, and clears the user control's first option text.
      /// </summary>
      protected void E115T2( )
      {
         /* Start Routine */
         returnInSub = false;
         Knowledgebasename_Firsttext = "";
         AssignProp(sPrefix, false, Knowledgebasename_Internalname, "firstText", Knowledgebasename_Firsttext, true);
         edtavCount_Visible = 0;
         AssignProp(sPrefix, false, edtavCount_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCount_Visible), 5, 0), true);
         edtavCounter_Visible = 0;
         AssignProp(sPrefix, false, edtavCounter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCounter_Visible), 5, 0), true);
         chkavHasmore.Visible = 0;
         AssignProp(sPrefix, false, chkavHasmore_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavHasmore.Visible), 5, 0), true);
         edtavSkipcol_Visible = 0;
         AssignProp(sPrefix, false, edtavSkipcol_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSkipcol_Visible), 5, 0), true);
         edtavOldfilter_Visible = 0;
         AssignProp(sPrefix, false, edtavOldfilter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavOldfilter_Visible), 5, 0), true);
         edtavSkipcounter_Visible = 0;
         AssignProp(sPrefix, false, edtavSkipcounter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSkipcounter_Visible), 5, 0), true);
      }

      /// <summary>
      /// Refresh event, run before every load: gets the GAM session, with errors collected in
      /// AV32GAMError, loads the session user by GUID for the permission checks in E135T2, reads
      /// the CheckKBView and CheckKBRemove settings, which decide whether those checks run at all,
      /// and sends the user object to the client.
      /// </summary>
      protected void E125T2( )
      {
         /* Dashboardlatestcommitgrid_Refresh Routine */
         returnInSub = false;
         GXt_SdtGxContext1 = GxContext;
         new contextget(context ).execute( out GXt_SdtGxContext1) ;
         GxContext = GXt_SdtGxContext1;
         AV54GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context).get(out  AV32GAMError);
         AV33GAMUser.load( AV54GAMSession.gxTpr_User.gxTpr_Guid);
         AV44checkKBView = Gxwebconfig.checkproperty("CheckKBView");
         AssignAttri(sPrefix, false, "AV44checkKBView", AV44checkKBView);
         AV43checkKBReomve = Gxwebconfig.checkproperty("CheckKBRemove");
         AssignAttri(sPrefix, false, "AV43checkKBReomve", AV43checkKBReomve);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV33GAMUser", AV33GAMUser);
      }

      /// <summary>
      /// Load event: rebuilds the grid from catalog cursor H005T3 and, per entry, activity-log
      /// cursor H005T4. Every permitted entry raises AV46Counter; only while it is below 5 does the
      /// entry become grid rows, and reaching 6 sets AV47hasmore and ends the scan. AV52skipcounter
      /// counts the entries turned into rows plus those the View check denied.
      /// </summary>
      private void E135T2( )
      {
         /* Dashboardlatestcommitgrid_Load Routine */
         returnInSub = false;
         AV47hasmore = false;
         AssignAttri(sPrefix, false, "AV47hasmore", AV47hasmore);
         AV52skipcounter = 0;
         AssignAttri(sPrefix, false, "AV52skipcounter", StringUtil.LTrimStr( (decimal)(AV52skipcounter), 4, 0));
         // An empty skip list becomes "0" so the split below yields at least one element.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV51skipcol)) )
         {
            AV51skipcol = "0";
            AssignAttri(sPrefix, false, "AV51skipcol", AV51skipcol);
         }
         // AV7Count picks which element of the comma-separated list sets the starting point; the
         // cursor starts one past that value, so an element of 12 makes GXPagingFrom3 13.
         AV50skiparray = GxRegex.Split( AV51skipcol, ",");
         GXPagingFrom3 = (int)(NumberUtil.Val( AV50skiparray.GetString(AV7Count+1), ".")+1);
         /* Using cursor H005T3 */
         pr_default.execute(0, new Object[] {GXPagingFrom3});
         // The scan goes on until getStatus for cursor 0 reports 101 or the counter limit breaks
         // out.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A20KBCatalogActive = H005T3_A20KBCatalogActive[0];
            A17KBCatalogKBAlias = H005T3_A17KBCatalogKBAlias[0];
            A57KBCatalogLastChange = H005T3_A57KBCatalogLastChange[0];
            n57KBCatalogLastChange = H005T3_n57KBCatalogLastChange[0];
            A57KBCatalogLastChange = H005T3_A57KBCatalogLastChange[0];
            n57KBCatalogLastChange = H005T3_n57KBCatalogLastChange[0];
            // With CheckKBView on, each entry needs View permission for the current user on its
            // alias; with it off every entry counts as permitted.
            if ( AV44checkKBView )
            {
               new gamuserhaspermissionweb(context ).execute(  AV33GAMUser.gxTpr_Authenticationtypename,  AV33GAMUser.gxTpr_Name,  A17KBCatalogKBAlias,  "View", out  AV38loadKB, out  AV35errorText, out  AV34errorCode) ;
            }
            else
            {
               AV38loadKB = true;
            }
            if ( AV38loadKB )
            {
               // With the counter starting at 0, entries one to five produce rows; the sixth
               // raises the counter to 6 and ends the scan with hasmore set, without being shown.
               if ( AV46Counter < 5 )
               {
                  // AV57GXLvl38 starts at 0 and turns 1 on the first activity row; the inner
                  // cursor is keyed by the alias and by the catalog's last-change value with its
                  // null flag.
                  AV57GXLvl38 = 0;
                  /* Using cursor H005T4 */
                  pr_default.execute(1, new Object[] {A17KBCatalogKBAlias, n57KBCatalogLastChange, A57KBCatalogLastChange});
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     // Each activity row of the entry rewrites the same variables and sends its
                     // own grid row, so an entry with several activity rows yields several grid
                     // rows.
                     A25ActivityLogTimestamp = H005T4_A25ActivityLogTimestamp[0];
                     A26ActivityLogUser = H005T4_A26ActivityLogUser[0];
                     A24ActivityLogModelId = H005T4_A24ActivityLogModelId[0];
                     A28ActivityLogAdditionalInfo = H005T4_A28ActivityLogAdditionalInfo[0];
                     n28ActivityLogAdditionalInfo = H005T4_n28ActivityLogAdditionalInfo[0];
                     AV57GXLvl38 = 1;
                     AV19KnowledgeBaseName = A17KBCatalogKBAlias;
                     AssignAttri(sPrefix, false, "AV19KnowledgeBaseName", AV19KnowledgeBaseName);
                     Knowledgebasename_Secondtext = context.GetMessage( "View Activity", "");
                     AssignProp(sPrefix, false, Knowledgebasename_Internalname, "secondText", Knowledgebasename_Secondtext, true);
                     AV21LastCommitDateTime = A25ActivityLogTimestamp;
                     // An unset timestamp, DateTime.MinValue, shows as an empty date.
                     if ( DateTime.MinValue == AV21LastCommitDateTime )
                     {
                        AV20LastCommit = "";
                        AssignAttri(sPrefix, false, edtavLastcommit_Internalname, AV20LastCommit);
                     }
                     else
                     {
                        // Formats with the language's date order, and with a 12-hour clock only
                        // when time_fmt is "12".
                        AV20LastCommit = context.localUtil.TToC( AV21LastCommitDateTime, 8, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat(((String)context.GetLanguageProperty( "date_fmt")))), "/", ":", " ");
                        AssignAttri(sPrefix, false, edtavLastcommit_Internalname, AV20LastCommit);
                     }
                     // The activity row holds a user GUID; the GAM repository resolves it, and the
                     // shown user becomes the localized authentication type, a backslash and the
                     // user name, or empty when no name comes back.
                     AV45GAMUserActivity = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getuserbyguid(A26ActivityLogUser, out  AV32GAMError);
                     if ( StringUtil.StrCmp(AV45GAMUserActivity.gxTpr_Name, "") != 0 )
                     {
                        AV24User = StringUtil.Trim( context.GetMessage( StringUtil.Trim( AV45GAMUserActivity.gxTpr_Authenticationtypename), "")) + "\\" + AV45GAMUserActivity.gxTpr_Name;
                        AssignAttri(sPrefix, false, edtavUser_Internalname, AV24User);
                     }
                     else
                     {
                        AV24User = "";
                        AssignAttri(sPrefix, false, edtavUser_Internalname, AV24User);
                     }
                     AV42ModelId = A24ActivityLogModelId;
                     AssignAttri(sPrefix, false, edtavModelid_Internalname, StringUtil.LTrimStr( (decimal)(AV42ModelId), 8, 0));
                     // The build is read from the text between the first '<' and the first '>' of
                     // the additional info, and only when both are found. For info starting
                     // "<123>" the positions are 1 and 5, so the substring starts at 2 with length
                     // 4 before Val converts it.
                     AV27InitPos = (short)(StringUtil.StringSearch( A28ActivityLogAdditionalInfo, "<", 1));
                     AV26FinPos = (short)(StringUtil.StringSearch( A28ActivityLogAdditionalInfo, ">", 1));
                     if ( ( AV27InitPos > 0 ) && ( AV26FinPos > 0 ) )
                     {
                        AV25Build = (int)(NumberUtil.Val( StringUtil.Trim( StringUtil.Substring( A28ActivityLogAdditionalInfo, AV27InitPos+1, AV26FinPos-1)), "."));
                        AssignAttri(sPrefix, false, edtavBuild_Internalname, StringUtil.LTrimStr( (decimal)(AV25Build), 8, 0));
                     }
                     // With CheckKBRemove on, the Delete option text appears only when the user
                     // holds Delete permission on the alias; with it off the text always appears.
                     // AV38loadKB is reused for this result.
                     if ( AV43checkKBReomve )
                     {
                        new gamuserhaspermissionweb(context ).execute(  AV33GAMUser.gxTpr_Authenticationtypename,  AV33GAMUser.gxTpr_Name,  A17KBCatalogKBAlias,  "Delete", out  AV38loadKB, out  AV35errorText, out  AV34errorCode) ;
                     }
                     else
                     {
                        AV38loadKB = true;
                     }
                     if ( AV38loadKB )
                     {
                        Knowledgebasename_Firsttext = context.GetMessage( "Delete", "");
                        AssignProp(sPrefix, false, Knowledgebasename_Internalname, "firstText", Knowledgebasename_Firsttext, true);
                     }
                     else
                     {
                        Knowledgebasename_Firsttext = "";
                        AssignProp(sPrefix, false, Knowledgebasename_Internalname, "firstText", Knowledgebasename_Firsttext, true);
                     }
                     if ( wbStart != -1 )
                     {
                        wbStart = 2;
                     }
                     // A record is sent when the last page is requested or its index lies from
                     // first up to first + 5 exclusive: with first 5, records 5 to 9 are sent.
                     if ( ( subDashboardlatestcommitgrid_Islastpage == 1 ) || ( ( DASHBOARDLATESTCOMMITGRID_nCurrentRecord >= DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage ) && ( DASHBOARDLATESTCOMMITGRID_nCurrentRecord < DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage + subDashboardlatestcommitgrid_fnc_Recordsperpage( ) ) ) )
                     {
                        sendrow_22( ) ;
                     }
                     // nEOF becomes 1 when this record is still inside the page window, so after
                     // the final record it tells whether anything lay past the page: 4 records
                     // from first 0 end at index 3 and give 1, 7 records end at 6 and give 0.
                     DASHBOARDLATESTCOMMITGRID_nEOF = (short)(((DASHBOARDLATESTCOMMITGRID_nCurrentRecord<DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage+subDashboardlatestcommitgrid_fnc_Recordsperpage( )) ? 1 : 0));
                     GxWebStd.gx_hidden_field( context, sPrefix+"DASHBOARDLATESTCOMMITGRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(DASHBOARDLATESTCOMMITGRID_nEOF), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
                     // nCurrentRecord counts every row built, sent or not, and becomes the record
                     // count that last-page and page-number arithmetic use.
                     DASHBOARDLATESTCOMMITGRID_nCurrentRecord = (long)(DASHBOARDLATESTCOMMITGRID_nCurrentRecord+1);
                     subDashboardlatestcommitgrid_Recordcount = (int)(DASHBOARDLATESTCOMMITGRID_nCurrentRecord);
                     // Per-row Ajax loading happens only in full-Ajax mode outside RF5T2's
                     // refresh.
                     if ( isFullAjaxMode( ) && ! bGXsfl_2_Refreshing )
                     {
                        context.DoAjaxLoad(2, DashboardlatestcommitgridRow);
                     }
                     pr_default.readNext(1);
                  }
                  // The inner cursor is closed before the outer cursor advances, so it can be
                  // opened again for the next alias.
                  pr_default.close(1);
                  // An entry with no activity row still gets one grid row, with empty date, user
                  // and second option text, and the Delete option decided as above.
                  if ( AV57GXLvl38 == 0 )
                  {
                     AV19KnowledgeBaseName = A17KBCatalogKBAlias;
                     AssignAttri(sPrefix, false, "AV19KnowledgeBaseName", AV19KnowledgeBaseName);
                     Knowledgebasename_Secondtext = "";
                     AssignProp(sPrefix, false, Knowledgebasename_Internalname, "secondText", Knowledgebasename_Secondtext, true);
                     AV20LastCommit = "";
                     AssignAttri(sPrefix, false, edtavLastcommit_Internalname, AV20LastCommit);
                     AV24User = "";
                     AssignAttri(sPrefix, false, edtavUser_Internalname, AV24User);
                     if ( AV43checkKBReomve )
                     {
                        new gamuserhaspermissionweb(context ).execute(  AV33GAMUser.gxTpr_Authenticationtypename,  AV33GAMUser.gxTpr_Name,  A17KBCatalogKBAlias,  "Delete", out  AV38loadKB, out  AV35errorText, out  AV34errorCode) ;
                     }
                     else
                     {
                        AV38loadKB = true;
                     }
                     if ( AV38loadKB )
                     {
                        Knowledgebasename_Firsttext = context.GetMessage( "Delete", "");
                        AssignProp(sPrefix, false, Knowledgebasename_Internalname, "firstText", Knowledgebasename_Firsttext, true);
                     }
                     else
                     {
                        Knowledgebasename_Firsttext = "";
                        AssignProp(sPrefix, false, Knowledgebasename_Internalname, "firstText", Knowledgebasename_Firsttext, true);
                     }
                     if ( wbStart != -1 )
                     {
                        wbStart = 2;
                     }
                     if ( ( subDashboardlatestcommitgrid_Islastpage == 1 ) || ( ( DASHBOARDLATESTCOMMITGRID_nCurrentRecord >= DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage ) && ( DASHBOARDLATESTCOMMITGRID_nCurrentRecord < DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage + subDashboardlatestcommitgrid_fnc_Recordsperpage( ) ) ) )
                     {
                        sendrow_22( ) ;
                     }
                     DASHBOARDLATESTCOMMITGRID_nEOF = (short)(((DASHBOARDLATESTCOMMITGRID_nCurrentRecord<DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage+subDashboardlatestcommitgrid_fnc_Recordsperpage( )) ? 1 : 0));
                     GxWebStd.gx_hidden_field( context, sPrefix+"DASHBOARDLATESTCOMMITGRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(DASHBOARDLATESTCOMMITGRID_nEOF), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
                     DASHBOARDLATESTCOMMITGRID_nCurrentRecord = (long)(DASHBOARDLATESTCOMMITGRID_nCurrentRecord+1);
                     subDashboardlatestcommitgrid_Recordcount = (int)(DASHBOARDLATESTCOMMITGRID_nCurrentRecord);
                     if ( isFullAjaxMode( ) && ! bGXsfl_2_Refreshing )
                     {
                        context.DoAjaxLoad(2, DashboardlatestcommitgridRow);
                     }
                  }
                  // Shown entries count toward AV52skipcounter whether or not they had activity
                  // rows.
                  AV52skipcounter = (short)(AV52skipcounter+1);
                  AssignAttri(sPrefix, false, "AV52skipcounter", StringUtil.LTrimStr( (decimal)(AV52skipcounter), 4, 0));
               }
               AV46Counter = (short)(AV46Counter+1);
               AssignAttri(sPrefix, false, "AV46Counter", StringUtil.LTrimStr( (decimal)(AV46Counter), 4, 0));
               if ( AV46Counter == 6 )
               {
                  // This is the sixth permitted entry; the break below leaves the scan without
                  // showing it.
                  AV47hasmore = true;
                  AssignAttri(sPrefix, false, "AV47hasmore", AV47hasmore);
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
            }
            else
            {
               // Entries the View check denies count in AV52skipcounter but not in AV46Counter.
               AV52skipcounter = (short)(AV52skipcounter+1);
               AssignAttri(sPrefix, false, "AV52skipcounter", StringUtil.LTrimStr( (decimal)(AV52skipcounter), 4, 0));
            }
            pr_default.readNext(0);
         }
         // Reached both at the end of data and after the break, so cursor 0 is closed in either
         // case.
         pr_default.close(0);
      }

      /// <summary>
      /// Ignores the parameters; creates the checkbox and resets all fields.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Renders the component in wrapped mode into the current response: its messages go to a
      /// local list, nGotPars 1 keeps INITWEB from parsing URL parameters, and PA5T2, WS5T2 and
      /// WE5T2 run in order before the caller's message list comes back. The returned string is
      /// empty; the markup is written through the context.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA5T2( ) ;
         WS5T2( ) ;
         WE5T2( ) ;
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
      /// Rebuilds the full prefix from the component and subfile parts before PA5T2, since every
      /// control name depends on it.
      /// </summary>
      public override void componentrestorestate( String sPPrefix ,
                                                  String sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         PA5T2( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Takes the component prefix from obj[0] and the subfile prefix from obj[1], registers the
      /// instance and initializes it: full INITWEB for a first, non-dynamic start, otherwise only
      /// names and controls. Component parameters are read on a POST of an existing instance before
      /// the global Start has run.
      /// </summary>
      public override void componentprepare( Object [] obj )
      {
         wbLoad = false;
         sCompPrefix = (String)getParm(obj,0);
         sSFPrefix = (String)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "dashboardlatestcommits", GetJustCreated( ));
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA5T2( ) ;
         if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
      }

      protected void WCParametersGet( )
      {
         /* Read Component Parameters. */
         /* End function WCParametersGet */
      }

      /// <summary>
      /// Handles an event raised for this component: the passed event replaces the posted name,
      /// nDraw 0 makes START5T2 leave STRUP5T0 to EVT5T2, and full-Ajax mode redraws at once.
      /// Messages collect in the component's own list, and the caller's list is put back
      /// afterwards.
      /// </summary>
      public override void componentprocess( String sPPrefix ,
                                             String sPSFPrefix ,
                                             String sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         INITWEB( ) ;
         nDraw = 0;
         PA5T2( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS5T2( ) ;
         if ( isFullAjaxMode( ) )
         {
            componentdraw();
         }
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// nDraw 1 lets START5T2 run STRUP5T0 directly; the message list is swapped around the pass
      /// as in the other entry points.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         WS5T2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      protected void WCParametersSet( )
      {
         /* Assigning Component Parameters to variables from subfile  */
         /* End function WCParametersSet */
      }

      /// <summary>
      /// Draws only after the GAM access check passes; an instance not yet started runs WCStart
      /// first, then WE5T2 writes the grid and closing fields.
      /// </summary>
      public override void componentdraw( )
      {
         if ( ! CheckCmpSecurityAccess() )
         {
            return  ;
         }
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         WCParametersSet( ) ;
         WE5T2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Maps a variable name to its posted field: a leading '&amp;' is dropped and the rest is
      /// uppercased after "v", so "&amp;Count" reads sPrefix + "vCOUNT".
      /// </summary>
      public override String getstring( String sGXControl )
      {
         String sCtrl;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            sCtrl = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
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
      /// Adds the user control's stylesheet, the theme stylesheet with a cache token and the form's
      /// script sources; output is forced on for SPA requests while they are added and switched off
      /// again only if it was off before.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("GridTextWithTwoOptions/GridTextWithTwoOptions.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?20231122274974", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
         CloseStyles();
      }

      protected void include_jscripts( )
      {
         // Registers this component's own script and those of its three user controls;
         // RenderHtmlCloseForm5T2 and componentjscripts call it.
         context.AddJavascriptSource("dashboardlatestcommits.js", "?20231122274984", false, true);
         context.AddJavascriptSource("GridTextWithTwoOptions/GridTextWithTwoOptionsRender.js", "", false, true);
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "", false, true);
         context.AddJavascriptSource("JSCommands/JSCommandsRender.js", "", false, true);
      }

      /// <summary>
      /// Points the five per-row controls at the current row: with an empty prefix and row "0003"
      /// the build edit becomes vBUILD_0003. These names serve both when writing rows and when
      /// reading posted row values.
      /// </summary>
      protected void SubsflControlProps_22( )
      {
         edtavBuild_Internalname = sPrefix+"vBUILD_"+sGXsfl_2_idx;
         edtavModelid_Internalname = sPrefix+"vMODELID_"+sGXsfl_2_idx;
         Knowledgebasename_Internalname = sPrefix+"KNOWLEDGEBASENAME_"+sGXsfl_2_idx;
         edtavLastcommit_Internalname = sPrefix+"vLASTCOMMIT_"+sGXsfl_2_idx;
         edtavUser_Internalname = sPrefix+"vUSER_"+sGXsfl_2_idx;
      }

      /// <summary>
      /// Same naming, built from sGXsfl_2_fel_idx instead of the current row index.
      /// </summary>
      protected void SubsflControlProps_fel_22( )
      {
         edtavBuild_Internalname = sPrefix+"vBUILD_"+sGXsfl_2_fel_idx;
         edtavModelid_Internalname = sPrefix+"vMODELID_"+sGXsfl_2_fel_idx;
         Knowledgebasename_Internalname = sPrefix+"KNOWLEDGEBASENAME_"+sGXsfl_2_fel_idx;
         edtavLastcommit_Internalname = sPrefix+"vLASTCOMMIT_"+sGXsfl_2_fel_idx;
         edtavUser_Internalname = sPrefix+"vUSER_"+sGXsfl_2_fel_idx;
      }

      /// <summary>
      /// Builds one grid row from the current values. Rows beyond the page size are not built, the
      /// line class follows Backcolorstyle (with the default 0 every row gets DashboardGridOdd),
      /// wrapped mode writes table cells directly, and per-row hidden fields carry the
      /// knowledge-base name and user-control settings that EVT5T2 and STRUP5T0 read back. The row
      /// index then advances.
      /// </summary>
      protected void sendrow_22( )
      {
         SubsflControlProps_22( ) ;
         // WB5T0 writes the opening markup on its first call only; for later rows it does nothing
         // until wbEnd is 2.
         WB5T0( ) ;
         if ( ( nGXsfl_2_idx <= subDashboardlatestcommitgrid_fnc_Recordsperpage( )
            ) )
         {
            DashboardlatestcommitgridRow = GXWebRow.GetNew(context,DashboardlatestcommitgridContainer);
            if ( subDashboardlatestcommitgrid_Backcolorstyle == 0 )
            {
               /* None Style */
               subDashboardlatestcommitgrid_Backstyle = 0;
               if ( StringUtil.StrCmp(subDashboardlatestcommitgrid_Class, "") != 0 )
               {
                  subDashboardlatestcommitgrid_Linesclass = subDashboardlatestcommitgrid_Class+"Odd";
               }
            }
            else
            {
               if ( subDashboardlatestcommitgrid_Backcolorstyle == 1 )
               {
                  /* Uniform Style */
                  subDashboardlatestcommitgrid_Backstyle = 0;
                  subDashboardlatestcommitgrid_Backcolor = subDashboardlatestcommitgrid_Allbackcolor;
                  if ( StringUtil.StrCmp(subDashboardlatestcommitgrid_Class, "") != 0 )
                  {
                     subDashboardlatestcommitgrid_Linesclass = subDashboardlatestcommitgrid_Class+"Uniform";
                  }
               }
               else
               {
                  if ( subDashboardlatestcommitgrid_Backcolorstyle == 2 )
                  {
                     /* Table style */
                     subDashboardlatestcommitgrid_Backstyle = 1;
                     if ( StringUtil.StrCmp(subDashboardlatestcommitgrid_Class, "") != 0 )
                     {
                        subDashboardlatestcommitgrid_Linesclass = subDashboardlatestcommitgrid_Class+"Odd";
                     }
                     subDashboardlatestcommitgrid_Backcolor = (int)(0x0);
                  }
                  else
                  {
                     if ( subDashboardlatestcommitgrid_Backcolorstyle == 3 )
                     {
                        /* Table group style */
                        subDashboardlatestcommitgrid_Backstyle = 1;
                        // The table-group style picks the Even or Odd line class from the row
                        // index.
                        if ( ( nGXsfl_2_idx % 2 ) == 0 )
                        {
                           subDashboardlatestcommitgrid_Backcolor = (int)(0x0);
                           if ( StringUtil.StrCmp(subDashboardlatestcommitgrid_Class, "") != 0 )
                           {
                              subDashboardlatestcommitgrid_Linesclass = subDashboardlatestcommitgrid_Class+"Even";
                           }
                        }
                        else
                        {
                           subDashboardlatestcommitgrid_Backcolor = (int)(0x0);
                           if ( StringUtil.StrCmp(subDashboardlatestcommitgrid_Class, "") != 0 )
                           {
                              subDashboardlatestcommitgrid_Linesclass = subDashboardlatestcommitgrid_Class+"Odd";
                           }
                        }
                     }
                  }
               }
            }
            if ( DashboardlatestcommitgridContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr ") ;
               context.WriteHtmlText( " class=\""+subDashboardlatestcommitgrid_Linesclass+"\" style=\""+""+"\"") ;
               context.WriteHtmlText( " gxrow=\""+sGXsfl_2_idx+"\">") ;
            }
            /* Subfile cell */
            if ( DashboardlatestcommitgridContainer.GetWrapped() == 1 )
            {
               // The build and model id cells carry display:none, so their values travel with the
               // row without being shown.
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+"display:none;"+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            DashboardlatestcommitgridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavBuild_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25Build), 8, 0, context.GetLanguageProperty( "decimal_point"), "")),StringUtil.LTrim( ((edtavBuild_Enabled!=0) ? context.localUtil.Format( (decimal)(AV25Build), "ZZZZZZZ9") : context.localUtil.Format( (decimal)(AV25Build), "ZZZZZZZ9"))),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,''","","","","",edtavBuild_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavBuild_Enabled,(short)0,"text","1",(short)66,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)2,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
            /* Subfile cell */
            if ( DashboardlatestcommitgridContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+"display:none;"+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            DashboardlatestcommitgridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavModelid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV42ModelId), 8, 0, context.GetLanguageProperty( "decimal_point"), "")),StringUtil.LTrim( ((edtavModelid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV42ModelId), "ZZZZZZZ9") : context.localUtil.Format( (decimal)(AV42ModelId), "ZZZZZZZ9"))),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,''","","","","",edtavModelid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavModelid_Enabled,(short)0,"text","1",(short)66,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)2,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
            /* Subfile cell */
            if ( DashboardlatestcommitgridContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td>") ;
            }
            // The third column is the two-option user control, addressed per row through its
            // container id.
            DashboardlatestcommitgridRow.AddColumnProperties("usercontrol", -1, isAjaxCallMode( ), new Object[] {(String)(sPrefix+"KNOWLEDGEBASENAMEContainer_"+sGXsfl_2_idx),(short)1});
            /* Subfile cell */
            if ( DashboardlatestcommitgridContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            DashboardlatestcommitgridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavLastcommit_Internalname,StringUtil.RTrim( AV20LastCommit),(String)"",(String)"","'"+sPrefix+"'"+",false,''","","","","",edtavLastcommit_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)25,"%",(short)17,"px",100000,(short)0,(short)0,(short)2,(short)1,(short)-1,(short)-1,(bool)true,"String","start",(bool)true,""});
            /* Subfile cell */
            if ( DashboardlatestcommitgridContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            DashboardlatestcommitgridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavUser_Internalname,StringUtil.RTrim( AV24User),(String)"",(String)"","'"+sPrefix+"'"+",false,''","","","","",edtavUser_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)25,"%",(short)17,"px",100000,(short)0,(short)0,(short)2,(short)1,(short)-1,(short)-1,(bool)true,"String","start",(bool)true,""});
            send_integrity_lvl_hashes5T2( ) ;
            GXCCtl = "vKNOWLEDGEBASENAME_" + sGXsfl_2_idx;
            GxWebStd.gx_hidden_field( context, sPrefix+GXCCtl, AV19KnowledgeBaseName);
            GXCCtl = "KNOWLEDGEBASENAME_Enabled_" + sGXsfl_2_idx;
            GxWebStd.gx_hidden_field( context, sPrefix+GXCCtl, StringUtil.BoolToStr( Knowledgebasename_Enabled));
            GXCCtl = "KNOWLEDGEBASENAME_Firsttext_" + sGXsfl_2_idx;
            GxWebStd.gx_hidden_field( context, sPrefix+GXCCtl, StringUtil.RTrim( Knowledgebasename_Firsttext));
            GXCCtl = "KNOWLEDGEBASENAME_Secondtext_" + sGXsfl_2_idx;
            GxWebStd.gx_hidden_field( context, sPrefix+GXCCtl, StringUtil.RTrim( Knowledgebasename_Secondtext));
            DashboardlatestcommitgridContainer.AddRow(DashboardlatestcommitgridRow);
            // On the last page row 5 is followed by row 1; otherwise the index keeps growing, and
            // the size check at the top then stops rows past 5.
            nGXsfl_2_idx = (subDashboardlatestcommitgrid_Islastpage==1)&&(nGXsfl_2_idx+1>subDashboardlatestcommitgrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_2_idx+1;
            sGXsfl_2_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_2_idx), 4, 0), 4, "0");
            SubsflControlProps_22( ) ;
         }
         /* End function sendrow_22 */
      }

      /// <summary>
      /// Binds the checkbox to the vHASMORE variable name with an empty caption.
      /// </summary>
      protected void init_web_controls( )
      {
         chkavHasmore.Name = "vHASMORE";
         chkavHasmore.WebTags = "";
         chkavHasmore.Caption = "";
         AssignProp(sPrefix, false, chkavHasmore_Internalname, "TitleCaption", chkavHasmore.Caption, true);
         chkavHasmore.CheckedValue = "false";
      }

      /// <summary>
      /// Starts the grid: wrapped mode writes the table and its header row (build and model id
      /// headers hidden, Date and User at 25% each); otherwise it describes the container and five
      /// columns for the client, in the same order sendrow_22 adds cell values, so the two must
      /// change together.
      /// </summary>
      protected void StartGridControl2( )
      {
         if ( DashboardlatestcommitgridContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+sPrefix+"DashboardlatestcommitgridContainerDivS\" data-gxgridid=\"2\">") ;
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( 100, 10, 0)+"%;";
            GxWebStd.gx_table_start( context, subDashboardlatestcommitgrid_Internalname, subDashboardlatestcommitgrid_Internalname, "", "DashboardGrid", 0, "", "", 1, 2, sStyleString, "", "", 0);
            /* Subfile titles */
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            if ( subDashboardlatestcommitgrid_Backcolorstyle == 0 )
            {
               subDashboardlatestcommitgrid_Titlebackstyle = 0;
               if ( StringUtil.Len( subDashboardlatestcommitgrid_Class) > 0 )
               {
                  subDashboardlatestcommitgrid_Linesclass = subDashboardlatestcommitgrid_Class+"Title";
               }
            }
            else
            {
               subDashboardlatestcommitgrid_Titlebackstyle = 1;
               if ( subDashboardlatestcommitgrid_Backcolorstyle == 1 )
               {
                  subDashboardlatestcommitgrid_Titlebackcolor = subDashboardlatestcommitgrid_Allbackcolor;
                  if ( StringUtil.Len( subDashboardlatestcommitgrid_Class) > 0 )
                  {
                     subDashboardlatestcommitgrid_Linesclass = subDashboardlatestcommitgrid_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subDashboardlatestcommitgrid_Class) > 0 )
                  {
                     subDashboardlatestcommitgrid_Linesclass = subDashboardlatestcommitgrid_Class+"Title";
                  }
               }
            }
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(66), 4, 0)+"px"+" class=\""+subDashboardlatestcommitgrid_Linesclass+"\""+" "+" style=\""+"display:none;"+"font-family:'"+"Segoe UI"+"'; font-size:8.0pt; font-weight:bold; font-style:normal;"+"\""+" "+">") ;
            context.SendWebValue( context.GetMessage( "Build", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(66), 4, 0)+"px"+" class=\""+subDashboardlatestcommitgrid_Linesclass+"\""+" "+" style=\""+"display:none;"+"font-family:'"+"Segoe UI"+"'; font-size:8.0pt; font-weight:bold; font-style:normal;"+"\""+" "+">") ;
            context.SendWebValue( context.GetMessage( "Model Id", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(25), 4, 0)+"%"+" class=\""+subDashboardlatestcommitgrid_Linesclass+"\""+" "+" style=\""+""+"font-family:'"+"Segoe UI"+"'; font-size:8.0pt; font-weight:bold; font-style:normal;"+"\""+" "+">") ;
            context.SendWebValue( context.GetMessage( "Date", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(25), 4, 0)+"%"+" class=\""+subDashboardlatestcommitgrid_Linesclass+"\""+" "+" style=\""+""+"font-family:'"+"Segoe UI"+"'; font-size:8.0pt; font-weight:bold; font-style:normal;"+"\""+" "+">") ;
            context.SendWebValue( context.GetMessage( "User", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            DashboardlatestcommitgridContainer.AddObjectProperty("GridName", "Dashboardlatestcommitgrid");
         }
         else
         {
            DashboardlatestcommitgridContainer.AddObjectProperty("GridName", "Dashboardlatestcommitgrid");
            DashboardlatestcommitgridContainer.AddObjectProperty("Header", subDashboardlatestcommitgrid_Header);
            DashboardlatestcommitgridContainer.AddObjectProperty("Class", "DashboardGrid");
            DashboardlatestcommitgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            DashboardlatestcommitgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            DashboardlatestcommitgridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardlatestcommitgrid_Backcolorstyle), 1, 0, ".", "")));
            DashboardlatestcommitgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardlatestcommitgrid_Borderwidth), 4, 0, ".", "")));
            DashboardlatestcommitgridContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardlatestcommitgrid_Width), 9, 0, ".", "")));
            DashboardlatestcommitgridContainer.AddObjectProperty("CmpContext", sPrefix);
            DashboardlatestcommitgridContainer.AddObjectProperty("InMasterPage", "false");
            DashboardlatestcommitgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            DashboardlatestcommitgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25Build), 8, 0, ".", ""))));
            DashboardlatestcommitgridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBuild_Enabled), 5, 0, ".", "")));
            DashboardlatestcommitgridContainer.AddColumnProperties(DashboardlatestcommitgridColumn);
            DashboardlatestcommitgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            DashboardlatestcommitgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV42ModelId), 8, 0, ".", ""))));
            DashboardlatestcommitgridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavModelid_Enabled), 5, 0, ".", "")));
            DashboardlatestcommitgridContainer.AddColumnProperties(DashboardlatestcommitgridColumn);
            DashboardlatestcommitgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            DashboardlatestcommitgridContainer.AddColumnProperties(DashboardlatestcommitgridColumn);
            DashboardlatestcommitgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            DashboardlatestcommitgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV20LastCommit)));
            DashboardlatestcommitgridContainer.AddColumnProperties(DashboardlatestcommitgridColumn);
            DashboardlatestcommitgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            DashboardlatestcommitgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV24User)));
            DashboardlatestcommitgridContainer.AddColumnProperties(DashboardlatestcommitgridColumn);
            DashboardlatestcommitgridContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardlatestcommitgrid_Selectedindex), 4, 0, ".", "")));
            DashboardlatestcommitgridContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardlatestcommitgrid_Allowselection), 1, 0, ".", "")));
            DashboardlatestcommitgridContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardlatestcommitgrid_Selectioncolor), 9, 0, ".", "")));
            DashboardlatestcommitgridContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardlatestcommitgrid_Allowhovering), 1, 0, ".", "")));
            DashboardlatestcommitgridContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardlatestcommitgrid_Hoveringcolor), 9, 0, ".", "")));
            DashboardlatestcommitgridContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardlatestcommitgrid_Allowcollapsing), 1, 0, ".", "")));
            DashboardlatestcommitgridContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardlatestcommitgrid_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Base control names without a row suffix; SubsflControlProps_22 replaces five of them per
      /// row, and all depend on sPrefix being set first.
      /// </summary>
      protected void init_default_properties( )
      {
         edtavBuild_Internalname = sPrefix+"vBUILD";
         edtavModelid_Internalname = sPrefix+"vMODELID";
         Knowledgebasename_Internalname = sPrefix+"KNOWLEDGEBASENAME";
         edtavLastcommit_Internalname = sPrefix+"vLASTCOMMIT";
         edtavUser_Internalname = sPrefix+"vUSER";
         Commanddispatcher1_Internalname = sPrefix+"COMMANDDISPATCHER1";
         Jscommands1_Internalname = sPrefix+"JSCOMMANDS1";
         edtavOldfilter_Internalname = sPrefix+"vOLDFILTER";
         edtavSkipcol_Internalname = sPrefix+"vSKIPCOL";
         edtavSkipcounter_Internalname = sPrefix+"vSKIPCOUNTER";
         chkavHasmore_Internalname = sPrefix+"vHASMORE";
         edtavCount_Internalname = sPrefix+"vCOUNT";
         edtavCounter_Internalname = sPrefix+"vCOUNTER";
         Form.Internalname = sPrefix+"FORM";
         subDashboardlatestcommitgrid_Internalname = sPrefix+"DASHBOARDLATESTCOMMITGRID";
      }

      /// <summary>
      /// Default property values: all six helper controls start visible until E115T2 hides them,
      /// and the build and model id edits start read-only.
      /// </summary>
      public override void initialize_properties( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("IDE_WEB", false);
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         init_default_properties( ) ;
         subDashboardlatestcommitgrid_Allowcollapsing = 0;
         subDashboardlatestcommitgrid_Hoveringcolor = (int)(0xE0ECF5);
         subDashboardlatestcommitgrid_Allowhovering = -1;
         subDashboardlatestcommitgrid_Selectioncolor = (int)(0xE0ECF5);
         subDashboardlatestcommitgrid_Allowselection = 1;
         subDashboardlatestcommitgrid_Header = "";
         chkavHasmore.Caption = "";
         edtavUser_Jsonclick = "";
         edtavLastcommit_Jsonclick = "";
         Knowledgebasename_Enabled = Convert.ToBoolean( 1);
         edtavModelid_Jsonclick = "";
         edtavModelid_Enabled = 0;
         edtavBuild_Jsonclick = "";
         edtavBuild_Enabled = 0;
         subDashboardlatestcommitgrid_Class = "DashboardGrid";
         subDashboardlatestcommitgrid_Width = 100;
         subDashboardlatestcommitgrid_Borderwidth = 0;
         subDashboardlatestcommitgrid_Backcolorstyle = 0;
         Knowledgebasename_Secondtext = "";
         Knowledgebasename_Firsttext = "";
         edtavCounter_Jsonclick = "";
         edtavCounter_Visible = 1;
         edtavCount_Jsonclick = "";
         edtavCount_Visible = 1;
         chkavHasmore.Visible = 1;
         edtavSkipcounter_Jsonclick = "";
         edtavSkipcounter_Visible = 1;
         edtavSkipcol_Visible = 1;
         edtavOldfilter_Visible = 1;
         // Rows is 5, matching the page size; the paging arithmetic itself uses
         // subDashboardlatestcommitgrid_fnc_Recordsperpage.
         subDashboardlatestcommitgrid_Rows = 5;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override String AjaxOnSessionTimeout( )
      {
         return "Warn" ;
      }

      /// <summary>
      /// Registers, per client event, the handler and the JSON lists of input and output values,
      /// each split across two calls. The REFRESH input order matches what
      /// gxgrDashboardlatestcommitgrid_refresh_invoke reads, the LOAD outputs list what E135T2
      /// changes, and only LASTPAGE also sends the record count its position calculation needs.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage'},{av:'DASHBOARDLATESTCOMMITGRID_nEOF'},{av:'subDashboardlatestcommitgrid_Rows',ctrl:'DASHBOARDLATESTCOMMITGRID',prop:'Rows'},{av:'AV51skipcol',fld:'vSKIPCOL',pic:''},{av:'A57KBCatalogLastChange',fld:'KBCATALOGLASTCHANGE',pic:'99/99/99 99:99'},{av:'AV7Count',fld:'vCOUNT',pic:'ZZZ9'},{av:'A20KBCatalogActive',fld:'KBCATALOGACTIVE',pic:''},{av:'AV44checkKBView',fld:'vCHECKKBVIEW',pic:''},{av:'A17KBCatalogKBAlias',fld:'KBCATALOGKBALIAS',pic:''},{av:'AV46Counter',fld:'vCOUNTER',pic:'ZZZ9'},{av:'A25ActivityLogTimestamp',fld:'ACTIVITYLOGTIMESTAMP',pic:'99/99/99 99:99'},{av:'A26ActivityLogUser',fld:'ACTIVITYLOGUSER',pic:''},{av:'A24ActivityLogModelId',fld:'ACTIVITYLOGMODELID',pic:'ZZZZZZZ9'},{av:'A28ActivityLogAdditionalInfo',fld:'ACTIVITYLOGADDITIONALINFO',pic:''},{av:'AV43checkKBReomve',fld:'vCHECKKBREOMVE',pic:''},{av:'sPrefix'},{av:'AV47hasmore',fld:'vHASMORE',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         setEventMetadata("DASHBOARDLATESTCOMMITGRID.REFRESH","{handler:'E125T2',iparms:[]");
         setEventMetadata("DASHBOARDLATESTCOMMITGRID.REFRESH",",oparms:[{av:'AV44checkKBView',fld:'vCHECKKBVIEW',pic:''},{av:'AV43checkKBReomve',fld:'vCHECKKBREOMVE',pic:''}]}");
         setEventMetadata("DASHBOARDLATESTCOMMITGRID.LOAD","{handler:'E135T2',iparms:[{av:'AV51skipcol',fld:'vSKIPCOL',pic:''},{av:'A57KBCatalogLastChange',fld:'KBCATALOGLASTCHANGE',pic:'99/99/99 99:99'},{av:'AV7Count',fld:'vCOUNT',pic:'ZZZ9'},{av:'A20KBCatalogActive',fld:'KBCATALOGACTIVE',pic:''},{av:'AV44checkKBView',fld:'vCHECKKBVIEW',pic:''},{av:'A17KBCatalogKBAlias',fld:'KBCATALOGKBALIAS',pic:''},{av:'AV46Counter',fld:'vCOUNTER',pic:'ZZZ9'},{av:'A25ActivityLogTimestamp',fld:'ACTIVITYLOGTIMESTAMP',pic:'99/99/99 99:99'},{av:'A26ActivityLogUser',fld:'ACTIVITYLOGUSER',pic:''},{av:'A24ActivityLogModelId',fld:'ACTIVITYLOGMODELID',pic:'ZZZZZZZ9'},{av:'A28ActivityLogAdditionalInfo',fld:'ACTIVITYLOGADDITIONALINFO',pic:''},{av:'AV43checkKBReomve',fld:'vCHECKKBREOMVE',pic:''}]");
         setEventMetadata("DASHBOARDLATESTCOMMITGRID.LOAD",",oparms:[{av:'AV47hasmore',fld:'vHASMORE',pic:''},{av:'AV52skipcounter',fld:'vSKIPCOUNTER',pic:'ZZZ9'},{av:'AV51skipcol',fld:'vSKIPCOL',pic:''},{av:'AV19KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''},{av:'Knowledgebasename_Secondtext',ctrl:'vKNOWLEDGEBASENAME',prop:'Secondtext'},{av:'AV20LastCommit',fld:'vLASTCOMMIT',pic:''},{av:'AV24User',fld:'vUSER',pic:''},{av:'AV42ModelId',fld:'vMODELID',pic:'ZZZZZZZ9'},{av:'AV25Build',fld:'vBUILD',pic:'ZZZZZZZ9'},{av:'Knowledgebasename_Firsttext',ctrl:'vKNOWLEDGEBASENAME',prop:'Firsttext'},{av:'AV46Counter',fld:'vCOUNTER',pic:'ZZZ9'}]}");
         setEventMetadata("DASHBOARDLATESTCOMMITGRID_FIRSTPAGE","{handler:'subdashboardlatestcommitgrid_firstpage',iparms:[{av:'DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage'},{av:'DASHBOARDLATESTCOMMITGRID_nEOF'},{av:'subDashboardlatestcommitgrid_Rows',ctrl:'DASHBOARDLATESTCOMMITGRID',prop:'Rows'},{av:'AV51skipcol',fld:'vSKIPCOL',pic:''},{av:'A57KBCatalogLastChange',fld:'KBCATALOGLASTCHANGE',pic:'99/99/99 99:99'},{av:'AV7Count',fld:'vCOUNT',pic:'ZZZ9'},{av:'A20KBCatalogActive',fld:'KBCATALOGACTIVE',pic:''},{av:'AV44checkKBView',fld:'vCHECKKBVIEW',pic:''},{av:'A17KBCatalogKBAlias',fld:'KBCATALOGKBALIAS',pic:''},{av:'AV46Counter',fld:'vCOUNTER',pic:'ZZZ9'},{av:'A25ActivityLogTimestamp',fld:'ACTIVITYLOGTIMESTAMP',pic:'99/99/99 99:99'},{av:'A26ActivityLogUser',fld:'ACTIVITYLOGUSER',pic:''},{av:'A24ActivityLogModelId',fld:'ACTIVITYLOGMODELID',pic:'ZZZZZZZ9'},{av:'A28ActivityLogAdditionalInfo',fld:'ACTIVITYLOGADDITIONALINFO',pic:''},{av:'AV43checkKBReomve',fld:'vCHECKKBREOMVE',pic:''},{av:'sPrefix'},{av:'AV47hasmore',fld:'vHASMORE',pic:''}]");
         setEventMetadata("DASHBOARDLATESTCOMMITGRID_FIRSTPAGE",",oparms:[]}");
         setEventMetadata("DASHBOARDLATESTCOMMITGRID_PREVPAGE","{handler:'subdashboardlatestcommitgrid_previouspage',iparms:[{av:'DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage'},{av:'DASHBOARDLATESTCOMMITGRID_nEOF'},{av:'subDashboardlatestcommitgrid_Rows',ctrl:'DASHBOARDLATESTCOMMITGRID',prop:'Rows'},{av:'AV51skipcol',fld:'vSKIPCOL',pic:''},{av:'A57KBCatalogLastChange',fld:'KBCATALOGLASTCHANGE',pic:'99/99/99 99:99'},{av:'AV7Count',fld:'vCOUNT',pic:'ZZZ9'},{av:'A20KBCatalogActive',fld:'KBCATALOGACTIVE',pic:''},{av:'AV44checkKBView',fld:'vCHECKKBVIEW',pic:''},{av:'A17KBCatalogKBAlias',fld:'KBCATALOGKBALIAS',pic:''},{av:'AV46Counter',fld:'vCOUNTER',pic:'ZZZ9'},{av:'A25ActivityLogTimestamp',fld:'ACTIVITYLOGTIMESTAMP',pic:'99/99/99 99:99'},{av:'A26ActivityLogUser',fld:'ACTIVITYLOGUSER',pic:''},{av:'A24ActivityLogModelId',fld:'ACTIVITYLOGMODELID',pic:'ZZZZZZZ9'},{av:'A28ActivityLogAdditionalInfo',fld:'ACTIVITYLOGADDITIONALINFO',pic:''},{av:'AV43checkKBReomve',fld:'vCHECKKBREOMVE',pic:''},{av:'sPrefix'},{av:'AV47hasmore',fld:'vHASMORE',pic:''}]");
         setEventMetadata("DASHBOARDLATESTCOMMITGRID_PREVPAGE",",oparms:[]}");
         setEventMetadata("DASHBOARDLATESTCOMMITGRID_NEXTPAGE","{handler:'subdashboardlatestcommitgrid_nextpage',iparms:[{av:'DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage'},{av:'DASHBOARDLATESTCOMMITGRID_nEOF'},{av:'subDashboardlatestcommitgrid_Rows',ctrl:'DASHBOARDLATESTCOMMITGRID',prop:'Rows'},{av:'AV51skipcol',fld:'vSKIPCOL',pic:''},{av:'A57KBCatalogLastChange',fld:'KBCATALOGLASTCHANGE',pic:'99/99/99 99:99'},{av:'AV7Count',fld:'vCOUNT',pic:'ZZZ9'},{av:'A20KBCatalogActive',fld:'KBCATALOGACTIVE',pic:''},{av:'AV44checkKBView',fld:'vCHECKKBVIEW',pic:''},{av:'A17KBCatalogKBAlias',fld:'KBCATALOGKBALIAS',pic:''},{av:'AV46Counter',fld:'vCOUNTER',pic:'ZZZ9'},{av:'A25ActivityLogTimestamp',fld:'ACTIVITYLOGTIMESTAMP',pic:'99/99/99 99:99'},{av:'A26ActivityLogUser',fld:'ACTIVITYLOGUSER',pic:''},{av:'A24ActivityLogModelId',fld:'ACTIVITYLOGMODELID',pic:'ZZZZZZZ9'},{av:'A28ActivityLogAdditionalInfo',fld:'ACTIVITYLOGADDITIONALINFO',pic:''},{av:'AV43checkKBReomve',fld:'vCHECKKBREOMVE',pic:''},{av:'sPrefix'},{av:'AV47hasmore',fld:'vHASMORE',pic:''}]");
         setEventMetadata("DASHBOARDLATESTCOMMITGRID_NEXTPAGE",",oparms:[]}");
         setEventMetadata("DASHBOARDLATESTCOMMITGRID_LASTPAGE","{handler:'subdashboardlatestcommitgrid_lastpage',iparms:[{av:'DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage'},{av:'DASHBOARDLATESTCOMMITGRID_nEOF'},{av:'subDashboardlatestcommitgrid_Rows',ctrl:'DASHBOARDLATESTCOMMITGRID',prop:'Rows'},{av:'AV51skipcol',fld:'vSKIPCOL',pic:''},{av:'A57KBCatalogLastChange',fld:'KBCATALOGLASTCHANGE',pic:'99/99/99 99:99'},{av:'AV7Count',fld:'vCOUNT',pic:'ZZZ9'},{av:'A20KBCatalogActive',fld:'KBCATALOGACTIVE',pic:''},{av:'AV44checkKBView',fld:'vCHECKKBVIEW',pic:''},{av:'A17KBCatalogKBAlias',fld:'KBCATALOGKBALIAS',pic:''},{av:'AV46Counter',fld:'vCOUNTER',pic:'ZZZ9'},{av:'A25ActivityLogTimestamp',fld:'ACTIVITYLOGTIMESTAMP',pic:'99/99/99 99:99'},{av:'A26ActivityLogUser',fld:'ACTIVITYLOGUSER',pic:''},{av:'A24ActivityLogModelId',fld:'ACTIVITYLOGMODELID',pic:'ZZZZZZZ9'},{av:'A28ActivityLogAdditionalInfo',fld:'ACTIVITYLOGADDITIONALINFO',pic:''},{av:'AV43checkKBReomve',fld:'vCHECKKBREOMVE',pic:''},{av:'sPrefix'},{av:'AV47hasmore',fld:'vHASMORE',pic:''},{av:'subDashboardlatestcommitgrid_Recordcount'}]");
         setEventMetadata("DASHBOARDLATESTCOMMITGRID_LASTPAGE",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_User',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Flushes buffered output and closes database connections only for a main instance, leaving
      /// a shared context's connections to its owner.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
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
      /// Resets every string and date, creates the grid, row, column, user controls, GAM objects
      /// and message lists, and binds the cursors: the first result group backs H005T3 and the
      /// second H005T4, one array per column, which E135T2 reads at index 0 after each execute or
      /// readNext.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         sPrefix = "";
         AV51skipcol = "";
         A57KBCatalogLastChange = (DateTime)(DateTime.MinValue);
         A17KBCatalogKBAlias = "";
         A25ActivityLogTimestamp = (DateTime)(DateTime.MinValue);
         A26ActivityLogUser = "";
         A28ActivityLogAdditionalInfo = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV19KnowledgeBaseName = "";
         GX_FocusControl = "";
         DashboardlatestcommitgridContainer = new GXWebGrid( context);
         sStyleString = "";
         ucCommanddispatcher1 = new GXUserControl();
         ucJscommands1 = new GXUserControl();
         TempTags = "";
         ClassString = "";
         StyleString = "";
         AV48OldFilter = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXCCtl = "";
         AV20LastCommit = "";
         AV24User = "";
         GxContext = new SdtGxContext( context);
         GXt_SdtGxContext1 = new SdtGxContext( context);
         AV54GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context);
         AV32GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV33GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
         Gxwebconfig = new SdtGxWebconfig( context);
         AV50skiparray = new GxSimpleCollection<string>();
         scmdbuf = "";
         H005T3_A20KBCatalogActive = new bool[] {false} ;
         H005T3_A17KBCatalogKBAlias = new String[] {""} ;
         H005T3_A57KBCatalogLastChange = new DateTime[] {DateTime.MinValue} ;
         H005T3_n57KBCatalogLastChange = new bool[] {false} ;
         AV35errorText = "";
         H005T4_A29ActivityLogOperation = new short[1] ;
         H005T4_A17KBCatalogKBAlias = new String[] {""} ;
         H005T4_A25ActivityLogTimestamp = new DateTime[] {DateTime.MinValue} ;
         H005T4_A26ActivityLogUser = new String[] {""} ;
         H005T4_A24ActivityLogModelId = new int[1] ;
         H005T4_A28ActivityLogAdditionalInfo = new String[] {""} ;
         H005T4_n28ActivityLogAdditionalInfo = new bool[] {false} ;
         AV21LastCommitDateTime = (DateTime)(DateTime.MinValue);
         AV45GAMUserActivity = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
         DashboardlatestcommitgridRow = new GXWebRow();
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         subDashboardlatestcommitgrid_Linesclass = "";
         ROClassString = "";
         DashboardlatestcommitgridColumn = new GXWebColumn();
         pr_default = new DataStoreProvider(context, new dashboardlatestcommits__default(),
            new Object[][] {
                new Object[] {
               H005T3_A20KBCatalogActive, H005T3_A17KBCatalogKBAlias, H005T3_A57KBCatalogLastChange, H005T3_n57KBCatalogLastChange
               }
               , new Object[] {
               H005T4_A29ActivityLogOperation, H005T4_A17KBCatalogKBAlias, H005T4_A25ActivityLogTimestamp, H005T4_A26ActivityLogUser, H005T4_A24ActivityLogModelId, H005T4_A28ActivityLogAdditionalInfo, H005T4_n28ActivityLogAdditionalInfo
               }
            }
         );
         edtavBuild_Enabled = 0;
         edtavModelid_Enabled = 0;
      }

      /// <summary>
      /// 1 when the last loaded record fell inside the current page window, 0 otherwise; nextpage
      /// advances only on 0.
      /// </summary>
      private short DASHBOARDLATESTCOMMITGRID_nEOF ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      /// <summary>
      /// Set to 1 by getresponse so INITWEB skips reading URL parameters.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// 1 once the dyncomponent call path has run; webExecute rejects a non-Ajax run while it is
      /// 0.
      /// </summary>
      private short nDynComponent ;
      /// <summary>
      /// Selects which element of the skip list sets the catalog cursor's start.
      /// </summary>
      private short AV7Count ;
      /// <summary>
      /// Counts permitted catalog entries during E135T2; values below 5 allow rows, and 6 ends the
      /// scan with hasmore set.
      /// </summary>
      private short AV46Counter ;
      private short initialized ;
      private short GxWebError ;
      /// <summary>
      /// Set to 2 by RF5T2 after loading so WB5T0 closes the grid; WB5T0 then resets it to 0.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Counts the entries shown or denied by the View check during one load.
      /// </summary>
      private short AV52skipcounter ;
      /// <summary>
      /// 1 when WCStart drives the pass, letting START5T2 run STRUP5T0; 0 when componentprocess
      /// drives it.
      /// </summary>
      private short nDraw ;
      /// <summary>
      /// 1 after STRUP5T0 has run, so the Start event runs once per instance.
      /// </summary>
      private short nDoneStart ;
      /// <summary>
      /// 1 after PA5T2 has run, so its cookie and control setup happens once per instance.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      private short subDashboardlatestcommitgrid_Backcolorstyle ;
      private short subDashboardlatestcommitgrid_Borderwidth ;
      private short AV34errorCode ;
      /// <summary>
      /// 1 when the inner activity cursor returned at least one row for the current entry.
      /// </summary>
      private short AV57GXLvl38 ;
      private short AV27InitPos ;
      private short AV26FinPos ;
      private short nGXWrapped ;
      private short subDashboardlatestcommitgrid_Backstyle ;
      private short subDashboardlatestcommitgrid_Titlebackstyle ;
      private short subDashboardlatestcommitgrid_Allowselection ;
      private short subDashboardlatestcommitgrid_Allowhovering ;
      private short subDashboardlatestcommitgrid_Allowcollapsing ;
      private short subDashboardlatestcommitgrid_Collapsed ;
      /// <summary>
      /// Number of rows sent, saved in a hidden field and used as the upper bound when more rows
      /// are requested.
      /// </summary>
      private int nRC_GXsfl_2 ;
      private int subDashboardlatestcommitgrid_Recordcount ;
      private int subDashboardlatestcommitgrid_Rows ;
      private int A24ActivityLogModelId ;
      private int edtavBuild_Enabled ;
      private int edtavModelid_Enabled ;
      private int edtavOldfilter_Visible ;
      private int edtavSkipcol_Visible ;
      private int edtavSkipcounter_Visible ;
      private int edtavCount_Visible ;
      private int edtavCounter_Visible ;
      private int AV25Build ;
      private int AV42ModelId ;
      /// <summary>
      /// 1 once the last page is requested; it changes both the first-record calculation and which
      /// records E135T2 sends.
      /// </summary>
      private int subDashboardlatestcommitgrid_Islastpage ;
      private int subDashboardlatestcommitgrid_Width ;
      /// <summary>
      /// Set to 1 when RF5T2 reloads from page one, so that reload happens only once.
      /// </summary>
      private int DASHBOARDLATESTCOMMITGRID_nGridOutOfScope ;
      /// <summary>
      /// Start value passed to cursor H005T3: one past the selected skip-list element.
      /// </summary>
      private int GXPagingFrom3 ;
      private int idxLst ;
      private int subDashboardlatestcommitgrid_Backcolor ;
      private int subDashboardlatestcommitgrid_Allbackcolor ;
      private int subDashboardlatestcommitgrid_Titlebackcolor ;
      private int subDashboardlatestcommitgrid_Selectedindex ;
      private int subDashboardlatestcommitgrid_Selectioncolor ;
      private int subDashboardlatestcommitgrid_Hoveringcolor ;
      /// <summary>
      /// Zero-based index of the first record on the displayed page.
      /// </summary>
      private long DASHBOARDLATESTCOMMITGRID_nFirstRecordOnPage ;
      /// <summary>
      /// Index of the next record E135T2 builds, reset to 0 before each Ajax refresh and before the
      /// out-of-range reload.
      /// </summary>
      private long DASHBOARDLATESTCOMMITGRID_nCurrentRecord ;
      private string gxfirstwebparm ;
      /// <summary>
      /// Prefix put before every control and hidden-field name; empty for a top-level page.
      /// </summary>
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      /// <summary>
      /// Comma-separated list of start values for the catalog cursor; empty is treated as "0".
      /// </summary>
      private string AV51skipcol ;
      private string A26ActivityLogUser ;
      private string edtavBuild_Internalname ;
      private string edtavModelid_Internalname ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      /// <summary>
      /// Key decrypted from the GX_SESSION_ID cookie with the server key.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      private string sStyleString ;
      private string subDashboardlatestcommitgrid_Internalname ;
      private string Commanddispatcher1_Internalname ;
      private string Jscommands1_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string edtavOldfilter_Internalname ;
      private string AV48OldFilter ;
      private string edtavSkipcol_Internalname ;
      private string edtavSkipcounter_Internalname ;
      private string edtavSkipcounter_Jsonclick ;
      private string chkavHasmore_Internalname ;
      private string edtavCount_Internalname ;
      private string edtavCount_Jsonclick ;
      private string edtavCounter_Internalname ;
      private string edtavCounter_Jsonclick ;
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXCCtl ;
      private string Knowledgebasename_Internalname ;
      private string Knowledgebasename_Firsttext ;
      private string Knowledgebasename_Secondtext ;
      private string AV20LastCommit ;
      private string edtavLastcommit_Internalname ;
      private string AV24User ;
      private string edtavUser_Internalname ;
      private string scmdbuf ;
      private string AV35errorText ;
      private string subDashboardlatestcommitgrid_Class ;
      private string subDashboardlatestcommitgrid_Linesclass ;
      private string ROClassString ;
      private string edtavBuild_Jsonclick ;
      private string edtavModelid_Jsonclick ;
      private string edtavLastcommit_Jsonclick ;
      private string edtavUser_Jsonclick ;
      private string subDashboardlatestcommitgrid_Header ;
      private DateTime A57KBCatalogLastChange ;
      private DateTime A25ActivityLogTimestamp ;
      private DateTime AV21LastCommitDateTime ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Null flag for the catalog's last-change value, passed to cursor H005T4 together with it.
      /// </summary>
      private bool n57KBCatalogLastChange ;
      private bool A20KBCatalogActive ;
      private bool AV44checkKBView ;
      private bool n28ActivityLogAdditionalInfo ;
      private bool AV43checkKBReomve ;
      private bool AV47hasmore ;
      private bool AV40deleteKB ;
      /// <summary>
      /// True once WB5T0 has written the opening markup.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set by STRUP5T0 when a posted number is out of range; stops EVT5T2 from running handlers.
      /// </summary>
      private bool wbErr ;
      private bool Knowledgebasename_Enabled ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      /// <summary>
      /// Result of the latest View or Delete permission check, or true when that check is switched
      /// off.
      /// </summary>
      private bool AV38loadKB ;
      private String A17KBCatalogKBAlias ;
      private String A28ActivityLogAdditionalInfo ;
      private String AV19KnowledgeBaseName ;
      /// <summary>
      /// Grid whose rows sendrow_22 adds and whose serialized form WB5T0 sends.
      /// </summary>
      private GXWebGrid DashboardlatestcommitgridContainer ;
      private GXWebRow DashboardlatestcommitgridRow ;
      private GXWebColumn DashboardlatestcommitgridColumn ;
      private GXUserControl ucCommanddispatcher1 ;
      private GXUserControl ucJscommands1 ;
      private GXWebForm Form ;
      private IGxDataStore dsGXSVer2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXCheckbox chkavHasmore ;
      /// <summary>
      /// Runs the two cursors, filling the H005T3 and H005T4 arrays.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private bool[] H005T3_A20KBCatalogActive ;
      private String[] H005T3_A17KBCatalogKBAlias ;
      private DateTime[] H005T3_A57KBCatalogLastChange ;
      private bool[] H005T3_n57KBCatalogLastChange ;
      private short[] H005T4_A29ActivityLogOperation ;
      private String[] H005T4_A17KBCatalogKBAlias ;
      private DateTime[] H005T4_A25ActivityLogTimestamp ;
      private String[] H005T4_A26ActivityLogUser ;
      private int[] H005T4_A24ActivityLogModelId ;
      private String[] H005T4_A28ActivityLogAdditionalInfo ;
      private bool[] H005T4_n28ActivityLogAdditionalInfo ;
      /// <summary>
      /// Holds the caller's message list while LclMsgLst collects this component's messages.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GxSimpleCollection<string> AV50skiparray ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV32GAMError ;
      private GeneXus.Programs.genexussecurity.SdtGAMSession AV54GAMSession ;
      private GeneXus.Programs.genexussecurity.SdtGAMUser AV33GAMUser ;
      private GeneXus.Programs.genexussecurity.SdtGAMUser AV45GAMUserActivity ;
      private SdtGxContext GxContext ;
      private SdtGxContext GXt_SdtGxContext1 ;
      private SdtGxWebconfig Gxwebconfig ;
      /// <summary>
      /// Current 1-based grid row; sGXsfl_2_idx holds the same value padded to four digits for
      /// control names.
      /// </summary>
      private int nGXsfl_2_idx=1 ;
      private string sGXsfl_2_idx="0001" ;
      private string sGXsfl_2_fel_idx="0001" ;
      /// <summary>
      /// True during RF5T2, which keeps E135T2 from calling DoAjaxLoad per row.
      /// </summary>
      private bool bGXsfl_2_Refreshing=false ;
   }

}

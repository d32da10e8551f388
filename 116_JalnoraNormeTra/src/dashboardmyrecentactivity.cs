/*
 * Renders a dashboard web component that lists the signed-in user's most recent activity-log
 * entries in a grid of at most five rows. Each row shows a date and an operation text, plus hidden
 * model id and build cells. A request comes in through webExecute or through the component
 * lifecycle methods (componentprepare, componentstart, componentdraw, componentprocess,
 * getresponse). PA5V2 prepares the session key and controls, WS5V2 runs the Start event and
 * dispatches any posted event, and WE5V2 refreshes the grid and closes the form. The refresh path
 * RF5V2 calls E125V2 to load the GAM session, the user and the view-check setting. It then calls
 * E135V2, which reads cursor 0 for that user, can check view permission per knowledge base, and
 * sends rows through sendrow_22. Paging values such as skipcol, Count and Counter go to the page
 * and come back as hidden fields, so an Ajax grid refresh can rebuild the same state.
 */
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.Properties;
using GeneXus.Application;
using System;
using System.Data;
using System.Text;
using GeneXus.XML;
using GeneXus.Search;
using System.Net;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Programs.genexussecurity;
using System.Net.Mail;
using GeneXus.Mail;
using System.Web.SessionState;
using System.Web;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Jalnora.NormeTra;
namespace Jalnora.NormeTra {
   /// <summary>
   /// Keeps all request and render state in instance fields, so the lifecycle methods below must
   /// run in their set order on the same instance. The flags nDonePA and nDoneStart keep PA5V2 and
   /// STRUP5V0 from repeating their work.
   /// </summary>
   public class dashboardmyrecentactivity : GXWebComponent , IRequiresSessionState
   {
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// getresponse sets this to 1, so INITWEB does not read URL parameters when the component is
      /// rendered inside another page.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Only the "dyncomponent" branch of INITWEB sets this to 1. When it stays 0, webExecute
      /// throws after a non-Ajax run.
      /// </summary>
      private short nDynComponent ;
      /// <summary>
      /// Chooses which entry of the skipcol list gives the cursor's start value in E135V2. It is
      /// posted back as vCOUNT and read again on grid refresh.
      /// </summary>
      private short AV8Count ;
      /// <summary>
      /// Counts the viewable entries seen while loading. Rows are sent only while it is below 5,
      /// and reaching 6 sets hasmore and stops the read. E135V2 does not reset it, so it starts
      /// from whatever value was posted back.
      /// </summary>
      private short AV44Counter ;
      private short A29ActivityLogOperation ;
      private short initialized ;
      private short GxWebError ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Reset to 0 at the start of each load. It grows by one for each row sent and for each entry
      /// the permission check rejects.
      /// </summary>
      private short AV50skipcounter ;
      /// <summary>
      /// WCStart sets this to 1, which lets START5V2 run STRUP5V0 for a prefixed component.
      /// </summary>
      private short nDraw ;
      /// <summary>
      /// Set to 1 by STRUP5V0. The Start event and the reading of saved values then run at most
      /// once per instance.
      /// </summary>
      private short nDoneStart ;
      /// <summary>
      /// Set to 1 at the end of PA5V2 so its cookie and control setup runs once.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      private short subDashboardmyrecentactivitygrid_Backcolorstyle ;
      private short subDashboardmyrecentactivitygrid_Borderwidth ;
      private short AV32errorCode ;
      private short AV27InitPos ;
      private short AV26FinPos ;
      private short nGXWrapped ;
      private short subDashboardmyrecentactivitygrid_Backstyle ;
      private short subDashboardmyrecentactivitygrid_Titlebackstyle ;
      private short subDashboardmyrecentactivitygrid_Allowselection ;
      private short subDashboardmyrecentactivitygrid_Allowhovering ;
      private short subDashboardmyrecentactivitygrid_Allowcollapsing ;
      private short subDashboardmyrecentactivitygrid_Collapsed ;
      private short DASHBOARDMYRECENTACTIVITYGRID_nEOF ;
      /// <summary>
      /// Number of grid rows rendered. WB5V0 sets it from the row index, and it travels as the
      /// hidden nRC_GXsfl_2 field that STRUP5V0 and the new-row request read back.
      /// </summary>
      private int nRC_GXsfl_2 ;
      private int subDashboardmyrecentactivitygrid_Recordcount ;
      private int A24ActivityLogModelId ;
      private int edtavModelid_Enabled ;
      private int edtavBuild_Enabled ;
      private int edtavCounter_Visible ;
      private int edtavCount_Visible ;
      private int edtavSkipcounter_Visible ;
      private int edtavSkipcol_Visible ;
      private int edtavOldfilter_Visible ;
      private int AV42ModelId ;
      private int AV25Build ;
      private int subDashboardmyrecentactivitygrid_Islastpage ;
      private int subDashboardmyrecentactivitygrid_Width ;
      /// <summary>
      /// Start value handed to cursor 0 together with the user's GUID. It is one more than the
      /// chosen skipcol entry.
      /// </summary>
      private int GXPagingFrom3 ;
      private int idxLst ;
      private int subDashboardmyrecentactivitygrid_Backcolor ;
      private int subDashboardmyrecentactivitygrid_Allbackcolor ;
      private int subDashboardmyrecentactivitygrid_Titlebackcolor ;
      private int subDashboardmyrecentactivitygrid_Selectedindex ;
      private int subDashboardmyrecentactivitygrid_Selectioncolor ;
      private int subDashboardmyrecentactivitygrid_Hoveringcolor ;
      private long DASHBOARDMYRECENTACTIVITYGRID_nCurrentRecord ;
      private long DASHBOARDMYRECENTACTIVITYGRID_nFirstRecordOnPage ;
      private string gxfirstwebparm ;
      /// <summary>
      /// Component prefix placed in front of every control and hidden-field name. Empty means the
      /// object runs as the top-level page, and many branches test exactly that.
      /// </summary>
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      /// <summary>
      /// Comma-separated list of numbers. An empty value becomes "0" before E135V2 splits it.
      /// </summary>
      private string AV49skipcol ;
      private string A26ActivityLogUser ;
      private string edtavModelid_Internalname ;
      private string edtavBuild_Internalname ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string sStyleString ;
      private string subDashboardmyrecentactivitygrid_Internalname ;
      private string Commanddispatcher1_Internalname ;
      private string Jscommands1_Internalname ;
      private string TempTags ;
      private string edtavCounter_Internalname ;
      private string edtavCounter_Jsonclick ;
      private string edtavCount_Internalname ;
      private string edtavCount_Jsonclick ;
      private string ClassString ;
      private string StyleString ;
      private string chkavHasmore_Internalname ;
      private string edtavSkipcounter_Internalname ;
      private string edtavSkipcounter_Jsonclick ;
      private string edtavSkipcol_Internalname ;
      private string edtavOldfilter_Internalname ;
      private string AV46OldFilter ;
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXCCtl ;
      private string Knowledgebasename_Internalname ;
      private string Knowledgebasename_Firsttext ;
      private string Knowledgebasename_Secondtext ;
      private string AV10Date ;
      private string edtavDate_Internalname ;
      private string AV23Operation ;
      private string edtavOperation_Internalname ;
      private string scmdbuf ;
      private string AV33errorText ;
      private string AV24User ;
      private string subDashboardmyrecentactivitygrid_Class ;
      private string subDashboardmyrecentactivitygrid_Linesclass ;
      private string ROClassString ;
      private string edtavModelid_Jsonclick ;
      private string edtavBuild_Jsonclick ;
      private string edtavDate_Jsonclick ;
      private string edtavOperation_Jsonclick ;
      private string subDashboardmyrecentactivitygrid_Header ;
      private DateTime A25ActivityLogTimestamp ;
      private DateTime AV7ActivityDateTime ;
      /// <summary>
      /// Unused in the shown flow apart from being cleared by INITWEB.
      /// </summary>
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool A20KBCatalogActive ;
      /// <summary>
      /// True when the web config property CheckKBView is set. It makes E135V2 call
      /// gamuserhaspermissionweb for each entry instead of accepting all.
      /// </summary>
      private bool AV43checkView ;
      private bool n28ActivityLogAdditionalInfo ;
      /// <summary>
      /// Set true only when a sixth viewable entry is found, which tells the page that more entries
      /// exist than the five shown.
      /// </summary>
      private bool AV45hasmore ;
      /// <summary>
      /// Becomes true after WB5V0 first writes the headers, form and grid start. Later calls,
      /// including the one sendrow_22 makes for each row, then skip that part.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool Knowledgebasename_Enabled ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      /// <summary>
      /// Result of the per-entry view check. It is forced to true when checkView is off.
      /// </summary>
      private bool AV37loadKB ;
      private string A17KBCatalogKBAlias ;
      private string A28ActivityLogAdditionalInfo ;
      private string AV20KnowledgeBaseName ;
      private GXWebGrid DashboardmyrecentactivitygridContainer ;
      private GXWebRow DashboardmyrecentactivitygridRow ;
      private GXWebColumn DashboardmyrecentactivitygridColumn ;
      private GXUserControl ucCommanddispatcher1 ;
      private GXUserControl ucJscommands1 ;
      private GXWebForm Form ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-slot buffers bound to cursor 0 in initialize. Each fetch overwrites index 0, which
      /// E135V2 copies into the A-prefixed fields.
      /// </summary>
      private bool[] H005V2_A20KBCatalogActive ;
      private string[] H005V2_A26ActivityLogUser ;
      private string[] H005V2_A17KBCatalogKBAlias ;
      private short[] H005V2_A29ActivityLogOperation ;
      private int[] H005V2_A24ActivityLogModelId ;
      private string[] H005V2_A28ActivityLogAdditionalInfo ;
      private bool[] H005V2_n28ActivityLogAdditionalInfo ;
      private DateTime[] H005V2_A25ActivityLogTimestamp ;
      /// <summary>
      /// Holds the context's message list while LclMsgLst is swapped in, so component messages stay
      /// separate and the caller's list is restored afterwards.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Result of splitting skipcol on commas. Its entries are picked by position in E135V2.
      /// </summary>
      private GxSimpleCollection<string> AV48skiparray ;
      private GXExternalCollection<SdtGAMError> AV40GAMError ;
      private SdtGAMUser AV34GAMUser ;
      private SdtGxContext GxContext ;
      private SdtGxContext GXt_SdtGxContext1 ;
      private SdtGxWebconfig Gxwebconfig ;
      private IGxDataStore dsGXSVer2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXCheckbox chkavHasmore ;
      private SdtGAMSession AV53GAMSession ;
      /// <summary>
      /// Current grid row number. Its 4-digit string form below builds per-row control names, for
      /// example 3 becomes "0003".
      /// </summary>
      private int nGXsfl_2_idx=1 ;
      private string sGXsfl_2_idx="0001" ;
      private string sGXsfl_2_fel_idx="0001" ;
      /// <summary>
      /// Set true by RF5V2 while the grid is rebuilt. It is passed as the inverse flag to
      /// AssignProp and stops E135V2 from issuing DoAjaxLoad for each row.
      /// </summary>
      private bool bGXsfl_2_Refreshing=false ;
      /// <summary>
      /// Stand-alone construction creates its own GxContext and loads the GXSVer2, GAM and Default
      /// data stores. IsMain = true makes cleanup close the context's connections when the request
      /// ends.
      /// </summary>
      public dashboardmyrecentactivity( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme( "IDE_WEB", false);
         }
      }

      /// <summary>
      /// Embedded construction reuses the caller's context and data stores. IsMain = false keeps
      /// cleanup from closing the caller's connections.
      /// </summary>
      public dashboardmyrecentactivity( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the component as a non-static page by going through webExecute.
      /// </summary>
      public void execute( )
      {
         this.executePrivate();
      }

      private void executePrivate( )
      {
         isStatic = false ;
         webExecute();
      }

      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      public override bool UseBigStack( )
      {
         return true ;
      }

      /// <summary>
      /// Builds the hasmore checkbox. It must run before init_web_controls and
      /// initialize_properties, which set its properties, so webExecute and setparameters call it
      /// ahead of initialize.
      /// </summary>
      protected override void createObjects( )
      {
         chkavHasmore = new GXCheckbox();
      }

      /// <summary>
      /// Reads the first URL parameter only for a top-level request (empty prefix) whose parameters
      /// were not already supplied. The dyncall, dyncomponent, new-row and grid-refresh markers are
      /// answered here and return at once. The gxajaxEvt and gxfullajaxEvt markers are only
      /// consumed, so the next parameter is read in their place.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetNextPar();
               // Remembers whether JS output was on, so that after SPA requests switch it off
               // here, the block further down can switch it back on.
               toggleJsOutput = isJsOutputEnabled( );
               if ( context.isSpaRequest( ) )
               {
                  disableJsOutput();
               }
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode();
                  // Answers a dynamic call and returns. The caller then skips the page pipeline
                  // because Ajax call mode is set.
                  dyncall( GetNextPar( )) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  // Serves this object as a dynamically loaded component. The prefixes come from
                  // request parameters, and prepare, start and draw run in that order between the
                  // Ajax start and end markers for this prefix. Setting nDynComponent here is what
                  // lets webExecute continue without throwing.
                  setAjaxEventMode();
                  nDynComponent = 1;
                  sCompPrefix = GetPar( "sCompPrefix");
                  sSFPrefix = GetPar( "sSFPrefix");
                  this.setjustcreated();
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
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Dashboardmyrecentactivitygrid") == 0 )
               {
                  gxnrDashboardmyrecentactivitygrid_newrow_invoke( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Dashboardmyrecentactivitygrid") == 0 )
               {
                  gxgrDashboardmyrecentactivitygrid_refresh_invoke( ) ;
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
         // Top-level requests on clients without local storage support push the current URL
         // through the context.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Restores the row count, the row index in both forms and the prefix from the request, then
      /// renders rows in Ajax call mode.
      /// </summary>
      protected void gxnrDashboardmyrecentactivitygrid_newrow_invoke( )
      {
         nRC_GXsfl_2 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_2"), "."));
         nGXsfl_2_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_2_idx"), "."));
         sGXsfl_2_idx = GetPar( "sGXsfl_2_idx");
         sPrefix = GetPar( "sPrefix");
         setAjaxCallMode();
         gxnrDashboardmyrecentactivitygrid_newrow();
      }

      /// <summary>
      /// Restores from request parameters the same values listed as iparms of the REFRESH event in
      /// InitializeDynEvents, so renaming a parameter there means renaming it here as well. Numbers
      /// go through NumberUtil.Val with "." as the separator and are then narrowed by cast, so a
      /// Count of "3" becomes 3.
      /// </summary>
      protected void gxgrDashboardmyrecentactivitygrid_refresh_invoke( )
      {
         AV49skipcol = GetPar( "skipcol");
         A25ActivityLogTimestamp = context.localUtil.ParseDTimeParm( GetPar( "ActivityLogTimestamp"));
         AV8Count = (short)(NumberUtil.Val( GetPar( "Count"), "."));
         A26ActivityLogUser = GetPar( "ActivityLogUser");
         A20KBCatalogActive = StringUtil.StrToBool( GetPar( "KBCatalogActive"));
         AV43checkView = StringUtil.StrToBool( GetPar( "checkView"));
         A17KBCatalogKBAlias = GetPar( "KBCatalogKBAlias");
         AV44Counter = (short)(NumberUtil.Val( GetPar( "Counter"), "."));
         A29ActivityLogOperation = (short)(NumberUtil.Val( GetPar( "ActivityLogOperation"), "."));
         A24ActivityLogModelId = (int)(NumberUtil.Val( GetPar( "ActivityLogModelId"), "."));
         A28ActivityLogAdditionalInfo = GetPar( "ActivityLogAdditionalInfo");
         // Clears the null flag for the additional info. E135V2 sets it again from the cursor for
         // each entry.
         n28ActivityLogAdditionalInfo = false;
         AV45hasmore = StringUtil.StrToBool( GetPar( "hasmore"));
         sPrefix = GetPar( "sPrefix");
         // Must follow the assignment of sPrefix, because every internal control name is built
         // from the prefix.
         init_default_properties();
         setAjaxCallMode();
         gxgrDashboardmyrecentactivitygrid_refresh( AV49skipcol, A25ActivityLogTimestamp, AV8Count, A26ActivityLogUser, A20KBCatalogActive, AV43checkView, A17KBCatalogKBAlias, AV44Counter, A29ActivityLogOperation, A24ActivityLogModelId, A28ActivityLogAdditionalInfo, AV45hasmore, sPrefix) ;
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Security settings the page base class reads: integrated security is on at the SecurityHigh
      /// level, and permissions are checked under the prefix "dashboardmyrecentactivity_Execute".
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

      protected override string ExecutePermissionPrefix
      {
         get {
            return "dashboardmyrecentactivity_Execute" ;
         }
      }

      /// <summary>
      /// Entry point for a request to this object's URL. The first time through, createObjects and
      /// initialize set up controls and field defaults before INITWEB reads the request. Requests
      /// that INITWEB answers in Ajax call mode skip straight to cleanup.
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
               this.ValidateSpaRequest();
            }
            PA5V2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               // Makes the ModelId and Build grid cells read-only before any event runs.
               // initialize_formulas and before_start_formulas repeat this on the other paths.
               edtavModelid_Enabled = 0;
               AssignProp(sPrefix, false, edtavModelid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavModelid_Enabled), 5, 0), !bGXsfl_2_Refreshing);
               edtavBuild_Enabled = 0;
               AssignProp(sPrefix, false, edtavBuild_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavBuild_Enabled), 5, 0), !bGXsfl_2_Refreshing);
               WS5V2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  // A non-Ajax run that did not come in through the dyncomponent branch ends here
                  // with a WebException, so the component cannot be served as a page of its own.
                  if ( nDynComponent == 0 )
                  {
                     throw new System.Net.WebException("WebComponent is not allowed to run");
                  }
               }
            }
            // For Ajax requests the collected JSON response is written. When a redirect is
            // pending, output is disabled instead, and the redirect and queued client commands are
            // sent.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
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
                  context.Redirect( context.wjLoc);
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Reached on every path except the exception above. It flushes output and closes
         // connections when this instance owns the context.
         cleanup();
      }

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// The top-level page writes the title, an optional BASE tag, styles, scripts, the body tag
      /// and the MAINFORM form. An embedded component writes only a wrapping div. Script sources
      /// are added in both cases.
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
            context.SendWebValue( context.GetMessage( "Dashboard My Recent Activity", "")) ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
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
            context.CloseHtmlHeader();
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            // Marks the form so that pressing Enter does not trigger any form action.
            FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
            context.WriteHtmlText( "<body ") ;
            if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
            {
               context.WriteHtmlText( " dir=\"rtl\" ") ;
            }
            bodyStyle = "";
            // With nGXWrapped 0 the body is written with opacity 0. getresponse sets nGXWrapped to
            // 1, so an embedded render does not get this style.
            if ( nGXWrapped == 0 )
            {
               bodyStyle += "-moz-opacity:0;opacity:0;";
            }
            context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
            context.WriteHtmlText( FormProcess+">") ;
            context.skipLines(1);
            // The form posts back to this same page with the hidden _EventName, _EventGridId and
            // _EventRowId fields that EVT5V2 reads to dispatch events.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  "+"class=\"Form\""+" data-gx-class=\"Form\" novalidate "+" action=\""+formatLink("dashboardmyrecentactivity.aspx") +"\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
            AssignProp(sPrefix, false, "FORM", "Class", "Form", true);
         }
         else
         {
            // Component branch. The div gets the class "gxwebcomponent-body" plus the form class
            // with "-fx" appended, so an empty form class gives "gxwebcomponent-body Form-fx".
            bool outputEnabled = isOutputEnabled( );
            // For a prefix that starts with "MP" on an SPA request, output is suppressed while the
            // opening div is written. It is re-enabled only if it was on before.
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
      /// Only refreshes GXKey by decrypting the GX_SESSION_ID cookie with the server key.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Writes prefixed hidden inputs whose names match the fld entries in the REFRESH and LOAD
      /// metadata, so the page can post these values back on the next grid refresh. Numbers use the
      /// language's decimal point and LTrim drops the leading padding, so a ModelId of 42 is
      /// written as "42".
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_2", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_2), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"ACTIVITYLOGTIMESTAMP", context.localUtil.TToC( A25ActivityLogTimestamp, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, sPrefix+"ACTIVITYLOGUSER", StringUtil.RTrim( A26ActivityLogUser));
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"KBCATALOGACTIVE", A20KBCatalogActive);
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vCHECKVIEW", AV43checkView);
         GxWebStd.gx_hidden_field( context, sPrefix+"KBCATALOGKBALIAS", A17KBCatalogKBAlias);
         GxWebStd.gx_hidden_field( context, sPrefix+"ACTIVITYLOGOPERATION", StringUtil.LTrim( StringUtil.NToC( (decimal)(A29ActivityLogOperation), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"ACTIVITYLOGMODELID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A24ActivityLogModelId), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"ACTIVITYLOGADDITIONALINFO", A28ActivityLogAdditionalInfo);
         GxWebStd.gx_hidden_field( context, sPrefix+"vKNOWLEDGEBASENAME", AV20KnowledgeBaseName);
         GxWebStd.gx_hidden_field( context, sPrefix+"subDashboardmyrecentactivitygrid_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardmyrecentactivitygrid_Recordcount), 5, 0, context.GetLanguageProperty( "decimal_point"), "")));
      }

      /// <summary>
      /// Closes the page or the component. The security token is sent for the prefix in both cases.
      /// The top level then writes the Ajax key, component objects, server commands and state
      /// before closing form, body and html. An embedded component sends its component state and
      /// closes its div.
      /// </summary>
      protected void RenderHtmlCloseForm5V2( )
      {
         SendCloseFormHiddens( ) ;
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
            {
               componentjscripts();
            }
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

      public override string GetPgmname( )
      {
         return "DashboardMyRecentActivity" ;
      }

      public override string GetPgmdesc( )
      {
         return context.GetMessage( "Dashboard My Recent Activity", "") ;
      }

      /// <summary>
      /// Writes the parts of the page outside the grid rows. The first call (wbLoad false) emits
      /// headers, the form opening, the message list and the grid header. When wbEnd is 2, which
      /// RF5V2 sets after loading, it closes the grid and writes the user controls and the helper
      /// edits.
      /// </summary>
      protected void WB5V0( )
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
               // Records which page serves this component, so later component requests can be
               // routed back to it.
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "dashboardmyrecentactivity.aspx");
               context.AddJavascriptSource("GridTextWithTwoOptions/GridTextWithTwoOptionsRender.js", "", false, true);
               context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "", false, true);
               context.AddJavascriptSource("JSCommands/JSCommandsRender.js", "", false, true);
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            DashboardmyrecentactivitygridContainer.SetWrapped(nGXWrapped);
            StartGridControl2( ) ;
         }
         // wbEnd is reset so the closing block runs once per refresh. Five rows sent leave the row
         // index at 6, so nRC_GXsfl_2 becomes 5.
         if ( wbEnd == 2 )
         {
            wbEnd = 0;
            nRC_GXsfl_2 = (int)(nGXsfl_2_idx-1);
            // A wrapped grid was written as an HTML table and only needs closing tags. Otherwise
            // the grid is passed to the Ajax context, and its data goes into hidden fields for the
            // page script.
            if ( DashboardmyrecentactivitygridContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+sPrefix+"DashboardmyrecentactivitygridContainerDiv\" "+sStyleString+">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Dashboardmyrecentactivitygrid", DashboardmyrecentactivitygridContainer, subDashboardmyrecentactivitygrid_Internalname);
               // The full container script is written only for plain page loads. The row values
               // (the DataV field) are always written, as a hidden field on Ajax and SPA requests
               // or as a raw input otherwise.
               if ( ! isAjaxCallMode( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"DashboardmyrecentactivitygridContainerData", DashboardmyrecentactivitygridContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"DashboardmyrecentactivitygridContainerDataV", DashboardmyrecentactivitygridContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+sPrefix+"DashboardmyrecentactivitygridContainerDataV\" value='"+DashboardmyrecentactivitygridContainer.GridValuesHidden()+"'/>") ;
               }
            }
            ucCommanddispatcher1.Render(context, "commanddispatcher", Commanddispatcher1_Internalname, sPrefix+"COMMANDDISPATCHER1Container");
            ucJscommands1.Render(context, "jscommands", Jscommands1_Internalname, sPrefix+"JSCOMMANDS1Container");
            // Each helper control gets its own focus index from 10 to 15 together with the current
            // row string, so focus events can be traced back to the control.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'"+sPrefix+"',false,'"+sGXsfl_2_idx+"',0)\"";
            // The counter, count, hasmore, skip-counter, skipcol and old-filter controls are
            // written even though E115V2 sets them invisible. Their values stay in the page, where
            // the LOAD and REFRESH metadata read them by field name.
            GxWebStd.gx_single_line_edit( context, edtavCounter_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV44Counter), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV44Counter), "ZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(this,10);\""+"", "'"+sPrefix+"',false,''", "", "", "", "", edtavCounter_Jsonclick, 0, "Attribute", "", "", "", "", edtavCounter_Visible, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, false, "", "end", false, "", "HLP_DashboardMyRecentActivity.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 11,'"+sPrefix+"',false,'"+sGXsfl_2_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCount_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8Count), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV8Count), "ZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(this,11);\""+"", "'"+sPrefix+"',false,''", "", "", "", "", edtavCount_Jsonclick, 0, "Attribute", "", "", "", "", edtavCount_Visible, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, false, "", "end", false, "", "HLP_DashboardMyRecentActivity.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'"+sPrefix+"',false,'"+sGXsfl_2_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavHasmore_Internalname, StringUtil.BoolToStr( AV45hasmore), "", "", chkavHasmore.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(12, this, 'true', 'false','"+sPrefix+"');gx.evt.onchange(this, event);\" "+"onblur=\""+";gx.evt.onblur(this,12);"+"\"");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'"+sPrefix+"',false,'"+sGXsfl_2_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavSkipcounter_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV50skipcounter), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV50skipcounter), "ZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(this,13);\""+"", "'"+sPrefix+"',false,''", "", "", "", "", edtavSkipcounter_Jsonclick, 0, "Attribute", "", "", "", "", edtavSkipcounter_Visible, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, false, "", "end", false, "", "HLP_DashboardMyRecentActivity.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'"+sPrefix+"',false,'"+sGXsfl_2_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            ClassString = "Attribute";
            StyleString = "";
            // skipcol is written as a textarea that allows up to 100000 characters, which leaves
            // room for a long comma-separated list.
            GxWebStd.gx_html_textarea( context, edtavSkipcol_Internalname, StringUtil.RTrim( AV49skipcol), "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,14);\"", 0, edtavSkipcol_Visible, 1, 0, 80, "chr", 10, "row", 1, StyleString, ClassString, "", "", "100000", -1, 0, "", "", -1, false, "String", "'"+sPrefix+"',false,''", 0, "", "HLP_DashboardMyRecentActivity.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'"+sPrefix+"',false,'"+sGXsfl_2_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_html_textarea( context, edtavOldfilter_Internalname, StringUtil.RTrim( AV46OldFilter), "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,15);\"", 0, edtavOldfilter_Visible, 1, 0, 80, "chr", 3, "row", 1, StyleString, ClassString, "", "", "200", -1, 0, "", "", -1, false, "KnowledgeBaseAllFilter", "'"+sPrefix+"',false,''", 0, "", "HLP_DashboardMyRecentActivity.htm");
         }
         // Later calls, including the one sendrow_22 makes for each row, now skip the header part.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags and the form metadata for this request, then runs STRUP5V0 unless
      /// it already ran. For an embedded component it runs only while the component is being drawn
      /// (nDraw 1).
      /// </summary>
      protected void START5V2( )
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
            // For the top-level page, the description meta tag uses the localized title, and the
            // redirect location, user return and handled markers are cleared before events run.
            Form.Meta.addItem("description", context.GetMessage( "Dashboard My Recent Activity", ""), 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               sXEvt = cgiGet( "_EventName");
               if ( ! ( ( GetJustCreated( ) ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
               {
               }
            }
         }
         wbErr = false;
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP5V0 ();
            }
         }
      }

      /// <summary>
      /// Start processing first, then event dispatch. Events rely on the values STRUP5V0 restores.
      /// </summary>
      protected void WS5V2( )
      {
         START5V2( ) ;
         EVT5V2( ) ;
      }

      /// <summary>
      /// Dispatches a posted event, but only on a POST to an existing component whose event name
      /// contains this prefix, or to the top-level page. Example:
      /// "EDASHBOARDMYRECENTACTIVITYGRID.LOAD.0002" loses its leading "E" and then its 4-character
      /// suffix. The suffix sets the row index to 2, the row's values are read, and the trailing
      /// "." is removed before E135V2 is chosen.
      /// </summary>
      protected void EVT5V2( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! ( ( GetJustCreated( ) ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && (false == wbErr) )
            {
               if ( context.wbHandled == 0 )
               {
                  if ( StringUtil.Len( sPrefix) == 0 )
                  {
                     // Only the top-level page reads the event from the form. An embedded
                     // component gets sEvt from componentprocess instead.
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
                        // A trailing "." marks a plain event with no row suffix, such as "RFR." or
                        // "LSCR.".
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // For RFR and LSCR a prefixed component first runs STRUP5V0 if it has
                           // not started, then the event is marked handled.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP5V0 ();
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
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP5V0 ();
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    GX_FocusControl = edtavCounter_Internalname;
                                    AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                 }
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // Otherwise the last four characters are taken as the grid row number
                           // the event belongs to.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // Compares only prefixes of the remaining name because it still ends
                           // with ".". The exact name is compared after that character is removed
                           // below.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 37), "DASHBOARDMYRECENTACTIVITYGRID.REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 34), "DASHBOARDMYRECENTACTIVITYGRID.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP5V0 ();
                              }
                              // The suffix text becomes the row index and is padded back to four
                              // digits, so "0002" gives 2 and then "0002". The control names are
                              // rebuilt so that the per-row hidden fields read below belong to
                              // that row.
                              nGXsfl_2_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_2_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_2_idx), 4, 0), 4, "0");
                              SubsflControlProps_22( ) ;
                              GXCCtl = "KNOWLEDGEBASENAME_Enabled_" + sGXsfl_2_idx;
                              // The first text, second text and enabled state of the
                              // knowledge-base user control come back from per-row hidden fields
                              // that sendrow_22 wrote, and are pushed to the client again.
                              Knowledgebasename_Enabled = StringUtil.StrToBool( cgiGet( sPrefix+GXCCtl));
                              AssignProp(sPrefix, false, Knowledgebasename_Internalname, "Enabled", StringUtil.BoolToStr( Knowledgebasename_Enabled), true);
                              GXCCtl = "KNOWLEDGEBASENAME_Firsttext_" + sGXsfl_2_idx;
                              Knowledgebasename_Firsttext = cgiGet( sPrefix+GXCCtl);
                              AssignProp(sPrefix, false, Knowledgebasename_Internalname, "firstText", Knowledgebasename_Firsttext, true);
                              GXCCtl = "KNOWLEDGEBASENAME_Secondtext_" + sGXsfl_2_idx;
                              Knowledgebasename_Secondtext = cgiGet( sPrefix+GXCCtl);
                              AssignProp(sPrefix, false, Knowledgebasename_Internalname, "secondText", Knowledgebasename_Secondtext, true);
                              // CToN parses the posted text with the language's decimal and
                              // thousand separators.
                              AV42ModelId = (int)(context.localUtil.CToN( cgiGet( edtavModelid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
                              AssignAttri(sPrefix, false, edtavModelid_Internalname, StringUtil.LTrimStr( (decimal)(AV42ModelId), 8, 0));
                              AV25Build = (int)(context.localUtil.CToN( cgiGet( edtavBuild_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
                              AssignAttri(sPrefix, false, edtavBuild_Internalname, StringUtil.LTrimStr( (decimal)(AV25Build), 8, 0));
                              AV10Date = cgiGet( edtavDate_Internalname);
                              AssignAttri(sPrefix, false, edtavDate_Internalname, AV10Date);
                              AV23Operation = cgiGet( edtavOperation_Internalname);
                              AssignAttri(sPrefix, false, edtavOperation_Internalname, AV23Operation);
                              GXCCtl = "vKNOWLEDGEBASENAME_" + sGXsfl_2_idx;
                              AV20KnowledgeBaseName = cgiGet( sPrefix+GXCCtl);
                              // Once the trailing "." is removed, START runs E115V2, the grid
                              // REFRESH runs E125V2, and the grid LOAD runs E135V2. ENTER and LSCR
                              // only run the shared steps.
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavCounter_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute Start event if defined. */
                                          /* After Event Start */
                                          E115V2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "DASHBOARDMYRECENTACTIVITYGRID.REFRESH") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavCounter_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute Refresh event if defined. */
                                          /* After Event DashboardMyRecentActivityGrid.Refresh */
                                          E125V2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "DASHBOARDMYRECENTACTIVITYGRID.LOAD") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavCounter_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: DashboardMyRecentActivityGrid.Load */
                                          E135V2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          if ( ! wbErr )
                                          {
                                             Rfr0gs = false;
                                             if ( ! Rfr0gs )
                                             {
                                             }
                                          }
                                          dynload_actions( ) ;
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                    {
                                       STRUP5V0 ();
                                    }
                                    if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavCounter_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                       }
                                    }
                                 }
                              }
                              else
                              {
                              }
                           }
                        }
                     }
                     // Any non-empty event name marks the request as handled, even when no branch
                     // above matched it.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is pending, the grid is refreshed and the form closed. The closing step
      /// is skipped if the refresh itself led to a redirect.
      /// </summary>
      protected void WE5V2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm5V2( ) ;
            }
         }
      }

      /// <summary>
      /// Runs once per instance. An embedded component re-applies its default properties. The
      /// top-level page makes sure the GX_SESSION_ID cookie exists, and GXKey is then decrypted
      /// from it. Init_web_controls sets up the checkbox, and on non-Ajax requests focus goes to
      /// the counter edit.
      /// </summary>
      protected void PA5V2( )
      {
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               // A missing session cookie is created by encrypting the encryption key with the
               // server key. The secure flag comes from GetHttpSecure.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie("GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
               }
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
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
               GX_FocusControl = edtavCounter_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void gxnrDashboardmyrecentactivitygrid_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_22( ) ;
         while ( nGXsfl_2_idx <= nRC_GXsfl_2 )
         {
            sendrow_22( ) ;
            nGXsfl_2_idx = ((subDashboardmyrecentactivitygrid_Islastpage==1)&&(nGXsfl_2_idx+1>subDashboardmyrecentactivitygrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_2_idx+1);
            sGXsfl_2_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_2_idx), 4, 0), 4, "0");
            SubsflControlProps_22( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( DashboardmyrecentactivitygridContainer)) ;
         /* End function gxnrDashboardmyrecentactivitygrid_newrow */
      }

      /// <summary>
      /// Redraws the grid for an Ajax refresh. The parameters shadow the fields with the same
      /// names, but RF5V2 and E135V2 read the fields, which refresh_invoke has already set to the
      /// same values.
      /// </summary>
      protected void gxgrDashboardmyrecentactivitygrid_refresh( string AV49skipcol ,
                                                                DateTime A25ActivityLogTimestamp ,
                                                                short AV8Count ,
                                                                string A26ActivityLogUser ,
                                                                bool A20KBCatalogActive ,
                                                                bool AV43checkView ,
                                                                string A17KBCatalogKBAlias ,
                                                                short AV44Counter ,
                                                                short A29ActivityLogOperation ,
                                                                int A24ActivityLogModelId ,
                                                                string A28ActivityLogAdditionalInfo ,
                                                                bool AV45hasmore ,
                                                                string sPrefix )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         // The current record counter restarts at 0 before the page of rows is rebuilt.
         DASHBOARDMYRECENTACTIVITYGRID_nCurrentRecord = 0;
         /* Load data into the subfile page */
         RF5V2( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         /* End function gxgrDashboardmyrecentactivitygrid_refresh */
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// On Ajax requests the read-only formulas and the checkbox value are applied again before
      /// the rows are rebuilt.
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
      /// Round-trips hasmore through its string form, which leaves the value unchanged, and pushes
      /// it to the client with AssignAttri.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         AV45hasmore = StringUtil.StrToBool( StringUtil.BoolToStr( AV45hasmore));
         AssignAttri(sPrefix, false, "AV45hasmore", AV45hasmore);
      }

      /// <summary>
      /// Rebuilds the grid through RF5V2. In full Ajax mode it refreshes GXKey afterwards.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF5V2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
         /* End function Refresh */
      }

      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         edtavModelid_Enabled = 0;
         AssignProp(sPrefix, false, edtavModelid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavModelid_Enabled), 5, 0), !bGXsfl_2_Refreshing);
         edtavBuild_Enabled = 0;
         AssignProp(sPrefix, false, edtavBuild_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavBuild_Enabled), 5, 0), !bGXsfl_2_Refreshing);
      }

      /// <summary>
      /// Rebuilds the grid. E125V2 runs first so the GAM user and checkView are ready. The row
      /// index is reset to 1 and the container properties are set. Then, unless a redirect or user
      /// return is pending, E135V2 sends the rows and WB5V0 closes the grid.
      /// </summary>
      protected void RF5V2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         if ( isAjaxCallMode( ) )
         {
            // In Ajax call mode the container keeps rows from earlier renders, so they are cleared
            // here to keep the refresh from adding to them.
            DashboardmyrecentactivitygridContainer.ClearRows();
         }
         wbStart = 2;
         /* Execute user event: DashboardMyRecentActivityGrid.Refresh */
         E125V2 ();
         // Rows restart at index 1, so the first row's controls are named with "0001".
         nGXsfl_2_idx = 1;
         sGXsfl_2_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_2_idx), 4, 0), 4, "0");
         SubsflControlProps_22( ) ;
         bGXsfl_2_Refreshing = true;
         DashboardmyrecentactivitygridContainer.AddObjectProperty("GridName", "Dashboardmyrecentactivitygrid");
         DashboardmyrecentactivitygridContainer.AddObjectProperty("CmpContext", sPrefix);
         DashboardmyrecentactivitygridContainer.AddObjectProperty("InMasterPage", "false");
         DashboardmyrecentactivitygridContainer.AddObjectProperty("Class", "DashboardGrid");
         DashboardmyrecentactivitygridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         DashboardmyrecentactivitygridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         DashboardmyrecentactivitygridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardmyrecentactivitygrid_Backcolorstyle), 1, 0, ".", "")));
         DashboardmyrecentactivitygridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardmyrecentactivitygrid_Borderwidth), 4, 0, ".", "")));
         DashboardmyrecentactivitygridContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardmyrecentactivitygrid_Width), 9, 0, ".", "")));
         // The page size comes from the paging helper below, which returns -1.
         DashboardmyrecentactivitygridContainer.PageSize = subDashboardmyrecentactivitygrid_fnc_Recordsperpage( );
         if ( subDashboardmyrecentactivitygrid_Islastpage != 0 )
         {
            // Only when Islastpage is nonzero. With both helpers returning -1, the first record on
            // the page is -1 minus -1, which is 0.
            DASHBOARDMYRECENTACTIVITYGRID_nFirstRecordOnPage = (long)(subDashboardmyrecentactivitygrid_fnc_Recordcount( )-subDashboardmyrecentactivitygrid_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, sPrefix+"DASHBOARDMYRECENTACTIVITYGRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(DASHBOARDMYRECENTACTIVITYGRID_nFirstRecordOnPage), 15, 0, ".", "")));
            DashboardmyrecentactivitygridContainer.AddObjectProperty("DASHBOARDMYRECENTACTIVITYGRID_nFirstRecordOnPage", DASHBOARDMYRECENTACTIVITYGRID_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_22( ) ;
            /* Execute user event: DashboardMyRecentActivityGrid.Load */
            E135V2 ();
            /* End function E-LOAD (Grid) */
            wbEnd = 2;
            WB5V0( ) ;
         }
         // Stays true after the rebuild, so later AssignProp calls in the row loop pass false as
         // their last argument.
         bGXsfl_2_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes5V2( )
      {
      }

      /// <summary>
      /// The four paging helpers all return -1. Only Recordsperpage and Recordcount are read in
      /// this class, in RF5V2 and in the row-index advance of sendrow_22.
      /// </summary>
      protected int subDashboardmyrecentactivitygrid_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subDashboardmyrecentactivitygrid_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subDashboardmyrecentactivitygrid_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subDashboardmyrecentactivitygrid_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Runs before Start. It makes ModelId and Build read-only and normalizes hasmore, and
      /// clear_multi_value_controls repeats it on Ajax requests.
      /// </summary>
      protected void before_start_formulas( )
      {
         edtavModelid_Enabled = 0;
         AssignProp(sPrefix, false, edtavModelid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavModelid_Enabled), 5, 0), !bGXsfl_2_Refreshing);
         edtavBuild_Enabled = 0;
         AssignProp(sPrefix, false, edtavBuild_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavBuild_Enabled), 5, 0), !bGXsfl_2_Refreshing);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs the Start event with wbGlbDoneStart held at 0, then marks Start done both globally
      /// and for this instance. On a POST that is not a fresh component, it reads back the row
      /// count, knowledge-base name, record count and the current grid row. When that row number is
      /// above 0, it also reads that row's control values.
      /// </summary>
      protected void STRUP5V0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // componentprepare checks this global marker to decide whether it must read component
         // parameters.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: Start */
         E115V2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         /* Read saved values. */
         sXEvt = cgiGet( "_EventName");
         if ( ! ( ( GetJustCreated( ) ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
         {
            nRC_GXsfl_2 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_2"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV20KnowledgeBaseName = cgiGet( sPrefix+"vKNOWLEDGEBASENAME");
            subDashboardmyrecentactivitygrid_Recordcount = (int)(context.localUtil.CToN( cgiGet( sPrefix+"subDashboardmyrecentactivitygrid_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            /* Read variables values. */
            nGXsfl_2_idx = (int)(context.localUtil.CToN( cgiGet( subDashboardmyrecentactivitygrid_Internalname+"_ROW"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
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
               AV42ModelId = (int)(context.localUtil.CToN( cgiGet( edtavModelid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               AssignAttri(sPrefix, false, edtavModelid_Internalname, StringUtil.LTrimStr( (decimal)(AV42ModelId), 8, 0));
               AV25Build = (int)(context.localUtil.CToN( cgiGet( edtavBuild_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               AssignAttri(sPrefix, false, edtavBuild_Internalname, StringUtil.LTrimStr( (decimal)(AV25Build), 8, 0));
               AV10Date = cgiGet( edtavDate_Internalname);
               AssignAttri(sPrefix, false, edtavDate_Internalname, AV10Date);
               AV23Operation = cgiGet( edtavOperation_Internalname);
               AssignAttri(sPrefix, false, edtavOperation_Internalname, AV23Operation);
               GXCCtl = "vKNOWLEDGEBASENAME_" + sGXsfl_2_idx;
               AV20KnowledgeBaseName = cgiGet( sPrefix+GXCCtl);
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: Start */
         E115V2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine. It clears the first text of the knowledge-base control and hides the count,
      /// counter, hasmore, skipcol, old-filter and skip-counter controls, which only carry state
      /// between requests.
      /// </summary>
      protected void E115V2( )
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
      /// Loads the context through contextget and the current GAM session, then loads the GAM user
      /// by the session user's GUID. checkView is read from the CheckKBView web config property,
      /// and all three values are sent to the client.
      /// </summary>
      protected void E125V2( )
      {
         /* DashboardmyrecentactivitygridRefresh_Refresh Routine */
         returnInSub = false;
         GXt_SdtGxContext1 = GxContext;
         new contextget(context ).execute( out  GXt_SdtGxContext1) ;
         GxContext = GXt_SdtGxContext1;
         AV53GAMSession = new SdtGAMSession(context).get(out  AV40GAMError);
         AV34GAMUser.load( AV53GAMSession.gxTpr_User.gxTpr_Guid);
         AV43checkView = Gxwebconfig.checkproperty("CheckKBView");
         AssignAttri(sPrefix, false, "AV43checkView", AV43checkView);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV53GAMSession", AV53GAMSession);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV34GAMUser", AV34GAMUser);
      }

      /// <summary>
      /// Loads up to five rows for the session user. The start value is taken from skipcol, and
      /// each entry can be tested for view permission. Entries that fail the test are skipped and
      /// only counted. The read stops at the sixth viewable entry and sets hasmore.
      /// </summary>
      private void E135V2( )
      {
         /* DashboardmyrecentactivitygridRow_Load Routine */
         returnInSub = false;
         AV53GAMSession = new SdtGAMSession(context).get(out  AV40GAMError);
         AV45hasmore = false;
         AssignAttri(sPrefix, false, "AV45hasmore", AV45hasmore);
         AV50skipcounter = 0;
         AssignAttri(sPrefix, false, "AV50skipcounter", StringUtil.LTrimStr( (decimal)(AV50skipcounter), 4, 0));
         // An empty or blank skipcol becomes "0", so the split below always yields at least one
         // entry.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV49skipcol)) )
         {
            AV49skipcol = "0";
            AssignAttri(sPrefix, false, "AV49skipcol", AV49skipcol);
         }
         AV48skiparray = GxRegex.Split(AV49skipcol, ",");
         // Collection positions count from 1, so Count 0 reads the first entry. With skipcol "0,7"
         // and Count 1 the entry read is "7", giving a start value of 8. With the default "0" and
         // Count 0 it is 1.
         GXPagingFrom3 = (int)(((decimal)(NumberUtil.Val( AV48skiparray.GetString(AV8Count+1), "."))+1));
         /* Using cursor H005V2 */
         pr_default.execute(0, new Object[] {AV53GAMSession.gxTpr_User.gxTpr_Guid, GXPagingFrom3});
         // The loop runs until the cursor status reaches 101, or until the sixth viewable entry
         // breaks out of it.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A20KBCatalogActive = H005V2_A20KBCatalogActive[0];
            A26ActivityLogUser = H005V2_A26ActivityLogUser[0];
            A17KBCatalogKBAlias = H005V2_A17KBCatalogKBAlias[0];
            A29ActivityLogOperation = H005V2_A29ActivityLogOperation[0];
            A24ActivityLogModelId = H005V2_A24ActivityLogModelId[0];
            A28ActivityLogAdditionalInfo = H005V2_A28ActivityLogAdditionalInfo[0];
            n28ActivityLogAdditionalInfo = H005V2_n28ActivityLogAdditionalInfo[0];
            A25ActivityLogTimestamp = H005V2_A25ActivityLogTimestamp[0];
            A20KBCatalogActive = H005V2_A20KBCatalogActive[0];
            // With checkView on, the user's authentication type and name and the entry's
            // knowledge-base alias are checked for the "View" permission. The error text and code
            // it returns are not read here.
            if ( AV43checkView )
            {
               new gamuserhaspermissionweb(context ).execute( AV34GAMUser.gxTpr_Authenticationtypename, AV34GAMUser.gxTpr_Name, A17KBCatalogKBAlias, "View", out  AV37loadKB, out  AV33errorText, out  AV32errorCode) ;
            }
            else
            {
               AV37loadKB = true;
            }
            if ( AV37loadKB )
            {
               // Rows are sent only for the first five viewable entries (Counter 0 through 4 when
               // it starts at 0).
               if ( AV44Counter < 5 )
               {
                  AV20KnowledgeBaseName = A17KBCatalogKBAlias;
                  AssignAttri(sPrefix, false, "AV20KnowledgeBaseName", AV20KnowledgeBaseName);
                  AV7ActivityDateTime = A25ActivityLogTimestamp;
                  AV24User = A26ActivityLogUser;
                  // The operation number is turned into its display text by the operations domain.
                  AV23Operation = gxdomainserveroperations.getDescription(context,(short)(A29ActivityLogOperation));
                  AssignAttri(sPrefix, false, edtavOperation_Internalname, AV23Operation);
                  AV42ModelId = A24ActivityLogModelId;
                  AssignAttri(sPrefix, false, edtavModelid_Internalname, StringUtil.LTrimStr( (decimal)(AV42ModelId), 8, 0));
                  // An unset timestamp (DateTime.MinValue) shows as an empty date. Otherwise it is
                  // formatted with an 8-character date and a 5-character time, in 12- or 24-hour
                  // form according to the language's time_fmt.
                  if ( DateTime.MinValue == AV7ActivityDateTime )
                  {
                     AV10Date = "";
                     AssignAttri(sPrefix, false, edtavDate_Internalname, AV10Date);
                  }
                  else
                  {
                     AV10Date = context.localUtil.TToC( AV7ActivityDateTime, 8, 5, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty( "date_fmt"))), "/", ":", " ");
                     AssignAttri(sPrefix, false, edtavDate_Internalname, AV10Date);
                  }
                  // For operation 2, the build number is parsed from the text that starts just
                  // after the first "<" of the additional info. This happens only when both "<"
                  // and ">" occur. If either is missing, Build keeps its previous value.
                  if ( A29ActivityLogOperation == 2 )
                  {
                     AV27InitPos = (short)(StringUtil.StringSearch( A28ActivityLogAdditionalInfo, "<", 1));
                     AV26FinPos = (short)(StringUtil.StringSearch( A28ActivityLogAdditionalInfo, ">", 1));
                     if ( ( AV27InitPos > 0 ) && ( AV26FinPos > 0 ) )
                     {
                        AV25Build = (int)(NumberUtil.Val( StringUtil.Trim( StringUtil.Substring( A28ActivityLogAdditionalInfo, AV27InitPos+1, AV26FinPos-1)), "."));
                        AssignAttri(sPrefix, false, edtavBuild_Internalname, StringUtil.LTrimStr( (decimal)(AV25Build), 8, 0));
                     }
                     Knowledgebasename_Secondtext = context.GetMessage( "View Activity", "");
                     AssignProp(sPrefix, false, Knowledgebasename_Internalname, "secondText", Knowledgebasename_Secondtext, true);
                  }
                  else
                  {
                     Knowledgebasename_Secondtext = context.GetMessage( "View Activity", "");
                     AssignProp(sPrefix, false, Knowledgebasename_Internalname, "secondText", Knowledgebasename_Secondtext, true);
                     // For other operations Build is fixed: 1 for operation 1 and 0 for any other
                     // value. Every such row gets the "View Activity" second text.
                     if ( A29ActivityLogOperation == 1 )
                     {
                        AV25Build = 1;
                        AssignAttri(sPrefix, false, edtavBuild_Internalname, StringUtil.LTrimStr( (decimal)(AV25Build), 8, 0));
                     }
                     else
                     {
                        AV25Build = 0;
                        AssignAttri(sPrefix, false, edtavBuild_Internalname, StringUtil.LTrimStr( (decimal)(AV25Build), 8, 0));
                     }
                  }
                  if ( wbStart != -1 )
                  {
                     wbStart = 2;
                  }
                  sendrow_22( ) ;
                  // In full Ajax mode outside a grid rebuild, each row is loaded into the page as
                  // it is produced.
                  if ( isFullAjaxMode( ) && !bGXsfl_2_Refreshing )
                  {
                     context.DoAjaxLoad(2, DashboardmyrecentactivitygridRow);
                  }
                  AV50skipcounter = (short)(AV50skipcounter+1);
                  AssignAttri(sPrefix, false, "AV50skipcounter", StringUtil.LTrimStr( (decimal)(AV50skipcounter), 4, 0));
               }
               // Counts every viewable entry, including the one past the fifth. Starting at 0,
               // five rows are sent for counter values 0 to 4, and the sixth viewable entry raises
               // it to 6.
               AV44Counter = (short)(AV44Counter+1);
               AssignAttri(sPrefix, false, "AV44Counter", StringUtil.LTrimStr( (decimal)(AV44Counter), 4, 0));
               // Reaching 6 proves that a sixth viewable entry exists. hasmore is set and the read
               // stops, and the cursor is still closed below.
               if ( AV44Counter == 6 )
               {
                  AV45hasmore = true;
                  AssignAttri(sPrefix, false, "AV45hasmore", AV45hasmore);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
            }
            else
            {
               // An entry hidden by the permission check still counts as processed.
               AV50skipcounter = (short)(AV50skipcounter+1);
               AssignAttri(sPrefix, false, "AV50skipcounter", StringUtil.LTrimStr( (decimal)(AV50skipcounter), 4, 0));
            }
            pr_default.readNext(0);
         }
         // Runs after both a normal end and the early break, so the cursor is never left open.
         pr_default.close(0);
         /* End function E135V2 */
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV53GAMSession", AV53GAMSession);
      }

      /* Parameters passed from another object/component using CALL <component>(path,prefix,sfprefix) */
      public override void setparameters( Object[] obj )
      {
         // Only creates objects and initializes fields; the passed array is not read.
         createObjects();
         initialize();
      }

      /// <summary>
      /// Renders the component inline into the caller's output. It swaps in the local message list,
      /// sets wrapped mode and marks parameters as already supplied. It then runs PA5V2, WS5V2 and
      /// WE5V2 and cleanup, and restores the caller's message list. The HTML goes to the context,
      /// so the returned string is empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA5V2( ) ;
         WS5V2( ) ;
         WE5V2( ) ;
         cleanup();
         context.SetWrapped(false);
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /* Parameters passed/received from calling component using HTMLCOMPONENT, HTMLPAGE */
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
         }
      }

      /* Component parameters restore */
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         // Rebuilds the full prefix from the parent and sub-form prefixes before PA5V2, because
         // all internal names depend on it.
         sPrefix = sPPrefix + sPSFPrefix;
         PA5V2( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Sets the prefix from the first two parameters and registers the component under it. A
      /// first-time, non-dynamic component runs INITWEB. Otherwise only the default names and the
      /// checkbox are set up. PA5V2 follows, and on a POST to an existing component, parameters are
      /// read while Start has not run globally.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         /* Start processing prompt variables and parameter value assignment */
         wbLoad = false;
         sCompPrefix = (string)(getParm(obj,0));
         sSFPrefix = (string)(getParm(obj,1));
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "dashboardmyrecentactivity", GetJustCreated());
         /* End parameters assignment */
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB();
         }
         else
         {
            init_default_properties();
            init_web_controls();
         }
         PA5V2( ) ;
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( context.wbGlbDoneStart == 0 )
            {
               WCParametersGet( ) ;
            }
            else
            {
            }
         }
      }

      protected void WCParametersGet( )
      {
      }

      /// <summary>
      /// Handles a posted event for this component. The prefix is rebuilt and INITWEB and PA5V2 run
      /// with the local message list. The event name goes into sEvt, which EVT5V2 uses for prefixed
      /// components, and WS5V2 dispatches it. In full Ajax mode the component is drawn again.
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
         INITWEB();
         nDraw = 0;
         PA5V2( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS5V2( ) ;
         if ( isFullAjaxMode( ) )
         {
            componentdraw();
         }
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Starts the component only if Start has not run on this instance yet.
      /// </summary>
      public override void componentstart( )
      {
         if ( ( nDoneStart == 0 ) )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// nDraw = 1 lets START5V2 run STRUP5V0 for this prefixed component. Messages raised
      /// meanwhile are saved under the prefix.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS5V2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      protected void WCParametersSet( )
      {
      }

      /// <summary>
      /// Draws nothing when the component security check fails. Otherwise it starts the component
      /// if needed and runs WE5V2, which refreshes the grid and closes the component's markup.
      /// </summary>
      public override void componentdraw( )
      {
         if ( ! CheckCmpSecurityAccess( ) )
         {
            return  ;
         }
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WCParametersSet( ) ;
         WE5V2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Returns the posted value of a variable control. A leading "&amp;" is dropped and the name
      /// is upper-cased after a "v", so "&amp;Count" reads the field prefix + "vCOUNT".
      /// </summary>
      public override string getstring( string sGXControl )
      {
         string controlName  ;
         controlName = (StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0) ? StringUtil.Substring( sGXControl, 2, StringUtil.Len(sGXControl)-1) : sGXControl;
         return cgiGet( sPrefix+"v"+StringUtil.Upper( controlName)) ;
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
      /// Adds the grid-text control's stylesheet, the theme stylesheet and the form's script
      /// sources. Output is switched on for SPA requests while they are added, and switched off
      /// again only if it was off before.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("GridTextWithTwoOptions/GridTextWithTwoOptions.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
            enableOutput();
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20231122271963", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
               disableOutput();
         }
         CloseStyles();
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("dashboardmyrecentactivity.js", "?20231122271967", false, true);
         context.AddJavascriptSource("GridTextWithTwoOptions/GridTextWithTwoOptionsRender.js", "", false, true);
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "", false, true);
         context.AddJavascriptSource("JSCommands/JSCommandsRender.js", "", false, true);
      }

      /// <summary>
      /// Points the row-level control names at the current row, for example prefix +
      /// "vMODELID_0003" for row 3. It must run whenever the row index changes, before values are
      /// read or written for that row.
      /// </summary>
      protected void SubsflControlProps_22( )
      {
         edtavModelid_Internalname = sPrefix+"vMODELID_"+sGXsfl_2_idx;
         edtavBuild_Internalname = sPrefix+"vBUILD_"+sGXsfl_2_idx;
         Knowledgebasename_Internalname = sPrefix+"KNOWLEDGEBASENAME_"+sGXsfl_2_idx;
         edtavDate_Internalname = sPrefix+"vDATE_"+sGXsfl_2_idx;
         edtavOperation_Internalname = sPrefix+"vOPERATION_"+sGXsfl_2_idx;
      }

      protected void SubsflControlProps_fel_22( )
      {
         edtavModelid_Internalname = sPrefix+"vMODELID_"+sGXsfl_2_fel_idx;
         edtavBuild_Internalname = sPrefix+"vBUILD_"+sGXsfl_2_fel_idx;
         Knowledgebasename_Internalname = sPrefix+"KNOWLEDGEBASENAME_"+sGXsfl_2_fel_idx;
         edtavDate_Internalname = sPrefix+"vDATE_"+sGXsfl_2_fel_idx;
         edtavOperation_Internalname = sPrefix+"vOPERATION_"+sGXsfl_2_fel_idx;
      }

      /// <summary>
      /// Renders one grid row for the current index. WB5V0 is called first so the header exists,
      /// and only its first call writes anything. The line class follows Backcolorstyle: with style
      /// 0 and class "DashboardGrid" the row gets "DashboardGridOdd", and with style 3 even rows
      /// get "Even". After the row is added, the index moves on and the control names follow it.
      /// </summary>
      protected void sendrow_22( )
      {
         SubsflControlProps_22( ) ;
         WB5V0( ) ;
         DashboardmyrecentactivitygridRow = GXWebRow.GetNew(context,DashboardmyrecentactivitygridContainer);
         if ( subDashboardmyrecentactivitygrid_Backcolorstyle == 0 )
         {
            subDashboardmyrecentactivitygrid_Backstyle = 0;
            if ( StringUtil.StrCmp(subDashboardmyrecentactivitygrid_Class, "") != 0 )
            {
               subDashboardmyrecentactivitygrid_Linesclass = subDashboardmyrecentactivitygrid_Class+"Odd";
            }
         }
         else if ( subDashboardmyrecentactivitygrid_Backcolorstyle == 1 )
         {
            subDashboardmyrecentactivitygrid_Backstyle = 0;
            subDashboardmyrecentactivitygrid_Backcolor = subDashboardmyrecentactivitygrid_Allbackcolor;
            if ( StringUtil.StrCmp(subDashboardmyrecentactivitygrid_Class, "") != 0 )
            {
               subDashboardmyrecentactivitygrid_Linesclass = subDashboardmyrecentactivitygrid_Class+"Uniform";
            }
         }
         else if ( subDashboardmyrecentactivitygrid_Backcolorstyle == 2 )
         {
            subDashboardmyrecentactivitygrid_Backstyle = 1;
            if ( StringUtil.StrCmp(subDashboardmyrecentactivitygrid_Class, "") != 0 )
            {
               subDashboardmyrecentactivitygrid_Linesclass = subDashboardmyrecentactivitygrid_Class+"Odd";
            }
            subDashboardmyrecentactivitygrid_Backcolor = 0;
         }
         else if ( subDashboardmyrecentactivitygrid_Backcolorstyle == 3 )
         {
            subDashboardmyrecentactivitygrid_Backstyle = 1;
            if ( ( nGXsfl_2_idx % 2 ) == 0 )
            {
               subDashboardmyrecentactivitygrid_Backcolor = 0;
               if ( StringUtil.StrCmp(subDashboardmyrecentactivitygrid_Class, "") != 0 )
               {
                  subDashboardmyrecentactivitygrid_Linesclass = subDashboardmyrecentactivitygrid_Class+"Even";
               }
            }
            else
            {
               subDashboardmyrecentactivitygrid_Backcolor = 0;
               if ( StringUtil.StrCmp(subDashboardmyrecentactivitygrid_Class, "") != 0 )
               {
                  subDashboardmyrecentactivitygrid_Linesclass = subDashboardmyrecentactivitygrid_Class+"Odd";
               }
            }
         }
         // Only a wrapped grid is written as HTML rows and cells here. Otherwise the row
         // properties travel in the container data for the page script.
         if ( DashboardmyrecentactivitygridContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " "+"class=\""+subDashboardmyrecentactivitygrid_Linesclass+"\""+" style=\""+""+"\"") ;
            context.WriteHtmlText( " gxrow=\""+sGXsfl_2_idx+"\">") ;
         }
         if ( DashboardmyrecentactivitygridContainer.GetWrapped() == 1 )
         {
            // The ModelId and Build cells are hidden with display:none, so the values stay in the
            // row without being shown.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
         }
         /* Div Control */
         ROClassString = "Attribute";
         /* Single line edit */
         DashboardmyrecentactivitygridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavModelid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV42ModelId), 8, 0, context.GetLanguageProperty( "decimal_point"), "")),StringUtil.LTrim( ((edtavModelid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV42ModelId), "ZZZZZZZ9") : context.localUtil.Format( (decimal)(AV42ModelId), "ZZZZZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"',false,''","","","","",edtavModelid_Jsonclick,(short)0,"Attribute","font-family:'Segoe UI'; font-size:9.0pt; font-weight:normal; font-style:normal;",ROClassString,"","",(short)0,edtavModelid_Enabled,(short)0,"text","1",(short)58,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)2,(short)1,(short)-1,(short)0,(bool)false,"","end",(bool)false,""});
         if ( DashboardmyrecentactivitygridContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
         }
         /* Div Control */
         ROClassString = "Attribute";
         /* Single line edit */
         DashboardmyrecentactivitygridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavBuild_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25Build), 8, 0, context.GetLanguageProperty( "decimal_point"), "")),StringUtil.LTrim( ((edtavBuild_Enabled!=0) ? context.localUtil.Format( (decimal)(AV25Build), "ZZZZZZZ9") : context.localUtil.Format( (decimal)(AV25Build), "ZZZZZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"',false,''","","","","",edtavBuild_Jsonclick,(short)0,"Attribute","font-family:'Segoe UI'; font-size:9.0pt; font-weight:normal; font-style:normal;",ROClassString,"","",(short)0,edtavBuild_Enabled,(short)0,"text","1",(short)58,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)2,(short)1,(short)-1,(short)0,(bool)false,"","end",(bool)false,""});
         if ( DashboardmyrecentactivitygridContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td>") ;
         }
         /* User Defined Control */
         DashboardmyrecentactivitygridRow.AddColumnProperties("usercontrol", -1, isAjaxCallMode( ), new Object[] {(string)sPrefix+"KNOWLEDGEBASENAMEContainer_"+sGXsfl_2_idx, (short)(1)});
         if ( DashboardmyrecentactivitygridContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         /* Div Control */
         ROClassString = "Attribute";
         /* Single line edit */
         DashboardmyrecentactivitygridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDate_Internalname,StringUtil.RTrim( AV10Date),"","","'"+sPrefix+"',false,''","","","","",edtavDate_Jsonclick,(short)0,"Attribute","font-family:'Segoe UI'; font-size:10.0pt; font-weight:normal; font-style:normal;",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)25,"%",(short)17,"px",100000,(short)0,(short)0,(short)2,(short)1,(short)-1,(short)-1,(bool)false,"String","start",(bool)true,""});
         if ( DashboardmyrecentactivitygridContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         /* Div Control */
         ROClassString = "Attribute";
         /* Single line edit */
         DashboardmyrecentactivitygridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavOperation_Internalname,StringUtil.RTrim( AV23Operation),"","","'"+sPrefix+"',false,''","","","","",edtavOperation_Jsonclick,(short)0,"Attribute","font-family:'Segoe UI'; font-size:10.0pt; font-weight:normal; font-style:normal;",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)25,"%",(short)17,"px",100000,(short)0,(short)0,(short)2,(short)1,(short)-1,(short)-1,(bool)false,"String","start",(bool)true,""});
         send_integrity_lvl_hashes5V2( ) ;
         // The per-row hidden fields for the knowledge-base name and the control's enabled state
         // and texts are what STRUP5V0 and EVT5V2 read back on the next POST.
         GXCCtl = "vKNOWLEDGEBASENAME_" + sGXsfl_2_idx;
         GxWebStd.gx_hidden_field( context, sPrefix+GXCCtl, AV20KnowledgeBaseName);
         GXCCtl = "KNOWLEDGEBASENAME_Enabled_" + sGXsfl_2_idx;
         GxWebStd.gx_hidden_field( context, sPrefix+GXCCtl, StringUtil.BoolToStr( Knowledgebasename_Enabled));
         GXCCtl = "KNOWLEDGEBASENAME_Firsttext_" + sGXsfl_2_idx;
         GxWebStd.gx_hidden_field( context, sPrefix+GXCCtl, StringUtil.RTrim( Knowledgebasename_Firsttext));
         GXCCtl = "KNOWLEDGEBASENAME_Secondtext_" + sGXsfl_2_idx;
         GxWebStd.gx_hidden_field( context, sPrefix+GXCCtl, StringUtil.RTrim( Knowledgebasename_Secondtext));
         DashboardmyrecentactivitygridContainer.AddRow(DashboardmyrecentactivitygridRow);
         nGXsfl_2_idx = ((subDashboardmyrecentactivitygrid_Islastpage==1)&&(nGXsfl_2_idx+1>subDashboardmyrecentactivitygrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_2_idx+1);
         sGXsfl_2_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_2_idx), 4, 0), 4, "0");
         SubsflControlProps_22( ) ;
         /* End function sendrow_22 */
      }

      /// <summary>
      /// Names the hasmore checkbox vHASMORE, matching the field used in the LOAD metadata, and
      /// sends its empty caption to the client.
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
      /// Starts the grid. A wrapped grid gets an HTML table with a header row, where Model Id and
      /// Build are hidden and Date and Operation take 25% each. Otherwise grid properties and one
      /// column definition per cell go into the container, in the same order as sendrow_22 adds
      /// cells: ModelId, Build, the user control, Date and Operation.
      /// </summary>
      protected void StartGridControl2( )
      {
         if ( DashboardmyrecentactivitygridContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+sPrefix+"DashboardmyrecentactivitygridContainerDivS\" data-gxgridid=\"2\">") ;
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, subDashboardmyrecentactivitygrid_Internalname, subDashboardmyrecentactivitygrid_Internalname, "", "DashboardGrid", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // The header class follows the same Backcolorstyle rule as the rows, so style 0 with
            // class "DashboardGrid" gives "DashboardGridTitle".
            if ( subDashboardmyrecentactivitygrid_Backcolorstyle == 0 )
            {
               subDashboardmyrecentactivitygrid_Titlebackstyle = 0;
               if ( StringUtil.Len( subDashboardmyrecentactivitygrid_Class) > 0 )
               {
                  subDashboardmyrecentactivitygrid_Linesclass = subDashboardmyrecentactivitygrid_Class+"Title";
               }
            }
            else
            {
               subDashboardmyrecentactivitygrid_Titlebackstyle = 1;
               if ( subDashboardmyrecentactivitygrid_Backcolorstyle == 1 )
               {
                  subDashboardmyrecentactivitygrid_Titlebackcolor = subDashboardmyrecentactivitygrid_Allbackcolor;
                  if ( StringUtil.Len( subDashboardmyrecentactivitygrid_Class) > 0 )
                  {
                     subDashboardmyrecentactivitygrid_Linesclass = subDashboardmyrecentactivitygrid_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subDashboardmyrecentactivitygrid_Class) > 0 )
                  {
                     subDashboardmyrecentactivitygrid_Linesclass = subDashboardmyrecentactivitygrid_Class+"Title";
                  }
               }
            }
            context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( 58, 4, 0)+"px"+" class=\""+subDashboardmyrecentactivitygrid_Linesclass+"\""+"  style=\"display:none;\" >") ;
            context.SendWebValue( context.GetMessage( "Model Id", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( 58, 4, 0)+"px"+" class=\""+subDashboardmyrecentactivitygrid_Linesclass+"\""+"  style=\"display:none;\" >") ;
            context.SendWebValue( context.GetMessage( "Build", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( 25, 4, 0)+"%"+" class=\""+subDashboardmyrecentactivitygrid_Linesclass+"\""+"  style=\"\" >") ;
            context.SendWebValue( context.GetMessage( "Date", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( 25, 4, 0)+"%"+" class=\""+subDashboardmyrecentactivitygrid_Linesclass+"\""+"  style=\"\" >") ;
            context.SendWebValue( context.GetMessage( "Operation", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            DashboardmyrecentactivitygridContainer.AddObjectProperty("GridName", "Dashboardmyrecentactivitygrid");
         }
         else
         {
            DashboardmyrecentactivitygridContainer.AddObjectProperty("GridName", "Dashboardmyrecentactivitygrid");
            DashboardmyrecentactivitygridContainer.AddObjectProperty("Header", subDashboardmyrecentactivitygrid_Header);
            DashboardmyrecentactivitygridContainer.AddObjectProperty("Class", "DashboardGrid");
            DashboardmyrecentactivitygridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            DashboardmyrecentactivitygridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            DashboardmyrecentactivitygridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardmyrecentactivitygrid_Backcolorstyle), 1, 0, ".", "")));
            DashboardmyrecentactivitygridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardmyrecentactivitygrid_Borderwidth), 4, 0, ".", "")));
            DashboardmyrecentactivitygridContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardmyrecentactivitygrid_Width), 9, 0, ".", "")));
            DashboardmyrecentactivitygridContainer.AddObjectProperty("CmpContext", sPrefix);
            DashboardmyrecentactivitygridContainer.AddObjectProperty("InMasterPage", "false");
            DashboardmyrecentactivitygridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            DashboardmyrecentactivitygridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV42ModelId), 8, 0, ".", ""))));
            DashboardmyrecentactivitygridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavModelid_Enabled), 5, 0, ".", "")));
            DashboardmyrecentactivitygridContainer.AddColumnProperties(DashboardmyrecentactivitygridColumn);
            DashboardmyrecentactivitygridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            DashboardmyrecentactivitygridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25Build), 8, 0, ".", ""))));
            DashboardmyrecentactivitygridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBuild_Enabled), 5, 0, ".", "")));
            DashboardmyrecentactivitygridContainer.AddColumnProperties(DashboardmyrecentactivitygridColumn);
            // The user-control column carries no value here. Its content comes from the per-row
            // container and hidden fields.
            DashboardmyrecentactivitygridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            DashboardmyrecentactivitygridContainer.AddColumnProperties(DashboardmyrecentactivitygridColumn);
            DashboardmyrecentactivitygridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            DashboardmyrecentactivitygridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV10Date)));
            DashboardmyrecentactivitygridContainer.AddColumnProperties(DashboardmyrecentactivitygridColumn);
            DashboardmyrecentactivitygridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            DashboardmyrecentactivitygridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV23Operation)));
            DashboardmyrecentactivitygridContainer.AddColumnProperties(DashboardmyrecentactivitygridColumn);
            DashboardmyrecentactivitygridContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardmyrecentactivitygrid_Selectedindex), 4, 0, ".", "")));
            DashboardmyrecentactivitygridContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardmyrecentactivitygrid_Allowselection), 1, 0, ".", "")));
            DashboardmyrecentactivitygridContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardmyrecentactivitygrid_Selectioncolor), 9, 0, ".", "")));
            DashboardmyrecentactivitygridContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardmyrecentactivitygrid_Allowhovering), 1, 0, ".", "")));
            DashboardmyrecentactivitygridContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardmyrecentactivitygrid_Hoveringcolor), 9, 0, ".", "")));
            DashboardmyrecentactivitygridContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardmyrecentactivitygrid_Allowcollapsing), 1, 0, ".", "")));
            DashboardmyrecentactivitygridContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subDashboardmyrecentactivitygrid_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Builds every non-row internal name from the prefix. It has to run after sPrefix is set,
      /// which is why the invoke and prepare methods call it after assigning the prefix.
      /// </summary>
      protected void init_default_properties( )
      {
         edtavModelid_Internalname = sPrefix+"vMODELID";
         edtavBuild_Internalname = sPrefix+"vBUILD";
         Knowledgebasename_Internalname = sPrefix+"KNOWLEDGEBASENAME";
         edtavDate_Internalname = sPrefix+"vDATE";
         edtavOperation_Internalname = sPrefix+"vOPERATION";
         Commanddispatcher1_Internalname = sPrefix+"COMMANDDISPATCHER1";
         Jscommands1_Internalname = sPrefix+"JSCOMMANDS1";
         edtavCounter_Internalname = sPrefix+"vCOUNTER";
         edtavCount_Internalname = sPrefix+"vCOUNT";
         chkavHasmore_Internalname = sPrefix+"vHASMORE";
         edtavSkipcounter_Internalname = sPrefix+"vSKIPCOUNTER";
         edtavSkipcol_Internalname = sPrefix+"vSKIPCOL";
         edtavOldfilter_Internalname = sPrefix+"vOLDFILTER";
         Form.Internalname = sPrefix+"FORM";
         subDashboardmyrecentactivitygrid_Internalname = sPrefix+"DASHBOARDMYRECENTACTIVITYGRID";
      }

      /// <summary>
      /// Applies the default grid and control properties. The helper controls start visible here
      /// and are hidden later by E115V2.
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
         subDashboardmyrecentactivitygrid_Allowcollapsing = 0;
         subDashboardmyrecentactivitygrid_Hoveringcolor = (int)(0xE0ECF5);
         subDashboardmyrecentactivitygrid_Allowhovering = -1;
         subDashboardmyrecentactivitygrid_Selectioncolor = (int)(0xE0ECF5);
         subDashboardmyrecentactivitygrid_Allowselection = 1;
         subDashboardmyrecentactivitygrid_Header = "";
         chkavHasmore.Caption = "";
         edtavOperation_Jsonclick = "";
         edtavDate_Jsonclick = "";
         Knowledgebasename_Enabled = true;
         edtavBuild_Jsonclick = "";
         edtavBuild_Enabled = 0;
         edtavModelid_Jsonclick = "";
         edtavModelid_Enabled = 0;
         subDashboardmyrecentactivitygrid_Class = "DashboardGrid";
         subDashboardmyrecentactivitygrid_Width = 100;
         subDashboardmyrecentactivitygrid_Borderwidth = 0;
         subDashboardmyrecentactivitygrid_Backcolorstyle = 0;
         Knowledgebasename_Secondtext = "";
         Knowledgebasename_Firsttext = "";
         edtavOldfilter_Visible = 1;
         edtavSkipcol_Visible = 1;
         edtavSkipcounter_Jsonclick = "";
         edtavSkipcounter_Visible = 1;
         chkavHasmore.Visible = 1;
         edtavCount_Jsonclick = "";
         edtavCount_Visible = 1;
         edtavCounter_Jsonclick = "";
         edtavCounter_Visible = 1;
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

      public override string AjaxOnSessionTimeout( )
      {
         return "Warn" ;
      }

      /// <summary>
      /// Tells the page which values each event sends and receives. The fld names must match the
      /// hidden fields that SendCloseFormHiddens and WB5V0 write. REFRESH sends the paging and
      /// entry values. The grid LOAD returns hasmore, the counters, skipcol and the row values.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'DASHBOARDMYRECENTACTIVITYGRID_nFirstRecordOnPage'},{av:'DASHBOARDMYRECENTACTIVITYGRID_nEOF'},{av:'AV49skipcol',fld:'vSKIPCOL',pic:''},{av:'A25ActivityLogTimestamp',fld:'ACTIVITYLOGTIMESTAMP',pic:'99/99/99 99:99'},{av:'AV8Count',fld:'vCOUNT',pic:'ZZZ9'},{av:'A26ActivityLogUser',fld:'ACTIVITYLOGUSER',pic:''},{av:'A20KBCatalogActive',fld:'KBCATALOGACTIVE',pic:''},{av:'AV43checkView',fld:'vCHECKVIEW',pic:''},{av:'A17KBCatalogKBAlias',fld:'KBCATALOGKBALIAS',pic:''},{av:'AV44Counter',fld:'vCOUNTER',pic:'ZZZ9'},{av:'A29ActivityLogOperation',fld:'ACTIVITYLOGOPERATION',pic:'ZZZ9'},{av:'A24ActivityLogModelId',fld:'ACTIVITYLOGMODELID',pic:'ZZZZZZZ9'},{av:'A28ActivityLogAdditionalInfo',fld:'ACTIVITYLOGADDITIONALINFO',pic:''},{av:'sPrefix'},{av:'AV45hasmore',fld:'vHASMORE',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         setEventMetadata("DASHBOARDMYRECENTACTIVITYGRID.REFRESH","{handler:'E125V2',iparms:[]");
         setEventMetadata("DASHBOARDMYRECENTACTIVITYGRID.REFRESH",",oparms:[{av:'AV43checkView',fld:'vCHECKVIEW',pic:''}]}");
         setEventMetadata("DASHBOARDMYRECENTACTIVITYGRID.LOAD","{handler:'E135V2',iparms:[{av:'AV49skipcol',fld:'vSKIPCOL',pic:''},{av:'A25ActivityLogTimestamp',fld:'ACTIVITYLOGTIMESTAMP',pic:'99/99/99 99:99'},{av:'AV8Count',fld:'vCOUNT',pic:'ZZZ9'},{av:'A26ActivityLogUser',fld:'ACTIVITYLOGUSER',pic:''},{av:'A20KBCatalogActive',fld:'KBCATALOGACTIVE',pic:''},{av:'AV43checkView',fld:'vCHECKVIEW',pic:''},{av:'A17KBCatalogKBAlias',fld:'KBCATALOGKBALIAS',pic:''},{av:'AV44Counter',fld:'vCOUNTER',pic:'ZZZ9'},{av:'A29ActivityLogOperation',fld:'ACTIVITYLOGOPERATION',pic:'ZZZ9'},{av:'A24ActivityLogModelId',fld:'ACTIVITYLOGMODELID',pic:'ZZZZZZZ9'},{av:'A28ActivityLogAdditionalInfo',fld:'ACTIVITYLOGADDITIONALINFO',pic:''}]");
         setEventMetadata("DASHBOARDMYRECENTACTIVITYGRID.LOAD",",oparms:[{av:'AV45hasmore',fld:'vHASMORE',pic:''},{av:'AV50skipcounter',fld:'vSKIPCOUNTER',pic:'ZZZ9'},{av:'AV49skipcol',fld:'vSKIPCOL',pic:''},{av:'AV20KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''},{av:'AV23Operation',fld:'vOPERATION',pic:''},{av:'AV42ModelId',fld:'vMODELID',pic:'ZZZZZZZ9'},{av:'AV10Date',fld:'vDATE',pic:''},{av:'AV25Build',fld:'vBUILD',pic:'ZZZZZZZ9'},{av:'Knowledgebasename_Secondtext',ctrl:'vKNOWLEDGEBASENAME',prop:'Secondtext'},{av:'AV44Counter',fld:'vCOUNTER',pic:'ZZZ9'}]}");
         setEventMetadata("NULL","{handler:'Validv_Operation',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Flushes output in every case. Connections are closed only when this instance created its
      /// own context.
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
      /// Gives every string and object field its starting value and creates the grid, row, column,
      /// user controls, form, GAM objects and message lists. It then binds the one-element H005V2
      /// buffers to cursor 0 of pr_default, so each fetch in E135V2 fills them in place.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         sPrefix = "";
         AV49skipcol = "";
         A25ActivityLogTimestamp = (DateTime)(DateTime.MinValue);
         A26ActivityLogUser = "";
         A17KBCatalogKBAlias = "";
         A28ActivityLogAdditionalInfo = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV20KnowledgeBaseName = "";
         GX_FocusControl = "";
         DashboardmyrecentactivitygridContainer = new GXWebGrid( context);
         sStyleString = "";
         ucCommanddispatcher1 = new GXUserControl();
         ucJscommands1 = new GXUserControl();
         TempTags = "";
         ClassString = "";
         StyleString = "";
         AV46OldFilter = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXCCtl = "";
         AV10Date = "";
         AV23Operation = "";
         GxContext = new SdtGxContext( context);
         GXt_SdtGxContext1 = new SdtGxContext( context);
         AV53GAMSession = new SdtGAMSession(context);
         AV40GAMError = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV34GAMUser = new SdtGAMUser(context);
         Gxwebconfig = new SdtGxWebconfig( context);
         AV48skiparray = new GxSimpleCollection<string>();
         scmdbuf = "";
         H005V2_A20KBCatalogActive = new bool[] {false} ;
         H005V2_A26ActivityLogUser = new string[] {""} ;
         H005V2_A17KBCatalogKBAlias = new string[] {""} ;
         H005V2_A29ActivityLogOperation = new short[1] ;
         H005V2_A24ActivityLogModelId = new int[1] ;
         H005V2_A28ActivityLogAdditionalInfo = new string[] {""} ;
         H005V2_n28ActivityLogAdditionalInfo = new bool[] {false} ;
         H005V2_A25ActivityLogTimestamp = new DateTime[] {DateTime.MinValue} ;
         AV33errorText = "";
         AV7ActivityDateTime = (DateTime)(DateTime.MinValue);
         AV24User = "";
         DashboardmyrecentactivitygridRow = new GXWebRow();
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         subDashboardmyrecentactivitygrid_Linesclass = "";
         ROClassString = "";
         DashboardmyrecentactivitygridColumn = new GXWebColumn();
         // The buffers are passed in the same order as the fields E135V2 copies out. Changing the
         // order here would mix up the values read for each entry.
         this.pr_default = new DataStoreProvider(context, new dashboardmyrecentactivity__default(),
            new Object[][] {
                new Object[] {
               H005V2_A20KBCatalogActive, H005V2_A26ActivityLogUser, H005V2_A17KBCatalogKBAlias, H005V2_A29ActivityLogOperation, H005V2_A24ActivityLogModelId, H005V2_A28ActivityLogAdditionalInfo, H005V2_n28ActivityLogAdditionalInfo, H005V2_A25ActivityLogTimestamp
               }
            }
         );
         edtavModelid_Enabled = 0;
         edtavBuild_Enabled = 0;
      }

   }

}
